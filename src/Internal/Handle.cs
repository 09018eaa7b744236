/*
 * Wraps native handle pointers in typed classes so method signatures can tell handle kinds apart.
 * The subclasses add no data; TL, IF, DEV and DS handles derive from PORT_HANDLE, so they can be
 * passed where a port handle is expected. As<T> retypes a handle by copying its pointer into a new
 * wrapper. HandleMarshaler<T> creates or unwraps these wrappers at P/Invoke boundaries.
 */
namespace Euresys.EGrabber.Internal
{
using System;
using System.Runtime.InteropServices;

internal class HANDLE
{
    public void Set(IntPtr h)
    {
        handle = h;
    }

    public IntPtr Get()
    {
        return handle;
    }

    /// <summary>
    /// Returns a new wrapper of type T that holds the same pointer and leaves this one unchanged.
    /// Nothing checks that the pointer really is a handle of kind T.
    /// </summary>
    public T As<T>() where T : HANDLE, new()
    {
        var res = new T();
        res.Set(handle);
        return res;
    }

    /// <summary>
    /// Holds IntPtr.Zero until Set is called.
    /// </summary>
    private IntPtr handle;
}


internal class PORT_HANDLE: HANDLE
{
}


internal class TL_HANDLE: PORT_HANDLE
{
}


internal class IF_HANDLE: PORT_HANDLE
{
}


internal class DEV_HANDLE: PORT_HANDLE
{
}


internal class DS_HANDLE: PORT_HANDLE
{
}


internal class BUFFER_HANDLE: HANDLE
{
}


internal class EVENT_HANDLE: HANDLE
{
}


internal class EVENTSRC_HANDLE: HANDLE
{
}


internal class HandleMarshaler<T>: ICustomMarshaler where T: HANDLE, new()
{
    public object MarshalNativeToManaged(IntPtr pNativeData)
    {
        var res = new T();
        res.Set(pNativeData);
        return res;
    }

    /// <summary>
    /// A null ManagedObj throws here because Get is called on it.
    /// </summary>
    public IntPtr MarshalManagedToNative(object ManagedObj)
    {
        return ((T) ManagedObj).Get();
    }

    public void CleanUpNativeData(IntPtr pNativeData)
    {
    }

    public void CleanUpManagedData(object ManagedObj)
    {
    }

    public int GetNativeDataSize()
    {
        return -1;
    }

    public static ICustomMarshaler GetInstance(string name)
    {
        return new HandleMarshaler<T>();
    }
}
} // end of namespace

// end of file
