/*
 * Binds the Stream module of an EGrabber to native entry points, so the generic Module base can
 * read information, access port memory and registers, run commands and get or set features without
 * knowing any native function names. Two nested singleton classes carry the typed work:
 * GetInfoClass answers info queries for fifteen result types, and ModuleFeatureClass reads and
 * writes features as long, double, string and string list. The base reaches them through
 * GetInfoOnModule and GetFeatureOnModule, which pick the right interface by casting the shared
 * instance to the requested generic type. The port, register, command, event and invalidate
 * overrides each forward their arguments to one native call on grabber.Box, converting 64-bit
 * sizes to SizeT on the way.
 */
using System;

namespace Euresys.EGrabber
{
    using Internal;

    /// <summary>
    /// The Stream module allows to configure the streaming engine.
    /// </summary>
    public sealed class StreamModule : Module<STREAM_INFO_CMD>
    {
        /// <summary>
        /// Fixed module name. The native calls below are bound to their Stream variants by function
        /// name, independently of this string, so changing it does not redirect them.
        /// </summary>
        internal override string Name { get { return "Stream"; } }

        /// <summary>
        /// The optional handle is passed to the base unchanged and is null when the caller gives
        /// none.
        /// </summary>
        internal StreamModule(EGrabber grabber, DS_HANDLE portHandle = null)
            : base(grabber, portHandle)
        { }

