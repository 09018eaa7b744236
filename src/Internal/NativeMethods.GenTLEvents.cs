/*
 * Wraps native entry points, reached through the p_-prefixed members, so that each call runs under
 * thread affinity and its returned status goes to EGrabberLibrary.CheckStatus. The event data-info
 * group and the event info group each offer one overload per result type. Within a group, the
 * overloads differ only in the managed type of the out parameter, so a caller picks the overload
 * that matches the value it expects for a command. Every wrapper passes its arguments through
 * unchanged, including the BoxRef<Eur_EGenTL> first argument, and hands back any out value as
 * written. Affinity begun before each call is ended in a finally block, so Begin and End stay
 * paired even when the call or the status check throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Euresys.EGrabber.Internal {

    static partial class NativeMethods {

        /// <summary>
        /// Reads an event data-info command as a SizeT. The buffer pointer and size are forwarded
        /// exactly as given; no null or length check on them happens in this wrapper. returnValue
        /// is filled by the p_ member of the same name.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__size_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out SizeT returnValue) {
          // Tells the runtime host that the code which follows depends on the identity of the
          // current physical OS thread. This keeps the native call and the status check tied to
          // one thread until EndThreadAffinity runs.
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // Evaluation order matters here. The native call runs first and fills returnValue, and
            // only then does CheckStatus receive the status the call returned. An exception from
            // either step leaves through the finally block below.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__size_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            // Runs on both the normal and the exceptional path. Without it, a throw from the call
            // or from CheckStatus would leave the thread still marked after the wrapper exits.
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Same flow as the SizeT overload, with int8_t mapped to sbyte. The command's result
        /// therefore lands in a signed 8-bit variable with a range of -128 to 127.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__int8_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out sbyte returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // Only the out type and the p_ member differ from the other data-info overloads.
            // Buffer, size and cmd travel through in the same positions.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__int8_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int16_t to short, so the caller reads the data-info result as a signed 16-bit
        /// value.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__int16_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out short returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__int16_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int32_t to int. Picking an overload whose width differs from the command's value
        /// type is not caught in this wrapper.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__int32_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out int returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__int32_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int64_t to long, the widest signed integer result offered for data-info commands
        /// here.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__int64_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out long returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__int64_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps uint8_t to byte, an unsigned range of 0 to 255, unlike the sbyte overload for
        /// int8_t.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__uint8_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out byte returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__uint8_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps uint16_t to ushort for unsigned 16-bit data-info results.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__uint16_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out ushort returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__uint16_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps uint32_t to uint for unsigned 32-bit data-info results.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__uint32_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out uint returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__uint32_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps uint64_t to ulong, the widest unsigned integer result offered for data-info
        /// commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__uint64_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out ulong returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__uint64_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns the data-info result as a double. The wrapper performs no conversion, so the
        /// value is exactly what the native call wrote.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__double__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out double returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__double__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns the data-info result as a float, the single-precision counterpart of the double
        /// overload.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__float__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out float returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__float__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// The uint8_t_ptr result comes back as a raw IntPtr. This wrapper neither reads nor frees
        /// the memory it points to, so the caller handles the pointer's length and lifetime.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__uint8_t_ptr__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out System.IntPtr returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__uint8_t_ptr__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// A std_string result arrives as a BoxRef&lt;std_string&gt;, not as a managed string. No
        /// conversion to System.String happens in this method.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__std_string__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out BoxRef<std_string> returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__std_string__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Shares the IntPtr out type with the uint8_t_ptr overload. Only the method name decides
        /// which native entry point runs, so calling the wrong one still compiles.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__void_ptr__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out System.IntPtr returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__void_ptr__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// A std_vector_char result is handed back boxed as BoxRef&lt;std_vector_char&gt;, with no
        /// copy into a managed array here.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__std_vector_char__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__std_vector_char__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a vector of strings as a single BoxRef&lt;std_vector_std_string&gt;. Any
        /// enumeration of its elements happens outside this wrapper.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__std_vector_std_string__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__std_vector_std_string__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps bool8_t to a managed bool. How the native byte becomes that bool is decided by the
        /// p_ member's declaration, not by this method.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__bool8_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out bool returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__bool8_t__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a char_ptr result as a CString, a separate type from the
        /// BoxRef&lt;std_string&gt; that the std_string overload yields.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__char_ptr__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out CString returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__char_ptr__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns an InfoCommandInfo result boxed as BoxRef&lt;Eur_InfoCommandInfo&gt;, completing
        /// the set of data-info overloads.
        /// </summary>
        public static void Eur_EGenTL_eventGetDataInfo__as__InfoCommandInfo__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, [In]System.IntPtr buffer, SizeT size, EVENT_DATA_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetDataInfo__as__InfoCommandInfo__from__EVENT_HANDLE__void_p__size_t__EVENT_DATA_INFO_CMD(egentlBox, eh, buffer, size, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Starts the event info group. These overloads take only the event handle and an
        /// EVENT_INFO_CMD, with no buffer or size. This one returns the result as a SizeT.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__size_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out SizeT returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // The call pattern is the same as in the data-info group: native call, then
            // CheckStatus, all inside the affinity pair.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__size_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int8_t to sbyte for event info commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__int8_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out sbyte returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__int8_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int16_t to short for event info commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__int16_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out short returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__int16_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int32_t to int for event info commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__int32_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out int returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__int32_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int64_t to long for event info commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__int64_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out long returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__int64_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps uint8_t to byte for event info commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__uint8_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out byte returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__uint8_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps uint16_t to ushort for event info commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__uint16_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out ushort returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__uint16_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps uint32_t to uint for event info commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__uint32_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out uint returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__uint32_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps uint64_t to ulong for event info commands.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__uint64_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out ulong returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__uint64_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns an event info value as a double, unconverted.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__double__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out double returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__double__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns an event info value as a float.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__float__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out float returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__float__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a uint8_t_ptr event info value as an IntPtr. The caller manages the memory
        /// behind it.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__uint8_t_ptr__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out System.IntPtr returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__uint8_t_ptr__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a std_string event info value as a BoxRef&lt;std_string&gt;.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__std_string__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out BoxRef<std_string> returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__std_string__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a void_ptr event info value as an IntPtr, the same managed type as the
        /// uint8_t_ptr overload just above.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__void_ptr__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out System.IntPtr returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__void_ptr__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a std_vector_char event info value boxed as BoxRef&lt;std_vector_char&gt;.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__std_vector_char__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__std_vector_char__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a string-vector event info value boxed as BoxRef&lt;std_vector_std_string&gt;.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__std_vector_std_string__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__std_vector_std_string__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a bool8_t event info value as a bool.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__bool8_t__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out bool returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__bool8_t__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns a char_ptr event info value as a CString.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__char_ptr__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out CString returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__char_ptr__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Returns an InfoCommandInfo event info value as BoxRef&lt;Eur_InfoCommandInfo&gt;.
        /// </summary>
        public static void Eur_EGenTL_eventGetInfo__as__InfoCommandInfo__from__EVENT_HANDLE__EVENT_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, EVENT_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetInfo__as__InfoCommandInfo__from__EVENT_HANDLE__EVENT_INFO_CMD(egentlBox, eh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Takes an event handle and produces no out value. Its only visible outcomes are the
        /// native call itself and whatever CheckStatus does with the returned status.
        /// </summary>
        public static void Eur_EGenTL_eventFlush__from__EVENT_HANDLE([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // Nothing is returned to the caller here, so a failure can surface only through
            // CheckStatus.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventFlush__from__EVENT_HANDLE(egentlBox, eh));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Same shape as the flush wrapper: an event handle in, no out value, and the status
        /// checked under thread affinity.
        /// </summary>
        public static void Eur_EGenTL_eventKill__from__EVENT_HANDLE([In]BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // Any exception from this call or from the check still runs the finally block, so
            // affinity ends even on failure.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventKill__from__EVENT_HANDLE(egentlBox, eh));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Takes only the BoxRef&lt;Eur_EGenTL&gt; and yields a TL_HANDLE. That is the handle type
        /// the tlClose and tlGetInfo wrappers below accept.
        /// </summary>
        public static void Eur_EGenTL_tlOpen([In]BoxRef<Eur_EGenTL> egentlBox, out TL_HANDLE returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // The TL_HANDLE is written into returnValue when the native call returns, before
            // CheckStatus sees the status. A variable the caller declared beforehand may therefore
            // already hold that value if the check throws.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlOpen(egentlBox, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Takes a TL_HANDLE of the type tlOpen returns and has no out value. A failing status is
        /// handled only by CheckStatus.
        /// </summary>
        public static void Eur_EGenTL_tlClose__from__TL_HANDLE([In]BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // The handle is forwarded unchanged; this wrapper keeps no record of which handles are
            // open or closed.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlClose__from__TL_HANDLE(egentlBox, tlh));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Starts the TL info group, keyed by a TL_HANDLE and a TL_INFO_CMD instead of an event
        /// handle. This overload returns the result as a SizeT.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__size_t__from__TL_HANDLE__TL_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out SizeT returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // Follows the same native call, status check and affinity pattern as the event info
            // wrappers.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__size_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int8_t to sbyte for TL info commands.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__int8_t__from__TL_HANDLE__TL_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out sbyte returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__int8_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int16_t to short for TL info commands.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__int16_t__from__TL_HANDLE__TL_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out short returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__int16_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }


        /// <summary>
        /// Maps int32_t to int for TL info commands.
        /// </summary>
        public static void Eur_EGenTL_tlGetInfo__as__int32_t__from__TL_HANDLE__TL_INFO_CMD([In]BoxRef<Eur_EGenTL> egentlBox, TL_HANDLE tlh, TL_INFO_CMD cmd, out int returnValue) {
          System.Threading.Thread.BeginThreadAffinity();
          try {
            // As in every wrapper here, the out value and the status come from one native call,
            // and the status is checked right after it returns.
            EGrabberLibrary.CheckStatus(p_Eur_EGenTL_tlGetInfo__as__int32_t__from__TL_HANDLE__TL_INFO_CMD(egentlBox, tlh, cmd, out returnValue));
          } finally {
            System.Threading.Thread.EndThreadAffinity();
          }
        }

    }
}
