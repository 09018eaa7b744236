/*
 * Queries a GenTL producer through one native discovery handle for frame grabbers, cameras,
 * interfaces, devices and streams, and gives GenICam module access per grabber. EGrabberDiscovery
 * creates the handle from the GenTL in its constructor and Discover fills it. The count properties
 * and Get methods then read from the handle, and each Get produces a new disposable info object.
 * EGrabberGenICam resolves the five GenTL port handles of one grabber index into module objects,
 * and EGrabberGenICamArray builds one of these per index on demand.
 */
using System;
using System.Collections.Generic;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber {
  public sealed class EGrabberDiscovery : IDisposable {
    private readonly EGenTL _gentl;
    private readonly EGrabberInfoCollection _grabberInfoCollection;
    private readonly CameraInfoCollection _cameraInfoCollection;

    private readonly ScopedBoxRef<Eur_EGrabberDiscovery> _egrabberDiscovery
      = new ScopedBoxRef<Eur_EGrabberDiscovery>();

    public EGrabberDiscovery(EGenTL gentl)
    {
      _gentl = gentl;
      // The native handle is created before the two collections, which keep a reference to this
      // object and read through Box later.
      NativeMethods.Eur_EGrabberDiscovery_create__from__Eur_EGenTL(
        _gentl.Box, out _egrabberDiscovery.Box);
      _grabberInfoCollection = new EGrabberInfoCollection(this);
      _cameraInfoCollection = new CameraInfoCollection(this);
    }

    public void Discover(bool findCameras = true)
    {
      // findCameras is passed unchanged to the native discover call; nothing is returned or cached
      // on the managed side.
      NativeMethods.Eur_EGrabberDiscovery_discover__from__bool8_t(
        _egrabberDiscovery, findCameras);
    }

    public EGrabberInfo
    GetGrabber(int index)
    {
      return EGrabberInfo.GetGrabberInfo(this, index);
    }

    public EGrabberInfoCollection EGrabbers {
      get {
        return _grabberInfoCollection;
      }
    }

    /// <summary>
    /// This property, CameraCount, InterfaceCount, GetDeviceCount and GetStreamCount query the
    /// native handle on every call, and none of them caches its result.
    /// </summary>
    public int GrabberCount {
      get {
        NativeMethods.Eur_EGrabberDiscovery_egrabberCount(
          _egrabberDiscovery.Box, out int gcount);
        return gcount;
      }
    }

    /// <summary>
    /// Each call builds a new EGrabberCameraInfo that the caller must dispose; stream index 0 is
    /// used when streamIndex is omitted.
    /// </summary>
    public EGrabberCameraInfo GetCamera(int index, int streamIndex = 0)
    {
      return new EGrabberCameraInfo(this, index, streamIndex);
    }

    public EGrabberCameraInfo GetCamera(string deviceUserID, int streamIndex = 0)
    {
      return new EGrabberCameraInfo(this, deviceUserID, streamIndex);
    }

    public CameraInfoCollection Cameras {
      get {
        return _cameraInfoCollection;
      }
    }

    public int CameraCount {
      get {
        NativeMethods.Eur_EGrabberDiscovery_cameraCount(
          _egrabberDiscovery.Box, out int ccount);
        return ccount;
      }
    }

    public EGrabberInfo GetInterfaceInfo(int index)
    {
      return EGrabberInfo.GetInterfaceInfo(this, index);
    }

    public int InterfaceCount {
      get {
        NativeMethods.Eur_EGrabberDiscovery_interfaceCount(
          _egrabberDiscovery.Box, out int icount);
        return icount;
      }
    }

    /// <summary>
    /// The indices nest as in the parameter lists: devices are addressed within an interface, and
    /// streams within an interface and device.
    /// </summary>
    public EGrabberInfo GetDeviceInfo(int interfaceIndex, int deviceIndex)
    {
      return EGrabberInfo.GetDeviceInfo(this, interfaceIndex, deviceIndex);
    }

    public int GetDeviceCount(int interfaceIndex)
    {
      NativeMethods.Eur_EGrabberDiscovery_deviceCount__from__int(
        _egrabberDiscovery.Box, interfaceIndex, out int dcount);
      return dcount;
    }

    public EGrabberInfo GetStreamInfo(
      int interfaceIndex, int deviceIndex, int streamIndex)
    {
      return EGrabberInfo.GetStreamInfo(
        this, interfaceIndex, deviceIndex, streamIndex);
    }

    public int GetStreamCount(int interfaceIndex, int deviceIndex)
    {
      NativeMethods.Eur_EGrabberDiscovery_streamCount__from__int__int(
        _egrabberDiscovery.Box, interfaceIndex, deviceIndex, out int scount);
      return scount;
    }

    internal BoxRef<Eur_EGrabberDiscovery> Box {
      get {
        return _egrabberDiscovery.Box;
      }
    }

    public EGenTL GentTL {
      get {
        return _gentl;
      }
    }

    /// <summary>
    /// Disposes only the native discovery handle; the GenTL passed to the constructor is left to
    /// its owner.
    /// </summary>
    public void Dispose()
    {
      _egrabberDiscovery.Dispose();
    }
  }

  public class EGrabberGenICam
  {
    private readonly EGrabber _grabber;
    private PORT_HANDLE _systemPort;
    private PORT_HANDLE _interfacePort;
    private PORT_HANDLE _devicePort;
    private PORT_HANDLE _remotePort;
    private PORT_HANDLE _streamPort;


    public SystemModule System { get; }
    public InterfaceModule Interface { get; }
    public DeviceModule Device { get; }
    public RemoteModule Remote { get; }
    public StreamModule Stream { get; }

    /// <summary>
    /// All five ports for index ix are fetched first. A module is built only for a port whose
    /// handle is nonzero, and otherwise its property stays null. The remote port is passed on as a
    /// PORT_HANDLE, while the other ports are reinterpreted with As&lt;&gt; as their GenTL handle
    /// types.
    /// </summary>
    internal EGrabberGenICam(EGrabber grabber, int ix)
    {
      _grabber = grabber;
      NativeMethods.Eur_EGrabber_CallbackOnDemand_getSystemPort__from__int(grabber.Box, ix, out _systemPort);
      NativeMethods.Eur_EGrabber_CallbackOnDemand_getInterfacePort__from__int(grabber.Box, ix, out _interfacePort);
      NativeMethods.Eur_EGrabber_CallbackOnDemand_getDevicePort__from__int(grabber.Box, ix, out _devicePort);
      NativeMethods.Eur_EGrabber_CallbackOnDemand_getRemotePort__from__int(grabber.Box, ix, out _remotePort);
      NativeMethods.Eur_EGrabber_CallbackOnDemand_getStreamPort__from__int(grabber.Box, ix, out _streamPort);

      System = _systemPort.Get() != IntPtr.Zero 
             ? new SystemModule (grabber, _systemPort.As<TL_HANDLE> ()) 
             : null;
      Interface = _interfacePort.Get() != IntPtr.Zero
                ? new InterfaceModule (grabber, _interfacePort.As<IF_HANDLE> ()) 
                : null;
      Device = _devicePort.Get() != IntPtr.Zero
             ? new DeviceModule (grabber, _devicePort.As<DEV_HANDLE> ()) 
             : null;
      Remote = _remotePort.Get() != IntPtr.Zero
             ? new RemoteModule (grabber, _remotePort)
             : null;
      Stream = _streamPort.Get() != IntPtr.Zero
             ? new StreamModule (grabber, _streamPort.As<DS_HANDLE> ()) 
             : null;
    }

    /// <summary>
    /// Picks the most specific port present, checking stream, then device, then interface. The
    /// remote port is never chosen, and the system port is the final choice and is not checked for
    /// zero.
    /// </summary>
    public void RunScript(string script)
    {
      PORT_HANDLE port;
      if (_streamPort.Get() != IntPtr.Zero) {
        port = _streamPort;
      }
      else if (_devicePort.Get() != IntPtr.Zero) {
        port = _devicePort;
      }
      else if (_interfacePort.Get() != IntPtr.Zero) {
        port = _interfacePort;
      }
      else {
        port = _systemPort;
      }
      // The script is copied to a C string that lives until the method returns.
      using var script_cstring = new AllocCString(script);
      NativeMethods.Eur_EGenTL_genapiRunScript__from__PORT_HANDLE__const_char_p(
        _grabber.GenTL.Box, port, script_cstring);
    }

    /// <summary>
    /// Builds a slash-joined path from TLID, InterfaceID, DeviceID and StreamID, stopping at the
    /// first missing module. For example, with only System and Interface present the result has two
    /// parts, and with System null it is an empty string. The remote module never contributes.
    /// </summary>
    public override string ToString()
    {
      var result = new List<string>();
      if (System != null) {
        result.Add(System.Get<string> ("TLID"));
        if (Interface != null) {
          result.Add(Interface.Get<string> ("InterfaceID"));
          if (Device != null) {
            result.Add(Device.Get<string> ("DeviceID"));
            if (Stream != null) {
              result.Add(Stream.Get<string> ("StreamID"));
            }
          }
        }
      }
      return string.Join ("/", result);
    }

  }

  public class EGrabberGenICamArray
  {
    private readonly EGrabber _grabber;

    internal EGrabberGenICamArray(EGrabber grabber)
    {
      _grabber = grabber;
    }

    /// <summary>
    /// Every access constructs a new EGrabberGenICam and reads all five ports again; nothing is
    /// cached.
    /// </summary>
    public EGrabberGenICam this[int ix] {
      get {
        return new EGrabberGenICam(_grabber, ix);
      }
    }

  }

}
