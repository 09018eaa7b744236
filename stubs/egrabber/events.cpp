// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): the events
// that the simulated camera queues for each frame, and their processing on the caller's thread.
#include "system.h"
#include <chrono>

enum { NUMID_IO_TOOLBOX_LIN1 = 0x8000, NUMID_CIC_CAMERA_TRIGGER_RISING_EDGE = 0x8041,
       NUMID_CXP_DEVICE_LINK_TRIGGER = 0x804d, NUMID_DATASTREAM_START_OF_SCAN = 0x8063,
       NUMID_CXP_INTERFACE_DEVICE_0_READY = 0xC020, NUMID_DEVICE_ERROR_CAMERA_TRIGGER_OVERRUN = 0xC042,
       REMOTE_DEVICE_NAMESPACE_DEVICE_SPECIFIC = 2, REMOTE_DEVICE_EVENT_FRAME = 0x9001 };

// Called with the stream locked, before the buffer joins the output queue.
void Stream::queueFrameEvents(Slot &s)
{
    static const int order[] = {CIC, DATA_STREAM, IO_TOOLBOX, CXP_INTERFACE, CXP_DEVICE, DEVICE_ERROR, REMOTE_DEVICE};
    uint32_t numids[EVENT_TYPES] = {0, NUMID_IO_TOOLBOX_LIN1, NUMID_CIC_CAMERA_TRIGGER_RISING_EDGE,
                                    NUMID_DATASTREAM_START_OF_SCAN,
                                    static_cast<uint32_t>(NUMID_CXP_INTERFACE_DEVICE_0_READY + device->index),
                                    NUMID_DEVICE_ERROR_CAMERA_TRIGGER_OVERRUN, NUMID_CXP_DEVICE_LINK_TRIGGER, 0};
    for (int type : order) {
        if (!enabled[type])
            continue;
        Event e{};
        e.sequence = sequence++;
        uint32_t frame = static_cast<uint32_t>(s.frameId);
        e.data = EventData{s.timestamp, numids[type], frame, static_cast<uint32_t>(device->index), 0};
        e.remote.timestamp = s.timestamp;
        e.remote.eventNs = REMOTE_DEVICE_NAMESPACE_DEVICE_SPECIFIC;
        e.remote.eventId = REMOTE_DEVICE_EVENT_FRAME;
        e.remote.size = sizeof(s.frameId);
        std::memcpy(e.remote.data, &s.frameId, sizeof(s.frameId));
        events[type].push_back(e);
    }
}

static Stream *streamOf(Grabber *g) { return static_cast<Stream *>(g->module(4)); }

static size_t pending(Stream *st, uint64_t filter)
{
    size_t count = 0;
    for (int t = 0; t < EVENT_TYPES; ++t)
        if (filter & (1ull << t))
            count += t == NEW_BUFFER ? st->output.size() : st->events[t].size();
    return count;
}

// One event taken from its queue: its type and what its callback or OneOfAll receives.
struct Taken {
    int type;
    NewBufferData buffer;
    Event event;
};

// Waits for the oldest event among the filter's enabled types and takes it from its queue.
static Taken take(Stream *st, uint64_t filter, uint64_t timeout, size_t *left)
{
    std::unique_lock<std::mutex> guard(st->lock);
    uint64_t enabled = 0;
    for (int t = 0; t < EVENT_TYPES; ++t)
        if (st->enabled[t])
            enabled |= 1ull << t;
    if (!(filter & enabled))
        throwError(CEGRABBER_CLIENT_ERROR, "none of the filter's event types is enabled");
    filter &= enabled;
    auto ready = [&] { return (st->cancelledEvents & filter) || pending(st, filter) > 0; };
    if (timeout == UINT64_MAX)
        st->wake.wait(guard, ready);
    else if (!st->wake.wait_for(guard, std::chrono::milliseconds(timeout), ready))
        throwGenTL(GC_ERR_TIMEOUT, "no event within " + std::to_string(timeout) + " ms");
    if (st->cancelledEvents & filter) {
        st->cancelledEvents &= ~filter;
        throwGenTL(GC_ERR_ABORT, "event processing cancelled");
    }
    int type = -1;
    uint64_t oldest = UINT64_MAX;
    for (int t = 0; t < EVENT_TYPES; ++t) {
        if (!(filter & (1ull << t)))
            continue;
        uint64_t seq = t == NEW_BUFFER ? (st->output.empty() ? UINT64_MAX : st->output.front()->sequence)
                                       : (st->events[t].empty() ? UINT64_MAX : st->events[t].front().sequence);
        if (seq < oldest) {
            oldest = seq;
            type = t;
        }
    }
    Taken taken{type, {}, {}};
    if (type == NEW_BUFFER) {
        Slot *s = st->output.front();
        st->output.pop_front();
        s->queued = false;
        taken.buffer = st->dataOf(*s);
    } else {
        taken.event = st->events[type].front();
        st->events[type].pop_front();
    }
    *left = pending(st, filter);
    return taken;
}

// A fresh box of the event's data, which its receiver destroys.
static void *box(const Taken &t)
{
    if (t.type == NEW_BUFFER)
        return new NewBufferData(t.buffer);
    if (t.type == REMOTE_DEVICE)
        return new RemoteDeviceData(t.event.remote);
    return new EventData(t.event.data);
}

EXPORT int Eur_EGrabber_CallbackOnDemand_processEventFilter__from__size_t__uint64_t(Grabber *g, size_t filter, uint64_t timeout, size_t *left)
{
    return guard([&] {
        Taken t = take(streamOf(g), filter, timeout, left);
        Grabber::Callback callback = g->callbacks[t.type];
        void *data = box(t);
        if (!callback.function)
            throwError(CEGRABBER_CLIENT_ERROR, "no callback for this event type");
        callback.function(g, data, callback.context);
        rethrowCallbackError();
    });
}

