/*
 * Wraps native transport-layer and interface calls of the EGenTL binding as managed methods, one
 * for each native entry point and result type. Each method marks the calling thread as bound to
 * its operating-system thread and calls the p_ member of the same name in this partial class with
 * the boxed EGenTL instance and its arguments. It then passes the returned status to
 * EGrabberLibrary.CheckStatus and releases the thread affinity in a finally block. Results come
 * back through out parameters whose managed type matches the suffix after __as__. A TL_HANDLE
 * lists interfaces by index as ID strings, queries them by ID and opens one as an IF_HANDLE, which
 * the if methods then query and close.
 */
namespace Euresys.EGrabber.Internal
{
    internal static partial class NativeMethods
    {
        /// <summary>
        /// Reads a transport-layer info value for the given TL_INFO_CMD as a 64-bit signed integer.
        /// The tlh and cmd arguments reach the native side unchanged, with no checks in managed
        /// code. The other tlGetInfo methods differ only in their out type and in which p_ member
        /// they call, so the caller chooses the result type by choosing the overload.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__int64_t__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.Int64 returnValue)
        {
            // Tells the runtime host that the code from here until EndThreadAffinity depends on
            // running on the current operating-system thread. A host that maps managed threads
            // onto different OS threads must therefore not move this thread during the native
            // call.
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                // The native function runs first and writes returnValue, and only then is its
                // status passed to CheckStatus. If CheckStatus raises an exception, returnValue
                // has still been assigned, but it holds whatever the failed call left in it.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__int64_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                // This line runs after a normal return and after an exception, so each
                // BeginThreadAffinity is paired with exactly one EndThreadAffinity. Without the
                // pairing the thread would stay marked as affinity-bound after the call.
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Maps the native uint8_t to System.Byte, so the result lies between 0 and 255. The
        /// wrapping is the same as in the Int64 overload above.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__uint8_t__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.Byte returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__uint8_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Maps uint16_t to UInt16, with a range of 0 to 65535. The affinity bracket and the status
        /// check are repeated in every method of this file, so a change to that pattern has to be
        /// made in each one.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__uint16_t__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.UInt16 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__uint16_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the result as UInt32 with no sign conversion. A value such as 3000000000, which
        /// is above Int32.MaxValue, stays positive here.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__uint32_t__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.UInt32 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__uint32_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// UInt64 overload, the widest unsigned integer result in the tlGetInfo group.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__uint64_t__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.UInt64 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__uint64_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Double-precision floating-point result. No rounding or range check is applied in managed
        /// code.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__double__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.Double returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__double__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Single-precision overload. Its roughly seven significant digits are fewer than the
        /// double overload carries.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__float__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.Single returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__float__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the uint8_t pointer result as a raw IntPtr, not as managed bytes. Native code
        /// decides what it points to and how long it stays valid, and nothing in this method copies
        /// or frees it.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__uint8_t_ptr__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.IntPtr returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__uint8_t_ptr__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns std_string results wrapped in BoxRef&lt;std_string&gt; rather than as a .NET
        /// string, so the caller still has to turn the box into text.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__std_string__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out BoxRef<std_string> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__std_string__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Maps the void pointer result to IntPtr, the same managed type as the uint8_t pointer
        /// overload. The two overloads differ only in which native entry point they call.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__void_ptr__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.IntPtr returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__void_ptr__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns a char vector result as BoxRef&lt;std_vector_char&gt;. As with the string
        /// overload, the managed side receives a box around the native container and no copy into a
        /// managed array is made here.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__std_vector_char__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__std_vector_char__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns a vector-of-strings result as a single BoxRef&lt;std_vector_std_string&gt;.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__std_vector_std_string__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__std_vector_std_string__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Surfaces the bool8_t result as System.Boolean. How the native value becomes true or
        /// false is decided by the marshalling of the p_ member, not in this method.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__bool8_t__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out System.Boolean returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__bool8_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the char pointer result as CString, while the std_string overload yields a
        /// BoxRef. The two overloads therefore hand back different wrapper types for character
        /// data.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__char_ptr__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out CString returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__char_ptr__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the result boxed as BoxRef&lt;Eur_InfoCommandInfo&gt;. It is the only tlGetInfo
        /// overload that returns that type.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__InfoCommandInfo__from__TL_HANDLE__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__InfoCommandInfo__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the interface count as UInt32 through returnValue. Nothing is cached here, so
        /// each call goes to native code again.
        /// </summary>
        public static void Eur_EGenTL_tlGetNumInterfaces__from__TL_HANDLE(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, out System.UInt32 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetNumInterfaces__from__TL_HANDLE(egentlBox, tlh, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes a UInt32 index and returns the matching interface ID as BoxRef&lt;std_string&gt;.
        /// The index is passed on as given, with no bounds check against the count from
        /// tlGetNumInterfaces in managed code.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceID__from__TL_HANDLE__uint32_t(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, System.UInt32 index, out BoxRef<std_string> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceID__from__TL_HANDLE__uint32_t(egentlBox, tlh, index, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The tlGetInterfaceInfo group queries an interface by its ID string through the TL_HANDLE
        /// and takes no IF_HANDLE. This overload returns a SizeT.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__size_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out SizeT returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                // ifID is a CString, while tlGetInterfaceID returns a BoxRef<std_string>, so a
                // caller has to convert between the two types before passing an ID from that
                // method here.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__size_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Signed 8-bit result as SByte, in the range -128 to 127.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__int8_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.SByte returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__int8_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Signed 16-bit result as Int16, in the range -32768 to 32767.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__int16_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.Int16 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__int16_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Signed 32-bit result as Int32.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__int32_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.Int32 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__int32_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Signed 64-bit result as Int64 for the interface named by ifID.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__int64_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.Int64 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__int64_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unsigned 8-bit result as Byte, in the range 0 to 255.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__uint8_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.Byte returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__uint8_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unsigned 16-bit result as UInt16.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__uint16_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.UInt16 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__uint16_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unsigned 32-bit result as UInt32, which can reach 4294967295.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__uint32_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.UInt32 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__uint32_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unsigned 64-bit result as UInt64.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__uint64_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.UInt64 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__uint64_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Double-precision result, passed through without rounding.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__double__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.Double returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__double__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Single-precision result.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__float__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.Single returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__float__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the uint8_t pointer as an IntPtr that native code owns. This wrapper neither
        /// reads nor frees the memory behind it.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__uint8_t_ptr__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.IntPtr returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__uint8_t_ptr__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the textual result boxed as BoxRef&lt;std_string&gt;.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__std_string__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out BoxRef<std_string> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__std_string__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the void pointer as IntPtr, the same managed shape as the uint8_t pointer
        /// overload above.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__void_ptr__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.IntPtr returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__void_ptr__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the char vector boxed as BoxRef&lt;std_vector_char&gt;.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__std_vector_char__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__std_vector_char__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the vector-of-strings result as one BoxRef&lt;std_vector_std_string&gt;.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__std_vector_std_string__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__std_vector_std_string__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the bool8_t result as System.Boolean, converted by the p_ member's marshalling.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__bool8_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out System.Boolean returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__bool8_t__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the char pointer result as CString, the same type that ifID uses as input.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__char_ptr__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out CString returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__char_ptr__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the result boxed as BoxRef&lt;Eur_InfoCommandInfo&gt;, matching the last
        /// tlGetInfo overload but keyed by interface ID.
        /// </summary>
        public static void Eur_EGenTL_tlGetInterfaceInfo__as__InfoCommandInfo__from__TL_HANDLE__const_char_p__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, TL_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInterfaceInfo__as__InfoCommandInfo__from__TL_HANDLE__const_char_p__TL_INFO_CMD(egentlBox, tlh, ifID, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Opens the interface named by ifID and returns its IF_HANDLE. That handle is what ifClose
        /// and the ifGetInfo methods below take, so it has to be obtained here before they can be
        /// called.
        /// </summary>
        public static void Eur_EGenTL_tlOpenInterface__from__TL_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, CString ifID, out IF_HANDLE returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlOpenInterface__from__TL_HANDLE__const_char_p(egentlBox, tlh, ifID, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Asks the native side to refresh the interface list, passing a UInt64 timeout, and
        /// returns a Boolean result. The native function defines the timeout unit, since this
        /// wrapper passes the value through unchanged.
        /// </summary>
        public static void Eur_EGenTL_tlUpdateInterfaceList__from__TL_HANDLE__uint64_t(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, System.UInt64 timeout, out System.Boolean returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlUpdateInterfaceList__from__TL_HANDLE__uint64_t(egentlBox, tlh, timeout, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same refresh call without a timeout argument. The native entry point receives only the
        /// egentl box and the transport-layer handle.
        /// </summary>
        public static void Eur_EGenTL_tlUpdateInterfaceList__from__TL_HANDLE(BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, out System.Boolean returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlUpdateInterfaceList__from__TL_HANDLE(egentlBox, tlh, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// ifClose is the only wrapper in this file with no out parameter. Its only effect visible
        /// in managed code is the status check, so a failed close shows up only through
        /// CheckStatus.
        /// </summary>
        public static void Eur_EGenTL_ifClose__from__IF_HANDLE(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifClose__from__IF_HANDLE(egentlBox, ifh));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The ifGetInfo group reads info from an opened interface handle using INTERFACE_INFO_CMD,
        /// a command type separate from the TL_INFO_CMD of the tl queries. This overload returns a
        /// SizeT.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__size_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out SizeT returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__size_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Signed 8-bit interface info value as SByte.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__int8_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out System.SByte returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__int8_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Signed 16-bit interface info value as Int16.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__int16_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out System.Int16 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__int16_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Signed 32-bit interface info value as Int32.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__int32_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out System.Int32 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__int32_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Signed 64-bit interface info value as Int64.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__int64_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out System.Int64 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__int64_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unsigned 8-bit interface info value as Byte.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__uint8_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out System.Byte returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__uint8_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unsigned 16-bit interface info value as UInt16.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__uint16_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out System.UInt16 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__uint16_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unsigned 32-bit interface info value as UInt32. It follows the same bracket of thread
        /// affinity, native call and status check as every method above.
        /// </summary>
        public static void Eur_EGenTL_ifGetInfo__as__uint32_t__from__IF_HANDLE__INTERFACE_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, INTERFACE_INFO_CMD cmd, out System.UInt32 returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetInfo__as__uint32_t__from__IF_HANDLE__INTERFACE_INFO_CMD(egentlBox, ifh, cmd, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
    }
}
