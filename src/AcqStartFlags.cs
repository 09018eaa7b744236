namespace Euresys.EGrabber {
  /// <summary>
  /// Custom values begin at ACQ_START_FLAGS_CUSTOM_ID. 1001 is already taken, so a new custom value
  /// starts at 1002.
  /// </summary>
  internal enum ACQ_START_FLAGS {
    ACQ_START_FLAGS_DEFAULT = 0, ///< When used as eventual values for one of the given arguments, the eGrabber will find a proper default value for the given argument.
    ACQ_START_FLAGS_CUSTOM_ID = 1000, ///< You may add your own ACQ_START_FLAGS values above ACQ_START_FLAGS_CUSTOM_ID.
    ACQ_START_FLAGS_CUSTOM_DO_NOT_ACTIVATE_SEQUENCER = 1001, ///< Reserved.
  }
}