        #region IGetInformationOn PORT_HANDLE
        /// <summary>
        /// Stateless adapter implementing IGetInfo once per supported result type, each with two
        /// overloads. The first goes through grabber.Box with cmd cast to int. The second takes a
        /// PORT_HANDLE, converts it explicitly to DS_HANDLE and queries through grabber.GenTL.Box.
        /// Adding a type means listing it here and writing both overloads; otherwise the cast in
        /// GetInfoOnModule returns null for that type.
        /// </summary>
        private class GetInfoClass
            : IGetInfo<string>
            , IGetInfo<short>
            , IGetInfo<sbyte>
            , IGetInfo<byte>
            , IGetInfo<ushort>
            , IGetInfo<uint>
            , IGetInfo<ulong>
            , IGetInfo<float>
            , IGetInfo<int>
            , IGetInfo<long>
            , IGetInfo<bool>
            , IGetInfo<double>
            , IGetInfo<IntPtr>
            , IGetInfo<byte[]>
            , IGetInfo<InfoCommandInfo>
        {
            /// <summary>
            /// Native string results come back as a boxed std_string. The box is scoped, so it is
            /// disposed when the using block ends, which is why the conversion to a managed string
            /// has to happen inside the block.
            /// </summary>
            string IGetInfo<string>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                using (ScopedBoxRef<std_string> info = new ScopedBoxRef<std_string>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__StreamModule__from__int32_t(
                                    grabber.Box,
                                    (int)cmd,
                                    out info.Box);
                    return StringExtension.AsString(info.Box);
                }
            }
            /// <summary>
            /// Same conversion as above, but the query targets the data stream handle directly
            /// through the GenTL object instead of the grabber.
            /// </summary>
            string IGetInfo<string>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                using (ScopedBoxRef<std_string> info = new ScopedBoxRef<std_string>())
                {
                    NativeMethods.Eur_EGenTL_dsGetInfo__as__std_string__from__DS_HANDLE__STREAM_INFO_CMD(
                                    grabber.GenTL.Box,
                                    (DS_HANDLE)portHandle,
                                    cmd,
                                    out info.Box);
                    return StringExtension.AsString(info.Box);
                }
            }
            /// <summary>
            /// Scalar overloads need no box: the native call writes straight into the out local,
            /// which is returned as is. The C type in each entry point name matches the C# type of
            /// the interface; for example, IGetInfo&lt;ushort&gt; calls the uint16_t variant and
            /// IGetInfo&lt;float&gt; calls the float one.
            /// </summary>
            float IGetInfo<float>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                float info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            /// <summary>
            /// Handle-based float query. The cast to DS_HANDLE is the only step between the
            /// PORT_HANDLE argument and the native call.
            /// </summary>
            float IGetInfo<float>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                float info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__float__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            ulong IGetInfo<ulong>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                ulong info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            ulong IGetInfo<ulong>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                ulong info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__uint64_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            uint IGetInfo<uint>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                uint info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            uint IGetInfo<uint>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                uint info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__uint32_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            ushort IGetInfo<ushort>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                ushort info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            ushort IGetInfo<ushort>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                ushort info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__uint16_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            byte IGetInfo<byte>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                byte info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            byte IGetInfo<byte>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                byte info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__uint8_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            /// <summary>
            /// sbyte maps to the int8_t entry points and byte to the uint8_t ones, so the
            /// signedness of T alone decides which native getter runs.
            /// </summary>
            sbyte IGetInfo<sbyte>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                sbyte info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            sbyte IGetInfo<sbyte>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                sbyte info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__int8_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            short IGetInfo<short>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                short info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            short IGetInfo<short>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                short info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__int16_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            int IGetInfo<int>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                int info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            int IGetInfo<int>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                int info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__int32_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            /// <summary>
            /// Signed 64-bit values use the int64_t variant, while the ulong overloads above use
            /// uint64_t. Asking for the wrong T therefore calls a different native getter rather
            /// than converting the result afterwards.
            /// </summary>
            long IGetInfo<long>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                long info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            long IGetInfo<long>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                long info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__int64_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            /// <summary>
            /// The bool overloads bind to the bool8_t entry points, not to an int-sized flag.
            /// </summary>
            bool IGetInfo<bool>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                bool info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            bool IGetInfo<bool>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                bool info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__bool8_t__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            double IGetInfo<double>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                double info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            double IGetInfo<double>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                double info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__double__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            /// <summary>
            /// IntPtr results come from the void_ptr variants and are returned raw. Nothing in this
            /// class records what the pointer refers to or who must release it.
            /// </summary>
            IntPtr IGetInfo<IntPtr>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                IntPtr info;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__StreamModule__from__int32_t(
                                grabber.Box,
                                (int)cmd,
                                out info);
                return info;
            }
            IntPtr IGetInfo<IntPtr>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                IntPtr info;
                NativeMethods.Eur_EGenTL_dsGetInfo__as__void_ptr__from__DS_HANDLE__STREAM_INFO_CMD(
                                grabber.GenTL.Box,
                                (DS_HANDLE)portHandle,
                                cmd,
                                out info);
                return info;
            }
            /// <summary>
            /// Byte arrays take two native steps. First, the query fills a std_vector_char box.
            /// Then from_box_std_vector_char exposes its data pointer and length through the ref
            /// locals. ToBytes must run before the using block disposes the box, because data was
            /// obtained from that box. If the second call leaves data null, the null-conditional
            /// operator makes the method return null instead of throwing.
            /// </summary>
            byte[] IGetInfo<byte[]>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                using (ScopedBoxRef<std_vector_char> array = new ScopedBoxRef<std_vector_char>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__StreamModule__from__int32_t(
                                    grabber.Box,
                                    (int)cmd,
                                    out array.Box);
                    CString data = null;
                    SizeT len = SizeT.Zero;
                    NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p(
                                    array,
                                    ref data,
                                    ref len);
                    return data?.ToBytes(len);
                }
            }
            /// <summary>
            /// Handle-based twin of the overload above. Only the first native call differs; the
            /// pointer and length extraction and the null handling are identical.
            /// </summary>
            byte[] IGetInfo<byte[]>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                using (ScopedBoxRef<std_vector_char> array = new ScopedBoxRef<std_vector_char>())
                {
                    NativeMethods.Eur_EGenTL_dsGetInfo__as__std_vector_char__from__DS_HANDLE__STREAM_INFO_CMD(
                                    grabber.GenTL.Box,
                                    (DS_HANDLE)portHandle,
                                    cmd,
                                    out array.Box);
                    CString data = null;
                    SizeT len = SizeT.Zero;
                    NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p(
                                    array,
                                    ref data,
                                    ref len);
                    return data?.ToBytes(len);
                }
            }
            /// <summary>
            /// Info command metadata arrives in an Eur_InfoCommandInfo box. The InfoCommandInfo
            /// constructor receives the scoped wrapper itself, so it must finish reading it before
            /// the block ends and disposes it.
            /// </summary>
            InfoCommandInfo IGetInfo<InfoCommandInfo>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, STREAM_INFO_CMD cmd)
            {
                using (ScopedBoxRef<Eur_InfoCommandInfo> info = new ScopedBoxRef<Eur_InfoCommandInfo>())
                {
                    NativeMethods.Eur_EGenTL_dsGetInfo__as__InfoCommandInfo__from__DS_HANDLE__STREAM_INFO_CMD(
                                    grabber.GenTL.Box,
                                    (DS_HANDLE)portHandle,
                                    cmd,
                                    out info.Box);
                    return new InfoCommandInfo(info);
                }
            }
            /// <summary>
            /// Handle-less variant, routed through grabber.Box with the command cast to int like
            /// the other handle-less overloads.
            /// </summary>
            InfoCommandInfo IGetInfo<InfoCommandInfo>.GetInfo(EGrabber grabber, STREAM_INFO_CMD cmd)
            {
                using (ScopedBoxRef<Eur_InfoCommandInfo> info = new ScopedBoxRef<Eur_InfoCommandInfo>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__StreamModule__from__int32_t(
                                    grabber.Box,
                                    (int)cmd,
                                    out info.Box);
                    return new InfoCommandInfo(info);
                }
            }

            /// <summary>
            /// Single shared instance. The class has no instance fields, so one object serves every
            /// call and every result type.
            /// </summary>
            internal static readonly GetInfoClass Instance = new GetInfoClass();
        }

        // internal
        internal override IGetInfo<T> GetInfoOnModule<T>() { return GetInfoClass.Instance as IGetInfo<T>; }

        /// <summary>
        /// Reads size bytes of port memory at address into the caller's buffer pData. Only the
        /// pointer and the length reach native code, so the buffer must hold at least size bytes.
        /// SizeT.FromUlong turns the 64-bit size into the native size type.
        /// </summary>
        internal override void GcReadPortOnModule(EGrabber grabber, UInt64 address, IntPtr pData, UInt64 size)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__StreamModule__from__uint64_t__void_p__size_t(
                            grabber.Box,
                            address,
                            pData,
                            SizeT.FromUlong(size));
        }
        /// <summary>
        /// Writes size bytes from pData to port memory at address. The same buffer-length
        /// precondition applies as for the read.
        /// </summary>
        internal override void GcWritePortOnModule(EGrabber grabber, UInt64 address, IntPtr pData, UInt64 size)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__StreamModule__from__uint64_t__void_p__size_t(
                            grabber.Box,
                            address,
                            pData,
                            SizeT.FromUlong(size));
        }
        /// <summary>
        /// Reads a string of size bytes at address. Unlike the info getters, the std_string box is
        /// handed back through the out parameter without a scope here, so converting and disposing
        /// it is left to the caller.
        /// </summary>
        internal override void GcReadPortStringOnModule(EGrabber grabber, UInt64 address, UInt64 size, out BoxRef<std_string> str)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__StreamModule__from__uint64_t__size_t(
                                    grabber.Box,
                                    address,
                                    SizeT.FromUlong(size),
                                    out str);
        }

        /// <summary>
        /// Casting the shared ModuleFeatureClass instance selects the interface for T. Only long,
        /// double, string and string[] are implemented, so any other T, such as int or bool, yields
        /// null rather than an exception.
        /// </summary>
        internal override Port.IModuleFeature<T> GetFeatureOnModule<T>()
        {
            return ModuleFeatureClass.Instance as Port.IModuleFeature<T>;
        }
        /// <summary>
        /// Writes a register feature by name: value points to size bytes handed to the native
        /// setter. The feature name is already a CString, so no string conversion happens here.
        /// </summary>
        internal override void SetFeatureRegisterOnModule(EGrabber grabber,
                                                          CString feature,
                                                          IntPtr value,
                                                          UInt64 size)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_setRegister__on__StreamModule__from__const_char_p__void_p__size_t(
                            grabber.Box,
                            feature,
                            value,
                            SizeT.FromUlong(size));
        }
        /// <summary>
        /// Mirror of the setter: the native getter fills the buffer at value, which must be at
        /// least size bytes long.
        /// </summary>
        internal override void GetFeatureRegisterOnModule(EGrabber grabber,
                                                          CString feature,
                                                          IntPtr value,
                                                          UInt64 size)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_getRegister__on__StreamModule__from__const_char_p__void_p__size_t(
                            grabber.Box,
                            feature,
                            value,
                            SizeT.FromUlong(size));
        }
        /// <summary>
        /// Runs the named command on the Stream module; nothing is returned to the caller.
        /// </summary>
        internal override void ExecuteOnModule(EGrabber grabber,
                                               CString command)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_execute__on__StreamModule__from__const_char_p(
                            grabber.Box,
                            command);
        }
        /// <summary>
        /// Attaches an event by id. userDataPtr reaches the native call untouched, and size is
        /// converted to SizeT as in the port calls.
        /// </summary>
        internal override void AttachEventOnModule(EGrabber grabber, UInt64 eventId, IntPtr userDataPtr, UInt64 size)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_attachEvent__on__StreamModule__from__uint64_t__void_p__size_t(
                            grabber.Box,
                            eventId,
                            userDataPtr,
                            SizeT.FromUlong(size));
        }
        /// <summary>
        /// Invalidates the named feature on the Stream module, passing the CString name straight
        /// through.
        /// </summary>
        internal override void InvalidateOnModule(EGrabber grabber, CString feature)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_invalidate__on__StreamModule__from__const_char_p(
                            grabber.Box,
                            feature);
        }

        // ModuleFeature
        private class ModuleFeatureClass
            : Port.IModuleFeature<long>
            , Port.IModuleFeature<double>
            , Port.IModuleFeature<string>
            , Port.IModuleFeature<string[]>
        {
            /// <summary>
            /// The Set methods are public and non-explicit, so each one implements the Set of the
            /// matching IModuleFeature interface by signature. The Get methods must be explicit
            /// because they differ only in return type. Here the string value is copied into an
            /// AllocCString, which is disposed right after the native setString call returns.
            /// </summary>
            public void Set(EGrabber grabber, CString feature, string value)
            {
                using (AllocCString utf8 = new AllocCString(value))
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_setString__on__StreamModule__from__const_char_p__const_char_p(
                                    grabber.Box,
                                    feature,
                                    utf8);
                }
            }
            /// <summary>
            /// Doubles go to the setFloat entry point; no range or validity check is done on this
            /// side.
            /// </summary>
            public void Set(EGrabber grabber, CString feature, double value)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_setFloat__on__StreamModule__from__const_char_p__double(
                                grabber.Box,
                                feature,
                                value);
            }
            /// <summary>
            /// long values go to the setInteger entry point as int64_t.
            /// </summary>
            public void Set(EGrabber grabber, CString feature, long value)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_setInteger__on__StreamModule__from__const_char_p__int64_t(
                                grabber.Box,
                                feature,
                                value);
            }

            /// <summary>
            /// Each getter reads through the entry point that matches its interface type: getFloat,
            /// getString, getInteger or getStringList.
            /// </summary>
            double Port.IModuleFeature<double>.Get(EGrabber grabber, CString feature)
            {
                double value;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getFloat__on__StreamModule__from__const_char_p(
                                grabber.Box,
                                feature,
                                out value);
                return value;
            }
            /// <summary>
            /// The string result is boxed and converted inside the using block, as in GetInfoClass,
            /// so the box is disposed only after the managed copy exists.
            /// </summary>
            string Port.IModuleFeature<string>.Get(EGrabber grabber, CString feature)
            {
                using (ScopedBoxRef<std_string> info = new ScopedBoxRef<std_string>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getString__on__StreamModule__from__const_char_p(
                                    grabber.Box,
                                    feature,
                                    out info.Box);
                    return StringExtension.AsString(info.Box);
                }
            }
            long Port.IModuleFeature<long>.Get(EGrabber grabber, CString feature)
            {
                long value;
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInteger__on__StreamModule__from__const_char_p(
                                grabber.Box,
                                feature,
                                out value);
                return value;
            }
            /// <summary>
            /// The string list arrives as a boxed std_vector_std_string. AsStringArray converts it
            /// before the using block disposes the box.
            /// </summary>
            string[] Port.IModuleFeature<string[]>.Get(EGrabber grabber, CString feature)
            {
                using(ScopedBoxRef<std_vector_std_string> list = new ScopedBoxRef<std_vector_std_string>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getStringList__on__StreamModule__from__const_char_p(
                                    grabber.Box,
                                    feature,
                                    out list.Box);
                    return StringExtension.AsStringArray(list.Box);
                }
            }
            void Port.IModuleFeature<string[]>.Set(EGrabber grabber, CString feature, string[] value)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Shared stateless instance that GetFeatureOnModule casts to the requested feature
            /// interface.
            /// </summary>
            internal static readonly ModuleFeatureClass Instance = new ModuleFeatureClass();
        }
        #endregion // IGetInformationOn PORT_HANDLE
    }
}
