// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): the events
// that the simulated camera queues for each frame.
#include "system.h"

void Stream::queueFrameEvents(Slot &s)
{
    (void)s; // each delivered buffer stands in the output queue: the NewBuffer events
}
