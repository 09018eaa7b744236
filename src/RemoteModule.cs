/*
 * Routes every port, register, command, event and feature operation of the remote module to its
 * native function. Each call receives the grabber's Box and the arguments, with byte sizes
 * converted through SizeT.FromUlong. Typed feature access goes through ModuleFeatureClass, one
 * shared stateless object. GetFeatureOnModule<T> returns it cast to IModuleFeature<T>. Native
 * strings and string lists returned by getters are copied into managed values inside ScopedBoxRef
 * scopes, which then destroy the native objects.
 */
namespace Euresys.EGrabber
{
    public sealed class RemoteModule : Port
    {
        /// <summary>
        /// portHandle defaults to null and is passed unchanged to the Port base constructor.
        /// </summary>
        internal RemoteModule(EGrabber grabber, Internal.PORT_HANDLE portHandle = null)
            : base(grabber, portHandle)
        { }

        internal override string Name { get { return "Remote"; } }

        /// <summary>
        /// pData must point to at least size bytes. This method passes it through and does not
        /// check it.
        /// </summary>
        internal override void GcWritePortOnModule(EGrabber grabber, ulong address, System.IntPtr pData, ulong size)
        {
            Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__RemoteModule__from__uint64_t__void_p__size_t(grabber.Box, address, pData, Internal.SizeT.FromUlong(size));
        }
        internal override void GcReadPortOnModule(EGrabber grabber, ulong address, System.IntPtr pData, ulong size)
        {
            Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__RemoteModule__from__uint64_t__void_p__size_t(grabber.Box, address, pData, Internal.SizeT.FromUlong(size));
        }
        /// <summary>
        /// The native string is written into the caller's out BoxRef, and the caller then owns it
        /// and must destroy it.
        /// </summary>
        internal override void GcReadPortStringOnModule(EGrabber grabber, ulong address, ulong size, out Internal.BoxRef<Internal.std_string> str)
        {
            Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__RemoteModule__from__uint64_t__size_t(grabber.Box, address, Internal.SizeT.FromUlong(size), out str);
        }

        /// <summary>
        /// For any T other than long, double, string or string[], the as-cast yields null instead
        /// of throwing.
        /// </summary>
        internal override IModuleFeature<T> GetFeatureOnModule<T>() { return ModuleFeatureClass.Instance as IModuleFeature<T>; }
        internal override void SetFeatureRegisterOnModule(EGrabber grabber, Internal.CString feature, System.IntPtr value, ulong size)
        {
            Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_setRegister__on__RemoteModule__from__const_char_p__void_p__size_t(grabber.Box, feature, value, Internal.SizeT.FromUlong(size));
        }
        internal override void GetFeatureRegisterOnModule(EGrabber grabber, Internal.CString feature, System.IntPtr value, ulong size)
        {
            Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_getRegister__on__RemoteModule__from__const_char_p__void_p__size_t(grabber.Box, feature, value, Internal.SizeT.FromUlong(size));
        }
        internal override void ExecuteOnModule(EGrabber grabber, Internal.CString command)
        {
            Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_execute__on__RemoteModule__from__const_char_p(grabber.Box, command);
        }
        internal override void AttachEventOnModule(EGrabber grabber, ulong eventId, System.IntPtr userDataPtr, ulong size)
        {
            Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_attachEvent__on__RemoteModule__from__uint64_t__void_p__size_t(grabber.Box, eventId, userDataPtr, Internal.SizeT.FromUlong(size));
        }
        internal override void InvalidateOnModule(EGrabber grabber, Internal.CString feature)
        {
            Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_invalidate__on__RemoteModule__from__const_char_p(grabber.Box, feature);
        }

        /// <summary>
        /// The Get methods differ only in return type, so each is an explicit interface
        /// implementation. The Set methods differ by parameter type and can stay public overloads,
        /// except the string[] one.
        /// </summary>
        private class ModuleFeatureClass : IModuleFeature<long>, IModuleFeature<double>, IModuleFeature<string>, IModuleFeature<string[]>
        {
            public void Set(EGrabber grabber, Internal.CString feature, string value)
            {
                // The managed value is copied into a temporary native string that is freed right
                // after the native call.
                using (Internal.AllocCString tmp = new Internal.AllocCString(value))
                {
                    Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_setString__on__RemoteModule__from__const_char_p__const_char_p(grabber.Box, feature, tmp);
                }
            }
            public void Set(EGrabber grabber, Internal.CString feature, double value)
            {
                Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_setFloat__on__RemoteModule__from__const_char_p__double(grabber.Box, feature, value);
            }
            public void Set(EGrabber grabber, Internal.CString feature, long value)
            {
                Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_setInteger__on__RemoteModule__from__const_char_p__int64_t(grabber.Box, feature, value);
            }

            double IModuleFeature<double>.Get(EGrabber grabber, Internal.CString feature)
            {
                double v;
                Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_getFloat__on__RemoteModule__from__const_char_p(grabber.Box, feature, out v);
                return v;
            }

            string IModuleFeature<string>.Get(EGrabber grabber, Internal.CString feature)
            {
                using (var str = new Internal.ScopedBoxRef<Internal.std_string>())
                {
                    Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_getString__on__RemoteModule__from__const_char_p(grabber.Box, feature, out str.Box);
                    // AsString copies the text before the scope destroys the native string.
                    return str.Box.AsString();
                }
            }

            long IModuleFeature<long>.Get(EGrabber grabber, Internal.CString feature)
            {
                long v;
                Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_getInteger__on__RemoteModule__from__const_char_p(grabber.Box, feature, out v);
                return v;
            }

            string[] IModuleFeature<string[]>.Get(EGrabber grabber, Internal.CString feature)
            {
                using (var strVec = new Internal.ScopedBoxRef<Internal.std_vector_std_string>())
                {
                    Internal.NativeMethods.Eur_EGrabber_CallbackOnDemand_getStringList__on__RemoteModule__from__const_char_p(grabber.Box, feature, out strVec.Box);
                    // The whole list is copied into a managed array before strVec destroys the
                    // native vector.
                    return strVec.Box.AsStringArray();
                }
            }

            void IModuleFeature<string[]>.Set(EGrabber grabber, Internal.CString feature, string[] value)
            {
                // A string list cannot be written, so any attempt throws NotSupportedException.
                throw new System.NotSupportedException();
            }

            /// <summary>
            /// Shared by every RemoteModule, which works because the class holds no state.
            /// </summary>
            internal static readonly ModuleFeatureClass Instance = new ModuleFeatureClass();
        }
    }
}
