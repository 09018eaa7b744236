/*
 * Adds to Port a typed info query keyed by TCmd: each subclass returns an IGetInfo adapter per
 * result type, or null if unsupported, and GetInfo uses its handle-based overload when the port
 * has a native handle and its grabber-only overload otherwise.
 */
using System;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber
{
  public abstract class Module<TCmd> : Port
  {
    internal interface IGetInfo<out T>
    {
      T GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TCmd cmd);
      T GetInfo(EGrabber grabber, TCmd cmd);
    }

    internal Module(EGrabber grabber, PORT_HANDLE portHandle) : base(grabber, portHandle)
    {
    }

    internal abstract IGetInfo<T> GetInfoOnModule<T>();

    public T GetInfo<T>(TCmd cmd)
    {
      var info = GetInfoOnModule<T>();
      if (info == null)
        throw new InvalidOperationException(string.Format("{0}.GetInfo does not support type {1}", Name, typeof(T).Name));

      if (_portHandle == null)
      {
        return info.GetInfo(_grabber, cmd); 
      }
      else
      {
        return info.GetInfo(_grabber, _portHandle, cmd);
      }
    }

  }
}
