/*
 * Wraps p_-prefixed entry points for grabber info records, on-demand callback grabbers, per-buffer
 * info queries, GenApi query and action builders, and boxed std_string and std_vector_char values.
 * Every wrapper has the same shape. It begins thread affinity, calls its p_ counterpart with the
 * same arguments in the same order, passes that call's result to EGrabberLibrary.CheckStatus, and
 * ends affinity in a finally block. Results come back only through out or ref parameters, which
 * the p_ call fills before CheckStatus sees its result. The wrappers hold no state, so any order
 * between calls, such as creating a handle before using or destroying it, rests with the caller.
 */
using System;

namespace Euresys.EGrabber.Internal
{
    internal static partial class NativeMethods {

        /// <summary>
        /// Reads the fan status of a grabber info record into a boxed std_string. That box has the
        /// same type that std_string_c_str reads and std_string_destroy accepts.
        /// </summary>
        public static void Eur_EGrabberInfo_get_fanStatus(
                BoxRef<Eur_EGrabberInfo> info,
                out BoxRef<std_string> returnValue) {
            // Tells the host that the code that follows depends on the identity of the current
            // operating-system thread. The host then keeps the managed thread on that OS thread
            // until the matching EndThreadAffinity. Every wrapper in this class opens with this
            // same call.
            System.Threading.Thread.BeginThreadAffinity();
            // The try opens only after affinity has begun, so the finally block never ends an
            // affinity that was not started.
            try {
                // The p_ call finishes first and assigns returnValue through its out parameter.
                // Only then does CheckStatus receive what the call returned, so the out value is
                // already set whichever way the check goes.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_fanStatus(
                    info,
                    out returnValue));
            }
            finally {
                // Runs both when the call returns normally and when an exception leaves the try
                // block. This keeps each BeginThreadAffinity paired with exactly one
                // EndThreadAffinity on the same thread.
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same shape as the fan-status getter, but calls the license-status entry point. The
        /// result is again a boxed std_string owned through its handle.
        /// </summary>
        public static void Eur_EGrabberInfo_get_licenseStatus(
                BoxRef<Eur_EGrabberInfo> info,
                out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_licenseStatus(
                    info,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unlike the two string getters above, the answer lands directly in a plain bool, so no
        /// boxed handle is produced for the caller to dispose of.
        /// </summary>
        public static void Eur_EGrabberInfo_get_isRemoteAvailable(
                BoxRef<Eur_EGrabberInfo> info,
                out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_isRemoteAvailable(
                    info,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Mirrors the remote-availability getter on the same info handle, calling the read-only
        /// flag entry point and returning a plain bool.
        /// </summary>
        public static void Eur_EGrabberInfo_get_isDeviceReadOnly(
                BoxRef<Eur_EGrabberInfo> info,
                out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_isDeviceReadOnly(
                    info,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reports how many grabbers the camera info holds, as a SizeT. That is the same type
        /// grabber_at takes for its index.
        /// </summary>
        public static void Eur_EGrabberCameraInfo_grabber_count(
                BoxRef<Eur_EGrabberCameraInfo> info,
                out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberCameraInfo_grabber_count(
                    info,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Fetches one grabber info from the camera info by position. The index goes to the callee
        /// unchanged, with no range check in this wrapper. The result is a boxed Eur_EGrabberInfo
        /// handle of the kind the getters at the top of the class read from.
        /// </summary>
        public static void Eur_EGrabberCameraInfo_grabber_at__from__size_t(
                BoxRef<Eur_EGrabberCameraInfo> info,
                SizeT index,
                out BoxRef<Eur_EGrabberInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberCameraInfo_grabber_at__from__size_t(
                    info,
                    index,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Appends a grabber info handle to the camera info. There is no out value, so the only
        /// sign of the outcome is what CheckStatus does with the returned result.
        /// </summary>
        public static void Eur_EGrabberCameraInfo_grabbers_push_back__from__Eur_EGrabberInfo(
                BoxRef<Eur_EGrabberCameraInfo> info,
                BoxRef<Eur_EGrabberInfo> ref_grabber) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberCameraInfo_grabbers_push_back__from__Eur_EGrabberInfo(
                    info,
                    ref_grabber));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Registers a new-buffer callback on an on-demand grabber. The callback and context are
        /// raw pointers passed through unchanged. This wrapper does no conversion and no null
        /// check, so the callee decides what a zero pointer means.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setNewBufferEventCallback__from__Euresys_NewBufferEventCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setNewBufferEventCallback__from__Euresys_NewBufferEventCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same three-argument shape as the new-buffer setter, for the IoToolbox event kind. Only
        /// the p_ entry point differs, and callback and context are forwarded as given.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setIoToolboxEventCallback__from__Euresys_IoToolboxEventCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setIoToolboxEventCallback__from__Euresys_IoToolboxEventCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Registers the CIC event callback on an on-demand grabber. The pointer pair is handed
        /// over untouched, exactly as in the other setters.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setCicEventCallback__from__Euresys_CicEventCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setCicEventCallback__from__Euresys_CicEventCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Registers the data stream event callback. The egrabber handle must be one produced for
        /// Eur_EGrabber_CallbackOnDemand, such as the out value of the create method below.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setDataStreamEventCallback__from__Euresys_DataStreamEventCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setDataStreamEventCallback__from__Euresys_DataStreamEventCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Registers the CXP interface event callback. The callback and context pointers keep their
        /// order and value from caller to callee.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setCxpInterfaceEventCallback__from__Euresys_CxpInterfaceEventCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setCxpInterfaceEventCallback__from__Euresys_CxpInterfaceEventCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Registers the device error event callback, following the same pass-through pattern as
        /// every setter in this group.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setDeviceErrorEventCallback__from__Euresys_DeviceErrorEventCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setDeviceErrorEventCallback__from__Euresys_DeviceErrorEventCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Registers the CXP device event callback. No managed delegate is involved here, only the
        /// raw IntPtr values the caller supplies.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setCxpDeviceEventCallback__from__Euresys_CxpDeviceEventCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setCxpDeviceEventCallback__from__Euresys_CxpDeviceEventCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Registers the remote device event callback. Like its siblings, it returns nothing and
        /// reports outcome only through CheckStatus.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setRemoteDeviceEventCallback__from__Euresys_RemoteDeviceEventCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setRemoteDeviceEventCallback__from__Euresys_RemoteDeviceEventCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Registers the script UI callback, the last of the setters that share this egrabber,
        /// callback and context signature.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_setScriptUiCallback__from__Euresys_ScriptUiCallback__void_p(
                BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber,
                IntPtr callback,
                IntPtr context) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_setScriptUiCallback__from__Euresys_ScriptUiCallback__void_p(
                    egrabber,
                    callback,
                    context));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Builds an on-demand grabber from an EGenTL handle and four GenTL handles, given in the
        /// order transport layer, interface, device and data stream. The arguments reach the p_
        /// call in exactly this order. The new grabber comes back through the out parameter and is
        /// the handle type the callback setters above take.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__TL_HANDLE__IF_HANDLE__DEV_HANDLE__DS_HANDLE(
                BoxRef<Eur_EGenTL> ref_gentl,
                TL_HANDLE tlh,
                IF_HANDLE ifh,
                DEV_HANDLE devh,
                DS_HANDLE dsh,
                out BoxRef<Eur_EGrabber_CallbackOnDemand> egrabber) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__TL_HANDLE__IF_HANDLE__DEV_HANDLE__DS_HANDLE(
                    ref_gentl,
                    tlh,
                    ifh,
                    devh,
                    dsh,
                    out egrabber));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Hands a new-buffer data handle to the buffer-push entry point. With no out value, the
        /// result is visible only through CheckStatus.
        /// </summary>
        public static void Eur_ECameraBufferPush_CallbackOnDemand__from__Eur_NewBufferData(
             BoxRef<Eur_NewBufferData> ref_data) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferPush_CallbackOnDemand__from__Eur_NewBufferData(
                    ref_data));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// First of a family that reads one buffer info item selected by cmd. The overloads differ
        /// only in which p_ entry point they call and in the C# type of returnValue, which here is
        /// SizeT. The cmd value is passed through unchecked, so the caller chooses the overload
        /// whose result type suits the item requested.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__size_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__size_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query as the SizeT overload, with the result delivered as a signed 8-bit sbyte.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__int8_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out sbyte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__int8_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as a signed 16-bit short.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__int16_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out short returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__int16_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as a signed 32-bit int.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__int32_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out int returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__int32_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as a signed 64-bit long.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__int64_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out long returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__int64_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as an unsigned 8-bit byte.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint8_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out byte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint8_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as an unsigned 16-bit ushort.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint16_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out ushort returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint16_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as an unsigned 32-bit uint.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint32_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out uint returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint32_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as an unsigned 64-bit ulong.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint64_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out ulong returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint64_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as a double, for items read as double-precision
        /// floating point.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__double__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out double returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__double__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same query, with the result delivered as a float, the single-precision counterpart of
        /// the double overload above.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__float__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out float returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__float__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the item as an IntPtr. The void_ptr overload further down produces the same C#
        /// type, so only the entry point called tells the two apart.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint8_t_ptr__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out IntPtr returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__uint8_t_ptr__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the item as a boxed std_string. std_string_c_str can read that handle and
        /// std_string_destroy can accept it.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__std_string__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__std_string__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the item as an IntPtr through the void_ptr entry point. It shares the signature
        /// of the uint8_t_ptr overload.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__void_ptr__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out IntPtr returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__void_ptr__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the item as a boxed std_vector_char. std_vector_char_size and std_vector_char_at
        /// at the end of the class take that handle type.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__std_vector_char__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out BoxRef<std_vector_char> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__std_vector_char__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the item as a boxed std_vector_std_string, a handle type that no other method in
        /// this class takes.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__std_vector_std_string__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out BoxRef<std_vector_std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__std_vector_std_string__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the item through the bool8_t entry point into a C# bool.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__bool8_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out bool returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__bool8_t__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the item as a CString, the same type std_string_c_str hands back.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__char_ptr__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out CString returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__char_ptr__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the item as a boxed Eur_InfoCommandInfo handle instead of a scalar.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__as__InfoCommandInfo__from__Eur_NewBufferData__BUFFER_INFO_CMD(
             BoxRef<Eur_NewBufferData> ref_data,
             BUFFER_INFO_CMD cmd,
             out BoxRef<Eur_InfoCommandInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__as__InfoCommandInfo__from__Eur_NewBufferData__BUFFER_INFO_CMD(
                    ref_data,
                    cmd,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes no cmd and fetches the whole buffer info as one boxed Eur_BufferInfo.
        /// Eur_BufferInfo_destroy and from_box_Eur_BufferInfo__from__cBufferInfo_p both accept that
        /// handle type.
        /// </summary>
        public static void Eur_ECameraBufferGetInfo_CallbackOnDemand__from__Eur_NewBufferData(
             BoxRef<Eur_NewBufferData> ref_data,
             out BoxRef<Eur_BufferInfo> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_ECameraBufferGetInfo_CallbackOnDemand__from__Eur_NewBufferData(
                    ref_data,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes an action builder handle and routes it to
        /// p_Eur_action_GenApiActionyBuilder_destroy. That is a separate entry point from the one
        /// the next method calls, though both take the same handle type.
        /// </summary>
        public static void Eur_action_GenApiActionyBuilder_destroy(
             BoxRef<Eur_action_GenApiActionBuilder> action) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_action_GenApiActionyBuilder_destroy(
                    action));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Hands the action builder handle to p_Eur_action_GenApiActionBuilder_destroy. The handle
        /// is passed by value, so this wrapper does not clear the caller's reference.
        /// </summary>
        public static void Eur_action_GenApiActionBuilder_destroy(
             BoxRef<Eur_action_GenApiActionBuilder> action) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_action_GenApiActionBuilder_destroy(
                    action));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads the action builder's string form into a new boxed std_string, leaving the builder
        /// handle itself as it was passed.
        /// </summary>
        public static void Eur_action_GenApiActionBuilder_string(
             BoxRef<Eur_action_GenApiActionBuilder> action,
             out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_action_GenApiActionBuilder_string(
                    action,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Hands the query builder handle to its destroy entry point. The caller's reference is not
        /// changed by this wrapper.
        /// </summary>
        public static void Eur_query_GenApiQueryBuilder_destroy(
             BoxRef<Eur_query_GenApiQueryBuilder> query) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_GenApiQueryBuilder_destroy(
                    query));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads the query builder's string form into a boxed std_string, in the same way as the
        /// action builder's string method.
        /// </summary>
        public static void Eur_query_GenApiQueryBuilder_string(
             BoxRef<Eur_query_GenApiQueryBuilder> query,
             out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_GenApiQueryBuilder_string(
                    query,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Passes the glob pattern as a CString next to the query handle and returns a boxed
        /// std_string. The pattern reaches the callee unmodified.
        /// </summary>
        public static void Eur_query_GenApiQueryBuilder_glob__from__const_char_p(
             BoxRef<Eur_query_GenApiQueryBuilder> query,
             CString glob,
             out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_GenApiQueryBuilder_glob__from__const_char_p(
                    query,
                    glob,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Regex counterpart of the glob method. The pattern argument re is forwarded as given, and
        /// the result is again a boxed std_string.
        /// </summary>
        public static void Eur_query_GenApiQueryBuilder_regex__from__const_char_p(
             BoxRef<Eur_query_GenApiQueryBuilder> query,
             CString re,
             out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_GenApiQueryBuilder_regex__from__const_char_p(
                    query,
                    re,
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes no input; the path is its only result, returned in a boxed std_string.
        /// </summary>
        public static void Eur_getEuresysCtiPath(out BoxRef<std_string> returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_getEuresysCtiPath(
                    out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Hands a boxed Eur_BufferInfo, such as the one the whole-info getter returns, to its
        /// destroy entry point.
        /// </summary>
        public static void Eur_BufferInfo_destroy(BoxRef<Eur_BufferInfo> info) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferInfo_destroy(info));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes cInfo by ref, so C# requires the caller to pass an assigned cBufferInfo. The
        /// callee works on the caller's own variable rather than on a fresh copy.
        /// </summary>
        public static void from_box_Eur_BufferInfo__from__cBufferInfo_p(BoxRef<Eur_BufferInfo> info, ref cBufferInfo cInfo) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_from_box_Eur_BufferInfo__from__cBufferInfo_p(info, ref cInfo));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Creates an empty boxed std_string and returns it through the out handle.
        /// std_string_destroy takes the same type.
        /// </summary>
        public static void std_string_create(out BoxRef<std_string> stdstring) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_string_create(out stdstring));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Hands a boxed std_string to its destroy entry point. The handle value the caller holds
        /// is left as it was.
        /// </summary>
        public static void std_string_destroy(BoxRef<std_string> stdstring) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_string_destroy(stdstring));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Creates a boxed std_const_string, a distinct type from std_string, so it pairs with
        /// std_const_string_destroy rather than std_string_destroy.
        /// </summary>
        public static void std_const_string_create(out BoxRef<std_const_string> stdstring) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_const_string_create(out stdstring));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Destroy entry point for std_const_string handles, kept apart from std_string_destroy by
        /// its parameter type.
        /// </summary>
        public static void std_const_string_destroy(BoxRef<std_const_string> stdstring) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_const_string_destroy(stdstring));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns the string's contents as a CString read from the boxed std_string handle.
        /// </summary>
        public static void std_string_c_str(BoxRef<std_string> stdstring, out CString returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_string_c_str(stdstring, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Assigns a CString into an existing boxed std_string. The string handle comes first and
        /// the text second, matching the order of the p_ call.
        /// </summary>
        public static void std_string_assign__from__const_char_p(BoxRef<std_string> stdstring, CString str) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_string_assign__from__const_char_p(stdstring, str));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Builds a new boxed std_string from a CString and an explicit SizeT size. Both go to the
        /// callee as given, and the new handle returns through stdstring.
        /// </summary>
        public static void to_box_std_string__from__const_char_p__size_t(CString data, SizeT size, out BoxRef<std_string> stdstring) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_to_box_std_string__from__const_char_p__size_t(data, size, out stdstring));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Uses ref rather than out for data and size. C# therefore requires both to be definitely
        /// assigned before the call, even when the caller only wants the values written back.
        /// </summary>
        public static void from_box_std_string__from__const_char_pp__size_t_p(
            BoxRef<std_string> stdstring,
            ref CString data,
            ref SizeT size) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_from_box_std_string__from__const_char_pp__size_t_p(stdstring, ref data, ref size));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Both arguments are boxed std_string handles of the kind std_string_create returns. They
        /// are forwarded in the same order to the assignment entry point.
        /// </summary>
        public static void std_string_assign_operator__from__std_string(BoxRef<std_string> stdstring, BoxRef<std_string> str) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_string_assign_operator__from__std_string(stdstring, str));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Creates an empty boxed std_vector_char. std_vector_char_destroy takes the same type.
        /// </summary>
        public static void std_vector_char_create(out BoxRef<std_vector_char> vector) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_vector_char_create(out vector));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reports the vector's element count as a SizeT, the type std_vector_char_at takes for its
        /// position.
        /// </summary>
        public static void std_vector_char_size(BoxRef<std_vector_char> vector, out SizeT returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_vector_char_size(vector, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Hands a boxed std_vector_char to its destroy entry point. The caller's handle value is
        /// left unchanged.
        /// </summary>
        public static void std_vector_char_destroy(BoxRef<std_vector_char> vector) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_vector_char_destroy(vector));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads the element at pos into a C# byte. The position is forwarded with no range check
        /// in this wrapper.
        /// </summary>
        public static void std_vector_char_at__from__size_t(BoxRef<std_vector_char> vector, SizeT pos, out byte returnValue) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_vector_char_at__from__size_t(vector, pos, out returnValue));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Appends one byte to the vector. It has no return value, so the outcome shows only
        /// through CheckStatus.
        /// </summary>
        public static void std_vector_char_push_back__from__char(BoxRef<std_vector_char> vector, byte item) {
            System.Threading.Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_std_vector_char_push_back__from__char(vector, item));
            }
            finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
    }
}
