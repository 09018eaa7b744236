/*
 * Exposes each native entry point for the on-demand callback grabber and for buffers as a static
 * method with the same name minus the p_ prefix. Every wrapper follows one pattern: it begins
 * thread affinity, calls the p_ entry point with its arguments unchanged, hands the returned
 * status to EGrabberLibrary.CheckStatus, and ends affinity in a finally block. Results never come
 * back through the C# return value, which is always void; they arrive in out or ref parameters
 * that the native call fills. The CallbackOnDemand wrappers take the grabber box first, and the
 * Buffer wrappers take a buffer box followed by a base grabber box.
 */
namespace Euresys.EGrabber.Internal
{
	using System;

	internal static partial class NativeMethods
	{
		/// <summary>
		/// Takes only the grabber box. The kind of event is fixed by which wrapper is called: there
		/// is one cancelEvent wrapper per data kind plus an Any variant, so nothing chooses the
		/// kind at run time.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__DeviceErrorData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
		{
			// This call sits before the try. If it threw, the finally would not run, so
			// EndThreadAffinity is never called without a matching begin. The two calls must stay
			// paired around each native call.
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				// The native entry point reports failure through its returned status, not by
				// throwing in C#. CheckStatus receives that status directly, so it is never
				// dropped. Nothing is returned from this method.
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__DeviceErrorData(egrabberBox));
			}
			finally
			{
				// This runs both on success and when the native call or CheckStatus throws, so an
				// exception cannot leave the thread marked as affine.
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same shape as the wrapper above; only the entry point differs.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__CxpDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__CxpDeviceData(egrabberBox));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same shape as the other per-kind cancel wrappers; only the entry point differs.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__RemoteDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__RemoteDeviceData(egrabberBox));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Calls the Any entry point with no selector argument. For a chosen set of kinds, use
		/// cancelEventFilter further down, which takes an explicit SizeT filter.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_cancelEvent__with__Any(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEvent__with__Any(egrabberBox));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// The count is written by the native call into the out SizeT. That assignment happens
		/// inside the p_ call, before CheckStatus inspects the status.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__NewBufferData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				// The out argument is forwarded as out, so the native side writes straight into
				// the caller's variable with no copy in between.
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__NewBufferData(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Identical to the previous count wrapper apart from the entry point it reaches.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__IoToolboxData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__IoToolboxData(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern: grabber box in, count out through SizeT, status checked.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__CicData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__CicData(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern as the other pending-count wrappers.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__DataStreamData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__DataStreamData(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern as the other pending-count wrappers.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__CxpInterfaceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__CxpInterfaceData(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern as the other pending-count wrappers.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__DeviceErrorData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__DeviceErrorData(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern as the other pending-count wrappers.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__CxpDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__CxpDeviceData(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern as the other pending-count wrappers.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__RemoteDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__RemoteDeviceData(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Calls the Any entry point. getPendingEventCountFilter further down does the same job for
		/// an explicit filter value.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__Any(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__Any(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// The data box is passed through untouched as the second argument. The on...Event wrappers
		/// that follow differ only in the type of that box and the entry point they reach.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_onNewBufferEvent__from__Eur_NewBufferData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_NewBufferData> ref_data)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onNewBufferEvent__from__Eur_NewBufferData(egrabberBox, ref_data));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same as the new-buffer event wrapper, but with an IoToolbox data box.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_onIoToolboxEvent__from__Eur_IoToolboxData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_IoToolboxData> ref_data)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onIoToolboxEvent__from__Eur_IoToolboxData(egrabberBox, ref_data));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern, with a Cic data box.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_onCicEvent__from__Eur_CicData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_CicData> ref_data)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onCicEvent__from__Eur_CicData(egrabberBox, ref_data));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern, with a DataStream data box.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_onDataStreamEvent__from__Eur_DataStreamData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_DataStreamData> ref_data)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onDataStreamEvent__from__Eur_DataStreamData(egrabberBox, ref_data));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern, with a CxpInterface data box.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_onCxpInterfaceEvent__from__Eur_CxpInterfaceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_CxpInterfaceData> ref_data)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onCxpInterfaceEvent__from__Eur_CxpInterfaceData(egrabberBox, ref_data));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern, with a DeviceError data box.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_onDeviceErrorEvent__from__Eur_DeviceErrorData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_DeviceErrorData> ref_data)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onDeviceErrorEvent__from__Eur_DeviceErrorData(egrabberBox, ref_data));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern, with a CxpDevice data box.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_onCxpDeviceEvent__from__Eur_CxpDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_CxpDeviceData> ref_data)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onCxpDeviceEvent__from__Eur_CxpDeviceData(egrabberBox, ref_data));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same pattern, with a RemoteDevice data box.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_onRemoteDeviceEvent__from__Eur_RemoteDeviceData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_RemoteDeviceData> ref_data)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_onRemoteDeviceEvent__from__Eur_RemoteDeviceData(egrabberBox, ref_data));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// The result is an out int here, not a SizeT as in the count wrappers. It is written by
		/// the native call before the status is checked.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getLastEventGrabberIndex(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, out int returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getLastEventGrabberIndex(egrabberBox, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Takes only the grabber box and returns nothing, so CheckStatus is the only feedback. It
		/// leaves the box reference itself as it was.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_shutdown(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_shutdown(egrabberBox));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Forwards the NewBufferData box, named ref_buffer here, to the push entry point
		/// unchanged.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_push__from__Eur_NewBufferData(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_NewBufferData> ref_buffer)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_push__from__Eur_NewBufferData(egrabberBox, ref_buffer));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Six arguments reach the native entry point in their declared order. position is ref
		/// rather than out, so the caller must initialise it, and the native call may both read it
		/// and overwrite it. The SizeT result comes back separately through returnValue.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_popEventFilter__from__size_t__uint64_t__Eur_OneOfAll__int_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT eventFilter, ulong timeout, BoxRef<Eur_OneOfAll> ref_oneOf, ref int position, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				// The ref and out modifiers are forwarded as they stand, so any writes the native
				// side makes to position and returnValue land directly in the caller's variables.
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_popEventFilter__from__size_t__uint64_t__Eur_OneOfAll__int_p(egrabberBox, eventFilter, timeout, ref_oneOf, ref position, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// This overload takes both the SizeT filter and a ulong timeout. The timeout is passed on
		/// without any conversion or range check.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_processEventFilter__from__size_t__uint64_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT eventFilter, ulong timeout, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEventFilter__from__size_t__uint64_t(egrabberBox, eventFilter, timeout, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// This overload has no timeout. It reaches a separate entry point rather than calling the
		/// timeout overload with a default value.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_processEventFilter__from__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT eventFilter, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_processEventFilter__from__size_t(egrabberBox, eventFilter, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Filter-based counterpart of the fixed-kind cancelEvent wrappers above. It has no out
		/// value, so CheckStatus is the only feedback.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_cancelEventFilter__from__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT eventFilter)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_cancelEventFilter__from__size_t(egrabberBox, eventFilter));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Filter-based counterpart of the per-kind pending-count wrappers. The filter value is
		/// forwarded unchanged, and the count returns through SizeT.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getPendingEventCountFilter__from__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT eventFilter, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getPendingEventCountFilter__from__size_t(egrabberBox, eventFilter, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// busAddress is a ulong and size is a SizeT, both forwarded unchanged. userPointer is an
		/// IntPtr passed as it is: nothing here pins, owns or reads memory behind it.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_announceBusBuffer__from__uint64_t__size_t__void_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong busAddress, SizeT size, IntPtr userPointer, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceBusBuffer__from__uint64_t__size_t__void_p(egrabberBox, busAddress, size, userPointer, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same as the overload above without userPointer. It calls its own entry point rather than
		/// passing a null pointer on.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_announceBusBuffer__from__uint64_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, ulong busAddress, SizeT size, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceBusBuffer__from__uint64_t__size_t(egrabberBox, busAddress, size, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Unlike the bus overloads, the address here is an IntPtr rather than a ulong, so it keeps
		/// the platform pointer width.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_announceNvidiaRdmaBuffer__from__void_p__size_t__void_p(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, IntPtr deviceAddress, SizeT size, IntPtr userPointer, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceNvidiaRdmaBuffer__from__void_p__size_t__void_p(egrabberBox, deviceAddress, size, userPointer, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Same as the overload above without userPointer, reaching a separate entry point.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_announceNvidiaRdmaBuffer__from__void_p__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, IntPtr deviceAddress, SizeT size, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceNvidiaRdmaBuffer__from__void_p__size_t(egrabberBox, deviceAddress, size, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// ix is forwarded with no range check in this wrapper, so any handling of an index out of
		/// bounds is left to the native call and the status check. The handle comes back through
		/// the out PORT_HANDLE.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getSystemPort__from__int(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, int ix, out PORT_HANDLE returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getSystemPort__from__int(egrabberBox, ix, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Same signature and pattern as the system port getter; only the entry point differs.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getInterfacePort__from__int(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, int ix, out PORT_HANDLE returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getInterfacePort__from__int(egrabberBox, ix, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Same signature and pattern as the other port getters.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getDevicePort__from__int(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, int ix, out PORT_HANDLE returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getDevicePort__from__int(egrabberBox, ix, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Same signature and pattern as the other port getters.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getStreamPort__from__int(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, int ix, out PORT_HANDLE returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getStreamPort__from__int(egrabberBox, ix, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// Same signature and pattern as the other port getters.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_getRemotePort__from__int(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, int ix, out PORT_HANDLE returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_getRemotePort__from__int(egrabberBox, ix, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Only the status is checked. This wrapper leaves the BoxRef value it received as it was.
		/// </summary>
		public static void Eur_EGrabber_CallbackOnDemand_destroy(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_destroy(egrabberBox));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}
		/// <summary>
		/// This is the one wrapper in this file whose box is produced rather than passed in. The
		/// new buffer box arrives through the out parameter, filled by the native call from the
		/// NewBufferData box.
		/// </summary>
		public static void Eur_Buffer_create__from__Eur_NewBufferData(BoxRef<Eur_NewBufferData> ref_data, out BoxRef<Eur_Buffer> bufferBox)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				// The out BoxRef is forwarded as out, so the caller's variable receives the box
				// the native call writes.
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_create__from__Eur_NewBufferData(ref_data, out bufferBox));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// Takes a base grabber box rather than the on-demand grabber box that the methods above
		/// use.
		/// </summary>
		public static void Eur_Buffer_push__from__Eur_EGrabberBase(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_push__from__Eur_EGrabberBase(bufferBox, ref_grabber));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// This is one of a family of getInfo wrappers, one per result type. The out type picks the
		/// entry point, and the BUFFER_INFO_CMD value is forwarded unchanged. Nothing here checks
		/// that cmd and the chosen result type agree.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__size_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out SizeT returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__size_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// int8_t maps to SByte, the signed 8-bit type.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__int8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out SByte returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__int8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// int16_t maps to Int16.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__int16_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out Int16 returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__int16_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// int32_t maps to Int32.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__int32_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out Int32 returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__int32_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// int64_t maps to Int64.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__int64_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out Int64 returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__int64_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// uint8_t maps to Byte, the unsigned 8-bit type.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__uint8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out Byte returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__uint8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// uint16_t maps to UInt16.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__uint16_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out UInt16 returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__uint16_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// uint32_t maps to UInt32.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__uint32_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out UInt32 returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__uint32_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// uint64_t maps to UInt64.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__uint64_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out UInt64 returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__uint64_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// double maps to Double.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__double__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out Double returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__double__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// float maps to Single.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__float__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out Single returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__float__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// The result is a raw IntPtr. No bytes are copied or interpreted here, so reading memory
		/// through it is up to the caller.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__uint8_t_ptr__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out IntPtr returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__uint8_t_ptr__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}

		/// <summary>
		/// The string comes back as a BoxRef&lt;std_string&gt;, not as a System.String. Any
		/// conversion to a managed string happens outside this wrapper.
		/// </summary>
		public static void Eur_Buffer_getInfo__as__std_string__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out BoxRef<std_string> returnValue)
		{
			System.Threading.Thread.BeginThreadAffinity();
			try
			{
				// The out box reference is written by the native call before CheckStatus inspects
				// the status.
				EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__std_string__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
			}
			finally
			{
				System.Threading.Thread.EndThreadAffinity();
			}
		}
	}
}
