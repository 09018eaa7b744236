/*
 * Wraps native entry points that query interfaces and devices, open devices and data streams, and
 * close devices, as static methods of the partial NativeMethods class. Each wrapper follows one
 * pattern: it begins thread affinity, calls the p_-prefixed member with the same suffix, passing
 * its arguments through unchanged, hands the returned status to EGrabberLibrary.CheckStatus, and
 * ends the affinity in a finally block. Results come back only through out parameters, with one
 * overload per result type, so callers pick the suffix that matches the value an info command
 * yields. An IF_HANDLE leads to device IDs and a DEV_HANDLE, and a DEV_HANDLE leads to a
 * PORT_HANDLE, stream IDs and a DS_HANDLE. The egentlBox argument is the only context shared
 * across calls, and nothing is stored here between them.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Euresys.EGrabber.Internal {
    using System;
    using System.Threading;

    internal static partial class NativeMethods {
        /// <summary>
        /// Reads an interface info value as a 64-bit unsigned integer; the suffix after "as" picks
        /// which native overload runs and how the out value is typed.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__uint64_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out ulong returnValue) {
            // Tells the runtime host that the code up to EndThreadAffinity relies on the identity
            // of the physical OS thread, so the native call and its status check run as one
            // thread-bound unit.
            Thread.BeginThreadAffinity();
            try {
                // The native call's status result goes straight into CheckStatus, and returnValue
                // is assigned by the native call itself before that check runs.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__uint64_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                // Being in finally, this runs even if the native call or CheckStatus raises, which
                // keeps every BeginThreadAffinity paired with exactly one EndThreadAffinity;
                // without it an exception would leave the thread marked as affinity-bound.
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same interface query as the uint64 form, but the result is read as a double-precision
        /// value.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__double__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out double returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__double__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query returning a single-precision float; cmd is forwarded unchanged, so
        /// whether this type matches the command is decided past this wrapper.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__float__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out float returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__float__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query whose result is a raw byte pointer carried in an IntPtr; this wrapper
        /// neither reads nor frees the memory it points to.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__uint8_t_ptr__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out IntPtr returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__uint8_t_ptr__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query that yields a boxed native std_string reference instead of a managed
        /// string, so converting it to text is left to the caller.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__std_string__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out BoxRef<std_string> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__std_string__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query returning an untyped pointer as an IntPtr; it shares its signature shape
        /// with the uint8_t_ptr form and differs only in which native overload it calls.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__void_ptr__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out IntPtr returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__void_ptr__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query returning a boxed native vector of char, which suits buffer-like info
        /// values whose length is not fixed.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__std_vector_char__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__std_vector_char__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query returning a boxed native vector of std_string, for info commands that
        /// yield a list of strings.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__std_vector_std_string__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__std_vector_std_string__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query for a boolean info value; the native side reports it as an 8-bit boolean
        /// and the out parameter exposes it as a managed bool.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__bool8_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out bool returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__bool8_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query returning a CString, for info values delivered as a C character pointer
        /// and not as an owned std_string box.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__char_ptr__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out CString returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__char_ptr__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Interface query returning a boxed Eur_InfoCommandInfo, which carries a structured
        /// description in place of a single scalar value.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__InfoCommandInfo__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__InfoCommandInfo__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads the device count of the interface into a uint; with the index-based ID lookup
        /// below, the count supplies the range of indexes a caller loops over.
        /// </summary>
        public static void Eur_EGenTL_ifGetNumDevices__from__IF_HANDLE(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, out uint returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetNumDevices__from__IF_HANDLE(egentlBox, ifh, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads the ID string of the device at position index on the interface; the index passes
        /// through with no range check here, so any bounds rule is enforced past this wrapper.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceID__from__IF_HANDLE__uint32_t(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, uint index, out BoxRef<std_string> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceID__from__IF_HANDLE__uint32_t(egentlBox, ifh, index, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Refreshes the interface's device list with an explicit timeout, passed unchanged as a
        /// 64-bit unsigned value whose unit is set by the native side; the bool out reports the
        /// native result.
        /// </summary>
        public static void Eur_EGenTL_ifUpdateDeviceList__from__IF_HANDLE__uint64_t(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, ulong timeout, out bool returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifUpdateDeviceList__from__IF_HANDLE__uint64_t(egentlBox, ifh, timeout, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Overload of the device list refresh with no timeout argument, so any waiting rule is
        /// chosen by the native entry point itself.
        /// </summary>
        public static void Eur_EGenTL_ifUpdateDeviceList__from__IF_HANDLE(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, out bool returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifUpdateDeviceList__from__IF_HANDLE(egentlBox, ifh, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads an info value for one device, named by its devID string, through the interface
        /// handle without opening the device; this form returns a size_t carried in SizeT.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__size_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out SizeT returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__size_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning a signed 8-bit value.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__int8_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out sbyte returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__int8_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning a signed 16-bit value.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__int16_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out short returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__int16_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning a signed 32-bit int.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__int32_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out int returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__int32_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning a signed 64-bit long.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__int64_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out long returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__int64_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning an unsigned 8-bit byte.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__uint8_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out byte returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__uint8_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning an unsigned 16-bit value.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__uint16_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out ushort returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__uint16_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning an unsigned 32-bit value.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__uint32_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out uint returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__uint32_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning an unsigned 64-bit value.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__uint64_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out ulong returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__uint64_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning a double; devID and cmd are
        /// forwarded unchanged, as in every devID overload.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__double__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out double returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__double__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query through the interface, returning a single-precision float.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__float__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out float returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__float__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query returning a byte pointer in an IntPtr; this wrapper does not
        /// dereference it.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__uint8_t_ptr__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out IntPtr returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__uint8_t_ptr__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query returning a boxed native std_string, left for the caller to
        /// convert.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__std_string__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out BoxRef<std_string> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__std_string__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query returning an untyped pointer in an IntPtr.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__void_ptr__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out IntPtr returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__void_ptr__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query returning a boxed native vector of char.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__std_vector_char__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__std_vector_char__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query returning a boxed native vector of std_string, for list-valued
        /// device info.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__std_vector_std_string__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__std_vector_std_string__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query returning a managed bool read from an 8-bit native boolean.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__bool8_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out bool returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__bool8_t__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query returning a CString character pointer instead of a std_string box.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__char_ptr__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out CString returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__char_ptr__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Per-device info query returning a boxed Eur_InfoCommandInfo structure describing the
        /// command.
        /// </summary>
        public static void Eur_EGenTL_ifGetDeviceInfo__as__InfoCommandInfo__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, INTERFACE_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetDeviceInfo__as__InfoCommandInfo__from__IF_HANDLE__const_char_p__INTERFACE_INFO_CMD(egentlBox, ifh, devID, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Opens the device named by devID on the interface with explicit access flags and returns
        /// its DEV_HANDLE, which is the input to every dev-prefixed wrapper below.
        /// </summary>
        public static void Eur_EGenTL_ifOpenDevice__from__IF_HANDLE__const_char_p__DEVICE_ACCESS_FLAGS(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, DEVICE_ACCESS_FLAGS flags, out DEV_HANDLE returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifOpenDevice__from__IF_HANDLE__const_char_p__DEVICE_ACCESS_FLAGS(egentlBox, ifh, devID, flags, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Opens a device without an access flags argument, so the access mode is whatever the
        /// native entry point chooses for this overload.
        /// </summary>
        public static void Eur_EGenTL_ifOpenDevice__from__IF_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, CString devID, out DEV_HANDLE returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifOpenDevice__from__IF_HANDLE__const_char_p(egentlBox, ifh, devID, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Fetches the port handle belonging to an open device; it needs a DEV_HANDLE, so a device
        /// open must already have succeeded.
        /// </summary>
        public static void Eur_EGenTL_devGetPort__from__DEV_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, out PORT_HANDLE returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetPort__from__DEV_HANDLE(egentlBox, devh, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads how many data streams the open device exposes, into a uint that bounds the indexes
        /// used for stream ID lookup.
        /// </summary>
        public static void Eur_EGenTL_devGetNumDataStreams__from__DEV_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, out uint returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetNumDataStreams__from__DEV_HANDLE(egentlBox, devh, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads the ID string of the data stream at index on the device; as with device IDs, the
        /// index is not range-checked in this wrapper.
        /// </summary>
        public static void Eur_EGenTL_devGetDataStreamID__from__DEV_HANDLE__uint32_t(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, uint index, out BoxRef<std_string> returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetDataStreamID__from__DEV_HANDLE__uint32_t(egentlBox, devh, index, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Opens the data stream named by dsID on the device and returns a DS_HANDLE, taking the
        /// hierarchy one step below the device.
        /// </summary>
        public static void Eur_EGenTL_devOpenDataStream__from__DEV_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, CString dsID, out DS_HANDLE returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devOpenDataStream__from__DEV_HANDLE__const_char_p(egentlBox, devh, dsID, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Closes the device handle; it is the only wrapper here with no out value, so the status
        /// passed to CheckStatus is its only result, and using devh after this call is outside what
        /// these wrappers handle.
        /// </summary>
        public static void Eur_EGenTL_devClose__from__DEV_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devClose__from__DEV_HANDLE(egentlBox, devh));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads a device info value through an open DEV_HANDLE rather than by devID, taking a
        /// DEVICE_INFO_CMD; this form returns a size_t in SizeT.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__size_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out SizeT returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__size_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Device info query on an open handle, returning a signed 8-bit value.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__int8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out sbyte returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__int8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Device info query on an open handle, returning a signed 16-bit value.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__int16_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out short returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__int16_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Device info query on an open handle, returning a signed 32-bit int.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__int32_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out int returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__int32_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Device info query on an open handle, returning a signed 64-bit long.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__int64_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out long returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__int64_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Device info query on an open handle, returning an unsigned 8-bit byte.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__uint8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out byte returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__uint8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Device info query on an open handle, returning an unsigned 16-bit value, under the same
        /// affinity and status-check pattern as the rest of the file.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__uint16_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out ushort returnValue) {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__uint16_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

    }

}
