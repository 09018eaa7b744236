namespace Euresys.EGrabber {
  /// <summary>
  /// KILL is the only value besides DEFAULT that sits below the custom range at 1000.
  /// </summary>
  internal enum ACQ_STOP_FLAGS {
    ACQ_STOP_FLAGS_DEFAULT = 0, ///< When used as eventual values for one of the given arguments, the eGrabber will find a proper default value for the given argument.
    ACQ_STOP_FLAGS_KILL = 1,
    ACQ_STOP_FLAGS_CUSTOM_ID = 1000, ///< You may add your own ACQ_STOP_FLAGS values above ACQ_STOP_FLAGS_CUSTOM_ID.
  }
}
