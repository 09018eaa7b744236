/*
 * Declares the managed mirrors of native structures, callback signatures and enumerations that
 * pass between .NET code and native libraries. Apart from their fixed-size inline buffers, the
 * structs carry no explicit layout, so the runtime lays fields out in declaration order, and that
 * order is the native contract: adding, removing or reordering a field shifts every later offset.
 * The delegates are cdecl function-pointer types, and several of their arguments are turned into
 * managed wrappers by custom marshalers named in strings. The enumerations name status codes,
 * modes, parameters and pixel-format identifiers, and their numeric values are what crosses the
 * boundary.
 */
namespace Euresys.EGrabber.Internal {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The header fields take 20 bytes (8 + 4 + 4 + 4) and the inline buffer adds 1012, giving 1032
    /// bytes. That is a multiple of the 8-byte alignment of timestamp, so no tail padding is added,
    /// and the whole payload travels by value inside the struct rather than behind a pointer.
    /// </summary>
    internal struct Euresys_RemoteDeviceData {
        
        public ulong timestamp;
        
        public uint eventNs;
        
        public uint eventId;
        
        /// <summary>
        /// Nothing in this struct ties this value to the capacity of data, which stays at 1012
        /// bytes whatever it holds.
        /// </summary>
        public uint size;
        
        public DataBuffer data;
        
        /// <summary>
        /// Reserves exactly 1012 bytes inline, but only the first byte has a name; the rest is
        /// reached by taking the address of FixedElementField and indexing from it in unsafe code.
        /// UnsafeValueType marks the type as a value type holding an unmanaged array that can be
        /// overrun, and the same pattern recurs in every nested buffer below.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=1012)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct DataBuffer {
            
