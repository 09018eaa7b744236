/*
 * Declares P/Invoke bindings to the native recorder library and wraps each one in a public static
 * method named like the extern without its leading underscore. Every wrapper follows one pattern:
 * begin thread affinity, call the native function, hand its RECORDER_STATUS to
 * RecorderError.CheckStatus, then end thread affinity in a finally block. Enum arguments are cast
 * to UInt32 before crossing, CString arguments go through CStringMarshaler, and handles and
 * buffers travel as raw IntPtr values that the caller manages. The static constructor calls
 * EGrabberLibrary.LoadRecorder before any wrapper can run.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Euresys {
	namespace EGrabberRecorder {

		using Euresys.EGrabber.Internal;

		internal static class NativeMethods {
			/// <summary>
			/// Each native entry point uses the Cdecl convention and returns a 4-byte integer read
			/// as RECORDER_STATUS; the externs stay private, so callers reach them only through the
			/// wrappers below.
			/// </summary>
			[DllImport("recorder", EntryPoint = "RecorderInitLib", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderInitLib();

			[DllImport("recorder", EntryPoint = "RecorderCloseLib", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderCloseLib();

			[DllImport("recorder", EntryPoint = "RecorderOpen", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderOpen([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CStringMarshaler))] CString path, UInt32 openMode, out IntPtr handle, out UInt32 fileVersion);

			[DllImport("recorder", EntryPoint = "RecorderClose", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderClose(IntPtr handle, UInt32 closeMode);

			[DllImport("recorder", EntryPoint = "RecorderSetParameterString", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderSetParameterString(IntPtr handle, UInt32 parameter, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CStringMarshaler))] CString value);

			[DllImport("recorder", EntryPoint = "RecorderGetParameterString", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderGetParameterString(IntPtr handle, UInt32 parameter, IntPtr value, ref UInt64 size);

			[DllImport("recorder", EntryPoint = "RecorderSetParameterInteger", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderSetParameterInteger(IntPtr handle, UInt32 parameter, Int64 value);
			
			[DllImport("recorder", EntryPoint = "RecorderGetParameterInteger", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderGetParameterInteger(IntPtr handle, UInt32 parameter, out Int64 value);

			[DllImport("recorder", EntryPoint = "RecorderRead", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderRead(IntPtr handle, [MarshalAs(UnmanagedType.Struct)] ref RECORDER_BUFFER_INFO info, IntPtr buffer, ref UInt64 bufferSize, IntPtr reserved);
			
			[DllImport("recorder", EntryPoint = "RecorderWrite", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderWrite(IntPtr handle, [MarshalAs(UnmanagedType.Struct)] ref RECORDER_BUFFER_INFO info, IntPtr buffer, IntPtr reserved1, IntPtr reserved2, IntPtr reserved3);

			[DllImport("recorder", EntryPoint = "RecorderExport", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderExport(IntPtr handle, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CStringMarshaler))] CString path, ref UInt64 count, UInt32 exportPixelFormat, UInt32 reserved, IntPtr progressCallback, IntPtr progressContext);

			[DllImport("recorder", EntryPoint = "RecorderStartChapter", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.I4)]
			private static extern RECORDER_STATUS _RecorderStartChapter(IntPtr handle, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CStringMarshaler))] CString name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CStringMarshaler))] CString info);

			/// <summary>
			/// Static field initializers run before the static constructor body, so this instance
			/// is created before LoadRecorder is called.
			/// </summary>
			static readonly EGrabberLibrary.InstanceRecorder Library = new EGrabberLibrary.InstanceRecorder();
			/// <summary>
			/// The static constructor runs before the first use of any member of this class, which
			/// places LoadRecorder ahead of every wrapper and therefore ahead of every native call.
			/// </summary>
			static NativeMethods()
			{
				EGrabberLibrary.LoadRecorder();
			}

			public static void RecorderInitLib()
			{
				// BeginThreadAffinity tells the host that the following code depends on the
				// physical operating-system thread; the matching EndThreadAffinity sits in
				// finally, so the pair stays balanced even when the native call or CheckStatus
				// throws.
				Thread.BeginThreadAffinity();
				try
				{
					// The status goes to RecorderError.CheckStatus instead of being returned, so
					// the wrappers return void and give results only through their out and ref
					// parameters.
					RecorderError.CheckStatus(_RecorderInitLib());
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderCloseLib()
			{
				Thread.BeginThreadAffinity();
				try
				{
					RecorderError.CheckStatus(_RecorderCloseLib());
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderOpen(CString path, RECORDER_OPEN_MODE openMode, out IntPtr handle, out UInt32 fileVersion)
			{
				Thread.BeginThreadAffinity();
				try
				{
					// openMode is cast from its enum type to the UInt32 the native signature
					// expects; closeMode and parameter in the wrappers below are handled the same
					// way.
					RecorderError.CheckStatus(_RecorderOpen(path, (UInt32) openMode, out handle, out fileVersion));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderClose(IntPtr handle, RECORDER_CLOSE_MODE closeMode)
			{
				Thread.BeginThreadAffinity();
				try
				{
					RecorderError.CheckStatus(_RecorderClose(handle, (UInt32) closeMode));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderSetParameterString(IntPtr handle, RECORDER_PARAMETER parameter, CString value)
			{
				Thread.BeginThreadAffinity();
				try
				{
					RecorderError.CheckStatus(_RecorderSetParameterString(handle, (UInt32) parameter, value));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderGetParameterString(IntPtr handle, RECORDER_PARAMETER parameter, IntPtr value, ref UInt64 size)
			{
				Thread.BeginThreadAffinity();
				try
				{
					RecorderError.CheckStatus(_RecorderGetParameterString(handle, (UInt32) parameter, value, ref size));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}
			
			public static void RecorderSetParameterInteger(IntPtr handle, RECORDER_PARAMETER parameter, Int64 value)
			{
				Thread.BeginThreadAffinity();
				try
				{
					RecorderError.CheckStatus(_RecorderSetParameterInteger(handle, (UInt32) parameter, value));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderGetParameterInteger(IntPtr handle, RECORDER_PARAMETER parameter, out Int64 value)
			{
				Thread.BeginThreadAffinity();
				try
				{
					RecorderError.CheckStatus(_RecorderGetParameterInteger(handle, (UInt32) parameter, out value));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderRead(IntPtr handle, ref RECORDER_BUFFER_INFO info, IntPtr buffer, ref UInt64 bufferSize, IntPtr reserved)
			{
				Thread.BeginThreadAffinity();
				try
				{
					RecorderError.CheckStatus(_RecorderRead(handle, ref info, buffer, ref bufferSize, reserved));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			/// <summary>
			/// info is taken by value, so the ref handed to the native call points at this method's
			/// own copy, and the caller's struct stays unchanged whatever the native side writes.
			/// </summary>
			public static void RecorderWrite(IntPtr handle, RECORDER_BUFFER_INFO info, IntPtr buffer, IntPtr reserved1, IntPtr reserved2, IntPtr reserved3)
			{
				Thread.BeginThreadAffinity();
				try
				{
					RecorderError.CheckStatus(_RecorderWrite(handle, ref info, buffer, reserved1, reserved2, reserved3));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderExport(IntPtr handle, CString path, ref UInt64 count, UInt32 exportPixelFormat, UInt32 reserved, IntPtr progressCallback, IntPtr progressContext)
			{
				Thread.BeginThreadAffinity();
				try
				{
					// count is passed by reference, so after the call it holds whatever the native
					// side left in it; the progress callback and its context pass through as raw
					// pointers.
					RecorderError.CheckStatus(_RecorderExport(handle, path, ref count, exportPixelFormat, reserved, progressCallback, progressContext));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}

			public static void RecorderStartChapter(IntPtr handle, CString name, CString info)
			{
				Thread.BeginThreadAffinity();
				try
				{
					// name and info both cross through CStringMarshaler, as the path does in
					// RecorderOpen and RecorderExport.
					RecorderError.CheckStatus(_RecorderStartChapter(handle, name, info));
				}
				finally
				{
					Thread.EndThreadAffinity();
				}
			}
		}
	}
}
