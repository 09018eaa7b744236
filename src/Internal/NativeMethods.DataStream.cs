/*
 * Wraps native entry points for device info queries, stream info queries, buffer announcement and
 * revocation, queue flushing, acquisition start and stop, and stream closing. Every wrapper has
 * the same shape. It marks the current thread as having affinity, forwards its arguments unchanged
 * to the matching p_ entry point, hands the returned status to EGrabberLibrary.CheckStatus, and
 * ends affinity in a finally block. Results never come back as return values, only through out or
 * ref parameters or a boxed vector. The wrappers hold no state of their own; the only things they
 * share are the Eur_EGenTL box passed in and the static native entry points.
 */
namespace Euresys.EGrabber.Internal {
    internal static partial class NativeMethods {

        /// <summary>
        /// Reads one device info value as a 32-bit unsigned integer into a uint. The devGetInfo
        /// wrappers that follow differ only in the C# type of returnValue and in which native
        /// variant they call. The type suffix in the name, not the cmd value, decides which native
        /// variant runs.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__uint32_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out uint returnValue) {
            // BeginThreadAffinity tells the runtime host that the following code depends on the
            // identity of the current operating system thread. It must be balanced by
            // EndThreadAffinity on the same thread.
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // The native call's status is checked before the wrapper returns. If CheckStatus
                // throws, control still passes through the finally block before the exception
                // reaches the caller.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__uint32_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                // Runs on both normal return and exception, so Begin and End calls stay paired. If
                // it were skipped on a throw, the host would go on treating this thread as needing
                // affinity.
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Same query as the uint32_t form, but uint64_t maps to ulong, so the full 0 to 2^64-1
        /// range is carried.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__uint64_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out ulong returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__uint64_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The double variant calls its own native entry point; no conversion between numeric types
        /// happens on the managed side.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__double__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__double__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The float variant gets a 32-bit value straight from native code, not one narrowed from a
        /// double here.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__float__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out float returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__float__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint8_t_ptr and void_ptr variants both yield an nint with identical parameter lists.
        /// C# cannot overload them, so only the spelled-out type in the name tells them apart.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__uint8_t_ptr__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out nint returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__uint8_t_ptr__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The string result arrives as a BoxRef&lt;std_string&gt;, not as a managed string, so any
        /// conversion to System.String happens elsewhere.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__std_string__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__std_string__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Returns a raw address as nint. Nothing here reads or dereferences it, so its validity
        /// depends entirely on the native side.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__void_ptr__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out nint returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__void_ptr__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The std_vector_char variant hands back a boxed native vector of chars, not a managed
        /// byte array.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__std_vector_char__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__std_vector_char__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The std_vector_std_string variant also returns a box, so a list of names stays in native
        /// form until someone converts it.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__std_vector_std_string__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__std_vector_std_string__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The bool8_t variant exposes its result as a C# bool. How the byte maps to bool is fixed
        /// by the p_ declaration, not by this method.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__bool8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__bool8_t__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The char_ptr variant returns a CString rather than the std_string box that the
        /// neighbouring variant uses.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__char_ptr__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out CString returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__char_ptr__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Returns a boxed Eur_InfoCommandInfo, the one devGetInfo result here that is a structured
        /// object rather than a scalar, pointer or string.
        /// </summary>
        public static void Eur_EGenTL_devGetInfo__as__InfoCommandInfo__from__DEV_HANDLE__DEVICE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, DEVICE_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetInfo__as__InfoCommandInfo__from__DEV_HANDLE__DEVICE_INFO_CMD(egentlBox, devh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Announces caller-owned memory, given as an nint address and a SizeT length. userPointer
        /// is forwarded untouched as an opaque value, and the new BUFFER_HANDLE comes back through
        /// returnValue.
        /// </summary>
        public static void Eur_EGenTL_dsAnnounceBuffer__from__DS_HANDLE__void_p__size_t__void_p(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, nint buffer, SizeT size, nint userPointer, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // Arguments go through in the same order as the wrapper's parameters. Changing
                // their order here without changing the p_ declaration would send a size where an
                // address is expected.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAnnounceBuffer__from__DS_HANDLE__void_p__size_t__void_p(egentlBox, dsh, buffer, size, userPointer, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// This form has no userPointer and calls a separate native entry point, not the longer one
        /// with a default. Whatever user pointer the buffer gets is decided natively.
        /// </summary>
        public static void Eur_EGenTL_dsAnnounceBuffer__from__DS_HANDLE__void_p__size_t(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, nint buffer, SizeT size, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAnnounceBuffer__from__DS_HANDLE__void_p__size_t(egentlBox, dsh, buffer, size, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes no address, only a size, so the memory is supplied on the native side. userPointer
        /// is still forwarded as an opaque value.
        /// </summary>
        public static void Eur_EGenTL_dsAllocAndAnnounceBuffer__from__DS_HANDLE__size_t__void_p(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, SizeT size, nint userPointer, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAllocAndAnnounceBuffer__from__DS_HANDLE__size_t__void_p(egentlBox, dsh, size, userPointer, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// This form has neither address nor user pointer. As with the other short forms, it maps
        /// one-to-one to its own native entry point.
        /// </summary>
        public static void Eur_EGenTL_dsAllocAndAnnounceBuffer__from__DS_HANDLE__size_t(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, SizeT size, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAllocAndAnnounceBuffer__from__DS_HANDLE__size_t(egentlBox, dsh, size, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The bus address is a ulong rather than an nint, so it stays 64 bits wide even in a
        /// 32-bit process. For example, 0x1_0000_0000 fits here but would overflow a 32-bit nint.
        /// </summary>
        public static void Eur_EGenTL_dsAnnounceBusBuffer__from__DS_HANDLE__uint64_t__size_t__void_p(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, ulong busAddress, SizeT size, nint userPointer, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAnnounceBusBuffer__from__DS_HANDLE__uint64_t__size_t__void_p(egentlBox, dsh, busAddress, size, userPointer, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The same bus-address announcement without userPointer, routed to its own native entry
        /// point.
        /// </summary>
        public static void Eur_EGenTL_dsAnnounceBusBuffer__from__DS_HANDLE__uint64_t__size_t(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, ulong busAddress, SizeT size, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAnnounceBusBuffer__from__DS_HANDLE__uint64_t__size_t(egentlBox, dsh, busAddress, size, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Announces memory identified by a device address, with a MEMORY_TYPE telling the native
        /// side what kind of memory that address refers to. The address travels as nint, unlike the
        /// ulong bus address above.
        /// </summary>
        public static void Eur_EGenTL_dsAnnounceDeviceBuffer__from__DS_HANDLE__void_p__size_t__MEMORY_TYPE__void_p(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, nint deviceAddress, SizeT size, MEMORY_TYPE memoryType, nint userPointer, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAnnounceDeviceBuffer__from__DS_HANDLE__void_p__size_t__MEMORY_TYPE__void_p(egentlBox, dsh, deviceAddress, size, memoryType, userPointer, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The same device-buffer announcement without userPointer. memoryType is still required,
        /// so the caller must always state what kind of memory it is.
        /// </summary>
        public static void Eur_EGenTL_dsAnnounceDeviceBuffer__from__DS_HANDLE__void_p__size_t__MEMORY_TYPE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, nint deviceAddress, SizeT size, MEMORY_TYPE memoryType, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAnnounceDeviceBuffer__from__DS_HANDLE__void_p__size_t__MEMORY_TYPE(egentlBox, dsh, deviceAddress, size, memoryType, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Unlike the single-buffer forms there is no out value. Any handles produced reach the
        /// caller only through the boxed std_vector_BUFFER_HANDLE, which the caller has to create
        /// before the call.
        /// </summary>
        public static void Eur_EGenTL_dsAllocAndAnnounceBuffers__from__DS_HANDLE__size_t__std_vector_BUFFER_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, SizeT size, BoxRef<std_vector_BUFFER_HANDLE> ref_buffers) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // ref_buffers is passed as the box itself, not by ref or out, so the managed
                // reference cannot be replaced. Only the native vector's contents can change.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsAllocAndAnnounceBuffers__from__DS_HANDLE__size_t__std_vector_BUFFER_HANDLE(egentlBox, dsh, size, ref_buffers));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The ACQ_QUEUE_TYPE parameter is named operation and passes straight through. Which queue
        /// gets flushed is decided entirely by that value on the native side.
        /// </summary>
        public static void Eur_EGenTL_dsFlushQueue__from__DS_HANDLE__ACQ_QUEUE_TYPE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, ACQ_QUEUE_TYPE operation) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsFlushQueue__from__DS_HANDLE__ACQ_QUEUE_TYPE(egentlBox, dsh, operation));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The fullest start form passes both flags and a ulong count. A count of 0 is forwarded
        /// like any other value, and its meaning lies with the native side.
        /// </summary>
        public static void Eur_EGenTL_dsStartAcquisition__from__DS_HANDLE__ACQ_START_FLAGS__uint64_t(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, ACQ_START_FLAGS flags, ulong count) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsStartAcquisition__from__DS_HANDLE__ACQ_START_FLAGS__uint64_t(egentlBox, dsh, flags, count));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Omitting count selects a different native entry point, not a count filled in here, so
        /// the managed layer supplies no default.
        /// </summary>
        public static void Eur_EGenTL_dsStartAcquisition__from__DS_HANDLE__ACQ_START_FLAGS(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, ACQ_START_FLAGS flags) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsStartAcquisition__from__DS_HANDLE__ACQ_START_FLAGS(egentlBox, dsh, flags));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The shortest start form passes only the stream handle, leaving both flags and count to
        /// the native side.
        /// </summary>
        public static void Eur_EGenTL_dsStartAcquisition__from__DS_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsStartAcquisition__from__DS_HANDLE(egentlBox, dsh));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stop with explicit ACQ_STOP_FLAGS, forwarded as given with no validation in managed
        /// code.
        /// </summary>
        public static void Eur_EGenTL_dsStopAcquisition__from__DS_HANDLE__ACQ_STOP_FLAGS(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, ACQ_STOP_FLAGS flags) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsStopAcquisition__from__DS_HANDLE__ACQ_STOP_FLAGS(egentlBox, dsh, flags));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stop without flags calls its own native variant, matching the pattern of the start
        /// overloads.
        /// </summary>
        public static void Eur_EGenTL_dsStopAcquisition__from__DS_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsStopAcquisition__from__DS_HANDLE(egentlBox, dsh));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Closes the stream identified by dsh. No managed state changes, so the caller is
        /// responsible for not passing the same handle to later wrappers.
        /// </summary>
        public static void Eur_EGenTL_dsClose__from__DS_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsClose__from__DS_HANDLE(egentlBox, dsh));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The dsGetInfo family mirrors devGetInfo but takes a DS_HANDLE and a STREAM_INFO_CMD. It
        /// adds size_t and the signed and narrow integer widths that the device family lacks. This
        /// one reads into SizeT.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__size_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__size_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// int8_t maps to sbyte, so the value received lies between -128 and 127.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__int8_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out sbyte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__int8_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// int16_t maps to short, a range of -32768 to 32767.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__int16_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out short returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__int16_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// int32_t maps to int. Picking this rather than the uint32_t variant changes how the same
        /// 32 bits are read, for example 0xFFFFFFFF reads as -1 here.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__int32_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out int returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__int32_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// int64_t maps to long, the signed counterpart of the uint64_t form further down.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__int64_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out long returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__int64_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// uint8_t maps to byte, 0 to 255, not to be confused with the uint8_t_ptr variant, which
        /// returns an address.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__uint8_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out byte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__uint8_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// uint16_t maps to ushort, 0 to 65535.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__uint16_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out ushort returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__uint16_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint32_t stream variant, the same shape as the device one but reached through a
        /// distinct native entry point.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__uint32_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out uint returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__uint32_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint64_t stream variant, returning a ulong.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__uint64_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out ulong returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__uint64_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The double stream variant, a separate entry point from the float one that follows.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__double__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__double__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The float stream variant; the value keeps float precision and is not widened here.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__float__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out float returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__float__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint8_t_ptr stream variant returns an nint. Like void_ptr below, it differs from it
        /// only by name.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__uint8_t_ptr__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out nint returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__uint8_t_ptr__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The std_string stream variant returns a box around a native string.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__std_string__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__std_string__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The void_ptr stream variant, an untyped address in nint form.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__void_ptr__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out nint returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__void_ptr__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The std_vector_char stream variant hands back a boxed native char vector.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__std_vector_char__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__std_vector_char__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The std_vector_std_string stream variant hands back a boxed native vector of strings.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__std_vector_std_string__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__std_vector_std_string__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The bool8_t stream variant, surfaced as a C# bool.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__bool8_t__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__bool8_t__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The char_ptr stream variant, surfaced as a CString.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__char_ptr__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out CString returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__char_ptr__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The InfoCommandInfo stream variant returns a boxed structure, matching the last
        /// devGetInfo form.
        /// </summary>
        public static void Eur_EGenTL_dsGetInfo__as__InfoCommandInfo__from__DS_HANDLE__STREAM_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, STREAM_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetInfo__as__InfoCommandInfo__from__DS_HANDLE__STREAM_INFO_CMD(egentlBox, dsh, cmd, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Looks up a BUFFER_HANDLE by a uint index on the stream. Any range check on index is done
        /// natively, since nothing here compares it to a count.
        /// </summary>
        public static void Eur_EGenTL_dsGetBufferID__from__DS_HANDLE__uint32_t(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, uint index, out BUFFER_HANDLE returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferID__from__DS_HANDLE__uint32_t(egentlBox, dsh, index, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// buffer and userPointer are ref, not out. The caller must assign them before the call,
        /// the native side receives those values, and the variables hold whatever the native side
        /// leaves in them afterwards.
        /// </summary>
        public static void Eur_EGenTL_dsRevokeBuffer__from__DS_HANDLE__BUFFER_HANDLE__void_pp__void_pp(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, ref nint buffer, ref nint userPointer) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // Both ref arguments are forwarded by reference, so the native side writes
                // straight into the caller's variables with no managed copy in between.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsRevokeBuffer__from__DS_HANDLE__BUFFER_HANDLE__void_pp__void_pp(egentlBox, dsh, bh, ref buffer, ref userPointer));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// This form passes only the buffer ref and has no userPointer, routed to its own
        /// two-pointer-argument native entry point.
        /// </summary>
        public static void Eur_EGenTL_dsRevokeBuffer__from__DS_HANDLE__BUFFER_HANDLE__void_pp(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, ref nint buffer) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // bh is passed by value and buffer by reference. Any update to buffer reaches the
                // caller's variable directly through this call.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsRevokeBuffer__from__DS_HANDLE__BUFFER_HANDLE__void_pp(egentlBox, dsh, bh, ref buffer));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
    }
}
