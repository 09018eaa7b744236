/*
 * Each method here wraps one native entry point that acts on a Eur_EGrabber_CallbackOnDemand held
 * in a BoxRef: it forwards its arguments unchanged to the p_ function of the same name and hands
 * the returned status to EGrabberLibrary.CheckStatus. Every wrapper puts that call between
 * Thread.BeginThreadAffinity and Thread.EndThreadAffinity, with the end call in a finally block,
 * so the pair stays balanced when the status check fails. Results come back only through out
 * parameters, and the wrappers themselves return void. The methods share no fields. The grabber
 * box passed as the first argument is the only context a call carries, and a Eur_BufferIndexRange
 * box produced by the announceAndQueue overloads has the same type that the queue, revoke and
 * resetBufferQueue range overloads accept.
 */
using System;

namespace Euresys.EGrabber.Internal {
    internal static partial class NativeMethods {
        /// <summary>
        /// Forwards the grabber box and a GenTL memory box to the p_ function with the same name.
        /// The p_ call writes the Eur_BufferIndexRange box straight into returnValue; no managed
        /// conversion or copy happens here. Because that box type matches the ref_range parameter
        /// of the queue, revoke and resetBufferQueue overloads further down, a range obtained here
        /// can be handed to them unchanged.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_GenTLMemory(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_GenTLMemory> ref_memory, out BoxRef<Eur_BufferIndexRange> returnValue) {
            // BeginThreadAffinity tells the runtime host that the code up to the matching
            // EndThreadAffinity depends on the identity of the current operating-system thread.
            // The native call and its status check therefore stay on one physical thread. The call
            // sits before the try block so that the finally block runs only after Begin has
            // succeeded, which keeps the two calls paired.
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // The status returned by the p_ call goes directly to CheckStatus, and nothing
                // else is inspected. If CheckStatus throws, control jumps to the finally block,
                // the affinity ends, and the exception leaves this method.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_GenTLMemory(egrabberBox, ref_memory, out returnValue));
            }
            finally {
                // This runs on normal return and on exception alike, so every successful
                // BeginThreadAffinity is matched. Without it, the thread's affinity count would
                // stay raised after the method returned.
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Follows the same flow as the GenTL overload above. The only difference is the memory
        /// descriptor type: a Eur_UserMemory box travels as ref_memory, and the resulting range box
        /// is written to returnValue by the p_ call.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemory(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_UserMemory> ref_memory, out BoxRef<Eur_BufferIndexRange> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemory(egrabberBox, ref_memory, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes a Eur_UserMemoryArray box and forwards no reverse flag. Which overload a caller
        /// picks therefore decides whether the native side receives a flag at all.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemoryArray(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_UserMemoryArray> ref_memory, out BoxRef<Eur_BufferIndexRange> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemoryArray(egrabberBox, ref_memory, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The reverse bool is forwarded exactly as given, between the memory box and the out
        /// range. The wrapper does not interpret it.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemoryArray__bool8_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_UserMemoryArray> ref_memory, bool reverse, out BoxRef<Eur_BufferIndexRange> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemoryArray__bool8_t(egrabberBox, ref_memory, reverse, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Passes a Eur_BusMemory descriptor through unchanged. Otherwise it is identical to the
        /// other announceAndQueue overloads, including the affinity pairing and the single status
        /// check.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_BusMemory(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_BusMemory> ref_memory, out BoxRef<Eur_BufferIndexRange> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_BusMemory(egrabberBox, ref_memory, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The last announceAndQueue overload takes a Eur_NvidiaRdmaMemory box. Like the others, it
        /// yields a Eur_BufferIndexRange through returnValue only when CheckStatus returns
        /// normally.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_NvidiaRdmaMemory(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_NvidiaRdmaMemory> ref_memory, out BoxRef<Eur_BufferIndexRange> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_NvidiaRdmaMemory(egrabberBox, ref_memory, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The operation value is forwarded with no range check. Any ACQ_QUEUE_TYPE value,
        /// including an integer cast to the enum outside its named members, reaches the native
        /// call, and how it is handled is decided there and by CheckStatus.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_flushBuffers__from__ACQ_QUEUE_TYPE(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ACQ_QUEUE_TYPE operation) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushBuffers__from__ACQ_QUEUE_TYPE(egrabberBox, operation));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Passes only the grabber box, so the native side receives no ACQ_QUEUE_TYPE. This differs
        /// from the overload above, which always forwards one.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_flushBuffers(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushBuffers(egrabberBox));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Forwards only the grabber box. The overload below is the one that also carries a
        /// Eur_BufferIndexRange.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_resetBufferQueue(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_resetBufferQueue(egrabberBox));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The range box is passed by reference as given. A range returned earlier by an
        /// announceAndQueue overload fits here because the types match.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_resetBufferQueue__from__Eur_BufferIndexRange(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_BufferIndexRange> ref_range) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_resetBufferQueue__from__Eur_BufferIndexRange(egrabberBox, ref_range));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Hands a Eur_BufferIndexRange box to the native queue call and returns nothing. Success
        /// is signalled only by CheckStatus returning normally.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_queue__from__Eur_BufferIndexRange(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_BufferIndexRange> ref_range) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_queue__from__Eur_BufferIndexRange(egrabberBox, ref_range));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes the same range box type as queue and resetBufferQueue, so one announced range can
        /// flow through queue and then revoke without any conversion in managed code.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_revoke__from__Eur_BufferIndexRange(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_BufferIndexRange> ref_range) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_revoke__from__Eur_BufferIndexRange(egrabberBox, ref_range));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The bool answer is written into returnValue by the p_ call. The wrapper adds no logic,
        /// so the value is whatever the native function reported, and it is checked only through
        /// the returned status.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_shouldReannounceBuffers(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_shouldReannounceBuffers(egrabberBox, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Mirrors shouldReannounceBuffers above, with its own p_ entry. Both report a plain bool
        /// through the out parameter and throw nothing of their own.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_shouldReallocBuffers(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_shouldReallocBuffers(egrabberBox, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// frameCount is an unsigned 64-bit value, so it cannot be negative unless a caller casts
        /// explicitly. For example, unchecked((UInt64)(-1)) arrives as 18446744073709551615. The
        /// controlRemoteDevice flag is forwarded as given.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_start__from__uint64_t__bool8_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 frameCount, bool controlRemoteDevice) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_start__from__uint64_t__bool8_t(egrabberBox, frameCount, controlRemoteDevice));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Forwards frameCount but no controlRemoteDevice flag. The three start overloads differ
        /// only in how many arguments reach the native side.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_start__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 frameCount) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_start__from__uint64_t(egrabberBox, frameCount));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Forwards only the grabber box, with no frame count and no flag.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_start(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_start(egrabberBox));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes no arguments beyond the box. Like every wrapper here, it keeps thread affinity for
        /// the duration of the native call and the status check.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_stop(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_stop(egrabberBox));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_getWidth(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getWidth(egrabberBox, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Returns the height through the out SizeT in the same way as getWidth, using a separate
        /// p_ entry.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getHeight(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getHeight(egrabberBox, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The payload size is reported as SizeT, like width and height. Any arithmetic a caller
        /// does with the three values happens outside this method.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getPayloadSize(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPayloadSize(egrabberBox, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The pixel format arrives as a BoxRef&lt;std_string&gt;, not a managed string. Turning it
        /// into text is left to whoever receives returnValue.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getPixelFormat(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPixelFormat(egrabberBox, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Starts the SystemModule getInfo family. Each overload forwards the Int32 cmd unchanged,
        /// and its name fixes the native result type written into the matching out parameter. Here,
        /// size_t maps to SizeT.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__size_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // cmd is not validated in managed code. An unrecognised command is handled by the
                // native call and whatever status CheckStatus receives.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__size_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int8_t result maps to SByte, range -128 to 127. If the native side wrote the byte
        /// 0xFF, it would read as -1 here but as 255 through the uint8_t overload.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out SByte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int16_t result maps to Int16. Only the out type and the p_ entry differ from the
        /// neighbouring overloads.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int32_t result maps to Int32, the same width as the cmd argument, though the two
        /// play different roles.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int64_t result maps to Int64, written straight into returnValue by the p_ call.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint8_t result maps to Byte, range 0 to 255, the unsigned counterpart of the SByte
        /// overload above.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Byte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint16_t result maps to UInt16.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint32_t result maps to UInt32.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint64_t result maps to UInt64, the widest unsigned integer overload in this family.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The double result maps to Double.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The float result maps to Single, a 32-bit value, unlike the Double overload above.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Single returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint8_t pointer result surfaces as IntPtr, exactly as the void pointer overload
        /// below does. Because the managed type is the same, only the method name tells the two
        /// apart.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t_ptr__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out IntPtr returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // The pointer is passed back as a raw address, and nothing here reads memory
                // through it.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t_ptr__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The std::string result is returned as a BoxRef&lt;std_string&gt; box rather than a
        /// managed string, the same form getPixelFormat uses.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The void pointer result is also an IntPtr; see the uint8_t pointer overload above.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out IntPtr returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The char vector result is returned as a BoxRef&lt;std_vector_char&gt;. Reading its
        /// contents is up to the receiver.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_vector_char> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The string vector result is returned as a BoxRef&lt;std_vector_std_string&gt; box.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_std_string__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_std_string__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The bool8_t result maps to the managed bool through the out parameter.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The char pointer result maps to CString, a type distinct from the std_string box used by
        /// the std_string overload.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__char_ptr__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out CString returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__char_ptr__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The command information result is returned as a BoxRef&lt;Eur_InfoCommandInfo&gt;. The
        /// cmd argument is forwarded like every other overload.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__SystemModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__SystemModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Starts the InterfaceModule getInfo family, the same cmd-to-typed-result pattern aimed at
        /// a different p_ set. Here, size_t maps to SizeT.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__size_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // Swapping an InterfaceModule wrapper for its SystemModule twin changes only the
                // p_ entry called. The arguments and the out type stay the same.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__size_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int8_t result maps to SByte.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out SByte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int16_t result maps to Int16.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int32_t result maps to Int32.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int64_t result maps to Int64.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint8_t result maps to Byte.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Byte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint16_t result maps to UInt16.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint32_t result maps to UInt32.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint64_t result maps to UInt64.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The double result maps to Double.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The float result maps to Single.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Single returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint8_t pointer result is an IntPtr, the same managed type as the void pointer
        /// overload below.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t_ptr__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out IntPtr returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t_ptr__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The std::string result is returned as a BoxRef&lt;std_string&gt;.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The void pointer result is returned as an IntPtr. As with every wrapper here, affinity
        /// ends in the finally block whether or not CheckStatus throws.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out IntPtr returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
    }
}
