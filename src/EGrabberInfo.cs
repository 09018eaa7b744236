/*
 * Holds one native grabber-info record and exposes its fields as properties. Each static factory
 * creates a fresh box, lets a native discovery or camera-info call fill it, and hands it to the
 * private constructor. That constructor copies three native structs out of the box at once: the
 * base record and two extensions. Integer and boolean properties read those copies directly, while
 * string properties decode UTF-8 on every access from the pointer and byte size stored in them.
 */
using System;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber {
  public sealed class EGrabberInfo : IDisposable {
    private readonly EGenTL _gentl;
    private readonly cEGrabberInfo _grabberInfo;
    private readonly cEGrabberInfoExt1 _grabberInfoExt1;
    private readonly cEGrabberInfoExt2 _grabberInfoExt2;

    private readonly ScopedBoxRef<Eur_EGrabberInfo> _infoBox
      = new ScopedBoxRef<Eur_EGrabberInfo>();

    /// <summary>
    /// The box passed in is kept by this object and disposed by Dispose. The three structs are
    /// filled one after another from the same box: the base record, then the first extension
    /// (TlType, FirmwareStatus, FanStatus), then the second (LicenseStatus).
    /// </summary>
    private EGrabberInfo(EGenTL gentl, ScopedBoxRef<Eur_EGrabberInfo> infoBox)
    {
      _gentl = gentl;
      _infoBox = infoBox;
      _grabberInfo = new cEGrabberInfo();
      NativeMethods.from_box_Eur_EGrabberInfo__from__cEGrabberInfo_p( 
        _infoBox, ref _grabberInfo);
      _grabberInfoExt1 = new cEGrabberInfoExt1();
      NativeMethods.from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt1_p(
        _infoBox, ref _grabberInfoExt1);
      _grabberInfoExt2 = new cEGrabberInfoExt2();
      NativeMethods.from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt2_p(
        _infoBox, ref _grabberInfoExt2);
    }

    /// <summary>
    /// GetGrabberInfo, GetInterfaceInfo, GetDeviceInfo and GetStreamInfo differ only in which
    /// native discovery query fills the new box; their index arguments are forwarded unchanged.
    /// </summary>
    internal static EGrabberInfo GetGrabberInfo(
      EGrabberDiscovery discovery, int grabberIndex)
    {
      var infoBox = new ScopedBoxRef<Eur_EGrabberInfo>();
      NativeMethods.Eur_EGrabberDiscovery_egrabbers__from__int(
        discovery.Box, grabberIndex, out infoBox.Box);
      return new EGrabberInfo(discovery.GentTL, infoBox);
    }

    internal static EGrabberInfo GetInterfaceInfo(
      EGrabberDiscovery discovery, int interfaceIndex)
    {
      var infoBox = new ScopedBoxRef<Eur_EGrabberInfo>();
      NativeMethods.Eur_EGrabberDiscovery_interfaceInfo__from__int(
        discovery.Box, interfaceIndex, out infoBox.Box);
      return new EGrabberInfo(discovery.GentTL, infoBox);
    }

    internal static EGrabberInfo GetDeviceInfo(
      EGrabberDiscovery discovery, int interfaceIndex, int deviceIndex)
    {
      var infoBox = new ScopedBoxRef<Eur_EGrabberInfo>();
      NativeMethods.Eur_EGrabberDiscovery_deviceInfo__from__int__int(
        discovery.Box, interfaceIndex, deviceIndex, out infoBox.Box);
      return new EGrabberInfo(discovery.GentTL, infoBox);
    }

    internal static EGrabberInfo GetStreamInfo(EGrabberDiscovery discovery, int interfaceIndex, int deviceIndex, int streamIndex)
    {
      var infoBox = new ScopedBoxRef<Eur_EGrabberInfo>();
      NativeMethods.Eur_EGrabberDiscovery_streamInfo__from__int__int__int(
        discovery.Box, interfaceIndex, deviceIndex, streamIndex, out infoBox.Box);
      return new EGrabberInfo(discovery.GentTL, infoBox);
    }

    /// <summary>
    /// The int index is widened to size_t through SizeT.FromLong, and the GenTL is taken from the
    /// camera info rather than from a discovery.
    /// </summary>
    internal static EGrabberInfo GetCameraInfo(
      EGrabberCameraInfo cameraInfo, int index)
    {
      var infoBox = new ScopedBoxRef<Eur_EGrabberInfo>();
      NativeMethods.Eur_EGrabberCameraInfo_grabber_at__from__size_t(
        cameraInfo.Box, SizeT.FromLong(index), out infoBox.Box);
      return new EGrabberInfo(cameraInfo.GenTL, infoBox);
    }

    public int InterfaceIndex {
      get {
        return _grabberInfo.interfaceIndex;
      }
    }

    public int DeviceIndex {
      get {
        return _grabberInfo.deviceIndex;
      }
    }

    public int StreamIndex {
      get {
        return _grabberInfo.streamIndex;
      }
    }

    /// <summary>
    /// Decoded again on every read using the stored byte size, so repeated reads return equal but
    /// separate string objects; the other string properties behave the same way.
    /// </summary>
    public string InterfaceID {
      get {
        return CString.FromIntPtr(_grabberInfo.interfaceID)
          .ReadUTF8(_grabberInfo.interfaceIDSize);
      }
    }

    public string DeviceID {
      get {
        return CString.FromIntPtr(_grabberInfo.deviceID)
          .ReadUTF8(_grabberInfo.deviceIDSize);
      }
    }

    public string StreamID {
      get {
        return CString.FromIntPtr(_grabberInfo.streamID)
          .ReadUTF8(_grabberInfo.streamIDSize);
      }
    }

    public string DeviceVendorName {
      get {
        return CString.FromIntPtr(_grabberInfo.deviceVendorName)
          .ReadUTF8(_grabberInfo.deviceVendorNameSize);
      }
    }

    public string DeviceModelName {
      get {
        return CString.FromIntPtr(_grabberInfo.deviceModelName)
          .ReadUTF8(_grabberInfo.deviceModelNameSize);
      }
    }

    public string DeviceDescription {
      get {
        return CString.FromIntPtr(_grabberInfo.deviceDescription)
          .ReadUTF8(_grabberInfo.deviceDescriptionSize);
      }
    }

    public string StreamDescription {
      get {
        return CString.FromIntPtr(_grabberInfo.streamDescription)
               .ReadUTF8(_grabberInfo.streamDescriptionSize);
      }
    }

    public string DeviceUserID {
      get {
        return CString.FromIntPtr(_grabberInfo.deviceUserID)
               .ReadUTF8(_grabberInfo.deviceUserIDSize);
      }
    }

    /// <summary>
    /// Boolean and index properties return the value copied at construction without calling native
    /// code.
    /// </summary>
    public bool IsRemoteAvailable {
      get {
        return _grabberInfo.isRemoteAvailable;
      }
    }
    public bool IsDeviceReadOnly {
      get {
        return _grabberInfo.isDeviceReadOnly;
      }
    }
    public string TlType {
      get {
        // Read from the first extension struct rather than from the base record.
        return CString.FromIntPtr(_grabberInfoExt1.tlType)
               .ReadUTF8(_grabberInfoExt1.tlTypeSize);
      }
    }
    public string FirmwareStatus {
      get {
        return CString.FromIntPtr(_grabberInfoExt1.firmwareStatus)
               .ReadUTF8(_grabberInfoExt1.firmwareStatusSize);
      }
    }

    public string FanStatus {
      get {
        return CString.FromIntPtr(_grabberInfoExt1.fanStatus)
               .ReadUTF8(_grabberInfoExt1.fanStatusSize);
      }
    }

    public string LicenseStatus {
      get {
        // Read from the second extension struct.
        return CString.FromIntPtr(_grabberInfoExt2.licenseStatus)
          .ReadUTF8(_grabberInfoExt2.licenseStatusSize);
      }
    }
    

    internal BoxRef<Eur_EGrabberInfo> Box {
      get {
        return _infoBox.Box;
      }
    }

    public EGenTL GenTL {
      get {
        return _gentl;
      }
    }

    /// <summary>
    /// Disposes the info box; the GenTL is not disposed here.
    /// </summary>
    public void Dispose()
    {
      _infoBox.Dispose();
    }
  }
}
