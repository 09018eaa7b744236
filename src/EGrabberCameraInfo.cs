/*
 * Wraps one native camera-info handle picked from an EGrabberDiscovery, either by camera index or
 * by device user ID, optionally narrowed to a stream index. The grabbers behind that camera are
 * reached through the handle: GrabberCount and the indexer query it directly, and EGrabbers walks
 * it through a CameraInfoHelper. The discovery's GenTL is kept so that each EGrabberInfo produced
 * here can carry it.
 */
using System;
using System.Collections.Generic;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber {
  public sealed class EGrabberCameraInfo : IDisposable {
    private readonly EGenTL _gentl;

    private readonly ScopedBoxRef<Eur_EGrabberCameraInfo> _cameraInfo
      = new ScopedBoxRef<Eur_EGrabberCameraInfo>();

    internal EGrabberCameraInfo(EGrabberDiscovery discovery, int index)
    {
      _gentl = discovery.GentTL;
      NativeMethods.Eur_EGrabberDiscovery_cameras__from__int(
        discovery.Box, index, out _cameraInfo.Box);
    }

    internal EGrabberCameraInfo(
      EGrabberDiscovery discovery, int index, int streamIndex)
    {
      _gentl = discovery.GentTL;
      NativeMethods.Eur_EGrabberDiscovery_cameras__from__int__int(
        discovery.Box, index, streamIndex, out _cameraInfo.Box);
    }

    internal EGrabberCameraInfo(
      EGrabberDiscovery discovery, string deviceUserID)
    {
      _gentl = discovery.GentTL;
      // The C string is disposed when the constructor returns, after the native call has used it.
      using var deviceUserIDCString = new AllocCString(deviceUserID);
      NativeMethods.Eur_EGrabberDiscovery_cameras__from__const_char_p(
        discovery.Box, deviceUserIDCString, out _cameraInfo.Box);
    }

    internal EGrabberCameraInfo(
      EGrabberDiscovery discovery, string deviceUserID, int streamIndex)
    {
      _gentl = discovery.GentTL;
      using var deviceUserIDCString = new AllocCString(deviceUserID);
      NativeMethods.Eur_EGrabberDiscovery_cameras__from__const_char_p__int(
        discovery.Box, deviceUserIDCString, streamIndex, out _cameraInfo.Box);
    }

    public IEnumerable<EGrabberInfo> EGrabbers {
      // A new enumerable is built on each read, and its enumerator samples the grabber count when
      // it is created.
      get { return new EGrabberInfoEnumerable(new CameraInfoHelper(this)); }
    }

    public int GrabberCount {
      get { return CameraInfoHelper.GetCount(this); }
    }

    /// <summary>
    /// Each access builds a new EGrabberInfo, which the caller must dispose.
    /// </summary>
    public EGrabberInfo this[int index] {
      get {
        return EGrabberInfo.GetCameraInfo(this, index);
      }
    }

    internal BoxRef<Eur_EGrabberCameraInfo> Box {
      get {
        return _cameraInfo.Box;
      }
    }

    internal EGenTL GenTL {
      get {
        return _gentl;
      }
    }

    /// <summary>
    /// Disposes only the camera-info box; the GenTL and any EGrabberInfo already returned are not
    /// disposed here.
    /// </summary>
    public void Dispose() {
      _cameraInfo.Dispose();
    }
  }
}
