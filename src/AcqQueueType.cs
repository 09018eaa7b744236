namespace Euresys.EGrabber {
  /// <summary>
  /// Standard operations take 0 to 4, and ACQ_QUEUE_CUSTOM_ID starts a separate range at 1000. That
  /// leaves a gap between the two ranges.
  /// </summary>
  public enum ACQ_QUEUE_TYPE {
    ACQ_QUEUE_INPUT_TO_OUTPUT = 0, ///< This operation takes all the buffers from the input queue, and queues them to the output queue.
    ACQ_QUEUE_OUTPUT_DISCARD = 1, ///< This operation takes all the buffers from the output queue, and queues them to the input queue.
    ACQ_QUEUE_ALL_TO_INPUT = 2, ///< This operation takes all the buffers from the output queue, and those in the input queue, and queues them to the input queue, discarding the content.
    ACQ_QUEUE_UNQUEUED_TO_INPUT = 3, ///< This operation looks for buffers that are neither queued in input nor in output queue, and queues such buffers to the input queue, discarding the content.
    ACQ_QUEUE_ALL_DISCARD = 4,
    ACQ_QUEUE_CUSTOM_ID = 1000, ///< Reserved.
  }
}
