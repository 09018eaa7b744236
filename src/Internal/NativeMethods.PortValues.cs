/*
 * Gives typed managed entry points for reading and writing port values through a
 * BoxRef<Eur_EGrabber_CallbackOnDemand> handle. Each one forwards to a matching native function
 * pointer whose name carries a p_ prefix. The reads cover the StreamModule and RemoteModule ports
 * and return the value through an out parameter. The writes cover the SystemModule and
 * InterfaceModule ports and take the value as an argument. Every wrapper runs the same steps: mark
 * the current OS thread as required, call the native pointer with the box, address and value, pass
 * the returned status to EGrabberLibrary.CheckStatus, then release the thread requirement in a
 * finally block. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Threading;

namespace Euresys.EGrabber.Internal
{
    internal static partial class NativeMethods
    {
        /// <summary>
        /// Reads an unsigned 32-bit value at address from the StreamModule port. The box and
        /// address go to the native call unchanged; this wrapper checks neither of them.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint32_t__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out uint returnValue)
        {
            // BeginThreadAffinity tells the runtime host that the following work depends on the
            // current physical OS thread. It is called before the try, so the finally block runs
            // EndThreadAffinity only after Begin has succeeded, which keeps the pair balanced.
            Thread.BeginThreadAffinity();
            try {
                // The native call assigns returnValue and returns a status. CheckStatus looks at
                // the status only after that, so if it throws, the call never completes normally
                // and the caller cannot use the out value.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint32_t__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Same steps as the 32-bit read, but the result is a 64-bit unsigned value. Each result
        /// type has its own method name and its own native pointer, not an overload, so the method
        /// name alone decides which native entry point runs.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint64_t__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out ulong returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // The native pointer is chosen by the method, so the width that gets read is fixed
                // at compile time, not by any runtime argument.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint64_t__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Reads the value at address as a double. The wrapper converts nothing; whatever the
        /// native call stores in returnValue is what the caller receives.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__double__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out double returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__double__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Single-precision read. It uses a different native entry point from the double read, so a
        /// caller who wants a double from this value must widen the float result itself.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__float__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out float returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__float__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The result is a raw IntPtr. This wrapper neither copies nor releases what the pointer
        /// refers to; it only hands the pointer back after the status check.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t_ptr__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // A failing status is reported after the pointer has already been written into
                // returnValue, but an exception from CheckStatus keeps the caller from using it.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t_ptr__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Returns the BoxRef&lt;std_string&gt; exactly as the native call produced it. This method
        /// neither converts it to a managed string nor disposes of it.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_string__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out BoxRef<std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_string__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Returns an IntPtr like the uint8_t_ptr read, but through a separate native entry point.
        /// Both methods use the same managed type, so calling the wrong one still compiles.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__void_ptr__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__void_ptr__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Returns a BoxRef&lt;std_vector_char&gt; as produced by the native call. Any copying of
        /// its contents into managed memory is left to the caller.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_vector_char__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out BoxRef<std_vector_char> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_vector_char__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Returns a BoxRef&lt;std_vector_std_string&gt;, a boxed native list of strings, untouched
        /// by this wrapper.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_vector_std_string__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out BoxRef<std_vector_std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_vector_std_string__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Delivers a bool8_t result as a C# bool. This method adds no conversion of its own; the
        /// signature of the native pointer decides how the value arrives.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__bool8_t__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out bool returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__bool8_t__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Returns a CString for a char_ptr result. The wrapper does not read or copy the
        /// characters; it forwards whatever the native call stored.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__char_ptr__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out CString returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__char_ptr__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Reads an InfoCommandInfo result into a BoxRef&lt;Eur_InfoCommandInfo&gt;. This is the
        /// last of the StreamModule reads, and it follows the same affinity and status steps as the
        /// others.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__InfoCommandInfo__on__StreamModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out BoxRef<Eur_InfoCommandInfo> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__InfoCommandInfo__on__StreamModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Starts the RemoteModule reads. Besides the types shown for StreamModule, they also offer
        /// size_t and the signed and narrow unsigned integers, each with its own native pointer.
        /// Native size_t is pointer-sized, so its range depends on whether the process is 32-bit or
        /// 64-bit.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__size_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out SizeT returnValue)
        {
            // Affinity is taken for each call and released before returning, so two reads in a row
            // each pin the thread separately.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__size_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An int8_t arrives as sbyte, range -128 to 127. A register byte of 0xFF reads here as -1,
        /// while the uint8_t read of the same byte gives 255.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int8_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out sbyte returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int8_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A 16-bit signed read: range -32768 to 32767. A stored 0x8000 comes back as -32768.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int16_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out short returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int16_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A 32-bit signed read into int. Compare the uint32_t read: the bit pattern 0xFFFFFFFF
        /// comes back as -1 here and as 4294967295 there.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int32_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out int returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int32_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A 64-bit signed read into long, full range with no truncation, since the managed and
        /// native widths match.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int64_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out long returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int64_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 8-bit read into byte, range 0 to 255.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out byte returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 16-bit read into ushort, range 0 to 65535.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint16_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out ushort returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint16_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Same native type as the StreamModule uint32 read but a different pointer. The port is
        /// fixed by the method chosen and cannot be passed as an argument.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint32_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out uint returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint32_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 64-bit RemoteModule read. Values above long.MaxValue are safe here, unlike
        /// with the int64_t read.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint64_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out ulong returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint64_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A double read on the RemoteModule port. It mirrors the StreamModule double read but has
        /// its own entry point.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__double__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out double returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__double__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A float read on the RemoteModule port, with the same precision limits as the
        /// StreamModule float read.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__float__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out float returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__float__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A raw byte-pointer result on the RemoteModule port. As with the other pointer reads,
        /// nothing is copied or freed here.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t_ptr__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t_ptr__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A boxed std_string result on the RemoteModule port, returned as produced.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_string__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out BoxRef<std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_string__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A void pointer result on the RemoteModule port. It shares the IntPtr type with the
        /// uint8_t_ptr read above.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__void_ptr__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__void_ptr__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A boxed char vector on the RemoteModule port, returned as produced.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_vector_char__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out BoxRef<std_vector_char> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_vector_char__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A boxed vector of strings on the RemoteModule port, returned as produced.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_vector_std_string__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out BoxRef<std_vector_std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_vector_std_string__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A bool8_t result on the RemoteModule port, delivered as a C# bool with no conversion
        /// done in this method.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__bool8_t__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out bool returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__bool8_t__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A char_ptr result on the RemoteModule port, delivered as a CString with no copy made
        /// here.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__char_ptr__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out CString returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__char_ptr__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An InfoCommandInfo result on the RemoteModule port. This is the last read wrapper in the
        /// class.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__InfoCommandInfo__on__RemoteModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, out BoxRef<Eur_InfoCommandInfo> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__InfoCommandInfo__on__RemoteModule__from__uint64_t(egrabberBox, address, out returnValue));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Starts the writes, which mirror the reads. The value goes in as an argument, and the
        /// only feedback is the status given to CheckStatus. These writes target the SystemModule
        /// port.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__size_t__on__SystemModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, SizeT value)
        {
            Thread.BeginThreadAffinity();
            try {
                // Only the native status is checked; nothing reads the address back to confirm
                // that the write took effect.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__size_t__on__SystemModule__from__uint64_t__size_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A signed 8-bit write. Passing -1 sends the bit pattern 0xFF, the same byte that the
        /// uint8_t write sends for 255.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int8_t__on__SystemModule__from__uint64_t__int8_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, sbyte value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int8_t__on__SystemModule__from__uint64_t__int8_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A signed 16-bit write. A caller holding an int must cast it to short, and values outside
        /// -32768..32767 wrap if the cast is unchecked.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int16_t__on__SystemModule__from__uint64_t__int16_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, short value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int16_t__on__SystemModule__from__uint64_t__int16_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A signed 32-bit write. Its value goes to the native pointer as is.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int32_t__on__SystemModule__from__uint64_t__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, int value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int32_t__on__SystemModule__from__uint64_t__int32_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A signed 64-bit write to the SystemModule port.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int64_t__on__SystemModule__from__uint64_t__int64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, long value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int64_t__on__SystemModule__from__uint64_t__int64_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 8-bit write. Casting an int of 256 to byte in an unchecked context sends 0.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint8_t__on__SystemModule__from__uint64_t__uint8_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, byte value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint8_t__on__SystemModule__from__uint64_t__uint8_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 16-bit write to the SystemModule port.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint16_t__on__SystemModule__from__uint64_t__uint16_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, ushort value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint16_t__on__SystemModule__from__uint64_t__uint16_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 32-bit write to the SystemModule port.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint32_t__on__SystemModule__from__uint64_t__uint32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, uint value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint32_t__on__SystemModule__from__uint64_t__uint32_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 64-bit write. It accepts the full ulong range, including values above
        /// long.MaxValue.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint64_t__on__SystemModule__from__uint64_t__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, ulong value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint64_t__on__SystemModule__from__uint64_t__uint64_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A double write to the SystemModule port. The value passes through without rounding in
        /// this method.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__double__on__SystemModule__from__uint64_t__double(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, double value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__double__on__SystemModule__from__uint64_t__double(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A float write. A caller starting from a double must narrow it first, which can change
        /// it: 0.1 becomes about 0.100000001.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__float__on__SystemModule__from__uint64_t__float(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, float value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__float__on__SystemModule__from__uint64_t__float(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Starts the InterfaceModule writes. They use the same integer types and the same steps as
        /// the SystemModule writes, but each has its own native pointer.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__size_t__on__InterfaceModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, SizeT value)
        {
            Thread.BeginThreadAffinity();
            try {
                // Even when CheckStatus throws here, EndThreadAffinity runs in finally, so a
                // failed write leaves no affinity held on the thread.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__size_t__on__InterfaceModule__from__uint64_t__size_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A signed 8-bit write to the InterfaceModule port. Negative values go out in two's
        /// complement.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int8_t__on__InterfaceModule__from__uint64_t__int8_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, sbyte value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int8_t__on__InterfaceModule__from__uint64_t__int8_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A signed 16-bit write to the InterfaceModule port.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int16_t__on__InterfaceModule__from__uint64_t__int16_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, short value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int16_t__on__InterfaceModule__from__uint64_t__int16_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A signed 32-bit write to the InterfaceModule port.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int32_t__on__InterfaceModule__from__uint64_t__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, int value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int32_t__on__InterfaceModule__from__uint64_t__int32_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// A signed 64-bit write to the InterfaceModule port.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int64_t__on__InterfaceModule__from__uint64_t__int64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, long value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__int64_t__on__InterfaceModule__from__uint64_t__int64_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 8-bit write to the InterfaceModule port, range 0 to 255.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint8_t__on__InterfaceModule__from__uint64_t__uint8_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, byte value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint8_t__on__InterfaceModule__from__uint64_t__uint8_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 16-bit write to the InterfaceModule port, range 0 to 65535.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint16_t__on__InterfaceModule__from__uint64_t__uint16_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, ushort value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint16_t__on__InterfaceModule__from__uint64_t__uint16_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 32-bit write to the InterfaceModule port.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint32_t__on__InterfaceModule__from__uint64_t__uint32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, uint value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint32_t__on__InterfaceModule__from__uint64_t__uint32_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// An unsigned 64-bit write to the InterfaceModule port. It follows the same affinity and
        /// status steps as every other wrapper in the class.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint64_t__on__InterfaceModule__from__uint64_t__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong address, ulong value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortValue__with__uint64_t__on__InterfaceModule__from__uint64_t__uint64_t(egrabberBox, address, value));
            } finally { Thread.EndThreadAffinity(); }
        }
    }
}
