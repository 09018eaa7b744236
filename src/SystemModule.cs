/*
 * SystemModule gives the generic Module base its system-level behaviour by forwarding every
 * operation on a grabber to a matching native entry point. Two stateless singletons do the typed
 * work. GetInfoClass answers info queries for each supported result type, and ModuleFeatureClass
 * reads and writes named features. The base reaches them through GetInfoOnModule and
 * GetFeatureOnModule, which cast the singleton to the requested generic interface and so yield
 * null for any type the singleton does not implement. Each info query exists in two forms: one
 * asks the grabber's system module with the command passed as an int, and the other asks GenTL on
 * an explicit port handle. The remaining overrides pass port reads and writes, register access,
 * commands, event attachment and invalidation through grabber.Box, converting every byte count to
 * SizeT.
 */
namespace Euresys
{
    namespace EGrabber
    {
        using System;
        using Euresys.EGrabber.Internal;

        #region SystemModule
        /// <summary>
        /// Specialises the base for TL_INFO_CMD commands; the constructor is internal, so instances
        /// are only created inside the library from a grabber and an optional port handle.
        /// </summary>
        public sealed class SystemModule : Module<TL_INFO_CMD>
        {
            #region GetInfo
            /// <summary>
            /// Implements fifteen IGetInfo&lt;T&gt; interfaces explicitly, so its methods are
            /// reachable only through an interface reference such as the one GetInfoOnModule
            /// returns; every type has one overload without a port handle and one with.
            /// </summary>
            class GetInfoClass : IGetInfo<string>, IGetInfo<short>, IGetInfo<sbyte>, IGetInfo<byte>, IGetInfo<ushort>, IGetInfo<uint>, IGetInfo<ulong>, IGetInfo<float>, IGetInfo<int>, IGetInfo<long>, IGetInfo<bool>, IGetInfo<double>, IGetInfo<IntPtr>, IGetInfo<byte[]>, IGetInfo<InfoCommandInfo>
            {
                /// <summary>
                /// Holds no fields, so a single instance is shared by every SystemModule and every
                /// grabber; each call gets all of its context from its arguments.
                /// </summary>
                internal static readonly GetInfoClass Instance = new GetInfoClass();

                string IGetInfo<string>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    // The native std_string box lives only inside this using block, so AsString
                    // must produce the managed result before the block ends and releases the box.
                    using (var res = new ScopedBoxRef<std_string>())
                    {
                        // The native entry point takes an int32_t, hence the cast of the enum
                        // command to int.
                        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res.Box);
                        return res.Box.AsString();
                    }
                }

