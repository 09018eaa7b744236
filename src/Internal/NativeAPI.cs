/*
 * Declares the interop vocabulary for a native grabber library. It has a signed error-code enum,
 * sequential-layout structs that mirror native records, and a family of cdecl callback delegates.
 * Each delegate receives two boxed references, a grabber and one kind of event data, through a
 * custom marshaler plus an opaque context pointer. The struct field order and the delegate
 * signatures make up the binary contract, so they can change only together with the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Euresys.EGrabber.Internal
{
    /// <summary>
    /// Every failure code is defined as an offset from CEGRABBER_ERROR_BASE, so inserting a member
    /// in the middle would shift every later numeric value. Adding one at the end is safe: base +
    /// 14 is still far above int.MinValue, and every code stays negative while success stays zero.
    /// </summary>
    internal enum CEGRABBER_ERROR
    {
        CEGRABBER_ERROR_SUCCESS = 0,
        CEGRABBER_ERROR_BASE = -2147483647,
        CEGRABBER_CTI_LOADING_ERROR = CEGRABBER_ERROR_BASE + 1, // -2147483646
        CEGRABBER_MISSING_GENTL_SYMBOL = CEGRABBER_ERROR_BASE + 2, // -2147483645
        CEGRABBER_UNEXPECTED_DATA_TYPE = CEGRABBER_ERROR_BASE + 3, // -2147483644
        CEGRABBER_UNEXPECTED_DATA_SIZE = CEGRABBER_ERROR_BASE + 4, // -2147483643
        CEGRABBER_CLIENT_ERROR = CEGRABBER_ERROR_BASE + 5, // -2147483642
        CEGRABBER_GENTL_ERROR = CEGRABBER_ERROR_BASE + 6, // -2147483641
        CEGRABBER_GENAPI_ERROR = CEGRABBER_ERROR_BASE + 7, // -2147483640
        CEGRABBER_THREAD_ERROR = CEGRABBER_ERROR_BASE + 8, // -2147483639
        CEGRABBER_INTERNAL_ERROR = CEGRABBER_ERROR_BASE + 9, // -2147483638
        CEGRABBER_NOT_ALLOWED = CEGRABBER_ERROR_BASE + 10, // -2147483637
        CEGRABBER_STD_RUNTIME_ERROR = CEGRABBER_ERROR_BASE + 11, // -2147483636
        CEGRABBER_STD_LOGIC_ERROR = CEGRABBER_ERROR_BASE + 12, // -2147483635
        CEGRABBER_STD_EXCEPTION = CEGRABBER_ERROR_BASE + 13, // -2147483634
        CEGRABBER_CALLBACK_CRITICAL_ERROR = CEGRABBER_ERROR_BASE + 14, // -2147483633
    }
    /// <summary>
    /// Sequential layout keeps the declared field order for marshaling. Because of the IntPtr
    /// fields, the struct's size differs between 32-bit and 64-bit processes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct EURESYS_EVENT_GET_DATA_ENTRY
    {
        public IntPtr hEvent;
        public IntPtr pBuffer;
        public IntPtr piSize;
        /// <summary>
        /// Declared as a four-byte int rather than bool, so its size in the layout is fixed
        /// regardless of how bool would be marshaled.
        /// </summary>
        public int bGotData;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct EVENT_NEW_BUFFER_DATA
    {
        public IntPtr BufferHandle;
        public IntPtr pUserPointer;
    }
    /// <summary>
    /// Two single-byte fields plus two reserved bytes give a four-byte record with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct EVENT_SPECIFIC_CXP_DEVICE_LINK_TRIGGER
    {
        public byte LinkTriggerN;
        public byte Delay;
        /// <summary>
        /// A fixed-size buffer needs the unsafe modifier and keeps the reserved bytes inline in the
        /// struct, not behind a pointer.
        /// </summary>
        public unsafe fixed byte Reserved[2];
    }
    /// <summary>
    /// The custom marshaler is located by its type-name string, including the generic arity marker
    /// and the bracketed type argument, so renaming BoxRefMarshaler, its namespace or the wrapped
    /// type breaks marshaling only when the callback runs. A delegate instance handed to native
    /// code must stay referenced from managed code for as long as the native side may invoke it, or
    /// the garbage collector can reclaim it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void Euresys_CicEventCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_CicData]")] BoxRef<Eur_CicData> data, IntPtr context);
    /// <summary>
    /// Same shape as the CIC callback: only the second marshaler's type argument, and with it the
    /// event-data type, differs.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void Euresys_CxpDeviceEventCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_CxpDeviceData]")] BoxRef<Eur_CxpDeviceData> data, IntPtr context);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void Euresys_CxpInterfaceEventCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_CxpInterfaceData]")] BoxRef<Eur_CxpInterfaceData> data, IntPtr context);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void Euresys_DataStreamEventCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_DataStreamData]")] BoxRef<Eur_DataStreamData> data, IntPtr context);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void Euresys_DeviceErrorEventCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_DeviceErrorData]")] BoxRef<Eur_DeviceErrorData> data, IntPtr context);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void Euresys_IoToolboxEventCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_IoToolboxData]")] BoxRef<Eur_IoToolboxData> data, IntPtr context);
    /// <summary>
    /// Unlike the other callbacks, this one's data type does not follow the shared
    /// timestamp-and-four-uints shape of the event records.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void Euresys_NewBufferEventCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_NewBufferData]")] BoxRef<Eur_NewBufferData> data, IntPtr context);
    /// <summary>
    /// One ulong followed by four uints packs into 24 bytes with no padding: timestamp at offset 0,
    /// numid at 8, and context1 to context3 at 12, 16 and 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Euresys_CicData
    {
        public ulong timestamp;
        public uint numid;
        public uint context1;
        public uint context2;
        public uint context3;
    }
    /// <summary>
    /// Field-for-field identical to Euresys_CicData, so any layout change must be mirrored in each
    /// of these event records.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Euresys_CxpDeviceData
    {
        public ulong timestamp;
        public uint numid;
        public uint context1;
        public uint context2;
        public uint context3;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct Euresys_CxpInterfaceData
    {
        public ulong timestamp;
        public uint numid;
        public uint context1;
        public uint context2;
        public uint context3;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct Euresys_DataStreamData
    {
        public ulong timestamp;
        public uint numid;
        public uint context1;
        public uint context2;
        public uint context3;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct Euresys_DeviceErrorData
    {
        public ulong timestamp;
        public uint numid;
        public uint context1;
        public uint context2;
        public uint context3;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct Euresys_IoToolboxData
    {
        public ulong timestamp;
        public uint numid;
        public uint context1;
        public uint context2;
        public uint context3;
    }
    /// <summary>
    /// Pointer-sized fields come first, so on a 64-bit process dsh, bh and userPointer occupy
    /// offsets 0, 8 and 16, and timestamp starts at 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Euresys_NewBufferData
    {
        public IntPtr dsh;
        public IntPtr bh;
        public IntPtr userPointer;
        /// <summary>
        /// Sits between pointer fields, so its offset depends on the process bitness, unlike in the
        /// fixed-layout event records above.
        /// </summary>
        public ulong timestamp;
        public IntPtr owner;
        public SizeT ownerType;
        public SizeT bufferId;
    }
}
