/*
 * Exposes each native event-processing entry point of the callback-on-demand grabber to managed
 * callers through one fixed wrapper shape. Every method marks the current thread as
 * affinity-bound, calls the matching p_ native function with its arguments forwarded untouched,
 * and hands the returned status to EGrabberLibrary.CheckStatus. Results come back through out
 * parameters written by the native call. The wrappers share no managed state and call one another
 * nowhere. The event operations (enable, disable, flush, process, cancel) each have one wrapper
 * per event data type, some with an aggregate All or Any entry, plus timed and untimed variants
 * where a timeout applies.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using static System.Runtime.InteropServices.CallingConvention;

namespace Euresys.EGrabber.Internal
{
    internal static partial class NativeMethods
    {
        /// <summary>
        /// Establishes the pattern every method below repeats: the native call and its status check
        /// both run between BeginThreadAffinity and EndThreadAffinity. A runtime host that could
        /// otherwise move a managed thread between OS threads is told not to do so for that span,
        /// so native code that depends on the OS thread sees the same one throughout.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_interruptScript__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString scriptId)
        {
            // BeginThreadAffinity sits outside the try on purpose. If it threw, the finally would
            // not run, so no EndThreadAffinity call would be left without a matching Begin.
            Thread.BeginThreadAffinity();
            try {
                // The native call is evaluated as the argument to CheckStatus, so it runs inside
                // the affinity region. No managed null or content check is applied to scriptId;
                // the CString is passed to native code as given.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_interruptScript__from__const_char_p(egrabberBox, scriptId));
            }
            finally
            {
                // Running EndThreadAffinity in finally keeps Begin and End calls paired even when
                // CheckStatus or the native call throws. Without it, an exception would leave the
                // thread marked as affinity-bound for the rest of its life.
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The operation string, the opaque context pointer and both boxed containers go to native
        /// code unchanged; nothing here reads or copies them. The native side fills returnValue
        /// with a GENAPI_UI_CALLBACK_RET_CODE.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_onScriptUiCallback__from__const_char_p__void_p__std_map_std_string_std_string__std_string(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString operation, IntPtr context, BoxRef<std_map_std_string_std_string> ref_args, BoxRef<std_string> ref_value, out GENAPI_UI_CALLBACK_RET_CODE returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // C# requires the out parameter to be assigned before a normal return. The out
                // argument of the native call satisfies that. If CheckStatus throws, the exception
                // propagates and the caller never reads returnValue.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onScriptUiCallback__from__const_char_p__void_p__std_map_std_string_std_string__std_string(egrabberBox, operation, context, ref_args, ref_value, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// This text-only overload takes no verbosity or kind. It reaches a separate native entry
        /// point and does not call the three-argument overload below with defaults.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_memento__from__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, CString text)
        {
            Thread.BeginThreadAffinity();
            try {
                // Only the status is checked here. Nothing is returned to the caller, so a
                // successful call is silent.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_memento__from__const_char_p(egrabberBox, text));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Both verbosity and kind are bytes, so any value from 0 to 255 reaches native code. No
        /// managed range check narrows them further.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_memento__from__unsigned_char__unsigned_char__const_char_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, byte verbosity, byte kind, CString text)
        {
            Thread.BeginThreadAffinity();
            try {
                // The argument order (box, verbosity, kind, text) matches the native signature
                // exactly. Swapping verbosity and kind would still compile because both are byte,
                // so that order must be kept by hand.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_memento__from__unsigned_char__unsigned_char__const_char_p(egrabberBox, verbosity, kind, text));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The wave wrappers for up, down, reset and no-value share the same (kind, id) byte pair.
        /// The value variant further down is the only one that adds a payload.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_mementoWaveUp__from__unsigned_char__unsigned_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, byte kind, byte id)
        {
            Thread.BeginThreadAffinity();
            try {
                // kind and id are forwarded as raw bytes, so the native side alone decides which
                // wave they select.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_mementoWaveUp__from__unsigned_char__unsigned_char(egrabberBox, kind, id));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_mementoWaveDown__from__unsigned_char__unsigned_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, byte kind, byte id)
        {
            Thread.BeginThreadAffinity();
            try {
                // The call is identical in shape to the up variant. Only the native entry point
                // differs, so a change to one wrapper's handling should be mirrored in its
                // siblings.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_mementoWaveDown__from__unsigned_char__unsigned_char(egrabberBox, kind, id));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_mementoWaveReset__from__unsigned_char__unsigned_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, byte kind, byte id)
        {
            Thread.BeginThreadAffinity();
            try {
                // Reset takes the same (kind, id) pair as up and down and carries no value
                // argument.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_mementoWaveReset__from__unsigned_char__unsigned_char(egrabberBox, kind, id));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The 64-bit value is passed at full width with no conversion. For example, 1099511627776
        /// (2 to the 40th) reaches native code unchanged, with no truncation to a smaller integer.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_mementoWaveValue__from__unsigned_char__unsigned_char__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, byte kind, byte id, ulong value)
        {
            Thread.BeginThreadAffinity();
            try {
                // Any status from the native call, including one caused by the value, surfaces
                // only through CheckStatus.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_mementoWaveValue__from__unsigned_char__unsigned_char__uint64_t(egrabberBox, kind, id, value));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_mementoWaveNoValue__from__unsigned_char__unsigned_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, byte kind, byte id)
        {
            Thread.BeginThreadAffinity();
            try {
                // The no-value variant differs from the value variant only by omitting the ulong
                // argument.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_mementoWaveNoValue__from__unsigned_char__unsigned_char(egrabberBox, kind, id));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Starts the enable group, which has one parameterless wrapper per event data type. The
        /// type is fixed by which native entry point is called, not by an argument, so adding a
        /// type means adding a new wrapper.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__NewBufferData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // Only the grabber box is passed. The event type is implied entirely by the chosen
                // p_ function.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__NewBufferData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__IoToolboxData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__IoToolboxData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__CicData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // Same shape as the other enable wrappers. Here the CIC data type is selected by
                // the native entry point.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__CicData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__DataStreamData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__DataStreamData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__CxpInterfaceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__CxpInterfaceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__DeviceErrorData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // Enabling device-error events follows the same status-check path. A failing
                // status is reported through CheckStatus like any other.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__DeviceErrorData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__CxpDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__CxpDeviceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__RemoteDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__RemoteDeviceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The All variant is its own native entry point, not a managed loop over the per-type
        /// enable wrappers above. A single status therefore covers the whole request.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_enableEvent__with__All(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // Because All is one native call, this wrapper alone cannot show which individual
                // event type caused a failing status.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_enableEvent__with__All(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The disable group mirrors the enable group one to one, including the All entry. Each
        /// enable wrapper has a disable counterpart with the same parameter list.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__NewBufferData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // Only the grabber box is forwarded here, so the disable call carries no
                // event-specific arguments.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__NewBufferData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__IoToolboxData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__IoToolboxData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__CicData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__CicData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__DataStreamData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // This data-stream disable wrapper follows the same single-call, status-checked
                // shape as its enable counterpart.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__DataStreamData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__CxpInterfaceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__CxpInterfaceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__DeviceErrorData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__DeviceErrorData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__CxpDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__CxpDeviceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__RemoteDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__RemoteDeviceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Disabling All is likewise a single native call rather than a sequence of the per-type
        /// disable wrappers.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_disableEvent__with__All(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // A failing status here raises no more than one CheckStatus outcome for the whole
                // request.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_disableEvent__with__All(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The flush group has the same per-type layout plus All. It takes only the box and returns
        /// nothing, so its effect is visible only through later process or pop calls.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__NewBufferData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // Flushing new-buffer data uses the same affinity bracket as every other wrapper,
                // so the native call stays on one OS thread.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__NewBufferData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__IoToolboxData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__IoToolboxData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__CicData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__CicData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__DataStreamData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__DataStreamData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__CxpInterfaceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__CxpInterfaceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__DeviceErrorData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // Flushing device-error events has the same shape as the other flush wrappers and
                // the same status handling.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__DeviceErrorData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__CxpDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__CxpDeviceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__RemoteDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__RemoteDeviceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Flush-All is one native entry point, matching the enable and disable All variants.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_flushEvent__with__All(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_flushEvent__with__All(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// This timed pop forwards the 64-bit timeout unchanged and receives a boxed
        /// Eur_NewBufferData through the out parameter. Any timeout or empty-queue outcome is
        /// reported only through the native status and CheckStatus.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_pop__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out BoxRef<Eur_NewBufferData> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // The thread stays affinity-bound for the whole native call, however long the
                // native side waits within the timeout.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_pop__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The untimed pop is a separate native entry point. No managed default timeout exists, so
        /// the waiting behaviour is whatever that entry point implements.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_pop(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out BoxRef<Eur_NewBufferData> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // As with the timed form, the out box is assigned by the native call. It reaches
                // the caller only when CheckStatus returns normally.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_pop(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// cancelPop takes no timeout and returns no value. Its outcome is observable only through
        /// its own status and through pop calls that may be waiting elsewhere.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_cancelPop(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // This wrapper applies the same affinity bracket as pop. Each thread's affinity
                // count is tracked independently, so a cancel on one thread does not alter a pop's
                // bracket on another.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelPop(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Starts the timed processEvent group, with one wrapper per event data type plus Any. Each
        /// passes the timeout through and receives a SizeT result from native code.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__NewBufferData__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // The SizeT result is written by the native call before CheckStatus runs. The
                // managed code does not interpret or validate it.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__NewBufferData__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__IoToolboxData__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__IoToolboxData__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__CicData__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__CicData__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__DataStreamData__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // Same timed shape for data-stream events. Only the p_ entry point changes between
                // these wrappers.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__DataStreamData__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__CxpInterfaceData__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__CxpInterfaceData__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__DeviceErrorData__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // The device-error variant forwards its timeout exactly as the other timed
                // wrappers do.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__DeviceErrorData__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__CxpDeviceData__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__CxpDeviceData__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__RemoteDeviceData__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__RemoteDeviceData__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The Any variant lets native code choose among event types in one call. The caller still
        /// receives only a single SizeT result and a single status.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__Any__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // The timeout is passed unchanged here as well, so its units and special values
                // are defined entirely by the native entry point.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__Any__from__uint64_t(egrabberBox, timeout, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Starts the untimed processEvent group, which has the same per-type list as the timed
        /// group. Each wrapper reaches a separate native entry point rather than calling its timed
        /// twin with a default.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__NewBufferData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // Without a timeout argument, how long this call waits is decided entirely by
                // native code. The thread stays affinity-bound for that whole span.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__NewBufferData(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__IoToolboxData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__IoToolboxData(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__CicData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__CicData(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__DataStreamData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // The untimed data-stream variant has the same out and status handling as its
                // timed counterpart.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__DataStreamData(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__CxpInterfaceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__CxpInterfaceData(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__DeviceErrorData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__DeviceErrorData(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__CxpDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // The untimed CXP-device variant follows the same pattern: a SizeT out value and a
                // status-checked native call.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__CxpDeviceData(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__RemoteDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__RemoteDeviceData(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The untimed Any variant is the counterpart of the timed Any above and returns one SizeT
        /// for whichever event type native code handles.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_processEvent__with__Any(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                // If CheckStatus throws here, the SizeT written by native code is discarded along
                // with the exception.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEvent__with__Any(egrabberBox, out returnValue));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Starts the cancelEvent group: one parameterless wrapper per event data type, with no
        /// return value beyond the checked status.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__NewBufferData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // A cancel reaches native code through its own entry point. Whether it affects a
                // processEvent running on another thread is decided there.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__NewBufferData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__IoToolboxData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__IoToolboxData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__CicData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // Cancelling CIC events follows the same single-call shape as the other cancel
                // wrappers.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__CicData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__DataStreamData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__DataStreamData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The CXP-interface cancel is built like every cancel wrapper above: grabber box in,
        /// status checked, affinity released in finally.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__CxpInterfaceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            Thread.BeginThreadAffinity();
            try {
                // The status check here is the last managed step before the affinity bracket
                // closes, so any failure surfaces while the thread is still affinity-bound.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__CxpInterfaceData(egrabberBox));
            }
            finally
            {
                Thread.EndThreadAffinity();
            }
        }
    }
}
