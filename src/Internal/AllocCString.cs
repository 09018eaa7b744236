/*
 * Pins managed byte buffers so native code can read or fill a null-terminated C string through a
 * CString pointer, and moves CString values across P/Invoke calls as raw pointers. AllocCString
 * owns one pinned GCHandle, and its CString points into that buffer only until Dispose or the
 * finalizer frees the handle. Callers therefore keep it in a using block around the native call.
 * CStringMarshaler passes the pointer through unchanged in both directions and frees nothing.
 */
namespace Euresys.EGrabber.Internal
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;


internal class AllocCString : CriticalFinalizerObject, IDisposable
{
    public static implicit operator CString (AllocCString acs)
    {
        return acs.cstr;
    }

    public AllocCString(int size)
    {
        // The new array is zero-filled, so native code receives size writable bytes that already
        // read as an empty string.
        byte[] buffer = new byte[size];
        handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
        cstr = new CString(handle.AddrOfPinnedObject());
    }

    public AllocCString(string s)
    {
        // One extra byte is added for the terminator; GetBytes fills only the encoded part, so the
        // last byte stays 0. Example: "ab" needs 2 bytes, so the buffer is 3 bytes long with
        // buffer[2] == 0.
        byte[] buffer = new byte[System.Text.Encoding.UTF8.GetByteCount(s) + 1];
        System.Text.Encoding.UTF8.GetBytes(s, 0, s.Length, buffer, 0);
        handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
        cstr = new CString(handle.AddrOfPinnedObject());
    }

    #region IDisposable Support
    protected virtual void Dispose(bool disposing)
    {
        if(!disposedValue)
        {
            // The IsAllocated check keeps Free from running on a handle that was never allocated.
            if(handle.IsAllocated)
            {
                handle.Free();
            }

            disposedValue = true;
        }
    }

    ~AllocCString()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    #endregion

    private GCHandle handle;
    private readonly CString cstr;
    private bool disposedValue;
}


internal class CStringMarshaler: ICustomMarshaler
{
    public CStringMarshaler()
    {
    }

    public object MarshalNativeToManaged(IntPtr pNativeData)
    {
        return new CString(pNativeData);
    }

    public IntPtr MarshalManagedToNative(object ManagedObj)
    {
        return ((CString) ManagedObj).Get();
    }

    public void CleanUpNativeData(IntPtr pNativeData)
    {
    }

    public void CleanUpManagedData(object ManagedObj)
    {
    }

    public int GetNativeDataSize()
    {
        // -1 is the value an ICustomMarshaler returns when it does not marshal a value type.
        return -1;
    }

    public static ICustomMarshaler GetInstance(string name)
    {
        return new CStringMarshaler();
    }
} // end of CStringMarshaler
} // end of namespace

// end of file
