/*
 * Forwards calls on a callback-on-demand grabber handle to native entry points. The calls cover
 * per-buffer info queries in many result types, buffer data retrieval, open-state checks on the
 * system, interface, device, stream and remote modules, raw and vector-based port reads and
 * writes, and typed port-value reads on the system module. Every method follows the same steps: it
 * calls Thread.BeginThreadAffinity, invokes the matching p_ member with its arguments unchanged,
 * hands the returned status to EGrabberLibrary.CheckStatus, and calls Thread.EndThreadAffinity in
 * a finally block. No state is kept between calls, and results leave only through out parameters.
 */
using System;
using System.Runtime.Versioning;
using System.Security;
using System.Threading;
namespace Euresys.EGrabber.Internal {
	internal static partial class NativeMethods {
		/// <summary>
		/// Asks for one item of information about the buffer at bufferIndex, chosen by cmd, as an
		/// unsigned 64-bit value. Neither bufferIndex nor cmd is checked in this method; both reach
		/// the native call exactly as given.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint64_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out UInt64 returnValue) {
			// Tells the runtime that the code that follows depends on the current physical OS
			// thread. It sits before the try so that the finally only ends an affinity that was
			// actually begun.
			Thread.BeginThreadAffinity();
			try {
				// The native call's own return value is a status, not the requested data. The data
				// arrives through returnValue, and the status goes straight to CheckStatus, so
				// control returns to the caller only after that check has run.
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint64_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				// Runs on both the normal and the exceptional path, pairing with
				// BeginThreadAffinity above. Without the finally, an exception from the native
				// call or from CheckStatus would leave the affinity request open on this thread.
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Same buffer query, typed as double. This method does not decide which result type fits a
		/// given cmd; the caller chooses by picking the variant.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__double__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out double returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__double__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Float variant of the buffer query. It differs from the double one only in the native
		/// entry point and the out type.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__float__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out float returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__float__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Returns the result as a raw byte pointer in an IntPtr. Nothing behind that address is
		/// copied here, so the pointer is only usable while the native memory it refers to exists.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint8_t_ptr__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out IntPtr returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint8_t_ptr__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// The string result comes back boxed as BoxRef&lt;std_string&gt;. No conversion to a
		/// managed string happens in this method.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__std_string__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out BoxRef<std_string> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__std_string__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Has the same shape as the byte-pointer variant, and both surface as IntPtr. The two
		/// differ only in which native entry point is called.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__void_ptr__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out IntPtr returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__void_ptr__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Yields the info as a boxed std_vector_char, a byte sequence held on the native side,
		/// rather than as a managed array.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__std_vector_char__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__std_vector_char__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Boxed vector of strings. As with the other boxed results, this method does not unpack
		/// the elements.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__std_vector_std_string__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__std_vector_std_string__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Yields a Boolean. Turning the native bool8_t into it is the job of the p_ member, not of
		/// this wrapper.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__bool8_t__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out Boolean returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__bool8_t__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Returns the info as a CString. No copy into a managed string is made here.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__char_ptr__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out CString returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__char_ptr__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Boxed Eur_InfoCommandInfo result. It completes the set of result types the buffer query
		/// offers in this file.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__InfoCommandInfo__from__size_t__BUFFER_INFO_CMD(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, BUFFER_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__InfoCommandInfo__from__size_t__BUFFER_INFO_CMD(egrabberBox, bufferIndex, cmd, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Unlike the getBufferInfo variants, this takes no command. It fetches the data for the
		/// buffer at bufferIndex as one boxed Eur_NewBufferData.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getBufferData__from__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferIndex, out BoxRef<Eur_NewBufferData> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getBufferData__from__size_t(egrabberBox, bufferIndex, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// The five isOpen methods differ only in which module the native side is asked about:
		/// system, interface, device, stream or remote. The answer comes back through returnValue.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_isOpen__on__SystemModule(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out Boolean returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_isOpen__on__SystemModule(egrabberBox, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Interface-module open check, with the same affinity and status handling as the system
		/// one.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_isOpen__on__InterfaceModule(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out Boolean returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_isOpen__on__InterfaceModule(egrabberBox, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Device-module open check.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_isOpen__on__DeviceModule(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out Boolean returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_isOpen__on__DeviceModule(egrabberBox, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Stream-module open check.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_isOpen__on__StreamModule(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out Boolean returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_isOpen__on__StreamModule(egrabberBox, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Remote-module open check, the last of the five isOpen variants.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_isOpen__on__RemoteModule(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out Boolean returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_isOpen__on__RemoteModule(egrabberBox, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Raw read from a port address of the system module into memory the caller supplies at
		/// data. Address, data and size are forwarded unchanged, and no buffer is allocated here.
		/// Only an IntPtr crosses over, so any managed buffer behind data must be pinned by the
		/// caller until the call returns.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__SystemModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__SystemModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Interface-module raw read. Its arguments and buffer duties are the same as for the
		/// system-module read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__InterfaceModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__InterfaceModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Device-module raw read into caller memory.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__DeviceModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__DeviceModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Stream-module raw read into caller memory.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__StreamModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__StreamModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Remote-module raw read, the last of the five gcReadPortData variants.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__RemoteModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__RemoteModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Write counterpart of gcReadPortData: the bytes come from the memory at data, and nothing
		/// is returned. The only result of the call visible here is the status passed to
		/// CheckStatus. The same pinning duty applies to data.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__SystemModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__SystemModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Interface-module raw write.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__InterfaceModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__InterfaceModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Device-module raw write.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__DeviceModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__DeviceModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Stream-module raw write.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__StreamModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__StreamModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Remote-module raw write, the last of the five gcWritePortData variants.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__RemoteModule__from__uint64_t__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, IntPtr data, SizeT size) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__RemoteModule__from__uint64_t__void_p__size_t(egrabberBox, address, data, size));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Vector-based read: instead of filling caller memory, it returns a boxed std_vector_char.
		/// The caller supplies only address and size and provides no buffer or pinning.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPort__on__SystemModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_vector_char> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPort__on__SystemModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Interface-module vector read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPort__on__InterfaceModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_vector_char> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPort__on__InterfaceModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Device-module vector read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPort__on__DeviceModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_vector_char> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPort__on__DeviceModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Stream-module vector read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPort__on__StreamModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_vector_char> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPort__on__StreamModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Remote-module vector read, the last of the five gcReadPort variants.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPort__on__RemoteModule__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, SizeT size, out BoxRef<std_vector_char> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPort__on__RemoteModule__from__uint64_t__size_t(egrabberBox, address, size, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Takes the bytes to write as a boxed std_vector_char, with no size argument. The box is
		/// passed on and not released here, so its lifetime stays with the caller.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePort__on__SystemModule__from__uint64_t__std_vector_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, BoxRef<std_vector_char> ref_data) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePort__on__SystemModule__from__uint64_t__std_vector_char(egrabberBox, address, ref_data));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Interface-module vector write.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePort__on__InterfaceModule__from__uint64_t__std_vector_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, BoxRef<std_vector_char> ref_data) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePort__on__InterfaceModule__from__uint64_t__std_vector_char(egrabberBox, address, ref_data));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Device-module vector write.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePort__on__DeviceModule__from__uint64_t__std_vector_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, BoxRef<std_vector_char> ref_data) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePort__on__DeviceModule__from__uint64_t__std_vector_char(egrabberBox, address, ref_data));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Stream-module vector write.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePort__on__StreamModule__from__uint64_t__std_vector_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, BoxRef<std_vector_char> ref_data) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePort__on__StreamModule__from__uint64_t__std_vector_char(egrabberBox, address, ref_data));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Remote-module vector write, the last of the five gcWritePort variants.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcWritePort__on__RemoteModule__from__uint64_t__std_vector_char(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, BoxRef<std_vector_char> ref_data) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcWritePort__on__RemoteModule__from__uint64_t__std_vector_char(egrabberBox, address, ref_data));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Typed reads of a single value at a system-module port address. The result type, here
		/// SizeT, is fixed by which method is called, not by any argument, so the caller must pick
		/// the variant that matches the register.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__size_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out SizeT returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__size_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Signed 8-bit read, returned as SByte.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int8_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out SByte returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int8_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Signed 16-bit read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int16_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out Int16 returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int16_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Signed 32-bit read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int32_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out Int32 returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int32_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Signed 64-bit read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int64_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out Int64 returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__int64_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Unsigned 8-bit read, returned as Byte.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out Byte returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Unsigned 16-bit read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint16_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out UInt16 returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint16_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Unsigned 32-bit read.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint32_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out UInt32 returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint32_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Unsigned 64-bit read, the same width as the address parameter.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint64_t__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out UInt64 returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint64_t__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Reads the port value as a double.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__double__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out double returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__double__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Reads the port value as a float.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__float__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out float returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__float__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Pointer-typed port read returned as IntPtr. No memory behind it is copied or owned here.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t_ptr__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out IntPtr returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__uint8_t_ptr__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// String-typed port read returned boxed as BoxRef&lt;std_string&gt;, the last method in
		/// the file. Like the other boxed results, it is not turned into a managed string here.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_string__on__SystemModule__from__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, UInt64 address, out BoxRef<std_string> returnValue) {
			Thread.BeginThreadAffinity();
			try {
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_gcReadPortValue__as__std_string__on__SystemModule__from__uint64_t(egrabberBox, address, out returnValue));
			}
			finally {
				Thread.EndThreadAffinity();
			}
		}
	}
}
