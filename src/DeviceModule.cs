/*
 * Gives a grabber's device module typed access to native info queries, GenICam port reads and
 * writes, named features, commands, event attachment and feature invalidation. Two stateless
 * nested singletons implement the typed interfaces. GetInfoOnModule and GetFeatureOnModule pick
 * the one that matches the requested type. Most operations go through the grabber's own native
 * object, while the port-handle info overloads go through the grabber's GenTL object instead.
 * Native results that come back in boxes are wrapped in ScopedBoxRef and converted to managed
 * values inside the using block, before the box is disposed.
 */
using System;

using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber
{
    /// <summary>
    /// Sealed device flavour of Module keyed by DEVICE_INFO_CMD; every override forwards to a
    /// DeviceModule-specific native entry point and keeps no state beyond what the base constructor
    /// stores.
    /// </summary>
    public sealed class DeviceModule : Module<DEVICE_INFO_CMD>
    {
        /// <summary>
        /// portHandle defaults to null and is passed unchanged to the base constructor together
        /// with the grabber.
        /// </summary>
        internal DeviceModule(EGrabber grabber, DEV_HANDLE portHandle = null) : base(grabber, portHandle) { }
        internal override string Name { get { return "Device"; } }

        /// <summary>
        /// One class implements IGetInfo for fifteen result types, so a single instance can be cast
        /// to whichever IGetInfo&lt;T&gt; a caller asks for; each type has one overload taking only
        /// the command and one also taking a port handle.
        /// </summary>
        private class GetInfoClass : IGetInfo<string>, IGetInfo<short>, IGetInfo<sbyte>, IGetInfo<byte>, IGetInfo<ushort>, IGetInfo<uint>, IGetInfo<ulong>, IGetInfo<float>, IGetInfo<int>, IGetInfo<long>, IGetInfo<bool>, IGetInfo<double>, IGetInfo<IntPtr>, IGetInfo<byte[]>, IGetInfo<InfoCommandInfo>
        {
            /// <summary>
            /// The class holds no fields, so one shared instance serves every DeviceModule and
            /// every grabber.
            /// </summary>
            internal static readonly GetInfoClass Instance = new GetInfoClass();

            string IGetInfo<string>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                // The boxed std_string is scoped so it is disposed when the using block ends, on
                // both normal return and exceptions from the native call.
                using (var s = new ScopedBoxRef<std_string>())
                {
                    // The command enum is cast to int for this entry point, while the port-handle
                    // overload below passes the enum itself.
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out s.Box);
                    // The return expression is evaluated before Dispose runs, so AsString reads
                    // the box while it is still alive.
                    return s.Box.AsString();
                }
            }

            /// <summary>
            /// This overload queries through grabber.GenTL with an explicit handle instead of the
            /// grabber's own box; the PORT_HANDLE is cast to DEV_HANDLE because the GenTL device
            /// call takes that handle type.
            /// </summary>
            string IGetInfo<string>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                using (var s = new ScopedBoxRef<std_string>())
                {
                    NativeMethods.Eur_EGenTL_devGetInfo__as__std_string__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out s.Box);
                    return s.Box.AsString();
                }
            }

            /// <summary>
            /// Scalar getters share one shape: the native call fills an out variable of the
            /// matching width, which is returned with no conversion or range check.
            /// </summary>
            float IGetInfo<float>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out Single result);
                return result;
            }

            float IGetInfo<float>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__float__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out Single result);
                return result;
            }

            ulong IGetInfo<ulong>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out UInt64 result);
                return result;
            }

            ulong IGetInfo<ulong>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__uint64_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out UInt64 result);
                return result;
            }

            uint IGetInfo<uint>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out UInt32 result);
                return result;
            }

            uint IGetInfo<uint>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__uint32_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out UInt32 result);
                return result;
            }

            ushort IGetInfo<ushort>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out UInt16 result);
                return result;
            }

            ushort IGetInfo<ushort>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__uint16_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out UInt16 result);
                return result;
            }

            byte IGetInfo<byte>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out Byte result);
                return result;
            }

            byte IGetInfo<byte>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__uint8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out Byte result);
                return result;
            }

            sbyte IGetInfo<sbyte>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out SByte result);
                return result;
            }

            sbyte IGetInfo<sbyte>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__int8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out SByte result);
                return result;
            }

            short IGetInfo<short>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out Int16 result);
                return result;
            }

            short IGetInfo<short>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__int16_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out Int16 result);
                return result;
            }

            int IGetInfo<int>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out Int32 result);
                return result;
            }

            int IGetInfo<int>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__int32_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out Int32 result);
                return result;
            }

            long IGetInfo<long>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out Int64 result);
                return result;
            }

            long IGetInfo<long>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__int64_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out Int64 result);
                return result;
            }

            bool IGetInfo<bool>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                // The native type is an 8-bit boolean, received directly into a managed bool out
                // parameter.
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out bool result);
                return result;
            }

            bool IGetInfo<bool>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__bool8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out bool result);
                return result;
            }

            double IGetInfo<double>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out double result);
                return result;
            }

            double IGetInfo<double>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__double__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out double result);
                return result;
            }

            IntPtr IGetInfo<IntPtr>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                // The raw pointer is returned as is; nothing here allocates, frees or reads the
                // memory it addresses.
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out IntPtr result);
                return result;
            }

            IntPtr IGetInfo<IntPtr>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_devGetInfo__as__void_ptr__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out IntPtr result);
                return result;
            }

            byte[] IGetInfo<byte[]>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                // Byte data arrives as a boxed vector of char and is turned into a managed array
                // in two steps.
                using (var vect = new ScopedBoxRef<std_vector_char>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out vect.Box);
                    CString data = null;
                    var size = SizeT.Zero;
                    // The second native call fills data and size by reference from the box; both
                    // start as null and zero so untouched values are recognisable.
                    NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p(vect.Box, ref data, ref size);
                    // If data is still null the result is null rather than an empty array;
                    // otherwise ToBytes reads size bytes, so a vector of 4 chars gives size 4 and
                    // a 4-element array, all before the using block disposes the vector.
                    return data?.ToBytes(size);
                }
            }

            byte[] IGetInfo<byte[]>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                using (var vect = new ScopedBoxRef<std_vector_char>())
                {
                    // Same two-step extraction as the overload above, but the vector is obtained
                    // through GenTL for the given port handle.
                    NativeMethods.Eur_EGenTL_devGetInfo__as__std_vector_char__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out vect.Box);
                    CString data = null;
                    var size = SizeT.Zero;
                    NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p(vect.Box, ref data, ref size);
                    return data?.ToBytes(size);
                }
            }

            InfoCommandInfo IGetInfo<InfoCommandInfo>.GetInfo(EGrabber grabber, PORT_HANDLE portHandle, DEVICE_INFO_CMD cmd)
            {
                using (var scoped = new ScopedBoxRef<Eur_InfoCommandInfo>())
                {
                    NativeMethods.Eur_EGenTL_devGetInfo__as__InfoCommandInfo__from__DEV_HANDLE__DEVICE_INFO_CMD(grabber.GenTL.Box, (DEV_HANDLE)portHandle, cmd, out scoped.Box);
                    // The InfoCommandInfo is constructed from the box inside the using block, so
                    // its constructor reads the box before Dispose.
                    return new InfoCommandInfo(scoped.Box);
                }
            }

            InfoCommandInfo IGetInfo<InfoCommandInfo>.GetInfo(EGrabber grabber, DEVICE_INFO_CMD cmd)
            {
                using (var scoped = new ScopedBoxRef<Eur_InfoCommandInfo>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__DeviceModule__from__int32_t(grabber.Box, (int)cmd, out scoped.Box);
                    return new InfoCommandInfo(scoped.Box);
                }
            }
        }
        /// <summary>
        /// The as cast yields null for a type the singleton does not implement, for example char,
        /// so callers must treat null as unsupported rather than expect an exception here.
        /// </summary>
        override internal IGetInfo<T> GetInfoOnModule<T>() { return GetInfoClass.Instance as IGetInfo<T>; }

        /// <summary>
        /// pData is a raw pointer with no managed bounds check; the buffer behind it must span at
        /// least size bytes, and size is converted from ulong to the native size type before the
        /// call.
        /// </summary>
        override internal void GcReadPortOnModule(EGrabber grabber, ulong address, IntPtr pData, ulong size)
            { NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__DeviceModule__from__uint64_t__void_p__size_t(grabber.Box, address, pData, SizeT.FromUlong(size)); }

        /// <summary>
        /// Writes size bytes starting at pData to the device port at address, with the same
        /// buffer-length requirement as the read.
        /// </summary>
        override internal void GcWritePortOnModule(EGrabber grabber, ulong address, IntPtr pData, ulong size)
            { NativeMethods.Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__DeviceModule__from__uint64_t__void_p__size_t(grabber.Box, address, pData, SizeT.FromUlong(size)); }

        /// <summary>
        /// The string box is handed back through str unwrapped, unlike the info getters, so
        /// disposing it is left to the caller.
        /// </summary>
        override internal void GcReadPortStringOnModule(EGrabber grabber, ulong address, ulong size, out BoxRef<Euresys.EGrabber.Internal.std_string> str)
            { NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__DeviceModule__from__uint64_t__size_t(grabber.Box, address, SizeT.FromUlong(size), out str); }

        /// <summary>
        /// Set overloads are implemented implicitly since their value parameter types differ, but
        /// the Get overloads differ only by return type and so must be explicit interface
        /// implementations.
        /// </summary>
        private class ModuleFeatureClass : Port.IModuleFeature<Int64>, Port.IModuleFeature<Double>, Port.IModuleFeature<String>, Port.IModuleFeature<String[]>
        {
            /// <summary>
            /// Stateless like GetInfoClass, so one shared instance serves all callers.
            /// </summary>
            internal static readonly ModuleFeatureClass Instance = new ModuleFeatureClass();

            public void Set(EGrabber grabber, CString feature, String value)
            {
                // The managed string is marshalled into a native C string that lives only for the
                // duration of the native call and is disposed when the using block ends.
                using (var value_ = new AllocCString(value))
                { NativeMethods.Eur_EGrabber_CallbackOnDemand_setString__on__DeviceModule__from__const_char_p__const_char_p(grabber.Box, feature, value_); }
            }

            public void Set(EGrabber grabber, CString feature, Double value)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_setFloat__on__DeviceModule__from__const_char_p__double(grabber.Box, feature, value);
            }

            public void Set(EGrabber grabber, CString feature, Int64 value)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_setInteger__on__DeviceModule__from__const_char_p__int64_t(grabber.Box, feature, value);
            }

            Double Port.IModuleFeature<Double>.Get(EGrabber grabber, CString feature)
            {
                // Float features are read as Double and returned with no rounding or conversion.
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getFloat__on__DeviceModule__from__const_char_p(grabber.Box, feature, out Double value);
                return value;
            }

            String Port.IModuleFeature<String>.Get(EGrabber grabber, CString feature)
            {
                using (var value = new ScopedBoxRef<std_string>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getString__on__DeviceModule__from__const_char_p(grabber.Box, feature, out value.Box);
                    // AsString runs inside the using block, before the boxed std_string is
                    // disposed.
                    return value.Box.AsString();
                }
            }

            Int64 Port.IModuleFeature<Int64>.Get(EGrabber grabber, CString feature)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getInteger__on__DeviceModule__from__const_char_p(grabber.Box, feature, out Int64 value);
                return value;
            }

            String[] Port.IModuleFeature<String[]>.Get(EGrabber grabber, CString feature)
            {
                using (var value = new ScopedBoxRef<std_vector_std_string>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getStringList__on__DeviceModule__from__const_char_p(grabber.Box, feature, out value.Box);
                    // Every element is converted by AsStringArray while the boxed vector is still
                    // alive, before the using block ends.
                    return value.Box.AsStringArray();
                }
            }

            void Port.IModuleFeature<String[]>.Set(EGrabber grabber, CString feature, String[] value)
            {
                // String lists can be read but not written on this module; any Set through
                // IModuleFeature<String[]> throws NotSupportedException.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Only Int64, Double, String and String[] are supported, so requesting int or float
        /// returns null from the as cast.
        /// </summary>
        override internal Port.IModuleFeature<T> GetFeatureOnModule<T>() { return ModuleFeatureClass.Instance as Port.IModuleFeature<T>; }

        /// <summary>
        /// The register value is passed as a raw buffer of size bytes; the native side receives the
        /// pointer and the converted length, nothing else.
        /// </summary>
        override internal void SetFeatureRegisterOnModule(EGrabber grabber, CString feature, IntPtr value, ulong size)
            { NativeMethods.Eur_EGrabber_CallbackOnDemand_setRegister__on__DeviceModule__from__const_char_p__void_p__size_t(grabber.Box, feature, value, SizeT.FromUlong(size)); }

        /// <summary>
        /// Fills the caller's buffer at value with size bytes of the register's content; the buffer
        /// must be at least that long.
        /// </summary>
        override internal void GetFeatureRegisterOnModule(EGrabber grabber, CString feature, IntPtr value, ulong size)
            { NativeMethods.Eur_EGrabber_CallbackOnDemand_getRegister__on__DeviceModule__from__const_char_p__void_p__size_t(grabber.Box, feature, value, SizeT.FromUlong(size)); }

        /// <summary>
        /// Runs the named command feature on the device module; no result is returned.
        /// </summary>
        override internal void ExecuteOnModule(EGrabber grabber, CString command)
            { NativeMethods.Eur_EGrabber_CallbackOnDemand_execute__on__DeviceModule__from__const_char_p(grabber.Box, command); }

        /// <summary>
        /// Forwards the event id together with a user data buffer of size bytes to the device
        /// module's native event attachment.
        /// </summary>
        override internal void AttachEventOnModule(EGrabber grabber, ulong eventId, IntPtr userDataPtr, ulong size)
            { NativeMethods.Eur_EGrabber_CallbackOnDemand_attachEvent__on__DeviceModule__from__uint64_t__void_p__size_t(grabber.Box, eventId, userDataPtr, SizeT.FromUlong(size)); }

        /// <summary>
        /// Invalidates the named feature on the device module through the grabber's native object.
        /// </summary>
        override internal void InvalidateOnModule(EGrabber grabber, CString feature)
            { NativeMethods.Eur_EGrabber_CallbackOnDemand_invalidate__on__DeviceModule__from__const_char_p(grabber.Box, feature); }
    }
}
