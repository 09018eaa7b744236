/*
 * Gives access to a port through an EGrabber: raw register reads and writes, typed feature get and
 * set, commands, events and introspection queries. Every public operation tests _portHandle. When
 * it is null the work goes to an abstract OnModule hook that a subclass implements; otherwise it
 * goes straight to a native EGenTL call with the handle and the grabber's GenTL box. Buffers
 * handed to native code are pinned or allocated only for the call and released in finally blocks.
 * Get and Set first fold bool, small integer, float and byte[] values onto the long, double and
 * register paths, and InternalGet and InternalSet then pick a feature adapter for the remaining
 * types.
 */
using System;
using System.Runtime.InteropServices;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber
{
  public abstract class Port
  {
    /// <summary>
    /// Supplies the GenTL box that every native call takes, and is handed to the subclass hooks on
    /// the module path.
    /// </summary>
    internal readonly EGrabber _grabber;
    /// <summary>
    /// A null value selects the module path in every operation, and a non-null value routes calls
    /// to the native functions taking this handle; both fields are readonly, so the path chosen
    /// never changes for an instance.
    /// </summary>
    internal readonly PORT_HANDLE _portHandle;

    internal Port(EGrabber grabber, PORT_HANDLE portHandle)
    {
      _grabber = grabber;
      _portHandle = portHandle;
    }

    /// <summary>
    /// Allocates a managed buffer of the requested size and lets native code fill it in place, so
    /// size 4 yields a 4-byte array holding what the port returned at address.
    /// </summary>
    public byte[] GcReadPort(UInt64 address, UInt64 size)
    {
      var res = new byte[size];
      // Pinning stops the garbage collector from moving the array while native code writes through
      // its address; the finally block unpins it even if the read throws.
      var pData = GCHandle.Alloc(res, GCHandleType.Pinned);
      try
      {
        if (_portHandle == null)
        {
          GcReadPortOnModule(_grabber, address, pData.AddrOfPinnedObject(), size);
        }
        else
        {
          NativeMethods.Eur_EGenTL_gcReadPortData__from__PORT_HANDLE__uint64_t__void_p__size_t(_grabber.GenTL.Box, _portHandle, address, pData.AddrOfPinnedObject(), SizeT.FromUlong(size));
        }
      }
      finally
      {
        pData.Free();
      }
      return res;
    }

    /// <summary>
    /// Writes the whole array starting at address, taking the byte count from data.Length; the
    /// array is pinned only while the call runs.
    /// </summary>
    public void GcWritePort(UInt64 address, byte[] data)
    {
      var pData = GCHandle.Alloc(data, GCHandleType.Pinned);
      try
      {
        if (_portHandle == null)
        {
          GcWritePortOnModule(_grabber, address, pData.AddrOfPinnedObject(), (ulong) data.Length);
        }
        else
        {
          NativeMethods.Eur_EGenTL_gcWritePortData__from__PORT_HANDLE__uint64_t__void_p__size_t(_grabber.GenTL.Box, _portHandle, address, pData.AddrOfPinnedObject(), SizeT.FromLong(data.Length));
        }
      }
      finally
      {
        pData.Free();
      }
    }

    /// <summary>
    /// Reads size bytes at address as text through a native string box; AsString converts it before
    /// the using block disposes the box.
    /// </summary>
    public string GcReadPortString(UInt64 address, UInt64 size)
    {
      using (var str = new ScopedBoxRef<std_string>())
      {
        if (_portHandle == null)
        {
          GcReadPortStringOnModule(_grabber, address, size, out str.Box);
        }
        else
        {
          NativeMethods.Eur_EGenTL_gcReadPortString__from__PORT_HANDLE__uint64_t__size_t(_grabber.GenTL.Box, _portHandle, address, SizeT.FromUlong(size), out str.Box);
        }
        return str.Box.AsString();
      }
    }

    /// <summary>
    /// Reads exactly Marshal.SizeOf&lt;T&gt;() bytes at address into unmanaged memory and
    /// unmarshals them as T, so T = uint reads 4 bytes; no byte reordering is done here.
    /// </summary>
    public T GcReadPortValue<T>(UInt64 address) where T : struct
    {
      var size = Marshal.SizeOf<T>();
      var ptr = Marshal.AllocHGlobal(size);
      try
      {
        if (_portHandle == null)
        {
          GcReadPortOnModule(_grabber, address, ptr, (ulong)size);
        }
        else
        {
          NativeMethods.Eur_EGenTL_gcReadPortData__from__PORT_HANDLE__uint64_t__void_p__size_t(_grabber.GenTL.Box, _portHandle, address, ptr, SizeT.FromLong(size));
        }
        // PtrToStructure runs inside the try, so the unmanaged buffer is freed only after the
        // value has been unmarshalled.
        return Marshal.PtrToStructure<T>(ptr);
      }
      finally
      {
        Marshal.FreeHGlobal(ptr);
      }
    }

    /// <summary>
    /// Mirror of GcReadPortValue: marshals value into a temporary unmanaged buffer of
    /// SizeOf&lt;T&gt; bytes and writes that many bytes at address.
    /// </summary>
    public void GcWritePortValue<T>(UInt64 address, T value) where T : struct
    {
      var size = Marshal.SizeOf<T>();
      var ptr = Marshal.AllocHGlobal(size);
      try
      {
        // fDeleteOld is false because the freshly allocated buffer holds no earlier structure
        // whose contents would need freeing.
        Marshal.StructureToPtr(value, ptr, false);
        if (_portHandle == null)
        {
          GcWritePortOnModule(_grabber, address, ptr, (ulong)size);
        }
        else
        {
          NativeMethods.Eur_EGenTL_gcWritePortData__from__PORT_HANDLE__uint64_t__void_p__size_t(_grabber.GenTL.Box, _portHandle, address, ptr, SizeT.FromLong(size));
        }
      }
      finally
      {
        Marshal.FreeHGlobal(ptr);
      }
    }

    /// <summary>
    /// Folds the requested type onto the few that the feature adapters handle: bool and the small
    /// or unsigned integer types are read as long, float as double, and byte[] as a register. Every
    /// other type, including long, double, string and string[], goes to InternalGet unchanged.
    /// </summary>
    public T Get<T>(string feature)
    {
      if (typeof(T) == typeof(bool))
      {
        // Any nonzero value reads as true, so 2 gives true and 0 gives false.
        return (T)(object)(InternalGet<long>(feature) != 0);
      }
      else if (typeof(T) == typeof(int) || typeof(T) == typeof(uint) || typeof(T) == typeof(ulong) || typeof(T) == typeof(byte) || typeof(T) == typeof(sbyte) || typeof(T) == typeof(short) || typeof(T) == typeof(ushort))
      {
        // Convert.ChangeType checks the range, so a long that does not fit T, such as -1 requested
        // as uint, throws OverflowException instead of wrapping.
        return (T)Convert.ChangeType(InternalGet<long>(feature), typeof(T));
      }
      else if (typeof(T) == typeof(float))
      {
        // Read as double and then narrowed to float, which can lose precision.
        return (T)Convert.ChangeType(InternalGet<double>(feature), typeof(T));
      }
      else if (typeof(T) == typeof(byte[]))
      {
        // The register length comes from a companion feature named by appending .Length; for
        // feature X, X.Length is read first and its value sizes the buffer passed to GetRegister.
        var size = InternalGet<long>(feature + ".Length");
        return (T)(object)GetRegister(feature, (ulong) size);
      }
      else
      {
        return InternalGet<T>(feature);
      }
    }

    // implements Get<T>(feature) when 'T' is not one of the redirected types (above)
    T InternalGet<T>(string feature) // don't make this public 
    {
      // The name is converted to a C string for the lookup only. On the module path the subclass
      // supplies the adapter for T. On the handle path the shared PortHandleFeature serves long,
      // double, string and string[]; for any other T the cast yields null and an
      // InvalidOperationException naming the port and type is thrown.
      using (var _feature = new AllocCString(feature))
      {
        if (_portHandle == null)
        {
          var feat = GetFeatureOnModule<T>();
          if (feat == null)
            throw new InvalidOperationException(string.Format("{0}.Get does not support type {1}", Name, typeof(T).Name));
          return feat.Get(_grabber, _feature);
        }
        else
        {
          var feat = PortHandleFeature.Instance as IPortFeature<T>;
          if (feat == null)
            throw new InvalidOperationException(string.Format("{0}.Get does not support type {1}", Name, typeof(T).Name));
          return feat.Get(_grabber, _portHandle, _feature);
        }
      }
    }

    /// <summary>
    /// Reads a register feature into a new array of size bytes, so the caller must supply the
    /// length, as Get&lt;byte[]&gt; does by reading the .Length feature first.
    /// </summary>
    public byte[] GetRegister(string feature, ulong size)
    {
      using (var _feature = new AllocCString(feature))
      {
        var arr = new byte[size];
        var pData = GCHandle.Alloc(arr, GCHandleType.Pinned);
        try
        {
          if (_portHandle != null)
          {
            NativeMethods.Eur_EGenTL_genapiGetRegister__from__PORT_HANDLE__const_char_p__void_p__size_t(_grabber.GenTL.Box, _portHandle, _feature, pData.AddrOfPinnedObject(), SizeT.FromLong(arr.Length));
          }
          else
          {
            GetFeatureRegisterOnModule(_grabber, _feature, pData.AddrOfPinnedObject(), size);
          }
          return arr;
        }
        finally
        {
          pData.Free();
        }
      }
    }

    /// <summary>
    /// Applies the same type folding as Get in the write direction: bool becomes 1 or 0, the small
    /// and unsigned integer types widen to long, float widens to double, and byte[] is written as a
    /// register.
    /// </summary>
    public void Set<T>(string feature, T value)
    {
      if (typeof(T) == typeof(bool))
      {
        InternalSet<long>(feature, (bool)(object)value ? 1 : 0);
      }
      else if (typeof(T) == typeof(int) || typeof(T) == typeof(uint) || typeof(T) == typeof(ulong) || typeof(T) == typeof(byte) || typeof(T) == typeof(sbyte) || typeof(T) == typeof(short) || typeof(T) == typeof(ushort))
      {
        // Converting to long throws OverflowException for a ulong above long.MaxValue rather than
        // wrapping it to a negative number.
        InternalSet<long>(feature, (long)Convert.ChangeType(value, typeof(long)));
      }
      else if (typeof(T) == typeof(float))
      {
        // Widening float to double is exact, so the value sent equals the float passed in.
        InternalSet<double>(feature, (double)(float)(object)value);
      }
      else if (typeof(T) == typeof(byte[]))
      {
        SetRegister(feature, (byte[])(object) value);
      }
      else
      {
        InternalSet<T>(feature, value);
      }
    }

    // implements Set<T>(feature) when 'T' is not one of the redirected types (above)
    void InternalSet<T>(string feature, T value) // do not make public
    {
      // Uses the same adapter selection as InternalGet; on the handle path a string[] value
      // reaches PortHandleFeature, whose setter throws NotSupportedException.
      using (var _feature = new AllocCString(feature))
      {
        if (_portHandle == null)
        {
          var feat = GetFeatureOnModule<T>();
          if (feat == null)
            throw new InvalidOperationException(string.Format("{0}.Set does not support type {1}", Name, typeof(T).Name));
          feat.Set(_grabber, _feature, value);
        }
        else
        {
          var feat = PortHandleFeature.Instance as IPortFeature<T>;
          if (feat == null)
            throw new InvalidOperationException(string.Format("{0}.Set does not support type {1}", Name, typeof(T).Name));
          feat.Set(_grabber, _portHandle, _feature, value);
        }
      }
    }

    /// <summary>
    /// Writes the whole array to the register feature, with value.Length as the byte count on both
    /// paths.
    /// </summary>
    public void SetRegister(string feature, byte[] value)
    {
      using (var _feature = new AllocCString(feature))
      {
        var pData = GCHandle.Alloc(value, GCHandleType.Pinned);
        try
        {
          if (_portHandle != null)
          {
            NativeMethods.Eur_EGenTL_genapiSetRegister__from__PORT_HANDLE__const_char_p__void_p__size_t(_grabber.GenTL.Box, _portHandle, _feature, pData.AddrOfPinnedObject(), SizeT.FromLong(value.Length));
          }
          else
          {
            SetFeatureRegisterOnModule(_grabber, _feature, pData.AddrOfPinnedObject(), (ulong)value.Length);
          }
        }
        finally
        {
          pData.Free();
        }
      }
    }

    public void Execute(string command)
    {
      using (var _command = new AllocCString(command))
      {
        if (_portHandle == null)
        {
          ExecuteOnModule(_grabber, _command);
        }
        else
        {
          NativeMethods.Eur_EGenTL_genapiExecuteCommand__from__PORT_HANDLE__const_char_p(_grabber.GenTL.Box, _portHandle, _command);
        }
      }
    }

    /// <summary>
    /// userData is optional. With null nothing is pinned, a zero pointer and size 0 are passed, and
    /// the finally block skips Free because the default GCHandle reports IsAllocated false.
    /// </summary>
    public void AttachEvent(UInt64 eventId, byte[] userData)
    {
      var pData = default(GCHandle);
      var pUserData = IntPtr.Zero;
      var userDataSize = 0UL;
      if (userData != null)
      {
        pData = GCHandle.Alloc(userData, GCHandleType.Pinned);
        pUserData = pData.AddrOfPinnedObject();
        userDataSize = (ulong)userData.Length;
      }
      try
      {
        if (_portHandle == null)
        {
          AttachEventOnModule(_grabber, eventId, pUserData, userData != null ? (ulong)userData.Length : 0);
        }
        else
        {
          NativeMethods.Eur_EGenTL_genapiAttachEvent__from__PORT_HANDLE__uint64_t__void_p__size_t(_grabber.GenTL.Box, _portHandle, eventId, pUserData, SizeT.FromUlong(userDataSize));
        }
      }
      finally
      {
        if (pData.IsAllocated)
        {
          pData.Free();
        }
      }
    }

    /// <summary>
    /// Hands only the feature name to the invalidate hook or the native call; no value is read or
    /// returned here.
    /// </summary>
    public void Invalidate(string feature)
    {
      using (var _feature = new AllocCString(feature))
      {
        if (_portHandle == null)
        {
          InvalidateOnModule(_grabber, _feature);
        }
        else
        {
          NativeMethods.Eur_EGenTL_genapiInvalidate__from__PORT_HANDLE__const_char_p(_grabber.GenTL.Box, _portHandle, _feature);
        }
      }
    }

    // magic feature implementation
    private class PortHandleFeature : IPortFeature<long>, IPortFeature<double>, IPortFeature<String>, IPortFeature<String[]>
    {
      /// <summary>
      /// Holds no state, so a single instance serves every handle-backed port, and the value type
      /// is chosen by casting it to IPortFeature&lt;T&gt;.
      /// </summary>
      internal static readonly PortHandleFeature Instance = new PortHandleFeature();

      void IPortFeature<long>.Set(EGrabber grabber, PORT_HANDLE portHandle, CString feature, long value) { NativeMethods.Eur_EGenTL_genapiSetInteger__from__PORT_HANDLE__const_char_p__int64_t(grabber.GenTL.Box, portHandle, feature, value); }
      long IPortFeature<long>.Get(EGrabber grabber, PORT_HANDLE portHandle, CString feature) { NativeMethods.Eur_EGenTL_genapiGetInteger__from__PORT_HANDLE__const_char_p(grabber.GenTL.Box, portHandle, feature, out var result); return result; }
      void IPortFeature<string>.Set(EGrabber grabber, PORT_HANDLE portHandle, CString feature, string value) { using (var _value = new AllocCString(value)) { NativeMethods.Eur_EGenTL_genapiSetString__from__PORT_HANDLE__const_char_p__const_char_p(grabber.GenTL.Box, portHandle, feature, _value); } }
      /// <summary>
      /// The native string arrives in a scoped box; AsString converts it before the using block
      /// disposes the box.
      /// </summary>
      string IPortFeature<string>.Get(EGrabber grabber, PORT_HANDLE portHandle, CString feature) { using (var str = new ScopedBoxRef<std_string>()) { NativeMethods.Eur_EGenTL_genapiGetString__from__PORT_HANDLE__const_char_p(grabber.GenTL.Box, portHandle, feature, out str.Box); return str.Box.AsString(); } }
      void IPortFeature<double>.Set(EGrabber grabber, PORT_HANDLE portHandle, CString feature, double value) { NativeMethods.Eur_EGenTL_genapiSetFloat__from__PORT_HANDLE__const_char_p__double(grabber.GenTL.Box, portHandle, feature, value); }
      double IPortFeature<double>.Get(EGrabber grabber, PORT_HANDLE portHandle, CString feature) { NativeMethods.Eur_EGenTL_genapiGetFloat__from__PORT_HANDLE__const_char_p(grabber.GenTL.Box, portHandle, feature, out var result); return result; }
      string[] IPortFeature<string[]>.Get(EGrabber grabber, PORT_HANDLE portHandle, CString feature) { using (var box = new ScopedBoxRef<std_vector_std_string>()) { NativeMethods.Eur_EGenTL_genapiGetStringList__from__PORT_HANDLE__const_char_p(grabber.GenTL.Box, portHandle, feature, out box.Box); return box.Box.AsStringArray(); } }
      /// <summary>
      /// String lists can only be read here; the interface requires a setter, so this one throws
      /// NotSupportedException.
      /// </summary>
      void IPortFeature<string[]>.Set(EGrabber grabber, PORT_HANDLE portHandle, CString feature, string[] value) { throw new NotSupportedException("Setting a string list feature is not supported"); }
    }

    /// <summary>
    /// Contract for the adapters returned by GetFeatureOnModule; unlike IPortFeature it takes no
    /// port handle, and calls go through the grabber alone.
    /// </summary>
    internal interface IModuleFeature<T>
    {
      T Get(EGrabber grabber, CString feature);
      void Set(EGrabber grabber, CString feature, T value);
    }

    /// <summary>
    /// Contract for handle-path adapters; PortHandleFeature implements it for long, double, string
    /// and string[].
    /// </summary>
    internal interface IPortFeature<T>
    {
      T Get(EGrabber grabber, PORT_HANDLE portHandle, CString feature);
      void Set(EGrabber grabber, PORT_HANDLE portHandle, CString feature, T value);
    }

    /// <summary>
    /// Appears in the InvalidOperationException messages thrown by InternalGet, InternalSet and
    /// Module.GetInfo when a type is unsupported.
    /// </summary>
    internal abstract string Name { get; }

    /// <summary>
    /// Module-path hooks that subclasses implement. Each is called only when _portHandle is null,
    /// and any buffer pointer it receives stays valid only for that call.
    /// </summary>
    internal abstract void GcReadPortOnModule(EGrabber grabber, ulong address, IntPtr pData, ulong size);
    internal abstract void GcWritePortOnModule(EGrabber grabber, ulong address, IntPtr pData, ulong size);
    internal abstract void GcReadPortStringOnModule(EGrabber grabber, ulong address, ulong size, out BoxRef<std_string> str);
    /// <summary>
    /// Returns the adapter for T, or null when the module does not support T; InternalGet and
    /// InternalSet turn null into InvalidOperationException.
    /// </summary>
    internal abstract IModuleFeature<T> GetFeatureOnModule<T>();
    internal abstract void SetFeatureRegisterOnModule(EGrabber grabber, CString feature, IntPtr value, ulong size);
    internal abstract void GetFeatureRegisterOnModule(EGrabber grabber, CString feature, IntPtr value, ulong size);
    internal abstract void ExecuteOnModule(EGrabber grabber, CString command);
    internal abstract void AttachEventOnModule(EGrabber grabber, ulong eventId, IntPtr userDataPtr, ulong size);
    internal abstract void InvalidateOnModule(EGrabber grabber, CString feature);

    /// <summary>
    /// Each introspection helper passes a Query-built name through Get, so list results use the
    /// string[] adapter, flags read an integer mapped to bool, and Source, Xml and Info read a
    /// string.
    /// </summary>
    public string[] Attributes { get { return Get<string[]>(Query.Attributes); } }
    public string[] AvailableFeatures { get { return Get<string[]>(Query.Features(true)); } }
    public string[] AllFeatures { get { return Get<string[]>(Query.Features(false)); } }
    public string[] Features(bool availableOnly = true) { return Get<string[]>(Query.Features(availableOnly)); } 
    public string[] FeaturesOf(string category, bool availableOnly = true) { return Get<string[]>(Query.FeaturesOf(category, availableOnly)); }
    public string[] AvailableCategories { get { return Get<string[]>(Query.Categories(true)); } }
    public string[] AllCategories { get { return Get<string[]>(Query.Categories(false)); } }
    public string[] Categories(bool availableOnly = true) { return Get<string[]>(Query.Categories(availableOnly)); }
    public string[] CategoriesOf(string category, bool availableOnly = true) { return Get<string[]>(Query.CategoriesOf(category, availableOnly)); }
    public string[] EnumEntries(string feature, bool availableOnly = true) { return Get<string[]>(Query.EnumEntries(feature, availableOnly)); }
    public bool Available(string feature) { return Get<bool>(Query.Available(feature)); }
    public bool Readable(string feature) { return Get<bool>(Query.Readable(feature)); }
    public bool Writeable(string feature) { return Get<bool>(Query.Writeable(feature)); }
    public bool Implemented(string feature) { return Get<bool>(Query.Implemented(feature)); }
    public bool Command(string feature) { return Get<bool>(Query.Command(feature)); }
    public bool Done(string feature) { return Get<bool>(Query.Done(feature)); }
    public string[] Interfaces(string feature) { return Get<string[]>(Query.Interfaces(feature)); }
    public string Source(string feature) { return Get<string>(Query.Source(feature)); }
    public string Xml { get { return Get<string>(Query.Xml); } }
    public string Info(string feature, string what) { return Get<string>(Query.Info(feature, what)); }
    public string[] Declared { get { return Get<string[]>(Query.Declared); } }

    /// <summary>
    /// The variable name is written as the string value of an Action feature, so declaring and
    /// undeclaring follow the Set&lt;string&gt; path through InternalSet.
    /// </summary>
    public void DeclareInteger(string variableName) { Set(Action.DeclareInteger, variableName); }
    public void DeclareFloat(string variableName) { Set(Action.DeclareFloat, variableName); }
    public void DeclareString(string variableName) { Set(Action.DeclareString, variableName); }
    public void Undeclare(string variableName) { Set(Action.Undeclare, variableName); }
  }
}