struct OneOfAll {
    Taken taken;
};

EXPORT int Eur_OneOfAll_create(OneOfAll **out) { *out = new OneOfAll{{-1, {}, {}}}; return 0; }
EXPORT int Eur_OneOfAll_destroy(OneOfAll *o) { delete o; return 0; }

EXPORT int Eur_EGrabber_CallbackOnDemand_popEventFilter__from__size_t__uint64_t__Eur_OneOfAll__int_p(
    Grabber *g, size_t filter, uint64_t timeout, OneOfAll *oneOf, int *position, size_t *left)
{
    return guard([&] {
        oneOf->taken = take(streamOf(g), filter, timeout, left);
        *position = oneOf->taken.type + 1;
    });
}

#define AT_POSITION(N, TYPE) \
    EXPORT int Eur_OneOfAll_at_position_##N(OneOfAll *o, void **out) \
    { \
        return guard([&] { \
            if (o->taken.type != TYPE) \
                throwError(CEGRABBER_CLIENT_ERROR, "no event data at position " #N); \
            *out = box(o->taken); \
        }); \
    }
AT_POSITION(1, NEW_BUFFER)
AT_POSITION(2, IO_TOOLBOX)
AT_POSITION(3, CIC)
AT_POSITION(4, DATA_STREAM)
AT_POSITION(5, CXP_INTERFACE)
AT_POSITION(6, DEVICE_ERROR)
AT_POSITION(7, CXP_DEVICE)
AT_POSITION(8, REMOTE_DEVICE)

EXPORT int Eur_EGrabber_CallbackOnDemand_cancelEventFilter__from__size_t(Grabber *g, size_t filter)
{
    return guard([&] {
        Stream *st = streamOf(g);
        {
            std::lock_guard<std::mutex> guard(st->lock);
            st->cancelledEvents |= filter;
        }
        st->wake.notify_all();
    });
}

EXPORT int Eur_EGrabber_CallbackOnDemand_getPendingEventCountFilter__from__size_t(Grabber *g, size_t filter, size_t *out)
{
    return guard([&] {
        Stream *st = streamOf(g);
        std::lock_guard<std::mutex> guard(st->lock);
        *out = pending(st, filter);
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__Any(Grabber *g, size_t *out)
{
    return Eur_EGrabber_CallbackOnDemand_getPendingEventCountFilter__from__size_t(g, ~size_t(0), out);
}
EXPORT int Eur_EGrabber_CallbackOnDemand_getLastEventGrabberIndex(Grabber *, int *out) { *out = 0; return 0; }

// Enabling, disabling and flushing the queue of one type, or of all.
static int eventOperation(Grabber *g, uint64_t types, int operation)
{
    return guard([&] {
        Stream *st = streamOf(g);
        std::lock_guard<std::mutex> guard(st->lock);
        for (int t = 0; t < EVENT_TYPES; ++t) {
            if (!(types & (1ull << t)))
                continue;
            if (operation == 2 && t == NEW_BUFFER) {
                for (Slot *s : st->output)
                    s->queued = false;
                st->output.clear();
            } else if (operation == 2) {
                st->events[t].clear();
            } else {
                st->enabled[t] = operation == 0;
            }
        }
    });
}

#define EVENT_TYPE(NAME, TYPE) \
    EXPORT int Eur_getEventFilter__on__##NAME(size_t *out) { *out = 1ull << TYPE; return 0; } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_enableEvent__with__##NAME(Grabber *g) { return eventOperation(g, 1ull << TYPE, 0); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_disableEvent__with__##NAME(Grabber *g) { return eventOperation(g, 1ull << TYPE, 1); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_flushEvent__with__##NAME(Grabber *g) { return eventOperation(g, 1ull << TYPE, 2); }
EVENT_TYPE(NewBufferData, NEW_BUFFER)
EVENT_TYPE(IoToolboxData, IO_TOOLBOX)
EVENT_TYPE(CicData, CIC)
EVENT_TYPE(DataStreamData, DATA_STREAM)
EVENT_TYPE(CxpInterfaceData, CXP_INTERFACE)
EVENT_TYPE(DeviceErrorData, DEVICE_ERROR)
EVENT_TYPE(CxpDeviceData, CXP_DEVICE)
EVENT_TYPE(RemoteDeviceData, REMOTE_DEVICE)
EXPORT int Eur_EGrabber_CallbackOnDemand_enableEvent__with__All(Grabber *g) { return eventOperation(g, ~0ull, 0); }
EXPORT int Eur_EGrabber_CallbackOnDemand_disableEvent__with__All(Grabber *g) { return eventOperation(g, ~0ull, 1); }
EXPORT int Eur_EGrabber_CallbackOnDemand_flushEvent__with__All(Grabber *g) { return eventOperation(g, ~0ull, 2); }

// The data boxes: each is its own C structure.
#define EVENT_DATA(NAME, T) \
    EXPORT int Eur_##NAME##__as__Euresys_##NAME(T *d, T **out) { *out = d; return 0; } \
    EXPORT int Eur_##NAME##_destroy(T *d) { delete d; return 0; }
EVENT_DATA(IoToolboxData, EventData)
EVENT_DATA(CicData, EventData)
EVENT_DATA(DataStreamData, EventData)
EVENT_DATA(CxpInterfaceData, EventData)
EVENT_DATA(DeviceErrorData, EventData)
EVENT_DATA(CxpDeviceData, EventData)
EVENT_DATA(RemoteDeviceData, RemoteDeviceData)
