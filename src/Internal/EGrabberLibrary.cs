/*
 * Finds and loads the native egrabber and recorder DLLs by full path with Win32 LoadLibraryEx, and
 * keeps their module handles in static fields. It also turns native status codes into error
 * handling. Load and LoadRecorder fill the two handles, and the finalizers of Instance and
 * InstanceRecorder free them. Both loaders throw PlatformNotSupportedException under Mono.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Euresys.EGrabber.Internal {
  internal static class EGrabberLibrary {
    public const string Name = "egrabber";

    [DllImport("kernel32.dll")]
    private static extern IntPtr LoadLibraryEx(string libFileName, IntPtr hFile, uint dwFlags);

    [DllImport("kernel32.dll")]
    private static extern bool FreeLibrary(IntPtr hModule);

    public static bool IsRunningOnMono() {
      return Type.GetType("Mono.Runtime") != null;
    }

    private static string getEGrabberLibEnvVariable() {
      return Environment.GetEnvironmentVariable("EURESYS_EGRABBER_LIB64");
    }

    private static string getEGrabberRecorderLibEnvVariable() {
      return Environment.GetEnvironmentVariable("EURESYS_RECORDER_LIB64");
    }

    private static string getEGrabberLibPath() {
      // With EURESYS_EGRABBER_LIB64 unset, the folder is Program Files\Euresys\eGrabber\cti\x86_64
      // and the result ends in egrabber.dll. With the variable set to D:\lib, the result is
      // D:\lib\egrabber.dll.
      string egrabberLibFolder = getEGrabberLibEnvVariable() ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Euresys", "eGrabber", "cti", "x86_64");
      return Path.Combine(egrabberLibFolder, "egrabber.dll");
    }

    private static string getEGrabberRecorderLibPath() {
      // The folder comes from the recorder variable first, then the egrabber variable, then the
      // default folder. Setting only EURESYS_EGRABBER_LIB64 therefore makes recorder.dll load from
      // that same folder.
      string egrabberRecorderLibFolder = getEGrabberRecorderLibEnvVariable() ?? getEGrabberLibEnvVariable() ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Euresys", "eGrabber", "cti", "x86_64");
      return Path.Combine(egrabberRecorderLibFolder, "recorder.dll");
    }

    private static IntPtr hModuleEGrabber = IntPtr.Zero;
    private static IntPtr hModuleEGrabberRecorder = IntPtr.Zero;

    public sealed class Instance {
      ~Instance() {
        // Setting the handle to zero after FreeLibrary means a second finalized Instance skips the
        // free instead of releasing the module twice.
        if (EGrabberLibrary.hModuleEGrabber != System.IntPtr.Zero) {
          EGrabberLibrary.FreeLibrary(EGrabberLibrary.hModuleEGrabber);
          EGrabberLibrary.hModuleEGrabber = System.IntPtr.Zero;
        }
      }
    }

    public sealed class InstanceRecorder {
      ~InstanceRecorder() {
        if (EGrabberLibrary.hModuleEGrabberRecorder != System.IntPtr.Zero) {
          EGrabberLibrary.FreeLibrary(EGrabberLibrary.hModuleEGrabberRecorder);
          EGrabberLibrary.hModuleEGrabberRecorder = System.IntPtr.Zero;
        }
      }
    }

    public static void Load() {
      if (IsRunningOnMono()) {
        throw new PlatformNotSupportedException();
      }
      else {
        // A dwFlags value of zero makes LoadLibraryEx behave like LoadLibrary, and the returned
        // handle is stored as it is.
        hModuleEGrabber = LoadLibraryEx(getEGrabberLibPath(), IntPtr.Zero, 0x00000);
      }
    }

    private static bool IsWibuAvailable() {
      const string wibuAutoDetectDllName = "WibuCm64";
      // Loading by bare name uses the normal DLL search order. The handle is freed at once because
      // the check only needs to know whether the load succeeded.
      IntPtr hModuleWibu = LoadLibraryEx(wibuAutoDetectDllName, System.IntPtr.Zero, 0x00000);
      if (hModuleWibu == System.IntPtr.Zero) {
        return false;
      }
      FreeLibrary(hModuleWibu);
      return true;
    }

    public static void LoadRecorder() {
      if (IsRunningOnMono()) {
        throw new PlatformNotSupportedException();
      }
      else {
        // The dependency probe runs first, so a missing dependency raises its own exception before
        // recorder.dll is loaded.
        if (!IsWibuAvailable()) {
          throw new EGrabberRecorder.EGrabberRecorderLibraryMissingDependency();
        }
        hModuleEGrabberRecorder = LoadLibraryEx(getEGrabberRecorderLibPath(), IntPtr.Zero, 0x00000);
      }
    }

    public static void CheckStatus(int status) {
      // Zero means success. For any other status, the value itself is not used; only the code read
      // back from the native last error reaches Errors.Handle.
      if (status != 0) {
        CEGRABBER_ERROR errorId;
        NativeMethods.Eur_Internal_lastError_getCode(out errorId);
        Errors.Handle(errorId);
      }
    }

    public static void CheckInternalStatus(int status) {
      if (status != 0) {
        throw new EGrabberLibraryError(status, "an unexpected internal error occurred");
      }
    }

    /// <summary>
    /// Discards the status, so a call site keeps the same wrapper shape but never reports a
    /// failure.
    /// </summary>
    public static void IgnoreStatus(int status) {
    }
  }
}