            public byte FixedElementField;
        }
    }
    
    /// <summary>
    /// Cdecl matches the native caller's convention. A delegate instance handed to native code must
    /// stay referenced from managed code for as long as native code may call it, or the garbage
    /// collector can reclaim it and leave a dangling function pointer. The MarshalType strings are
    /// resolved by type name at run time, where `1 and the bracketed argument spell a generic
    /// instantiation, so renaming BoxRefMarshaler or a wrapped type breaks marshaling without a
    /// compile error. context passes through as a raw pointer, untouched by any marshaler.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal delegate void Euresys_RemoteDeviceEventCallback([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_RemoteDeviceData]")] BoxRef<Eur_RemoteDeviceData> data, IntPtr context);
    
    /// <summary>
    /// Returns a GENAPI_UI_CALLBACK_RET_CODE to native code. The string concatenations inside two
    /// MarshalType arguments are compile-time constants, so each still names a single type,
    /// std_map_std_string_std_string and std_string; keep the pieces joined exactly when editing.
    /// Both context and callbackContext are raw pointers that no marshaler touches.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal delegate GENAPI_UI_CALLBACK_RET_CODE Euresys_ScriptUiCallback([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.Eur_EGrabberBase]")] BoxRef<Eur_EGrabberBase> egrabber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Euresys.EGrabber.Internal.CStringMarshaler")] CString operation, IntPtr context, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.std_map" +
            "_std_string_std_string]")] BoxRef<std_map_std_string_std_string> args, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Euresys.EGrabber.Internal.BoxRefMarshaler`1[Euresys.EGrabber.Internal.std_stri" +
            "ng]")] BoxRef<std_string> value, IntPtr callbackContext);
    
    /// <summary>
    /// Unlike Euresys_ScriptUiCallback, every argument here is a raw IntPtr or UIntPtr, so nothing
    /// is converted on entry and the receiver must read whatever the pointers lead to through
    /// Marshal or unsafe code. iNumArgs is a UIntPtr, so its width follows the process: 4 bytes in
    /// 32-bit and 8 in 64-bit.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal delegate GENAPI_UI_CALLBACK_RET_CODE GENAPI_UI_CALLBACK(IntPtr operation, IntPtr context, IntPtr ppArgNames, IntPtr ppArgValues, System.UIntPtr iNumArgs, IntPtr sValue, IntPtr piSize);
    
    /// <summary>
    /// Two pointer-sized fields, so the struct is 8 bytes in a 32-bit process and 16 in a 64-bit
    /// one. pCallback is an untyped pointer, so a delegate such as GENAPI_UI_CALLBACK has to be
    /// turned into a function pointer before it can be stored here.
    /// </summary>
    internal struct GENAPI_UI_SCRIPT_CONTEXT {
        
        public IntPtr pCallback;
        
        public IntPtr pContext;
    }
    
    /// <summary>
    /// A single-method interface that lets each wrapped type supply its own destroy routine for a
    /// BoxRef of that type, so generic code can call destroy without knowing T.
    /// </summary>
    internal interface IBoxDestructor<T> {
        
        void destroy(BoxRef<T> box);
    }
    
    /// <summary>
    /// In a 64-bit process the fields land at width 0, height 4, pixels 8, format 16, extra 24 to
    /// 56 and reserved 56 to 72, for 72 bytes in all. The IntPtr fields make the size depend on
    /// process bitness.
    /// </summary>
    internal struct ImageConvertInputVersion0 {
        
        public int width;
        
        public int height;
        
        public IntPtr pixels;
        
        public IntPtr format;
        
        public ExtraBuffer extra;
        
        public ReservedBuffer reserved;
        
        /// <summary>
        /// 32 bytes held as four 8-byte slots; the ulong element gives the block 8-byte alignment.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=32)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct ExtraBuffer {
            
            public ulong FixedElementField;
        }
        
        /// <summary>
        /// 16 bytes held as four int slots.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct ReservedBuffer {
            
            public int FixedElementField;
        }
    }
    
    /// <summary>
    /// Its first four fields sit at the same offsets as in ImageConvertInputVersion0. In a 64-bit
    /// process this struct is also 72 bytes, and version falls at offset 56 (8 bytes of ints, then
    /// six 8-byte pointers), which is exactly where Version0's reserved block begins. In a 32-bit
    /// process version sits at 32 while Version0's reserved block starts at 48, so the two offsets
    /// coincide only in 64-bit processes.
    /// </summary>
    internal struct ImageConvertInputVersion1 {
        
        public int width;
        
        public int height;
        
        public IntPtr pixels;
        
        public IntPtr format;
        
        public IntPtr bufferSize;
        
        public IntPtr linePitch;
        
        public IntPtr preserved0;
        
        public IntPtr preserved1;
        
        /// <summary>
        /// The four ints from here to the end fill 16 bytes, which keeps the 64-bit size at a
        /// multiple of 8.
        /// </summary>
        public int version;
        
        public int reserved0;
        
        public int reserved1;
        
        public int reserved2;
    }
    
    /// <summary>
    /// In a 64-bit process the fields are width 0, height 4, pixels 8, format 16, config 24,
    /// operation 28 and reserved 32 to 48, for 48 bytes. In a 32-bit process the struct is 40
    /// bytes, with reserved starting at 24.
    /// </summary>
    internal struct ImageConvertOutputVersion0 {
        
        public int width;
        
        public int height;
        
        public IntPtr pixels;
        
        public IntPtr format;
        
        public int config;
        
        public int operation;
        
        public ReservedBuffer reserved;
        
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct ReservedBuffer {
            
            public int FixedElementField;
        }
    }
    
    /// <summary>
    /// Shares its first six fields and their offsets with ImageConvertOutputVersion0. version falls
    /// where Version0's reserved block starts, at offset 32 in a 64-bit process and 24 in a 32-bit
    /// one. The trailing pointer-sized size makes this struct 48 bytes in 64-bit and 36 in 32-bit.
    /// </summary>
    internal struct ImageConvertOutputVersion1 {
        
        public int width;
        
        public int height;
        
        public IntPtr pixels;
        
        public IntPtr format;
        
        public int config;
        
        public int operation;
        
        public int version;
        
        public int quality;
        
        public IntPtr size;
    }
    
    /// <summary>
    /// Six ints and no pointers, so the struct is 24 bytes in every process. All fields are signed,
    /// and the struct itself places no range on them.
    /// </summary>
    internal struct ImageConvertROI {
        
        public int width;
        
        public int height;
        
        public int inOffsetX;
        
        public int inOffsetY;
        
        public int outOffsetX;
        
        public int outOffsetY;
    }
    
    /// <summary>
    /// Two ints of settings plus a 16-byte reserved block make 24 bytes, and with no pointer fields
    /// the size does not vary with bitness.
    /// </summary>
    internal struct ImageSaveToDiskParams {
        
        public int config;
        
        public int quality;
        
        public ReservedBuffer reserved;
        
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct ReservedBuffer {
            
            public int FixedElementField;
        }
    }
    
    /// <summary>
    /// The ulong keeps Address 8 bytes wide even in a 32-bit process, while pBuffer follows process
    /// bitness.
    /// </summary>
    internal struct PORT_REGISTER_STACK_ENTRY {
        
        public ulong Address;
        
        public IntPtr pBuffer;
        
        public SizeT Size;
    }
    
    /// <summary>
    /// ChunkOffset is an IntPtr, so its width follows process bitness, unlike the fixed 64-bit
    /// ChunkID.
    /// </summary>
    internal struct SINGLE_CHUNK_DATA {
        
        public ulong ChunkID;
        
        public IntPtr ChunkOffset;
        
        public SizeT ChunkLength;
    }
    
    /// <summary>
    /// Offsets follow declaration order, so a pointer and its matching SizeT, such as pixelFormat
    /// and pixelFormatSize, must stay adjacent and in this order.
    /// </summary>
    internal struct cBufferInfo {
        
        public IntPtr basePtr;
        
        public SizeT size;
        
        public SizeT linePitch;
        
        public SizeT width;
        
        public SizeT deliveredHeight;
        
        public IntPtr pixelFormat;
        
        public SizeT pixelFormatSize;
        
        public uint bitsPerPixel;
        
        /// <summary>
        /// Together, bitsPerPixel and this 4-byte block take 8 bytes at the tail of the struct.
        /// </summary>
        public Reserved3CBuffer reserved3C;
        
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct Reserved3CBuffer {
            
            public byte FixedElementField;
        }
    }
    
    /// <summary>
    /// The three ints plus the 4-byte reserved0C occupy 16 bytes before the first pointer. Each
    /// IntPtr from interfaceID through deviceUserID is followed by a SizeT whose name adds Size to
    /// it, eight such pairs in all, and that ordering is part of the layout.
    /// </summary>
    internal struct cEGrabberInfo {
        
        public int interfaceIndex;
        
        public int deviceIndex;
        
        public int streamIndex;
        
        public Reserved0CBuffer reserved0C;
        
        public IntPtr interfaceID;
        
        public SizeT interfaceIDSize;
        
        public IntPtr deviceID;
        
        public SizeT deviceIDSize;
        
        public IntPtr streamID;
        
        public SizeT streamIDSize;
        
        public IntPtr deviceVendorName;
        
        public SizeT deviceVendorNameSize;
        
        public IntPtr deviceModelName;
        
        public SizeT deviceModelNameSize;
        
        public IntPtr deviceDescription;
        
        public SizeT deviceDescriptionSize;
        
        public IntPtr streamDescription;
        
        public SizeT streamDescriptionSize;
        
        public IntPtr deviceUserID;
        
        public SizeT deviceUserIDSize;
        
        /// <summary>
        /// Without MarshalAs(U1), a bool field marshals as a 4-byte Win32 BOOL. U1 makes each flag
        /// a single byte, so the two flags plus the 6-byte reserved92 fill exactly 8 bytes before
        /// gentl.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.U1)]
        public bool isRemoteAvailable;
        
        [MarshalAsAttribute(UnmanagedType.U1)]
        public bool isDeviceReadOnly;
        
        public Reserved92Buffer reserved92;
        
        public IntPtr gentl;
        
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct Reserved0CBuffer {
            
            public byte FixedElementField;
        }
        
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=6)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct Reserved92Buffer {
            
            public byte FixedElementField;
        }
    }
    
    /// <summary>
    /// Uses the same pointer-then-SizeT pairing as cEGrabberInfo, with three pairs.
    /// </summary>
    internal struct cEGrabberInfoExt1 {
        
        public IntPtr tlType;
        
        public SizeT tlTypeSize;
        
        public IntPtr firmwareStatus;
        
        public SizeT firmwareStatusSize;
        
        public IntPtr fanStatus;
        
        public SizeT fanStatusSize;
    }
    
    /// <summary>
    /// One pointer-then-SizeT pair, following the same pattern.
    /// </summary>
    internal struct cEGrabberInfoExt2 {
        
        public IntPtr licenseStatus;
        
        public SizeT licenseStatusSize;
    }
    
    /// <summary>
    /// dataType plus the 4-byte reserved04 take 8 bytes before dataSize.
    /// </summary>
    internal struct cInfoCommandInfo {
        
        public int dataType;
        
        public Reserved04Buffer reserved04;
        
        public SizeT dataSize;
        
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct Reserved04Buffer {
            
            public byte FixedElementField;
        }
    }
}


namespace Euresys.EGrabberRecorder {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A cdecl callback that receives a raw context pointer, the progress state and two 64-bit
    /// counters, and returns a plain int to native code. The delegate instance must stay referenced
    /// for as long as native code can call it.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal delegate int ExportCallbackDelegate(IntPtr context, RECORDER_PROGRESS_STATE state, ulong index, ulong count);
    
    /// <summary>
    /// Backed by long, so casts to and from this enum use 64-bit integers. NONE is -1 and the named
    /// methods are 1, 2, 3 and 5. A value of 0 or 4 still converts but has no name, and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    public enum RECORDER_BAYER_DECODING_METHOD : long {
        
        NONE = -1,
        
        METHOD_1 = 1,
        
        METHOD_2 = 2,
        
        METHOD_3 = 3,
        
        METHOD_5 = 5,
    }
    
    /// <summary>
    /// Holds only fixed-width fields, so the layout is the same in 32- and 64-bit processes. There
    /// are nine 8-byte fields and two uints at offsets 32 and 36, which reach offset 80, and the
    /// 104 reserved bytes bring the total to 184.
    /// </summary>
    internal struct RECORDER_BUFFER_INFO {
        
        public ulong size;
        
        public ulong pitch;
        
        public ulong width;
        
        public ulong height;
        
        /// <summary>
        /// A 32-bit unsigned value, the same width as the PFNC enum's underlying type, so a cast
        /// between the two loses no bits.
        /// </summary>
        public uint pixelformat;
        
        public uint partCount;
        
        public ulong timestamp;
        
        public ulong userdata;
        
        public ulong utc;
        
        public ulong chapterIndex;
        
        public ulong partSize;
        
        public ReservedBuffer reserved;
        
        /// <summary>
        /// 104 bytes held as thirteen 8-byte slots.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=104)]
        [System.Runtime.CompilerServices.UnsafeValueType()]
        public struct ReservedBuffer {
            
            public ulong FixedElementField;
        }
    }
    
    /// <summary>
    /// A flags enum in which KEEP is bit 0 and DONT_TRIM_CHAPTERS is bit 8, so KEEP |
    /// DONT_TRIM_CHAPTERS is 257. TRIM is 0, the value with no bits set, and HasFlag(TRIM) returns
    /// true for every value, so HasFlag cannot detect TRIM.
    /// </summary>
    [System.Flags()]
    public enum RECORDER_CLOSE_MODE : uint {
        
        TRIM = 0,
        
        KEEP = 1,
        
        DONT_TRIM_CHAPTERS = 256,
    }
    
    /// <summary>
    /// Not a flags enum. The values are 0, 1 and 2, so combining them with | yields 3, which has no
    /// name.
    /// </summary>
    public enum RECORDER_OPEN_MODE : uint {
        
        WRITE = 0,
        
        READ = 1,
        
        APPEND = 2,
    }
    
    /// <summary>
    /// The values 6 and 9 have no member; casting either compiles but names no parameter here.
    /// </summary>
    public enum RECORDER_PARAMETER : uint {
        
        VERSION = 0,
        
        CONTAINER_SIZE = 1,
        
        RECORD_INDEX = 2,
        
        RECORD_COUNT = 3,
        
        REMAINING_SPACE_ON_DEVICE = 4,
        
        BUFFER_OPTIMAL_ALIGNMENT = 5,
        
        DATABASE_VERSION = 7,
        
        REMAINING_SPACE_IN_CONTAINER = 8,
        
        CHAPTER_COUNT = 10,
        
        CHAPTER_INDEX = 11,
        
        CHAPTER_RECORD_INDEX = 12,
        
        CHAPTER_RECORD_COUNT = 13,
        
        CHAPTER_UTC = 14,
        
        CHAPTER_TIMESTAMP = 15,
        
        CHAPTER_NAME = 16,
        
        CHAPTER_USER_INFO = 17,
        
        BAYER_DECODING_METHOD = 18,
        
        LICENSE_STATUS = 19,
        
        PARTIAL_IO_RETRY_LIMIT = 20,
    }
    
    /// <summary>
    /// Three contiguous values, 0 to 2, which native code delivers through the state argument of
    /// ExportCallbackDelegate.
    /// </summary>
    public enum RECORDER_PROGRESS_STATE : uint {
        
        STARTING = 0,
        
        ONGOING = 1,
        
        ENDING = 2,
    }
    
    /// <summary>
    /// OK is 0 and every other member is negative, so under this enum any result below zero is an
    /// error. -10 has no member, so casting -10 yields an unnamed value that Enum.IsDefined
    /// rejects.
    /// </summary>
    public enum RECORDER_STATUS : int {
        
        OK = 0,
        
        NOT_INITIALIZED = -1,
        
        UNKNOWN_ERROR = -2,
        
        UNKNOWN_PARAMETER = -3,
        
        INVALID_PARAMETER_TYPE = -4,
        
        INVALID_PARAMETER_VALUE = -5,
        
        BUFFER_TOO_SMALL = -6,
        
        PARAMETER_IS_READ_ONLY = -7,
        
        SYSTEM_ERROR = -8,
        
        INVALID_CONTAINER_PATH = -9,
        
        DATA_FILE_FULL = -11,
        
        OPERATION_NOT_ALLOWED = -12,
        
        INDEX_OUT_OF_RANGE = -13,
        
        INVALID_INDEX_DATA = -14,
        
        INVALID_INDEX_SIZE = -15,
        
        UNSUPPORTED_DATABASE_VERSION = -16,
        
        INVALID_INDEX_HEADER = -17,
        
        INVALID_LENGTH_WRITTEN = -18,
        
        INVALID_HANDLE = -19,
        
        RESOURCE_IN_USE = -20,
        
        END_OF_DATA = -21,
        
        NO_CONTAINER = -22,
        
        INVALID_ARGUMENT = -23,
        
        LICENSE_MANAGER_ERROR = -24,
        
        NO_LICENSE = -25,
        
        IMAGE_CONVERSION_ERROR = -26,
        
        UNSUPPORTED_IMAGE_FORMAT = -27,
        
        ABORTED = -28,
        
        INVALID_DATA_SIZE = -29,
        
        INVALID_CHAPTER_CHARACTER = -30,
        
        RESERVED_CHAPTER_NAME = -31,
        
        CHAPTER_NAME_ALREADY_USED = -32,
        
        CHAPTER_NAME_TOO_LONG = -33,
    }
}


namespace Euresys.PixelFormat {
    /// <summary>
    /// Backed by uint because the eight Custom members range from 2165309460 to 2214592513, all
    /// above int.MaxValue (2147483647), so an int base type could not hold them. They are also the
    /// only members with bit 31 set.
    /// </summary>
    public enum PFNC : uint {
        
        Mono1p = 16842807,
        
        Mono2p = 16908344,
        
        Mono4p = 17039417,
        
        /// <summary>
        /// Mono8 is 17301505 here but 257 in PFNC_16bit. The two enums reuse names with unrelated
        /// values, so casting a value of one to the other yields a different format or an unnamed
        /// value.
        /// </summary>
        Mono8 = 17301505,
        
        Mono8s = 17301506,
        
        Mono10 = 17825795,
        
        Mono10p = 17432646,
        
        Mono12 = 17825797,
        
        Mono12p = 17563719,
        
        Mono14 = 17825829,
        
        Mono14p = 17694980,
        
        Mono16 = 17825799,
        
        Mono32 = 18874641,
        
        BayerBG4p = 17039632,
        
        BayerBG8 = 17301515,
        
        BayerBG10 = 17825807,
        
        BayerBG10p = 17432658,
        
        BayerBG12 = 17825811,
        
        BayerBG12p = 17563731,
        
        BayerBG14 = 17826060,
        
        BayerBG14p = 17694984,
        
        BayerBG16 = 17825841,
        
        BayerGB4p = 17039631,
        
        BayerGB8 = 17301514,
        
        BayerGB10 = 17825806,
        
        BayerGB10p = 17432660,
        
        BayerGB12 = 17825810,
        
        BayerGB12p = 17563733,
        
        BayerGB14 = 17826059,
        
        BayerGB14p = 17694983,
        
        BayerGB16 = 17825840,
        
        BayerGR4p = 17039629,
        
        BayerGR8 = 17301512,
        
        BayerGR10 = 17825804,
        
        BayerGR10p = 17432662,
        
        BayerGR12 = 17825808,
        
        BayerGR12p = 17563735,
        
        BayerGR14 = 17826057,
        
        BayerGR14p = 17694981,
        
        BayerGR16 = 17825838,
        
        BayerRG4p = 17039630,
        
        BayerRG8 = 17301513,
        
        BayerRG10 = 17825805,
        
        BayerRG10p = 17432664,
        
        BayerRG12 = 17825809,
        
        BayerRG12p = 17563737,
        
        BayerRG14 = 17826058,
        
        BayerRG14p = 17694982,
        
        BayerRG16 = 17825839,
        
        RGBa8 = 35651606,
        
        RGBa10 = 37748831,
        
        RGBa10p = 36175968,
        
        RGBa12 = 37748833,
        
        RGBa12p = 36700258,
        
        RGBa14 = 37748835,
        
        RGBa16 = 37748836,
        
        RGB8 = 35127316,
        
        RGB8_Planar = 35127329,
        
        RGB10 = 36700184,
        
        RGB10_Planar = 36700194,
        
        RGB10p = 35520604,
        
        RGB10p32 = 35651613,
        
        RGB12 = 36700186,
        
        RGB12_Planar = 36700195,
        
        RGB12p = 35913821,
        
        RGB14 = 36700254,
        
        RGB16 = 36700211,
        
        RGB16_Planar = 36700196,
        
        RGB565p = 34603061,
        
        BGRa8 = 35651607,
        
        BGRa10 = 37748812,
        
        BGRa10p = 36175949,
        
        BGRa12 = 37748814,
        
        BGRa12p = 36700239,
        
        BGRa14 = 37748816,
        
        BGRa16 = 37748817,
        
        BGR8 = 35127317,
        
        BGR10 = 36700185,
        
        BGR10p = 35520584,
        
        BGR12 = 36700187,
        
        BGR12p = 35913801,
        
        BGR14 = 36700234,
        
        BGR16 = 36700235,
        
        BGR565p = 34603062,
        
        R8 = 17301705,
        
        R10 = 17432778,
        
        R12 = 17563851,
        
        R16 = 17825996,
        
        G8 = 17301709,
        
        G10 = 17432782,
        
        G12 = 17563855,
        
        G16 = 17826000,
        
        B8 = 17301713,
        
        B10 = 17432786,
        
        B12 = 17563859,
        
        B16 = 17826004,
        
        Coord3D_ABC8 = 35127474,
        
        Coord3D_ABC8_Planar = 35127475,
        
        Coord3D_ABC10p = 35520731,
        
        Coord3D_ABC10p_Planar = 35520732,
        
        Coord3D_ABC12p = 35913950,
        
        Coord3D_ABC12p_Planar = 35913951,
        
        Coord3D_ABC16 = 36700345,
        
        Coord3D_ABC16_Planar = 36700346,
        
        Coord3D_ABC32f = 39846080,
        
        Coord3D_ABC32f_Planar = 39846081,
        
        Coord3D_AC8 = 34603188,
        
        Coord3D_AC8_Planar = 34603189,
        
        Coord3D_AC10p = 34865392,
        
        Coord3D_AC10p_Planar = 34865393,
        
        Coord3D_AC12p = 35127538,
        
        Coord3D_AC12p_Planar = 35127539,
        
        Coord3D_AC16 = 35651771,
        
        Coord3D_AC16_Planar = 35651772,
        
        Coord3D_AC32f = 37748930,
        
        Coord3D_AC32f_Planar = 37748931,
        
        Coord3D_A8 = 17301679,
        
        Coord3D_A10p = 17432789,
        
        Coord3D_A12p = 17563864,
        
        Coord3D_A16 = 17825974,
        
        Coord3D_A32f = 18874557,
        
        Coord3D_B8 = 17301680,
        
        Coord3D_B10p = 17432790,
        
        Coord3D_B12p = 17563865,
        
        Coord3D_B16 = 17825975,
        
        Coord3D_B32f = 18874558,
        
        Coord3D_C8 = 17301681,
        
        Coord3D_C10p = 17432791,
        
        Coord3D_C12p = 17563866,
        
        Coord3D_C16 = 17825976,
        
        Coord3D_C32f = 18874559,
        
        Confidence1 = 17301700,
        
        Confidence1p = 16842949,
        
        Confidence8 = 17301702,
        
        Confidence16 = 17825991,
        
        Confidence32f = 18874568,
        
        BiColorBGRG8 = 34603174,
        
        BiColorBGRG10 = 35651753,
        
        BiColorBGRG10p = 34865322,
        
        BiColorBGRG12 = 35651757,
        
        BiColorBGRG12p = 35127470,
        
        BiColorRGBG8 = 34603173,
        
        BiColorRGBG10 = 35651751,
        
        BiColorRGBG10p = 34865320,
        
        BiColorRGBG12 = 35651755,
        
        BiColorRGBG12p = 35127468,
        
        SCF1WBWG8 = 17301607,
        
        SCF1WBWG10 = 17825896,
        
        SCF1WBWG10p = 17432681,
        
        SCF1WBWG12 = 17825898,
        
        SCF1WBWG12p = 17563755,
        
        SCF1WBWG14 = 17825900,
        
        SCF1WBWG16 = 17825901,
        
        SCF1WGWB8 = 17301614,
        
        SCF1WGWB10 = 17825903,
        
        SCF1WGWB10p = 17432688,
        
        SCF1WGWB12 = 17825905,
        
        SCF1WGWB12p = 17563762,
        
        SCF1WGWB14 = 17825907,
        
        SCF1WGWB16 = 17825908,
        
        SCF1WGWR8 = 17301621,
        
        SCF1WGWR10 = 17825910,
        
        SCF1WGWR10p = 17432695,
        
        SCF1WGWR12 = 17825912,
        
        SCF1WGWR12p = 17563769,
        
        SCF1WGWR14 = 17825914,
        
        SCF1WGWR16 = 17825915,
        
        SCF1WRWG8 = 17301628,
        
        SCF1WRWG10 = 17825917,
        
        SCF1WRWG10p = 17432702,
        
        SCF1WRWG12 = 17825919,
        
        SCF1WRWG12p = 17563776,
        
        SCF1WRWG14 = 17825921,
        
        SCF1WRWG16 = 17825922,
        
        YCbCr8 = 35127387,
        
        YCbCr8_CbYCr = 35127354,
        
        YCbCr10_CbYCr = 36700291,
        
        YCbCr10p_CbYCr = 35520644,
        
        YCbCr12_CbYCr = 36700293,
        
        YCbCr12p_CbYCr = 35913862,
        
        YCbCr411_8 = 34340954,
        
        YCbCr411_8_CbYYCrYY = 34340924,
        
        YCbCr420_8_YY_CbCr_Semiplanar = 34341138,
        
        YCbCr420_8_YY_CrCb_Semiplanar = 34341140,
        
        YCbCr422_8 = 34603067,
        
        YCbCr422_8_CbYCrY = 34603075,
        
        YCbCr422_8_YY_CbCr_Semiplanar = 34603283,
        
        YCbCr422_8_YY_CrCb_Semiplanar = 34603285,
        
        YCbCr422_10 = 35651685,
        
        YCbCr422_10_CbYCrY = 35651737,
        
        YCbCr422_10p = 34865287,
        
        YCbCr422_10p_CbYCrY = 34865306,
        
        YCbCr422_12 = 35651686,
        
        YCbCr422_12_CbYCrY = 35651739,
        
        YCbCr422_12p = 35127432,
        
        YCbCr422_12p_CbYCrY = 35127452,
        
        YCbCr601_8_CbYCr = 35127357,
        
        YCbCr601_10_CbYCr = 36700297,
        
        YCbCr601_10p_CbYCr = 35520650,
        
        YCbCr601_12_CbYCr = 36700299,
        
        YCbCr601_12p_CbYCr = 35913868,
        
        YCbCr601_411_8_CbYYCrYY = 34340927,
        
        YCbCr601_422_8 = 34603070,
        
        YCbCr601_422_8_CbYCrY = 34603076,
        
        YCbCr601_422_10 = 35651725,
        
        YCbCr601_422_10_CbYCrY = 35651741,
        
        YCbCr601_422_10p = 34865294,
        
        YCbCr601_422_10p_CbYCrY = 34865310,
        
        YCbCr601_422_12 = 35651727,
        
        YCbCr601_422_12_CbYCrY = 35651743,
        
        YCbCr601_422_12p = 35127440,
        
        YCbCr601_422_12p_CbYCrY = 35127456,
        
        YCbCr709_8_CbYCr = 35127360,
        
        YCbCr709_10_CbYCr = 36700305,
        
        YCbCr709_10p_CbYCr = 35520658,
        
        YCbCr709_12_CbYCr = 36700307,
        
        YCbCr709_12p_CbYCr = 35913876,
        
        YCbCr709_411_8_CbYYCrYY = 34340930,
        
        YCbCr709_422_8 = 34603073,
        
        YCbCr709_422_8_CbYCrY = 34603077,
        
        YCbCr709_422_10 = 35651733,
        
        YCbCr709_422_10_CbYCrY = 35651745,
        
        YCbCr709_422_10p = 34865302,
        
        YCbCr709_422_10p_CbYCrY = 34865314,
        
        YCbCr709_422_12 = 35651735,
        
        YCbCr709_422_12_CbYCrY = 35651747,
        
        YCbCr709_422_12p = 35127448,
        
        YCbCr709_422_12p_CbYCrY = 35127460,
        
        YCbCr2020_8_CbYCr = 35127540,
        
        YCbCr2020_10_CbYCr = 36700405,
        
        YCbCr2020_10p_CbYCr = 35520758,
        
        YCbCr2020_12_CbYCr = 36700407,
        
        YCbCr2020_12p_CbYCr = 35913976,
        
        YCbCr2020_411_8_CbYYCrYY = 34341113,
        
        YCbCr2020_422_8 = 34603258,
        
        YCbCr2020_422_8_CbYCrY = 34603259,
        
        YCbCr2020_422_10 = 35651836,
        
        YCbCr2020_422_10_CbYCrY = 35651837,
        
        YCbCr2020_422_10p = 34865406,
        
        YCbCr2020_422_10p_CbYCrY = 34865407,
        
        YCbCr2020_422_12 = 35651840,
        
        YCbCr2020_422_12_CbYCrY = 35651841,
        
        YCbCr2020_422_12p = 35127554,
        
        YCbCr2020_422_12p_CbYCrY = 35127555,
        
        YUV8_UYV = 35127328,
        
        YUV411_8_UYYVYY = 34340894,
        
        YUV422_8 = 34603058,
        
        YUV422_8_UYVY = 34603039,
        
        /// <summary>
        /// Every member from here to the end exceeds int.MaxValue, so an unchecked cast to int
        /// wraps to a negative number; for example, 2165309460 becomes -2129657836.
        /// </summary>
        CustomBayerGR14 = 2165309460,
        
        CustomBayerRG14 = 2165309461,
        
        CustomBayerGB14 = 2165309462,
        
        CustomBayerBG14 = 2165309463,
        
        CustomRGB8a32 = 2183135254,
        
        CustomBGR8a32 = 2183135255,
        
        CustomJFIF = 2197815297,
        
        CustomYUV422Packed = 2214592513,
    }
    
    /// <summary>
    /// Small values grouped in runs of five consecutive numbers per family, ordered 8, 10pmsb,
    /// 12pmsb, 14pmsb and 16. For example, Mono8 through Mono16 are 257 to 261 and BayerGR8 through
    /// BayerGR16 are 785 to 789. Families are not declared in numeric order: BayerBG at 833 comes
    /// before BayerGB at 817.
    /// </summary>
    public enum PFNC_16bit : uint {
        
        BayerBG8 = 833,
        
        BayerBG10pmsb = 834,
        
        BayerBG12pmsb = 835,
        
        BayerBG14pmsb = 836,
        
        BayerBG16 = 837,
        
        BayerGB8 = 817,
        
        BayerGB10pmsb = 818,
        
        BayerGB12pmsb = 819,
        
        BayerGB14pmsb = 820,
        
        BayerGB16 = 821,
        
        BayerGR8 = 785,
        
        BayerGR10pmsb = 786,
        
        BayerGR12pmsb = 787,
        
        BayerGR14pmsb = 788,
        
        BayerGR16 = 789,
        
        BayerRG8 = 801,
        
        BayerRG10pmsb = 802,
        
        BayerRG12pmsb = 803,
        
        BayerRG14pmsb = 804,
        
        BayerRG16 = 805,
        
        Mono8 = 257,
        
        Mono10pmsb = 258,
        
        Mono12pmsb = 259,
        
        Mono14pmsb = 260,
        
        Mono16 = 261,
        
        RGB8 = 1025,
        
        RGB10pmsb = 1026,
        
        RGB12pmsb = 1027,
        
        RGB14pmsb = 1028,
        
        RGB16 = 1029,
        
        RGBa8 = 1281,
        
        RGBa10pmsb = 1282,
        
        RGBa12pmsb = 1283,
        
        RGBa14pmsb = 1284,
        
        RGBa16 = 1285,
        
        YCbCr601_411_8 = 1809,
        
        YCbCr601_411_10pmsb = 1810,
        
        YCbCr601_411_12pmsb = 1811,
        
        YCbCr601_411_14pmsb = 1812,
        
        YCbCr601_411_16 = 1813,
        
        YCbCr601_422_8 = 1825,
        
        YCbCr601_422_10pmsb = 1826,
        
        YCbCr601_422_12pmsb = 1827,
        
        YCbCr601_422_14pmsb = 1828,
        
        YCbCr601_422_16 = 1829,
        
        YCbCr601_8 = 1841,
        
        YCbCr601_10pmsb = 1842,
        
        YCbCr601_12pmsb = 1843,
        
        YCbCr601_14pmsb = 1844,
        
        YCbCr601_16 = 1845,
        
        YCbCr709_411_8 = 2065,
        
        YCbCr709_411_10pmsb = 2066,
        
        YCbCr709_411_12pmsb = 2067,
        
        YCbCr709_411_14pmsb = 2068,
        
        YCbCr709_411_16 = 2069,
        
        YCbCr709_422_8 = 2081,
        
        YCbCr709_422_10pmsb = 2082,
        
        YCbCr709_422_12pmsb = 2083,
        
        YCbCr709_422_14pmsb = 2084,
        
        YCbCr709_422_16 = 2085,
        
        YCbCr709_8 = 2097,
        
        YCbCr709_10pmsb = 2098,
        
        YCbCr709_12pmsb = 2099,
        
        YCbCr709_14pmsb = 2100,
        
        YCbCr709_16 = 2101,
        
        /// <summary>
        /// The YUV families occupy 1553 to 1589, below the YCbCr601 families that start at 1809,
        /// even though they are declared after the YCbCr709 families.
        /// </summary>
        YUV411_8 = 1553,
        
        YUV411_10pmsb = 1554,
        
        YUV411_12pmsb = 1555,
        
        YUV411_14pmsb = 1556,
        
        YUV411_16 = 1557,
        
        YUV422_8 = 1569,
        
        YUV422_10pmsb = 1570,
        
        YUV422_12pmsb = 1571,
        
        YUV422_14pmsb = 1572,
        
        YUV422_16 = 1573,
        
        YUV8 = 1585,
        
        YUV10pmsb = 1586,
        
        YUV12pmsb = 1587,
        
        YUV14pmsb = 1588,
        
        YUV16 = 1589,
    }
}