                /// <summary>
                /// The port-handle overloads ask the transport layer instead of the grabber, so the
                /// same command can be queried on a handle other than this module's own.
                /// </summary>
                string IGetInfo<string>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    using (var res = new ScopedBoxRef<std_string>())
                    {
                        // The call goes through grabber.GenTL.Box, not grabber.Box, with the
                        // PORT_HANDLE explicitly converted to the internal TL_HANDLE the native
                        // signature expects.
                        NativeMethods.Eur_EGenTL_tlGetInfo__as__std_string__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res.Box);
                        return res.Box.AsString();
                    }
                }

                float IGetInfo<float>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    // Every scalar overload follows this pattern: the native call writes the value
                    // through the out parameter and it is returned unchanged, with no range check
                    // or conversion on the managed side.
                    float res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                float IGetInfo<float>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    float res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__float__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                ulong IGetInfo<ulong>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    ulong res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                ulong IGetInfo<ulong>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    ulong res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__uint64_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                uint IGetInfo<uint>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    uint res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                uint IGetInfo<uint>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    uint res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__uint32_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                ushort IGetInfo<ushort>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    ushort res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                ushort IGetInfo<ushort>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    ushort res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__uint16_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                byte IGetInfo<byte>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    byte res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                byte IGetInfo<byte>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    byte res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__uint8_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                sbyte IGetInfo<sbyte>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    sbyte res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                sbyte IGetInfo<sbyte>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    sbyte res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__int8_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                short IGetInfo<short>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    short res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                short IGetInfo<short>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    short res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__int16_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                int IGetInfo<int>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    int res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                int IGetInfo<int>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    int res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__int32_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                long IGetInfo<long>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    long res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                long IGetInfo<long>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    long res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__int64_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                bool IGetInfo<bool>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    bool res;
                    // The native side reports a bool8_t, which arrives here directly as a C# bool
                    // through the out parameter.
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                bool IGetInfo<bool>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    bool res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__bool8_t__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                double IGetInfo<double>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    double res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                double IGetInfo<double>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    double res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__double__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                IntPtr IGetInfo<IntPtr>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    IntPtr res;
                    // The pointer-sized value is returned as received and is never dereferenced
                    // here; interpreting it is left to the caller.
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res);
                    return res;
                }
                IntPtr IGetInfo<IntPtr>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    IntPtr res;
                    NativeMethods.Eur_EGenTL_tlGetInfo__as__void_ptr__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res);
                    return res;
                }
                byte[] IGetInfo<byte[]>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    // Byte-array queries take two native steps: the first fills a char-vector box,
                    // and the second extracts a data pointer and a length from that box.
                    using (var res = new ScopedBoxRef<std_vector_char>())
                    {
                        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res.Box);
                        // ptr and size start at null and zero and are passed by ref so the native
                        // side can overwrite both.
                        CString ptr = null;
                        SizeT size = SizeT.Zero;
                        NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p(res.Box, ref ptr, ref size);
                        // The null-conditional makes a missing pointer give a null array instead
                        // of throwing; with a non-null pointer and size 4, ToBytes(4) turns the
                        // vector into a 4-element byte array, built while the box is still alive
                        // inside the using block.
                        return ptr?.ToBytes(size);
                    }
                }
                byte[] IGetInfo<byte[]>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    using (var res = new ScopedBoxRef<std_vector_char>())
                    {
                        NativeMethods.Eur_EGenTL_tlGetInfo__as__std_vector_char__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res.Box);
                        CString ptr = null;
                        SizeT size = SizeT.Zero;
                        NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p(res.Box, ref ptr, ref size);
                        // Same conversion as the grabber form, so both overloads return null or a
                        // byte array in the same way.
                        return ptr?.ToBytes(size);
                    }
                }
                /// <summary>
                /// Only the structured InfoCommandInfo result is declared in
                /// port-handle-then-grabber order; its behaviour matches the other pairs.
                /// </summary>
                InfoCommandInfo IGetInfo<InfoCommandInfo>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, TL_INFO_CMD cmd)
                {
                    using (var res = new ScopedBoxRef<Eur_InfoCommandInfo>())
                    {
                        NativeMethods.Eur_EGenTL_tlGetInfo__as__InfoCommandInfo__from__TL_HANDLE__TL_INFO_CMD(grabber.GenTL.Box, (Internal.TL_HANDLE)portHandle, cmd, out res.Box);
                        // The wrapper is built from the ScopedBoxRef itself rather than from
                        // res.Box, and it is created before the using block disposes the
                        // reference.
                        return new InfoCommandInfo(res);
                    }
                }
                InfoCommandInfo IGetInfo<InfoCommandInfo>.GetInfo(EGrabber grabber, TL_INFO_CMD cmd)
                {
                    using (var res = new ScopedBoxRef<Eur_InfoCommandInfo>())
                    {
                        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__SystemModule__from__int32_t(grabber.Box, (int)cmd, out res.Box);
                        return new InfoCommandInfo(res);
                    }
                }
            }
            /// <summary>
            /// For a type outside the implemented list, GetInfoOnModule&lt;decimal&gt;() for
            /// example, the as-cast returns null instead of throwing, so callers must handle a null
            /// provider.
            /// </summary>
            internal override IGetInfo<T> GetInfoOnModule<T>() { return GetInfoClass.Instance as IGetInfo<T>; }
            #endregion

            #region ModuleFeature
            /// <summary>
            /// Reads and writes named features on the system module; integers are only exposed as
            /// long and floating values only as double.
            /// </summary>
            class ModuleFeatureClass : IModuleFeature<long>, IModuleFeature<double>, IModuleFeature<string>, IModuleFeature<string[]>
            {
                internal static readonly ModuleFeatureClass Instance = new ModuleFeatureClass();
                /// <summary>
                /// The three Set overloads are public and their signatures match the interface
                /// members, so they serve as the implicit implementations; C# picks one by the
                /// static type of value.
                /// </summary>
                public void Set(EGrabber grabber, CString feature, string value)
                {
                    // AllocCString turns the managed string into a native C string that is
                    // disposed right after the call returns, so that buffer exists only for the
                    // duration of the call.
                    using (var valueArg = new AllocCString(value))
                    {
                        NativeMethods.Eur_EGrabber_CallbackOnDemand_setString__on__SystemModule__from__const_char_p__const_char_p(grabber.Box, feature, valueArg);
                    }
                }
                public void Set(EGrabber grabber, CString feature, double value)
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_setFloat__on__SystemModule__from__const_char_p__double(grabber.Box, feature, value);
                }
                public void Set(EGrabber grabber, CString feature, long value)
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_setInteger__on__SystemModule__from__const_char_p__int64_t(grabber.Box, feature, value);
                }
                /// <summary>
                /// Get overloads are explicit because they differ only by return type, which C#
                /// cannot overload on; the caller selects one through the interface type.
                /// </summary>
                double IModuleFeature<double>.Get(EGrabber grabber, CString feature)
                {
                    double res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getFloat__on__SystemModule__from__const_char_p(grabber.Box, feature, out res);
                    return res;
                }
                string IModuleFeature<string>.Get(EGrabber grabber, CString feature)
                {
                    using (var res = new ScopedBoxRef<std_string>())
                    {
                        NativeMethods.Eur_EGrabber_CallbackOnDemand_getString__on__SystemModule__from__const_char_p(grabber.Box, feature, out res.Box);
                        // As with info queries, the text must be taken from the box before the
                        // using block releases it.
                        return res.Box.AsString();
                    }
                }
                long IModuleFeature<long>.Get(EGrabber grabber, CString feature)
                {
                    long res;
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInteger__on__SystemModule__from__const_char_p(grabber.Box, feature, out res);
                    return res;
                }
                string[] IModuleFeature<string[]>.Get(EGrabber grabber, CString feature)
                {
                    using (var res = new ScopedBoxRef<std_vector_std_string>())
                    {
                        // The native call fills a vector-of-strings box that AsStringArray turns
                        // into a managed array while the box is still held.
                        NativeMethods.Eur_EGrabber_CallbackOnDemand_getStringList__on__SystemModule__from__const_char_p(grabber.Box, feature, out res.Box);
                        return res.Box.AsStringArray();
                    }
                }
                void IModuleFeature<string[]>.Set(EGrabber grabber, CString feature, string[] value)
                {
                    // Writing a string list always fails, whatever value is passed, null included;
                    // only reading a list is available.
                    throw new System.NotSupportedException();
                }
            }
            /// <summary>
            /// Same cast pattern as for info queries: asking for IModuleFeature&lt;int&gt; yields
            /// null, because only long, double, string and string[] are implemented.
            /// </summary>
            internal override IModuleFeature<T> GetFeatureOnModule<T>() { return ModuleFeatureClass.Instance as IModuleFeature<T>; }
            #endregion

            #region System module
            /// <summary>
            /// Identifies this module kind to the base class as the fixed text "System".
            /// </summary>
            internal override string Name => "System";
            /// <summary>
            /// portHandle defaults to null, so a module built from a grabber alone hands the base
            /// no explicit handle.
            /// </summary>
            internal SystemModule(EGrabber grabber, Internal.TL_HANDLE portHandle = null) : base(grabber, portHandle) { }
            /// <summary>
            /// Passes the caller's buffer pointer and byte count to the native port read at the
            /// given address; SizeT.FromUlong converts the 64-bit count to the native size type.
            /// </summary>
            internal override void GcReadPortOnModule(EGrabber grabber, ulong address, IntPtr pData, ulong size)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__SystemModule__from__uint64_t__void_p__size_t(grabber.Box, address, pData, SizeT.FromUlong(size));
            }
            /// <summary>
            /// Mirror of the read: the caller's buffer and byte count are forwarded to the native
            /// port write at the given address.
            /// </summary>
            internal override void GcWritePortOnModule(EGrabber grabber, ulong address, IntPtr pData, ulong size)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__SystemModule__from__uint64_t__void_p__size_t(grabber.Box, address, pData, SizeT.FromUlong(size));
            }
            /// <summary>
            /// Reads size bytes at address as text; the native side fills str, and the caller then
            /// owns that box reference.
            /// </summary>
            internal override void GcReadPortStringOnModule(EGrabber grabber, ulong address, ulong size, out BoxRef<std_string> str)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__SystemModule__from__uint64_t__size_t(grabber.Box, address, SizeT.FromUlong(size), out str);
            }
            /// <summary>
            /// Writes a raw register feature from the caller's memory at value, with size as the
            /// byte count forwarded to native code.
            /// </summary>
            internal override void SetFeatureRegisterOnModule(EGrabber grabber, CString feature, IntPtr value, ulong size)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_setRegister__on__SystemModule__from__const_char_p__void_p__size_t(grabber.Box, feature, value, SizeT.FromUlong(size));
            }
            /// <summary>
            /// Reads a raw register feature into the caller's memory at value, with size as the
            /// byte count forwarded to native code.
            /// </summary>
            internal override void GetFeatureRegisterOnModule(EGrabber grabber, CString feature, IntPtr value, ulong size)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getRegister__on__SystemModule__from__const_char_p__void_p__size_t(grabber.Box, feature, value, SizeT.FromUlong(size));
            }
            /// <summary>
            /// Runs the named command feature on the system module of the grabber.
            /// </summary>
            internal override void ExecuteOnModule(EGrabber grabber, CString command)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_execute__on__SystemModule__from__const_char_p(grabber.Box, command);
            }
            /// <summary>
            /// Hands the event id, the caller's user-data pointer and its byte count to the native
            /// attach call, with the count converted to SizeT.
            /// </summary>
            internal override void AttachEventOnModule(EGrabber grabber, ulong eventId, System.IntPtr userDataPtr, ulong size)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_attachEvent__on__SystemModule__from__uint64_t__void_p__size_t(grabber.Box, eventId, userDataPtr, SizeT.FromUlong(size));
            }
            /// <summary>
            /// Forwards the named feature to the native invalidate call on the system module; no
            /// managed state is touched here.
            /// </summary>
            internal override void InvalidateOnModule(EGrabber grabber, CString feature)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_invalidate__on__SystemModule__from__const_char_p(grabber.Box, feature);
            }
            #endregion
        }
        #endregion
    }
}
