/*
 * Wraps native entry points for an Eur_EGrabber_CallbackOnDemand box so that managed callers get
 * one status-checked call per operation. Every method here has the same shape: it calls
 * Thread.BeginThreadAffinity, invokes the p_-prefixed member of the same name with the same
 * arguments in the same order, passes that member's result to EGrabberLibrary.CheckStatus, and
 * calls Thread.EndThreadAffinity in a finally block. Results come back through out parameters
 * written by the p_ call, so every wrapper returns void. The operations form families that differ
 * only in the module word in the name and in the value type carried.
 */
using System;

namespace Euresys.EGrabber.Internal {
    internal static partial class NativeMethods {
        /// <summary>
        /// Forwards eventId, the raw userData pointer and size unchanged. Nothing is copied or
        /// pinned here, so the memory behind userData must be valid when the call runs.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_attachEvent__on__DeviceModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 eventId, IntPtr userData, SizeT size) {
            // Starts a region that depends on the identity of the current OS thread. It is paired
            // with EndThreadAffinity in the finally block below.
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // The p_ call runs first and its result goes straight into
                // EGrabberLibrary.CheckStatus. Any handling of the status happens there, not in
                // this wrapper.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_attachEvent__on__DeviceModule__from__uint64_t__void_p__size_t(egrabberBox, eventId, userData, size));
            }
            finally {
                // Runs on both normal return and exception, so the Begin and End affinity calls
                // stay paired and the thread is not left marked after a failure.
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The only difference from the Device attachEvent wrapper is which p_ member is invoked;
        /// the arguments and their order are the same.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_attachEvent__on__InterfaceModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 eventId, IntPtr userData, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // There is no catch clause, so an exception from the p_ call or from CheckStatus
                // propagates to the caller once the finally block has run.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_attachEvent__on__InterfaceModule__from__uint64_t__void_p__size_t(egrabberBox, eventId, userData, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// eventId is a 64-bit UInt64 passed through with no range check in this wrapper.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_attachEvent__on__RemoteModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 eventId, IntPtr userData, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_attachEvent__on__RemoteModule__from__uint64_t__void_p__size_t(egrabberBox, eventId, userData, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of attachEvent. userData and size go out together exactly as received, so
        /// keeping size consistent with the pointed-to data is the caller's job.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_attachEvent__on__StreamModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 eventId, IntPtr userData, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_attachEvent__on__StreamModule__from__uint64_t__void_p__size_t(egrabberBox, eventId, userData, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last of the five attachEvent wrappers. It returns void, so a caller learns of a failure
        /// only through what CheckStatus does with the status.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_attachEvent__on__SystemModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 eventId, IntPtr userData, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_attachEvent__on__SystemModule__from__uint64_t__void_p__size_t(egrabberBox, eventId, userData, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Sends a command name as a CString. There is no out value, so the status handed to
        /// CheckStatus is the only thing that comes back.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_execute__on__DeviceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString command) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_execute__on__DeviceModule__from__const_char_p(egrabberBox, command));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Differs from the Device execute wrapper only in the p_ member it calls. command is
        /// forwarded as received, without validation.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_execute__on__InterfaceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString command) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_execute__on__InterfaceModule__from__const_char_p(egrabberBox, command));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Any of the five execute variants accepts the same command argument. Which p_ member runs
        /// is fixed at compile time by the method the caller picks.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_execute__on__RemoteModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString command) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_execute__on__RemoteModule__from__const_char_p(egrabberBox, command));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// BeginThreadAffinity is called before the try block, so if it ever threw, the finally
        /// block would not run and no unmatched End call would be made.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_execute__on__StreamModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString command) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_execute__on__StreamModule__from__const_char_p(egrabberBox, command));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last of the five execute wrappers. It keeps the same try/finally shape, so affinity is
        /// released on every path out of the method.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_execute__on__SystemModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString command) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_execute__on__SystemModule__from__const_char_p(egrabberBox, command));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Passes address and size to the p_ member and receives a BoxRef&lt;std_string&gt; through
        /// returnValue, which that call writes directly.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__DeviceModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // returnValue is passed on as out, so it aliases the caller's variable and has
                // already been written by the time CheckStatus sees the status.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__DeviceModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// address is a full UInt64 and size is a SizeT. Neither is checked here, so any pair
        /// reaches the native side as given.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__InterfaceModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__InterfaceModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// As in the Device read, C# definite assignment of returnValue is satisfied by the out
        /// argument to the p_ call, so no default is set in the wrapper.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__RemoteModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__RemoteModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// A caller that catches an exception from this call should not read its out variable,
        /// because it may still hold whatever the p_ call stored there.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__StreamModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__StreamModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Final gcReadPortString variant. address, size and the out result are forwarded in the
        /// same order as in the other four.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__SystemModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__SystemModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Sends bufferIndex and a BUFFER_INFO_CMD and receives the answer as Int16. The eight
        /// getBufferInfo wrappers differ only in the out type and in which p_ member they call.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int16_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out Int16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // The typed out argument is the only thing separating this call from its siblings;
                // bufferIndex and cmd pass through in the same positions.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int16_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The wrapper chosen fixes the width of the result: this one yields Int32 for the same
        /// bufferIndex and cmd that the Int16 wrapper takes.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int32_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out Int32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int32_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Unlike the getInfo wrappers further down, cmd here is the BUFFER_INFO_CMD enum rather
        /// than a plain Int32, so callers pass named commands.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int64_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int64_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int8_t result arrives as SByte, the signed 8-bit C# type, which covers -128 to 127.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int8_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out SByte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int8_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Returns the value as SizeT rather than as a fixed-width integer; bufferIndex uses the
        /// same SizeT type.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__size_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__size_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// UInt16 result in the range 0 to 65535. The wrapper does no conversion: the value is
        /// exactly what the p_ member stores into returnValue.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint16_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out UInt16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint16_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// bufferIndex is not checked against any buffer count here. Whether the index is accepted
        /// is decided by the native call and reported through CheckStatus.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint32_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out UInt32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint32_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The uint8_t variant comes back as Byte, 0 to 255. Like its siblings, it wraps a single
        /// native call in the affinity bracket.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint8_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out Byte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // As in every getBufferInfo wrapper, the out argument and the status come from
                // this one native call; there is no second call to re-read the value.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint8_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Reads a feature named by a CString as Double. The value reaches returnValue when the p_
        /// call returns.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getFloat__on__DeviceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getFloat__on__DeviceModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Same Double result and argument order as the Device version; only the p_ member reached
        /// differs.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getFloat__on__InterfaceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getFloat__on__InterfaceModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Pairs with the Remote setFloat wrapper further down, which sends a Double the other way
        /// through the same affinity bracket.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getFloat__on__RemoteModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getFloat__on__RemoteModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of getFloat. The feature string is forwarded unchanged, so an unknown name
        /// is detected only by the native side.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getFloat__on__StreamModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getFloat__on__StreamModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Fifth getFloat variant. The float read family here covers the same five module words as
        /// attachEvent and execute.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getFloat__on__SystemModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getFloat__on__SystemModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// cmd here is a raw Int32, not an enum, and the result is a
        /// BoxRef&lt;Eur_InfoCommandInfo&gt;. The wrapper passes cmd on without checking it.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Identical to the Device InfoCommandInfo query except for the p_ member reached. The
        /// returned box is handed to the caller untouched.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream variant of the InfoCommandInfo query. This file has InfoCommandInfo wrappers for
        /// three module words: Device, Interface and Stream.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The bool8_t result is received as a C# bool. How the native value maps to true or false
        /// is settled outside this wrapper.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of the bool query, with the same cmd and out shape as the Device one.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of the bool query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // A false returnValue alone does not show whether the query succeeded; only the
                // status passed to CheckStatus carries that.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Double-typed getInfo. cmd is still an Int32, and the wrapper does not check that the
        /// chosen result type suits the command.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream counterpart of the Double query. It forwards cmd and returns the value with no
        /// scaling.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Single-precision variant. The out type is Single, which keeps about seven significant
        /// decimal digits, against about fifteen for the Double variants.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Single returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream-side Single query, shaped like the Device one.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Single returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Int16 result in the range -32768 to 32767. The int32_t in the name belongs to cmd; the
        /// int16_t belongs to the result.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream counterpart of the Int16 query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Int32 result for an Int32 cmd. Both are plain values, and only the result is passed by
        /// reference.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of the Int32 query, with cmd and result handled as in the Device wrapper.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Widest signed getInfo result here. Int64 spans about plus or minus 9.2e18.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream counterpart of the Int64 query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// SByte result, -128 to 127, for the Device form of the int8_t query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out SByte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of the int8_t query, again surfacing as SByte.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out SByte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// String-valued getInfo. The text arrives boxed as BoxRef&lt;std_string&gt;; this wrapper
        /// does not convert it to a .NET string.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream counterpart of the string query, returning the same box type.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Returns a BoxRef&lt;std_vector_char&gt;. This file has this variant for three module
        /// words: Device, Interface and Stream.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_vector_char> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of the char-vector query. cmd and the out box are forwarded just as in
        /// the Device form.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__InterfaceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_vector_char> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__InterfaceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of the char-vector query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out BoxRef<std_vector_char> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// UInt16 getInfo on Device, with a range of 0 to 65535.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream counterpart of the UInt16 query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt16 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// UInt32 result, up to 4294967295.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of the UInt32 query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt32 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Full unsigned 64-bit result, up to 18446744073709551615. No narrowing happens on the way
        /// out.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream counterpart of the UInt64 query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out UInt64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Byte result, 0 to 255, for the Device form of the uint8_t query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Byte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of the uint8_t query.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out Byte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Yields an IntPtr. The wrapper neither dereferences nor validates it, and the lifetime of
        /// what it points to is not managed here.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__DeviceModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out IntPtr returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__DeviceModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream counterpart of the pointer query; the IntPtr is returned as the p_ member wrote
        /// it.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__StreamModule__from__int32_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, Int32 cmd, out IntPtr returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__StreamModule__from__int32_t(egrabberBox, cmd, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Reads a named feature as an integer. Each getInteger wrapper here returns Int64 whatever
        /// its module word, unlike getInfo, which has one wrapper per width.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInteger__on__DeviceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInteger__on__DeviceModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of getInteger, with the same Int64 out as the Device one.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInteger__on__InterfaceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInteger__on__InterfaceModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of getInteger. feature is forwarded unchanged and the Int64 comes back
        /// through returnValue.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInteger__on__RemoteModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInteger__on__RemoteModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of getInteger.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInteger__on__StreamModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInteger__on__StreamModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last getInteger variant, closing the same five-module set as getFloat.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getInteger__on__SystemModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out Int64 returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInteger__on__SystemModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Reads into caller-supplied memory. data is a raw pointer and size is its length, both
        /// forwarded as received; the wrapper neither allocates nor pins a buffer.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getRegister__on__DeviceModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getRegister__on__DeviceModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Only an address is passed, so the caller must keep the data buffer alive and unmoved for
        /// the whole call.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getRegister__on__InterfaceModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getRegister__on__InterfaceModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of getRegister, with the same pointer and size contract as the Device one.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getRegister__on__RemoteModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getRegister__on__RemoteModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of getRegister. Nothing comes back except the status, because the data goes
        /// into the caller's buffer.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getRegister__on__StreamModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getRegister__on__StreamModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Fifth getRegister variant.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getRegister__on__SystemModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getRegister__on__SystemModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Returns a BoxRef&lt;std_vector_std_string&gt; for the named feature. Turning it into
        /// .NET strings happens outside this wrapper.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getStringList__on__DeviceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getStringList__on__DeviceModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of the string-list read.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getStringList__on__InterfaceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getStringList__on__InterfaceModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of the string-list read. The box is passed back through returnValue
        /// untouched.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getStringList__on__RemoteModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getStringList__on__RemoteModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of the string-list read.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getStringList__on__StreamModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getStringList__on__StreamModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last string-list variant, following the same affinity and status pattern.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getStringList__on__SystemModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getStringList__on__SystemModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Reads a named feature as a BoxRef&lt;std_string&gt;. It has the same out shape as
        /// gcReadPortString but is keyed by feature name instead of address and size.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getString__on__DeviceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getString__on__DeviceModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of getString.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getString__on__InterfaceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getString__on__InterfaceModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of getString.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getString__on__RemoteModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getString__on__RemoteModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of getString.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getString__on__StreamModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getString__on__StreamModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Fifth getString variant.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_getString__on__SystemModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // As with the other out results, returnValue is already written by the p_ call
                // before CheckStatus runs on the status.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getString__on__SystemModule__from__const_char_p(egrabberBox, feature, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes only a feature name and produces no value. The status is the only thing that comes
        /// back.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_invalidate__on__DeviceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_invalidate__on__DeviceModule__from__const_char_p(egrabberBox, feature));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of invalidate. feature is forwarded as is.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_invalidate__on__InterfaceModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_invalidate__on__InterfaceModule__from__const_char_p(egrabberBox, feature));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of invalidate.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_invalidate__on__RemoteModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_invalidate__on__RemoteModule__from__const_char_p(egrabberBox, feature));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of invalidate.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_invalidate__on__StreamModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_invalidate__on__StreamModule__from__const_char_p(egrabberBox, feature));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last invalidate variant.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_invalidate__on__SystemModule__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_invalidate__on__SystemModule__from__const_char_p(egrabberBox, feature));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The one operation here with no module word in its name. It passes a script CString
        /// straight through and returns only a status.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_runScript__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString script) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                // The script text goes to the p_ member unchanged; the wrapper does not read or
                // split it.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_runScript__from__const_char_p(egrabberBox, script));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Writes a Double to a named feature. value is passed by value, so the caller's variable
        /// is never changed.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setFloat__on__DeviceModule__from__const_char_p__double(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Double value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setFloat__on__DeviceModule__from__const_char_p__double(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of setFloat.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setFloat__on__InterfaceModule__from__const_char_p__double(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Double value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setFloat__on__InterfaceModule__from__const_char_p__double(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of setFloat; it is the write counterpart of the Remote getFloat above.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setFloat__on__RemoteModule__from__const_char_p__double(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Double value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setFloat__on__RemoteModule__from__const_char_p__double(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of setFloat.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setFloat__on__StreamModule__from__const_char_p__double(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Double value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setFloat__on__StreamModule__from__const_char_p__double(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last setFloat variant.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setFloat__on__SystemModule__from__const_char_p__double(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Double value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setFloat__on__SystemModule__from__const_char_p__double(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes Int64, so values of smaller integer types widen implicitly at the call site.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setInteger__on__DeviceModule__from__const_char_p__int64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Int64 value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setInteger__on__DeviceModule__from__const_char_p__int64_t(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of setInteger.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setInteger__on__InterfaceModule__from__const_char_p__int64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Int64 value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setInteger__on__InterfaceModule__from__const_char_p__int64_t(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of setInteger.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setInteger__on__RemoteModule__from__const_char_p__int64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Int64 value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setInteger__on__RemoteModule__from__const_char_p__int64_t(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of setInteger.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setInteger__on__StreamModule__from__const_char_p__int64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Int64 value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setInteger__on__StreamModule__from__const_char_p__int64_t(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last setInteger variant. The value is sent without any range check in the wrapper.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setInteger__on__SystemModule__from__const_char_p__int64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, Int64 value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setInteger__on__SystemModule__from__const_char_p__int64_t(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Write counterpart of getRegister: data points at the bytes to send and size gives their
        /// count. Nothing is copied before the p_ call.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setRegister__on__DeviceModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setRegister__on__DeviceModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of setRegister. The caller must keep the data memory valid until the call
        /// returns.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setRegister__on__InterfaceModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setRegister__on__InterfaceModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of setRegister.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setRegister__on__RemoteModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setRegister__on__RemoteModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of setRegister.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setRegister__on__StreamModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setRegister__on__StreamModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last setRegister variant.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setRegister__on__SystemModule__from__const_char_p__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, IntPtr data, SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setRegister__on__SystemModule__from__const_char_p__void_p__size_t(egrabberBox, feature, data, size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Both feature and value are CStrings, forwarded in that order.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setString__on__DeviceModule__from__const_char_p__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, CString value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setString__on__DeviceModule__from__const_char_p__const_char_p(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Interface form of setString.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setString__on__InterfaceModule__from__const_char_p__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, CString value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setString__on__InterfaceModule__from__const_char_p__const_char_p(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Remote form of setString.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setString__on__RemoteModule__from__const_char_p__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, CString value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setString__on__RemoteModule__from__const_char_p__const_char_p(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Stream form of setString.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setString__on__StreamModule__from__const_char_p__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, CString value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setString__on__StreamModule__from__const_char_p__const_char_p(egrabberBox, feature, value));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Last setString variant, with the same Begin, call, check, End sequence as every wrapper
        /// above.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setString__on__SystemModule__from__const_char_p__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString feature, CString value) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setString__on__SystemModule__from__const_char_p__const_char_p(egrabberBox, feature, value));
            }
            finally {
                // Releases affinity for the final wrapper on both the success path and the
                // exception path.
                System.Threading.Thread.EndThreadAffinity();
            }
        }
    }
}
