using System;

namespace Euresys.EGrabberRecorder {

  /// <summary>An error status returned by the recorder library.</summary>
  public class RecorderError : Exception {
    public RECORDER_STATUS Status { get; }

    internal RecorderError(RECORDER_STATUS status) : base(string.Format("Recorder error {0}", status)) {
      Status = status;
    }

    internal static void CheckStatus(RECORDER_STATUS status) {
      if (status != RECORDER_STATUS.OK) {
        throw new RecorderError(status);
      }
    }
  }

  /// <summary>The recorder library needs the Wibu CodeMeter runtime, which is not installed.</summary>
  public class EGrabberRecorderLibraryMissingDependency : Exception {
    internal EGrabberRecorderLibraryMissingDependency()
      : base("The eGrabber Recorder library requires the CodeMeter runtime (WibuCm64), which is missing") {
    }
  }
}
