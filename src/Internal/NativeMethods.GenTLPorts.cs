/*
 * Each public method here forwards its arguments unchanged to the native delegate of the same name
 * with a p_ prefix. It passes the status that delegate returns to EGrabberLibrary.CheckStatus, and
 * hands any out or ref result straight back to the caller. Every call sits between
 * Thread.BeginThreadAffinity and Thread.EndThreadAffinity, and the end call is in a finally block
 * so the pair stays balanced even if CheckStatus throws. The methods keep no state of their own.
 * The create methods produce a BoxRef<Eur_EGenTL> through their out parameter, and every other
 * method takes that box as its first input. The query, port and event methods differ only in which
 * handles, commands and result types they carry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Euresys.EGrabber.Internal
{
    /// <summary>
    /// Helper class containing methods for the native interface.
    /// </summary>
    internal static partial class NativeMethods
    {
        /// <summary>
        /// Creates an EGenTL box without arguments. The native call assigns egentlBox itself, and
        /// only after that does CheckStatus see the returned status.
        /// </summary>
        public static void Eur_EGenTL_create(out BoxRef<Eur_EGenTL> egentlBox)
        {
            // Tells the runtime host that the code which follows depends on the current OS thread.
            // The matching EndThreadAffinity must run on this same thread, and it does, because
            // both calls sit in one synchronous method.
            Thread.BeginThreadAffinity();
            // The delegate's return value is the status. Because the call is nested in
            // CheckStatus, the wrapper does nothing with the out value before the status has been
            // checked.
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_create(out egentlBox)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload takes a path and a shared flag, in that order. The path CString is passed
        /// as received, with no null or empty check here, so any such value reaches the native side
        /// unchanged.
        /// </summary>
        public static void Eur_EGenTL_create__from__char_p__bool8_t(CString path, bool shared, out BoxRef<Eur_EGenTL> egentlBox)
        {
            Thread.BeginThreadAffinity();
            // The arguments keep the same order as the parameters, so this delegate receives path
            // first and shared second.
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_create__from__char_p__bool8_t(path, shared, out egentlBox)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload takes only a path. No shared value is sent from this wrapper, because its
        /// native delegate has no parameter for one.
        /// </summary>
        public static void Eur_EGenTL_create__from__char_p(CString path, out BoxRef<Eur_EGenTL> egentlBox)
        {
            Thread.BeginThreadAffinity();
            // Apart from the missing shared flag, the call pattern matches the path-and-shared
            // overload, including the finally that balances thread affinity.
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_create__from__char_p(path, out egentlBox)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload takes the same inputs as the path-and-shared one, but with shared first.
        /// It calls a separate native delegate instead of reordering the arguments and reusing the
        /// other delegate.
        /// </summary>
        public static void Eur_EGenTL_create__from__bool8_t__const_char_p(bool shared, CString path, out BoxRef<Eur_EGenTL> egentlBox)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_create__from__bool8_t__const_char_p(shared, path, out egentlBox)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload takes only the shared flag and no path. It still assigns egentlBox through
        /// the native call before CheckStatus sees the status.
        /// </summary>
        public static void Eur_EGenTL_create__from__bool8_t(bool shared, out BoxRef<Eur_EGenTL> egentlBox)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_create__from__bool8_t(shared, out egentlBox)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This opens the gcGetInfo family, whose wrappers share one shape: the box, a TL_INFO_CMD,
        /// and a typed out result. The overloads differ only in the out type and the delegate they
        /// call. The caller picks the overload whose type fits the command, and the wrapper neither
        /// validates nor converts the value. Here the out type is SizeT.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__size_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__size_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a signed 8-bit result, so the value fits sbyte's range of -128 to
        /// 127. Managed code adds no widening step.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__int8_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out sbyte returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__int8_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a signed 16-bit result in the range -32768 to 32767, handed back
        /// as the native call wrote it.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__int16_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out short returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__int16_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a signed 32-bit int. Only the out type and the delegate differ
        /// from its siblings.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__int32_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out int returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__int32_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a signed 64-bit long. It is the widest signed integer overload in
        /// this family.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__int64_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out long returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__int64_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This is the unsigned counterpart of the sbyte overload, so the value fits 0 to 255.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__uint8_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out byte returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__uint8_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns an unsigned 16-bit result in the range 0 to 65535.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__uint16_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out ushort returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__uint16_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns an unsigned 32-bit result. No range check or cast happens in
        /// managed code.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__uint32_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out uint returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__uint32_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns an unsigned 64-bit result, which covers values above long.MaxValue
        /// that the int64 overload could not hold.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__uint64_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out ulong returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__uint64_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a double-precision floating-point result, passed back without
        /// rounding in managed code.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__double__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out double returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__double__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a single-precision float. Its native delegate is distinct from the
        /// double overload, so choosing between them is the caller's job.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__float__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out float returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__float__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The result is a raw IntPtr. This wrapper neither reads through it nor frees it, so any
        /// dereference or cleanup is left to the caller.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__uint8_t_ptr__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__uint8_t_ptr__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The result is a BoxRef&lt;std_string&gt; rather than a .NET string, so turning it into
        /// managed text is left to the caller.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__std_string__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out BoxRef<std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__std_string__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload has the same IntPtr out type as the uint8_t_ptr overload but calls a
        /// different native delegate. Apart from the name, the managed signatures of the two are
        /// the same.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__void_ptr__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__void_ptr__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The result is a box holding a char vector. Copying its contents into managed memory is
        /// left to the caller.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__std_vector_char__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__std_vector_char__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The result is a box holding a vector of strings. Enumerating its entries happens outside
        /// this wrapper.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__std_vector_std_string__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__std_vector_std_string__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The out parameter is a managed bool, and it receives whatever the delegate yields for
        /// this command.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__bool8_t__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out bool returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__bool8_t__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The result comes back as a CString, which no code here reads, copies or frees.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__char_ptr__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out CString returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__char_ptr__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The result is a BoxRef&lt;Eur_InfoCommandInfo&gt;. This overload completes the set of
        /// gcGetInfo result types.
        /// </summary>
        public static void Eur_EGenTL_gcGetInfo__as__InfoCommandInfo__from__TL_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, TL_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetInfo__as__InfoCommandInfo__from__TL_INFO_CMD(egentlBox, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The caller supplies ref_data as an existing box, passed by value rather than as out.
        /// This wrapper returns nothing else, so any data read is reached through that box after
        /// the call.
        /// </summary>
        public static void Eur_EGenTL_gcReadPort__from__PORT_HANDLE__uint64_t__std_vector_char(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, ulong address, BoxRef<std_vector_char> ref_data)
        {
            Thread.BeginThreadAffinity();
            // The handle, address and vector box reach the delegate unchanged, with no check of
            // the address or of the vector's size here.
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcReadPort__from__PORT_HANDLE__uint64_t__std_vector_char(egentlBox, ph, address, ref_data)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload reads starting at address, with an explicit size, and returns a new
        /// std_string box. No bound check on address or size happens in managed code.
        /// </summary>
        public static void Eur_EGenTL_gcReadPortString__from__PORT_HANDLE__uint64_t__size_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, ulong address, SizeT size, out BoxRef<std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcReadPortString__from__PORT_HANDLE__uint64_t__size_t(egentlBox, ph, address, size, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload performs a single-value port read into a uint, so it yields exactly 32
        /// bits from address. For other lengths, use the vector, string or raw-buffer overloads.
        /// </summary>
        public static void Eur_EGenTL_gcReadPort__from__PORT_HANDLE__uint64_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, ulong address, out uint returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcReadPort__from__PORT_HANDLE__uint64_t(egentlBox, ph, address, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This is the write counterpart of the vector-based read. The caller fills the box
        /// beforehand, and the box is passed by value.
        /// </summary>
        public static void Eur_EGenTL_gcWritePort__from__PORT_HANDLE__uint64_t__std_vector_char(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, ulong address, BoxRef<std_vector_char> ref_data)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcWritePort__from__PORT_HANDLE__uint64_t__std_vector_char(egentlBox, ph, address, ref_data)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The data pointer and size travel together to the native call. This wrapper does not
        /// check that data matches size, so the caller must keep that pairing right and keep the
        /// memory valid for the whole call.
        /// </summary>
        public static void Eur_EGenTL_gcReadPortData__from__PORT_HANDLE__uint64_t__void_p__size_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, ulong address, IntPtr data, SizeT size)
        {
            Thread.BeginThreadAffinity();
            // No copy or pinning happens here: data goes through as the IntPtr the caller gave.
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcReadPortData__from__PORT_HANDLE__uint64_t__void_p__size_t(egentlBox, ph, address, data, size)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This is the raw-buffer write, with the same pointer-and-size rule as gcReadPortData. The
        /// memory behind data must hold the contents to write before the call.
        /// </summary>
        public static void Eur_EGenTL_gcWritePortData__from__PORT_HANDLE__uint64_t__void_p__size_t(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, ulong address, IntPtr data, SizeT size)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcWritePortData__from__PORT_HANDLE__uint64_t__void_p__size_t(egentlBox, ph, address, data, size)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload takes only a port handle, with no command, and returns a box holding a
        /// vector of strings.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortURL__from__PORT_HANDLE(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, out BoxRef<std_vector_std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortURL__from__PORT_HANDLE(egentlBox, ph, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This opens the port counterpart of the gcGetInfo family, with the same set of out types.
        /// PORT_HANDLE selects the port and PORT_INFO_CMD selects the item. Here the out type is
        /// SizeT.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__size_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__size_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a signed 8-bit port info value in the range -128 to 127.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__int8_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out sbyte returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__int8_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a signed 16-bit port info value. Apart from the handle and the
        /// command type, it matches the gcGetInfo int16 overload.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__int16_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out short returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__int16_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a signed 32-bit port info value.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__int32_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out int returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__int32_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a signed 64-bit port info value.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__int64_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out long returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__int64_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns an unsigned 8-bit port info value in the range 0 to 255.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__uint8_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out byte returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__uint8_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns an unsigned 16-bit port info value.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__uint16_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out ushort returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__uint16_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns an unsigned 32-bit port info value.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__uint32_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out uint returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__uint32_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns an unsigned 64-bit port info value, which reaches above
        /// long.MaxValue.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__uint64_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out ulong returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__uint64_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a double port info value, with no rounding in managed code.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__double__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out double returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__double__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a float port info value from a delegate separate from the double
        /// one.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__float__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out float returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__float__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a raw pointer that the wrapper neither reads nor frees.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__uint8_t_ptr__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__uint8_t_ptr__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The string result stays boxed, and converting it to managed text happens elsewhere.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__std_string__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out BoxRef<std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__std_string__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload has the same IntPtr out type as the uint8_t_ptr port overload but calls a
        /// different native delegate.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__void_ptr__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out IntPtr returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__void_ptr__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a boxed char vector for the given port and command.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__std_vector_char__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__std_vector_char__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a boxed vector of strings for the given port and command.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__std_vector_std_string__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__std_vector_std_string__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The bool result is handed back without any managed-side interpretation.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__bool8_t__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out bool returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__bool8_t__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The CString result is returned as the delegate produced it.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__char_ptr__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out CString returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__char_ptr__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This overload returns a boxed Eur_InfoCommandInfo and is the last of the port info
        /// overloads.
        /// </summary>
        public static void Eur_EGenTL_gcGetPortInfo__as__InfoCommandInfo__from__PORT_HANDLE__PORT_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE ph, PORT_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcGetPortInfo__as__InfoCommandInfo__from__PORT_HANDLE__PORT_INFO_CMD(egentlBox, ph, cmd, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// Registers an event type on an event source and returns an EVENT_HANDLE.
        /// gcUnregisterEvent below takes the same source and type rather than this returned handle.
        /// </summary>
        public static void Eur_EGenTL_gcRegisterEvent__from__EVENTSRC_HANDLE__EVENT_TYPE(BoxRef<Eur_EGenTL> egentlBox, EVENTSRC_HANDLE h, EVENT_TYPE eventType, out EVENT_HANDLE returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcRegisterEvent__from__EVENTSRC_HANDLE__EVENT_TYPE(egentlBox, h, eventType, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// This method has no out value, so the status passed to CheckStatus is its only result. It
        /// is keyed by source and type, matching the inputs of gcRegisterEvent.
        /// </summary>
        public static void Eur_EGenTL_gcUnregisterEvent__from__EVENTSRC_HANDLE__EVENT_TYPE(BoxRef<Eur_EGenTL> egentlBox, EVENTSRC_HANDLE h, EVENT_TYPE eventType)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_gcUnregisterEvent__from__EVENTSRC_HANDLE__EVENT_TYPE(egentlBox, h, eventType)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The buffer and size describe memory owned by the caller. The timeout goes through as a
        /// ulong, and the SizeT result comes back through returnValue. A timeout of zero is passed
        /// on as is, with no meaning attached in managed code.
        /// </summary>
        public static void Eur_EGenTL_eventGetData__from__EVENT_HANDLE__void_p__size_t__uint64_t(BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh, IntPtr buffer, SizeT size, ulong timeout, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventGetData__from__EVENT_HANDLE__void_p__size_t__uint64_t(egentlBox, eh, buffer, size, timeout, out returnValue)); }
            finally { Thread.EndThreadAffinity(); }
        }
        /// <summary>
        /// The timeout is a ref parameter, so the native call can read it and also write it. For
        /// example, a caller whose variable holds 1000 before the call must re-read that variable
        /// afterwards instead of assuming it still holds 1000.
        /// </summary>
        public static void Eur_EGenTL_eventsGetData__from__std_vector_EURESYS_EVENT_GET_DATA_ENTRY__uint64_t_p(BoxRef<Eur_EGenTL> egentlBox, BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> ref_entries, ref ulong timeout)
        {
            Thread.BeginThreadAffinity();
            // Because timeout is forwarded with ref, any write by the delegate lands directly in
            // the caller's variable, and the entries box is passed by value like the other input
            // boxes.
            try { EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventsGetData__from__std_vector_EURESYS_EVENT_GET_DATA_ENTRY__uint64_t_p(egentlBox, ref_entries, ref timeout)); }
            finally { Thread.EndThreadAffinity(); }
        }
    }
}
