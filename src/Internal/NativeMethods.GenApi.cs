/*
 * Wraps native EGenTL entry points in managed methods that all follow one pattern: mark the
 * current thread as affinity-dependent, call the member with the same name plus a p_ prefix,
 * passing the arguments unchanged, hand the returned status to EGrabberLibrary.CheckStatus, then
 * end the affinity in a finally block. Results reach the caller only through out parameters or
 * through boxed objects the caller passes in, and the wrappers never convert them. The calls cover
 * buffer part info, typed port URL info, stacked register access, parent handle lookups, memento
 * text and wave markers, a timestamp, and named feature access. The wrappers keep no state of
 * their own, and the only ordering they enforce is the begin/end affinity pair around a single
 * native call.
 */
using System;
using System.Threading;

namespace Euresys.EGrabber.Internal
{
    internal static partial class NativeMethods
    {
        /// <summary>
        /// Asks for one bool item of buffer part information. The item is chosen by cmd, and the
        /// part is chosen by index on the buffer bh within dsh. Both are forwarded unchanged: this
        /// wrapper does not range-check index or validate cmd.
        /// </summary>
        public static void Eur_EGenTL_dsGetBufferPartInfo__as__bool8_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, uint index, BUFFER_PART_INFO_CMD cmd, out bool returnValue)
        {
            // BeginThreadAffinity tells the runtime host that the code that follows depends on the
            // current physical operating system thread, so the host must not move this managed
            // thread to another OS thread until the matching EndThreadAffinity.
            Thread.BeginThreadAffinity();
            try {
                // The p_ call returns a status rather than the value. The value itself is written
                // straight into returnValue, and the status goes to CheckStatus, so any reaction
                // to a failing status happens in one shared place before the caller sees
                // returnValue.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__bool8_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
            }
            finally {
                // EndThreadAffinity sits in finally so the begin/end pair stays balanced when the
                // native call or CheckStatus throws. A begin without its end would leave the
                // thread marked as affinity-dependent after the method has returned.
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same request as the bool variant, but the item comes back as a CString. The wrapper
        /// passes that value on unchanged and does not copy, decode or release it.
        /// </summary>
        public static void Eur_EGenTL_dsGetBufferPartInfo__as__char_ptr__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, uint index, BUFFER_PART_INFO_CMD cmd, out CString returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__char_ptr__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same request again, but the result is a boxed Eur_InfoCommandInfo written by the native
        /// call. The out box is only usable if CheckStatus returns normally, because an exception
        /// leaves the caller without it.
        /// </summary>
        public static void Eur_EGenTL_dsGetBufferPartInfo__as__InfoCommandInfo__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, uint index, BUFFER_PART_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__InfoCommandInfo__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes only the box and the port handle h and yields a uint count with no adjustment. The
        /// gcGetPortURLInfo wrappers below take an index for the same handle type, but nothing here
        /// links the two, so keeping an index in range is up to the caller.
        /// </summary>
        public static void Eur_EGenTL_gcGetNumPortURLs__from__PORT_HANDLE(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, out uint returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetNumPortURLs__from__PORT_HANDLE(egentlBox, h, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The gcGetPortURLInfo wrappers differ only in the native entry point they call and the C#
        /// type of returnValue. Picking the variant that fits cmd is the caller's job, because
        /// nothing here inspects cmd or converts between types. This one yields a SizeT.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__size_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__size_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for a signed 8-bit result, stored as sbyte, whose range is -128 to 127. The same
        /// eight bits read through the uint8_t variant would fall in 0 to 255 instead.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__int8_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out sbyte returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__int8_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for a signed 16-bit result, stored as short, whose range is -32768 to 32767.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__int16_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out short returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__int16_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for a signed 32-bit result, stored as int. Widening the value to long later is
        /// lossless.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__int32_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out int returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__int32_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for a signed 64-bit result, stored as long.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__int64_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out long returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__int64_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for an unsigned 8-bit result, stored as byte, whose range is 0 to 255.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__uint8_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out byte returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__uint8_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for an unsigned 16-bit result, stored as ushort, whose range is 0 to 65535.
        /// Casting it to short would turn 65535 into -1.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__uint16_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out ushort returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__uint16_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for an unsigned 32-bit result, stored as uint. Values above int.MaxValue, such
        /// as 3000000000, cannot be cast to int without changing sign.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__uint32_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out uint returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__uint32_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for an unsigned 64-bit result, stored as ulong.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__uint64_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out ulong returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__uint64_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for a double result. It is passed on without rounding or range checks.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__double__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out double returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__double__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant for a float result. Unlike the double variant, this one calls a separate native
        /// entry point, so the value is not narrowed from double here.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__float__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out float returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__float__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant that yields a raw IntPtr for a uint8_t pointer. The wrapper neither reads the
        /// memory it points to nor frees it, so the caller must settle how long that memory stays
        /// valid.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__uint8_t_ptr__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__uint8_t_ptr__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant that yields a boxed std_string written by the native call. Reading the text out
        /// of the box is left to the caller.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__std_string__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out BoxRef<std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__std_string__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant that yields a raw IntPtr, like the uint8_t pointer variant, but through a
        /// separate native entry point. Nothing here tells the two pointer results apart beyond
        /// which method was called.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__void_ptr__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__void_ptr__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant that yields a boxed std_vector_char. The wrapper does not report how many
        /// elements the box holds.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__std_vector_char__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__std_vector_char__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant that yields a boxed std_vector_std_string.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__std_vector_std_string__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__std_vector_std_string__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant that yields a bool. It mirrors the bool overload of dsGetBufferPartInfo, but
        /// takes a port handle and a URL_INFO_CMD instead.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__bool8_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out bool returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__bool8_t__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant that yields a CString. It is passed on unchanged, as in the char_ptr buffer part
        /// overload.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__char_ptr__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out CString returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__char_ptr__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Variant that yields a boxed Eur_InfoCommandInfo, matching the last dsGetBufferPartInfo
        /// overload.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURLInfo__as__InfoCommandInfo__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, uint index, URL_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURLInfo__as__InfoCommandInfo__from__PORT_HANDLE__uint32_t__URL_INFO_CMD(egentlBox, h, index, cmd, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// ref_entries is an ordinary parameter, not out. The caller builds and owns the boxed
        /// vector of stack entries, and any data the read produces can only come back through that
        /// same object.
        /// </summary>
        public static void Eur_EGenTL_gcReadPortStacked__from__PORT_HANDLE__std_vector_PORT_REGISTER_STACK_ENTRY(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> ref_entries)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcReadPortStacked__from__PORT_HANDLE__std_vector_PORT_REGISTER_STACK_ENTRY(egentlBox, h, ref_entries));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Write counterpart of the stacked read. It takes the same handle and vector types, and
        /// the caller fills the boxed entries before the call. The wrapper adds no check on the
        /// entries' contents or on how many there are.
        /// </summary>
        public static void Eur_EGenTL_gcWritePortStacked__from__PORT_HANDLE__std_vector_PORT_REGISTER_STACK_ENTRY(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> ref_entries)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcWritePortStacked__from__PORT_HANDLE__std_vector_PORT_REGISTER_STACK_ENTRY(egentlBox, h, ref_entries));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Maps an IF_HANDLE to a TL_HANDLE. Together with the two methods below, it lets a
        /// DS_HANDLE be walked up three steps: dsGetParent gives a DEV_HANDLE, devGetParent gives
        /// an IF_HANDLE, and this gives a TL_HANDLE.
        /// </summary>
        public static void Eur_EGenTL_ifGetParent__from__IF_HANDLE(BoxRef<Eur_EGenTL> egentlBox, IF_HANDLE ifh, out TL_HANDLE returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_ifGetParent__from__IF_HANDLE(egentlBox, ifh, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Maps a DEV_HANDLE to an IF_HANDLE, the middle step of the chain from dsGetParent up to
        /// ifGetParent.
        /// </summary>
        public static void Eur_EGenTL_devGetParent__from__DEV_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DEV_HANDLE devh, out IF_HANDLE returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_devGetParent__from__DEV_HANDLE(egentlBox, devh, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Maps a DS_HANDLE to a DEV_HANDLE, the first step of the chain that ends at ifGetParent.
        /// </summary>
        public static void Eur_EGenTL_dsGetParent__from__DS_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, out DEV_HANDLE returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetParent__from__DS_HANDLE(egentlBox, dsh, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Single-argument memento overload: only the text is forwarded. It returns nothing but the
        /// status that CheckStatus sees.
        /// </summary>
        public static void Eur_EGenTL_memento__from__const_char_p(BoxRef<Eur_EGenTL> egentlBox, CString text)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_memento__from__const_char_p(egentlBox, text));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Memento overload that also forwards verbosity and kind. As bytes, each can only hold 0
        /// to 255, so a larger int must be narrowed before it is passed here.
        /// </summary>
        public static void Eur_EGenTL_memento__from__unsigned_char__unsigned_char__const_char_p(BoxRef<Eur_EGenTL> egentlBox, byte verbosity, byte kind, CString text)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_memento__from__unsigned_char__unsigned_char__const_char_p(egentlBox, verbosity, kind, text));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The memento wave wrappers all take a kind and an id byte, which together select the
        /// target that each call acts on. This one and the three after it forward nothing else.
        /// </summary>
        public static void Eur_EGenTL_mementoWaveUp__from__unsigned_char__unsigned_char(BoxRef<Eur_EGenTL> egentlBox, byte kind, byte id)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_mementoWaveUp__from__unsigned_char__unsigned_char(egentlBox, kind, id));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes the same kind and id pair as mementoWaveUp and reaches a separate native entry
        /// point. Nothing here tracks whether the two calls are paired.
        /// </summary>
        public static void Eur_EGenTL_mementoWaveDown__from__unsigned_char__unsigned_char(BoxRef<Eur_EGenTL> egentlBox, byte kind, byte id)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_mementoWaveDown__from__unsigned_char__unsigned_char(egentlBox, kind, id));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reset call for the kind and id pair. The wrapper keeps no record of earlier wave calls,
        /// so any state it resets lives on the native side.
        /// </summary>
        public static void Eur_EGenTL_mementoWaveReset__from__unsigned_char__unsigned_char(BoxRef<Eur_EGenTL> egentlBox, byte kind, byte id)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_mementoWaveReset__from__unsigned_char__unsigned_char(egentlBox, kind, id));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The only wave call that carries data: a ulong value, forwarded unchanged, so the full 0
        /// to 18446744073709551615 range passes through.
        /// </summary>
        public static void Eur_EGenTL_mementoWaveValue__from__unsigned_char__unsigned_char__uint64_t(BoxRef<Eur_EGenTL> egentlBox, byte kind, byte id, ulong value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_mementoWaveValue__from__unsigned_char__unsigned_char__uint64_t(egentlBox, kind, id, value));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Counterpart of mementoWaveValue that sends no value, only the kind and id pair.
        /// </summary>
        public static void Eur_EGenTL_mementoWaveNoValue__from__unsigned_char__unsigned_char(BoxRef<Eur_EGenTL> egentlBox, byte kind, byte id)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_mementoWaveNoValue__from__unsigned_char__unsigned_char(egentlBox, kind, id));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes no handle, only the box, and yields a ulong from the native call. The wrapper does
        /// not scale or offset it.
        /// </summary>
        public static void Eur_EGenTL_getTimestampUs(BoxRef<Eur_EGenTL> egentlBox, out ulong returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_getTimestampUs(egentlBox, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Sets a named feature on port h. Both feature and value are CString, and neither is
        /// checked or trimmed here.
        /// </summary>
        public static void Eur_EGenTL_genapiSetString__from__PORT_HANDLE__const_char_p__const_char_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, CString value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiSetString__from__PORT_HANDLE__const_char_p__const_char_p(egentlBox, h, feature, value));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads a named feature as a boxed std_string. It is the out-parameter counterpart of
        /// genapiSetString.
        /// </summary>
        public static void Eur_EGenTL_genapiGetString__from__PORT_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, out BoxRef<std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiGetString__from__PORT_HANDLE__const_char_p(egentlBox, h, feature, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Unlike genapiGetString, this takes ref_data as an input, so the caller supplies the
        /// boxed std_vector_char that the result must land in rather than receiving a new box.
        /// </summary>
        public static void Eur_EGenTL_genapiGetStringData__from__PORT_HANDLE__const_char_p__std_vector_char(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, BoxRef<std_vector_char> ref_data)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiGetStringData__from__PORT_HANDLE__const_char_p__std_vector_char(egentlBox, h, feature, ref_data));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Yields a boxed std_vector_std_string. The selector is named what rather than feature and
        /// is forwarded unchanged.
        /// </summary>
        public static void Eur_EGenTL_genapiGetStringList__from__PORT_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString what, out BoxRef<std_vector_std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiGetStringList__from__PORT_HANDLE__const_char_p(egentlBox, h, what, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Sets a named integer feature from a long. The full 64-bit signed range reaches the
        /// native call, with no clamping here.
        /// </summary>
        public static void Eur_EGenTL_genapiSetInteger__from__PORT_HANDLE__const_char_p__int64_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, long value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiSetInteger__from__PORT_HANDLE__const_char_p__int64_t(egentlBox, h, feature, value));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads a named integer feature into a long.
        /// </summary>
        public static void Eur_EGenTL_genapiGetInteger__from__PORT_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, out long returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiGetInteger__from__PORT_HANDLE__const_char_p(egentlBox, h, feature, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Forwards defaultValue alongside the feature name. Whatever decides between the default
        /// and a read value lies in the native call, and this wrapper returns only what that call
        /// writes to returnValue.
        /// </summary>
        public static void Eur_EGenTL_genapiGetIntegerWithDefault__from__PORT_HANDLE__const_char_p__int64_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, long defaultValue, out long returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiGetIntegerWithDefault__from__PORT_HANDLE__const_char_p__int64_t(egentlBox, h, feature, defaultValue, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Sets a named float feature from a double. NaN and infinities are not filtered here.
        /// </summary>
        public static void Eur_EGenTL_genapiSetFloat__from__PORT_HANDLE__const_char_p__double(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, double value)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiSetFloat__from__PORT_HANDLE__const_char_p__double(egentlBox, h, feature, value));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Reads a named float feature into a double.
        /// </summary>
        public static void Eur_EGenTL_genapiGetFloat__from__PORT_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, out double returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiGetFloat__from__PORT_HANDLE__const_char_p(egentlBox, h, feature, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Float counterpart of genapiGetIntegerWithDefault: defaultValue is forwarded, and the
        /// choice of result is made by the native call.
        /// </summary>
        public static void Eur_EGenTL_genapiGetFloatWithDefault__from__PORT_HANDLE__const_char_p__double(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, double defaultValue, out double returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiGetFloatWithDefault__from__PORT_HANDLE__const_char_p__double(egentlBox, h, feature, defaultValue, out returnValue));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Passes a raw pointer and a byte count. The caller must keep at least size bytes valid at
        /// data for the whole call; for a 4-byte register that means passing size 4 and a pointer
        /// to 4 readable bytes.
        /// </summary>
        public static void Eur_EGenTL_genapiSetRegister__from__PORT_HANDLE__const_char_p__void_p__size_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, IntPtr data, SizeT size)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiSetRegister__from__PORT_HANDLE__const_char_p__void_p__size_t(egentlBox, h, feature, data, size));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Here data is also an input pointer, so the caller provides the destination buffer and
        /// must make at least size bytes writable there. The wrapper allocates nothing and does not
        /// check size against the buffer.
        /// </summary>
        public static void Eur_EGenTL_genapiGetRegister__from__PORT_HANDLE__const_char_p__void_p__size_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature, IntPtr data, SizeT size)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiGetRegister__from__PORT_HANDLE__const_char_p__void_p__size_t(egentlBox, h, feature, data, size));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes only a feature name and yields nothing beyond the status given to CheckStatus.
        /// </summary>
        public static void Eur_EGenTL_genapiExecuteCommand__from__PORT_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiExecuteCommand__from__PORT_HANDLE__const_char_p(egentlBox, h, feature));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Forwards an eventId together with a raw buffer and size, with the same memory rule as
        /// the register calls: size bytes at buffer must stay valid for the call.
        /// </summary>
        public static void Eur_EGenTL_genapiAttachEvent__from__PORT_HANDLE__uint64_t__void_p__size_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, ulong eventId, IntPtr buffer, SizeT size)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiAttachEvent__from__PORT_HANDLE__uint64_t__void_p__size_t(egentlBox, h, eventId, buffer, size));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes only a feature name, like genapiExecuteCommand, and reaches its own native entry
        /// point. It yields no value.
        /// </summary>
        public static void Eur_EGenTL_genapiInvalidate__from__PORT_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString feature)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiInvalidate__from__PORT_HANDLE__const_char_p(egentlBox, h, feature));
            }
            finally {
                Thread.EndThreadAffinity();
            }
        }
    }
}
