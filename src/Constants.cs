/*
 * Defines the numeric vocabulary shared with the native GenTL-based grabber library: a few scalar
 * constants and a set of enums. Values such as BUFFER_INFO_CMD and DEVICE_ACCESS_FLAGS are passed
 * to native calls unchanged, so each member's value, not its name or position, carries the
 * meaning. Renaming a member is harmless; renumbering one changes what the native side receives.
 * Every command and status enum here keeps plain codes below 1000 and members named CUSTOM from
 * 1000 upward. EVENT_DATA_NUMID places event identifiers at 0x8000 and above. Several enums
 * contain aliases, which are two names for one value.
 */
namespace Euresys.EGrabber {
    public static class Constants {
        /// <summary>
        /// Equals ulong.MaxValue, with all 64 bits set. EGrabber writes ulong.MaxValue directly as
        /// the default timeout of Pop, ProcessEvent and PopOneOf and as the default frame count of
        /// Start, so those defaults carry the same value as this constant.
        /// </summary>
        public const ulong GENTL_INFINITE = 0xFFFFffffFFFFffff;

        /// <summary>
        /// 	Base of the pre-defined values for remote device event IDs.
        /// </summary>
        public const ulong EVENT_DATA_NUMID_CUSTOM_BASE = 0x8000;

        /// <summary>
        /// 	Default quality when saving a JPEG image without specifying the quality parameter.
        /// </summary>
        public const int IMAGE_SAVE_TO_DISK_DEFAULT_QUALITY = 50;

        /// <summary>
        /// Verbosity levels ascend from 1 for CRITICAL to 7 for VERBOSE. EGrabber.Memento takes
        /// verbosity as a byte and defaults to MEMENTO_VERBOSITY_INFO, which is 5. These int
        /// constants fit in a byte, so the compiler accepts them as byte defaults without a cast.
        /// </summary>
        public const int MEMENTO_VERBOSITY_CRITICAL = 1;
        public const int MEMENTO_VERBOSITY_ERROR    = 2;
        public const int MEMENTO_VERBOSITY_WARNING  = 3;
        public const int MEMENTO_VERBOSITY_NOTICE   = 4;
        public const int MEMENTO_VERBOSITY_INFO     = 5;
        public const int MEMENTO_VERBOSITY_DEBUG    = 6;
        public const int MEMENTO_VERBOSITY_VERBOSE  = 7;
    }

    /// <summary>
    /// The BUFFER_INFO_CMD specifies which information is required to perform the data buffer operations. 
    /// </summary>
    public enum BUFFER_INFO_CMD {
        /// <summary>
        /// Codes 0 to 30 form a contiguous range, and the CUSTOM members start at 1000 with gaps
        /// between them. A code with no member here can still be cast from an int, and it reaches
        /// the native side unchanged. EGrabber.GetBufferInfo&lt;T&gt; forwards a member together
        /// with a native accessor chosen by T. On macOS the ulong form first reads the
        /// InfoCommandInfo of the command to learn its data type.
        /// </summary>
        BUFFER_INFO_BASE                  =                    0,
        BUFFER_INFO_SIZE                  =                    1,
        BUFFER_INFO_USER_PTR              =                    2,
        BUFFER_INFO_TIMESTAMP             =                    3,
        BUFFER_INFO_NEW_DATA              =                    4,
        BUFFER_INFO_IS_QUEUED             =                    5,
        BUFFER_INFO_IS_ACQUIRING          =                    6,
        BUFFER_INFO_IS_INCOMPLETE         =                    7,
        BUFFER_INFO_TLTYPE                =                    8,
        BUFFER_INFO_SIZE_FILLED           =                    9,
        BUFFER_INFO_WIDTH                 =                    10,
        BUFFER_INFO_HEIGHT                =                    11,
        BUFFER_INFO_XOFFSET               =                    12,
        BUFFER_INFO_YOFFSET               =                    13,
        BUFFER_INFO_XPADDING              =                    14,
        BUFFER_INFO_YPADDING              =                    15,
        BUFFER_INFO_FRAMEID               =                    16,
        BUFFER_INFO_IMAGEPRESENT          =                    17,
        BUFFER_INFO_IMAGEOFFSET           =                    18,
        BUFFER_INFO_PAYLOADTYPE           =                    19,
        BUFFER_INFO_PIXELFORMAT           =                    20,
        BUFFER_INFO_PIXELFORMAT_NAMESPACE =                    21,
        BUFFER_INFO_DELIVERED_IMAGEHEIGHT =                    22,
        BUFFER_INFO_DELIVERED_CHUNKPAYLOADSIZE =               23,
        BUFFER_INFO_CHUNKLAYOUTID         =                    24,
        BUFFER_INFO_FILENAME              =                    25,
        BUFFER_INFO_PIXEL_ENDIANNESS      =                    26,
        BUFFER_INFO_DATA_SIZE             =                    27,
        BUFFER_INFO_TIMESTAMP_NS          =                    28,
        BUFFER_INFO_DATA_LARGER_THAN_BUFFER =                  29,
        BUFFER_INFO_CONTAINS_CHUNKDATA    =                    30,
        /// <summary>
        /// From here on the members are numbered one by one rather than consecutively. The value
        /// 1000 itself is the CUSTOM_ID member, as in the other command enums of this file.
        /// </summary>
        BUFFER_INFO_CUSTOM_ID             =                    1000, 
        BUFFER_INFO_CUSTOM_START_OF_SCAN  =                    1001,
        BUFFER_INFO_CUSTOM_END_OF_SCAN    =                    1002,
        BUFFER_INFO_CUSTOM_EVENT_TIMESTAMP =                   1005, 
        BUFFER_INFO_CUSTOM_CXP_STREAMID   =                    1006,
        BUFFER_INFO_CUSTOM_CXP_TAPG       =                    1007,
        BUFFER_INFO_CUSTOM_CXP_FLAGS      =                    1008, 
        BUFFER_INFO_CUSTOM_LINE_PITCH     =                    1010, 
         
        BUFFER_INFO_CUSTOM_STREAM_LINE_WIDTH = 1012, 
        BUFFER_INFO_CUSTOM_STREAM_LINE_PITCH = 1013, 
        BUFFER_INFO_CUSTOM_STREAM_STRIPE_HEIGHT = 1014, 
        BUFFER_INFO_CUSTOM_STREAM_STRIPE_PITCH = 1015, 
        BUFFER_INFO_CUSTOM_STREAM_STRIPE_ARRANGEMENT = 1016, 
        BUFFER_INFO_CUSTOM_CUSTOM_LOGIC_STATUS = 1019, 
        BUFFER_INFO_CUSTOM_STREAM_STRIPE_OFFSET = 1020, 
        BUFFER_INFO_CUSTOM_STREAM_BLOCK_HEIGHT = 1021, 
        BUFFER_INFO_CUSTOM_LLE_LINES_PER_IMAGE = 1024, 
        BUFFER_INFO_CUSTOM_ALIGNMENT      =                    1026,
        BUFFER_INFO_CUSTOM_PART_SIZE      =                    1027,
        BUFFER_INFO_CUSTOM_NUM_PARTS      =                    1028,
        BUFFER_INFO_CUSTOM_NUM_DELIVERED_PARTS = 1029, 
        BUFFER_INFO_CUSTOM_PART_TIMESTAMPS = 1030, 
        /// <summary>
        /// The four BUFFER_METADATA codes are not evenly spaced (1039, 1040, 1045, 1046), so a
        /// metadata index cannot be turned into a code by addition; use the named members.
        /// </summary>
        BUFFER_INFO_CUSTOM_BUFFER_METADATA_0 = 1039, 
        BUFFER_INFO_CUSTOM_BUFFER_METADATA_1 = 1040, 
        BUFFER_INFO_CUSTOM_BUFFER_METADATA_2 = 1045, 
        BUFFER_INFO_CUSTOM_BUFFER_METADATA_3 = 1046, 
        BUFFER_INFO_CUSTOM_HAS_BUFFER_METADATA = 1049, 
        BUFFER_INFO_CUSTOM_HAS_LINE_METADATA = 1050, 
        BUFFER_INFO_CUSTOM_LINE_METADATA_BASE = 1051, 
        /// <summary>
        /// Unlike BUFFER_METADATA, the METADATA_CONTENT codes are consecutive: CONTENT_i is 1052 +
        /// i. For example, CONTENT_2 = 1052 + 2 = 1054.
        /// </summary>
        BUFFER_INFO_CUSTOM_METADATA_CONTENT_0 = 1052, 

        BUFFER_INFO_CUSTOM_METADATA_CONTENT_1 = 1053, 
        BUFFER_INFO_CUSTOM_METADATA_CONTENT_2 = 1054, 
        BUFFER_INFO_CUSTOM_METADATA_CONTENT_3 = 1055, 
    }

    /// <summary>
    /// The BUFFER_PART_INFO_CMD specifies which information is required to perform the data part operations.
    /// </summary>
    internal enum BUFFER_PART_INFO_CMD {
        /// <summary>
        /// Internal per-part query codes: 0 to 11 are consecutive and CUSTOM_ID is 1000. The enum
        /// is internal, so callers outside the assembly cannot name these values.
        /// </summary>
        BUFFER_PART_INFO_BASE             =   0,
        BUFFER_PART_INFO_DATA_SIZE        =   1,
        BUFFER_PART_INFO_DATA_TYPE        =   2,
        BUFFER_PART_INFO_DATA_FORMAT      =   3,
        BUFFER_PART_INFO_DATA_FORMAT_NAMESPACE =  4,
        BUFFER_PART_INFO_WIDTH            =   5,
        BUFFER_PART_INFO_HEIGHT           =   6,
        BUFFER_PART_INFO_XOFFSET          =   7,
        BUFFER_PART_INFO_YOFFSET          =   8,
        BUFFER_PART_INFO_XPADDING         =   9,
        BUFFER_PART_INFO_SOURCE_ID        =   10,
        BUFFER_PART_INFO_DELIVERED_IMAGEHEIGHT = 11,
        BUFFER_PART_INFO_CUSTOM_ID        =   1000, 
    }

    /// <summary>
    /// The DEVICE_INFO_CMD specifies which information is required to perform the device operations. 
    /// </summary>
    public enum DEVICE_INFO_CMD {
        /// <summary>
        /// Codes 0 to 9 are consecutive. The two CUSTOM members are 1000 and 1070, so the values
        /// 1001 to 1069 have no name in this enum.
        /// </summary>
        DEVICE_INFO_ID                    =                    0,
        DEVICE_INFO_VENDOR                =                    1,
        DEVICE_INFO_MODEL                 =                    2,
        DEVICE_INFO_TLTYPE                =                    3,
        DEVICE_INFO_DISPLAYNAME           =                    4,
        DEVICE_INFO_ACCESS_STATUS         =                    5,
        DEVICE_INFO_USER_DEFINED_NAME     =                    6,
        DEVICE_INFO_SERIAL_NUMBER         =                    7,
        DEVICE_INFO_VERSION               =                    8,
        DEVICE_INFO_TIMESTAMP_FREQUENCY   =                    9,
        DEVICE_INFO_CUSTOM_ID             =                    1000,
        DEVICE_INFO_CUSTOM_DEVICE_DESCRIPTION =                1070, 
    }

    /// <summary>
    /// The DEVICE_ACCESS_FLAGS specifies the kind of access required when opening a device. 
    /// </summary>
    public enum DEVICE_ACCESS_FLAGS {
        /// <summary>
        /// Although named FLAGS, this enum has no [Flags] attribute, and its values are consecutive
        /// integers rather than bits. Members are alternatives and must not be OR-ed: READONLY |
        /// CONTROL is 2 | 3 = 3, which reads back as CONTROL. The EGrabber constructors pass the
        /// chosen member unchanged as deviceOpenFlags and default to DEVICE_ACCESS_CONTROL.
        /// </summary>
        DEVICE_ACCESS_UNKNOWN            =                    0,
        DEVICE_ACCESS_NONE               =                    1,
        DEVICE_ACCESS_READONLY           =                    2,
        DEVICE_ACCESS_CONTROL            =                    3,
        DEVICE_ACCESS_EXCLUSIVE          =                    4,
        DEVICE_ACCESS_CUSTOM_ID          =                    1000,
        DEVICE_ACCESS_CUSTOM_READONLY_DEVICE_READONLY_STREAM = 1001,
        DEVICE_ACCESS_CUSTOM_SERIAL_COMMUNICATION = 1002
    }

    /// <summary>
    /// The DEVICE_ACCESS_STATUS specifies which access mode is given for the requested device.
    /// </summary>
    public enum DEVICE_ACCESS_STATUS {
        /// <summary>
        /// Single access states from 0 (UNKNOWN) to 6, plus CUSTOM_ID at 1000. Like
        /// DEVICE_ACCESS_FLAGS, these are alternatives, not bits.
        /// </summary>
        DEVICE_ACCESS_STATUS_UNKNOWN      =                    0,
        DEVICE_ACCESS_STATUS_READWRITE    =                    1,
        DEVICE_ACCESS_STATUS_READONLY     =                    2,
        DEVICE_ACCESS_STATUS_NOACCESS     =                    3,
        DEVICE_ACCESS_STATUS_BUSY         =                    4,
        DEVICE_ACCESS_STATUS_OPEN_READWRITE =                  5,
        DEVICE_ACCESS_STATUS_OPEN_READONLY =                   6,
        DEVICE_ACCESS_STATUS_CUSTOM_ID    =                    1000
    }

    /// <summary>
    /// The EVENT_INFO_CMD specifies which information is required to perform the event operations. 
    /// </summary>
    internal enum EVENT_INFO_CMD {
        /// <summary>
        /// Internal event query codes, 0 to 4, plus CUSTOM_ID at 1000.
        /// </summary>
        EVENT_EVENT_TYPE                  =                    0,
        EVENT_NUM_IN_QUEUE                =                    1,
        EVENT_NUM_FIRED                   =                    2,
        EVENT_SIZE_MAX                    =                    3,
        EVENT_INFO_DATA_SIZE_MAX          =                    4,
        EVENT_INFO_CUSTOM_ID              =                    1000, 
    }

    /// <summary>
    /// The EVENT_DATA_INFO_CMD specifies which information is required to perform the data event operations. 
    /// </summary>
    internal enum EVENT_DATA_INFO_CMD {
        /// <summary>
        /// Internal codes for fields of one event's data. Codes 0 to 2 come first, and 1001 to 1004
        /// follow CUSTOM_ID 1000 consecutively.
        /// </summary>
        EVENT_DATA_ID                     =                    0,
        EVENT_DATA_VALUE                  =                    1,
        EVENT_DATA_NUMID                  =                    2,
        EVENT_DATA_CUSTOM_ID              =                    1000,
        EVENT_DATA_CUSTOM_TIMESTAMP       =                    1001,
        EVENT_DATA_CUSTOM_CONTEXT_1       =                    1002,
        EVENT_DATA_CUSTOM_CONTEXT_2       =                    1003,
        EVENT_DATA_CUSTOM_CONTEXT_3       =                    1004
    }

    /// <summary>
    /// The EVENT_TYPE describes the type of event signaled by an event handle or the type of events to register.
    /// </summary>
    internal enum EVENT_TYPE {
        /// <summary>
        /// Internal event kinds: 0 to 5, then CUSTOM members 1000 to 1006 in a row. These are
        /// sequential codes, not bit flags as in the public EventType, so one value names exactly
        /// one kind.
        /// </summary>
        EVENT_ERROR                       =                    0,
        EVENT_NEW_BUFFER                  =                    1,
        EVENT_FEATURE_INVALIDATE          =                    2,
        EVENT_FEATURE_CHANGE              =                    3,
        EVENT_REMOTE_DEVICE               =                    4,
        EVENT_MODULE                      =                    5,
        EVENT_CUSTOM_ID                   =                    1000,
        EVENT_CUSTOM_IO_TOOLBOX           =                    1001,
        EVENT_CUSTOM_CIC                  =                    1002,
        EVENT_CUSTOM_DATASTREAM           =                    1003,
        EVENT_CUSTOM_CXP_INTERFACE        =                    1004,
        EVENT_CUSTOM_DEVICE_ERROR         =                    1005,
        EVENT_CUSTOM_CXP_DEVICE           =                    1006, 
    }

    /// <summary>
    /// Event identifiers found in event data. The enum is backed by ulong, matching the ulong type
    /// of Constants.EVENT_DATA_NUMID_CUSTOM_BASE, and every member is at or above that base of
    /// 0x8000. Members are grouped by source, each group laid out as a base plus an instance index.
    /// Declaration order is not numeric order: the CRC-error group at 0x8280 follows the DLT group
    /// at 0x83A0. Across all groups, the only two members sharing a value are CUSTOM_BASE and
    /// IO_TOOLBOX_LIN1, both 0x8000.
    /// </summary>
    public enum EVENT_DATA_NUMID : ulong {
        EVENT_DATA_NUMID_CUSTOM_BASE =                        0x8000,
        /// <summary>
        /// Input lines follow LINn = 0x8000 + (n - 1), so LIN1 aliases CUSTOM_BASE and LIN8 =
        /// 0x8007. Because of that alias, Enum.ToString of 0x8000 may give either name.
        /// </summary>
        EVENT_DATA_NUMID_IO_TOOLBOX_LIN1 =                    0x8000, 
        EVENT_DATA_NUMID_IO_TOOLBOX_LIN2 =                    0x8001, 
        EVENT_DATA_NUMID_IO_TOOLBOX_LIN3 =                    0x8002, 
        EVENT_DATA_NUMID_IO_TOOLBOX_LIN4 =                    0x8003, 
        EVENT_DATA_NUMID_IO_TOOLBOX_LIN5 =                    0x8004, 
        EVENT_DATA_NUMID_IO_TOOLBOX_LIN6 =                    0x8005, 
        EVENT_DATA_NUMID_IO_TOOLBOX_LIN7 =                    0x8006, 
        EVENT_DATA_NUMID_IO_TOOLBOX_LIN8 =                    0x8007, 
        /// <summary>
        /// QDC identifiers come in pairs. QDCn = 0x8080 + 2(n - 1), and its _DIR partner is one
        /// higher, so QDC3 = 0x8084 and QDC3_DIR = 0x8085.
        /// </summary>
        EVENT_DATA_NUMID_IO_TOOLBOX_QDC1 =                    0x8080, 
        EVENT_DATA_NUMID_IO_TOOLBOX_QDC1_DIR =                0x8081, 
        EVENT_DATA_NUMID_IO_TOOLBOX_QDC2 =                    0x8082, 
        EVENT_DATA_NUMID_IO_TOOLBOX_QDC2_DIR =                0x8083, 
        EVENT_DATA_NUMID_IO_TOOLBOX_QDC3 =                    0x8084, 
        EVENT_DATA_NUMID_IO_TOOLBOX_QDC3_DIR =                0x8085, 
        EVENT_DATA_NUMID_IO_TOOLBOX_QDC4 =                    0x8086, 
        EVENT_DATA_NUMID_IO_TOOLBOX_QDC4_DIR =                0x8087, 
        /// <summary>
        /// DIVn = 0x8100 + (n - 1) and MDVn = 0x8180 + (n - 1). For example, DIV4 = 0x8103 and MDV2
        /// = 0x8181.
        /// </summary>
        EVENT_DATA_NUMID_IO_TOOLBOX_DIV1 =                    0x8100, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DIV2 =                    0x8101, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DIV3 =                    0x8102, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DIV4 =                    0x8103, 
        EVENT_DATA_NUMID_IO_TOOLBOX_MDV1 =                    0x8180, 
        EVENT_DATA_NUMID_IO_TOOLBOX_MDV2 =                    0x8181, 
        EVENT_DATA_NUMID_IO_TOOLBOX_MDV3 =                    0x8182, 
        EVENT_DATA_NUMID_IO_TOOLBOX_MDV4 =                    0x8183, 
        /// <summary>
        /// DEL identifiers come two per instance: DELn_m = 0x8200 + 2(n - 1) + (m - 1). For
        /// example, DEL3_2 = 0x8200 + 4 + 1 = 0x8205.
        /// </summary>
        EVENT_DATA_NUMID_IO_TOOLBOX_DEL1_1 =                  0x8200, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DEL1_2 =                  0x8201, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DEL2_1 =                  0x8202, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DEL2_2 =                  0x8203, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DEL3_1 =                  0x8204, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DEL3_2 =                  0x8205, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DEL4_1 =                  0x8206, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DEL4_2 =                  0x8207, 
        /// <summary>
        /// USER_EVENT_n = 0x8300 + (n - 1), C2Cn = 0x8320 + (n - 1) and EINn = 0x8380 + (n - 1).
        /// </summary>
        EVENT_DATA_NUMID_IO_TOOLBOX_USER_EVENT_1 =              0x8300, 
        EVENT_DATA_NUMID_IO_TOOLBOX_USER_EVENT_2 =            0x8301, 
        EVENT_DATA_NUMID_IO_TOOLBOX_USER_EVENT_3 =            0x8302, 
        EVENT_DATA_NUMID_IO_TOOLBOX_USER_EVENT_4 =            0x8303, 
        EVENT_DATA_NUMID_IO_TOOLBOX_C2C1 =                    0x8320, 
        EVENT_DATA_NUMID_IO_TOOLBOX_C2C2 =                    0x8321, 
        EVENT_DATA_NUMID_IO_TOOLBOX_C2C3 =                    0x8322, 
        EVENT_DATA_NUMID_IO_TOOLBOX_EIN1 =                    0x8380, 
        EVENT_DATA_NUMID_IO_TOOLBOX_EIN2 =                    0x8381, 
        /// <summary>
        /// DLTn = 0x83A0 + (n - 1) for n from 1 to 16. DLT10 = 0x83A0 + 9 = 0x83A9, and DLT16 =
        /// 0x83AF, the last value of this sixteen-wide block.
        /// </summary>
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT1 =                    0x83A0, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT2 =                    0x83A1, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT3 =                    0x83A2, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT4 =                    0x83A3, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT5 =                    0x83A4, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT6 =                    0x83A5, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT7 =                    0x83A6, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT8 =                    0x83A7, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT9 =                    0x83A8, 
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT10 =                   0x83A9,
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT11 =                   0x83AA,
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT12 =                   0x83AB,
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT13 =                   0x83AC,
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT14 =                   0x83AD,
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT15 =                   0x83AE,
        EVENT_DATA_NUMID_IO_TOOLBOX_DLT16 =                   0x83AF,
        /// <summary>
        /// Each connection letter A to H maps to an offset 0 to 7. CRC_ERROR adds the offset to
        /// 0x8280, CONNECTION_DETECTED to 0xC000 and CONNECTION_UNDETECTED to 0xC010. For example,
        /// CONNECTION_UNDETECTED_CXP_C = 0xC010 + 2 = 0xC012.
        /// </summary>
        EVENT_DATA_NUMID_CXP_INTERFACE_CRC_ERROR_CXP_A =      0x8280,
        EVENT_DATA_NUMID_CXP_INTERFACE_CRC_ERROR_CXP_B =      0x8281,
        EVENT_DATA_NUMID_CXP_INTERFACE_CRC_ERROR_CXP_C =      0x8282,
        EVENT_DATA_NUMID_CXP_INTERFACE_CRC_ERROR_CXP_D =      0x8283,
        EVENT_DATA_NUMID_CXP_INTERFACE_CRC_ERROR_CXP_E =      0x8284,
        EVENT_DATA_NUMID_CXP_INTERFACE_CRC_ERROR_CXP_F =      0x8285,
        EVENT_DATA_NUMID_CXP_INTERFACE_CRC_ERROR_CXP_G =      0x8286,
        EVENT_DATA_NUMID_CXP_INTERFACE_CRC_ERROR_CXP_H =      0x8287,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_DETECTED_CXP_A = 0xC000,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_DETECTED_CXP_B = 0xC001,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_DETECTED_CXP_C = 0xC002,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_DETECTED_CXP_D = 0xC003,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_DETECTED_CXP_E = 0xC004,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_DETECTED_CXP_F = 0xC005,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_DETECTED_CXP_G = 0xC006,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_DETECTED_CXP_H = 0xC007,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_UNDETECTED_CXP_A = 0xC010,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_UNDETECTED_CXP_B = 0xC011,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_UNDETECTED_CXP_C = 0xC012,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_UNDETECTED_CXP_D = 0xC013,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_UNDETECTED_CXP_E = 0xC014,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_UNDETECTED_CXP_F = 0xC015,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_UNDETECTED_CXP_G = 0xC016,
        EVENT_DATA_NUMID_CXP_INTERFACE_CONNECTION_UNDETECTED_CXP_H = 0xC017,
        /// <summary>
        /// Per-device identifiers for devices 0 to 7: READY is 0xC020 + n, LOST is 0xC030 + n and
        /// CONFIGURING is 0xC080 + n. For example, DEVICE_5_LOST = 0xC035.
        /// </summary>
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_0_READY =       0xC020,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_1_READY =       0xC021,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_2_READY =       0xC022,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_3_READY =       0xC023,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_4_READY =       0xC024,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_5_READY =       0xC025,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_6_READY =       0xC026,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_7_READY =       0xC027,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_0_LOST =        0xC030,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_1_LOST =        0xC031,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_2_LOST =        0xC032,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_3_LOST =        0xC033,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_4_LOST =        0xC034,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_5_LOST =        0xC035,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_6_LOST =        0xC036,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_7_LOST =        0xC037,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_0_CONFIGURING = 0xC080,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_1_CONFIGURING = 0xC081,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_2_CONFIGURING = 0xC082,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_3_CONFIGURING = 0xC083,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_4_CONFIGURING = 0xC084,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_5_CONFIGURING = 0xC085,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_6_CONFIGURING = 0xC086,
        EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_7_CONFIGURING = 0xC087,
        /// <summary>
        /// CIC identifiers run from 0x8041 to 0x804a without gaps. CXP_DEVICE_LINK_TRIGGER at
        /// 0x804d sits in the same block, and 0x804b and 0x804c have no name here.
        /// </summary>
        EVENT_DATA_NUMID_CIC_CAMERA_TRIGGER_RISING_EDGE = 0x8041,
        EVENT_DATA_NUMID_CIC_CAMERA_TRIGGER_FALLING_EDGE = 0x8042,
        EVENT_DATA_NUMID_CIC_STROBE_RISING_EDGE = 0x8043,
        EVENT_DATA_NUMID_CIC_STROBE_FALLING_EDGE = 0x8044,
        EVENT_DATA_NUMID_CIC_ALLOW_NEXT_CYCLE = 0x8045,
        /// <summary>
        /// DISCARDED_CIC_TRIGGER and PENDING_CIC_TRIGGER each share their name with an
        /// EVENT_SPECIFIC_CIC_* enum declared further down in this file.
        /// </summary>
        EVENT_DATA_NUMID_CIC_DISCARDED_CIC_TRIGGER = 0x8046,
        EVENT_DATA_NUMID_CIC_PENDING_CIC_TRIGGER = 0x8047,
        EVENT_DATA_NUMID_CIC_CXP_TRIGGER_ACK = 0x8048,
        EVENT_DATA_NUMID_CIC_CXP_TRIGGER_RESEND = 0x8049,
        EVENT_DATA_NUMID_CIC_TRIGGER = 0x804a,
        EVENT_DATA_NUMID_CXP_DEVICE_LINK_TRIGGER = 0x804d,
        /// <summary>
        /// Data stream identifiers use two blocks: 0x8061 to 0x8069 for the first nine members, and
        /// 0xc060 to 0xc063 for LOST_FRAMES through FAILURE. Lower-case hex digits are ordinary
        /// integer literals, equal to their upper-case forms.
        /// </summary>
        EVENT_DATA_NUMID_DATASTREAM_START_OF_CAMERA_READOUT = 0x8061,
        EVENT_DATA_NUMID_DATASTREAM_END_OF_CAMERA_READOUT = 0x8062,
        /// <summary>
        /// START_OF_SCAN, END_OF_SCAN and REJECTED_FRAME have like-named
        /// EVENT_SPECIFIC_DATASTREAM_* enums further down.
        /// </summary>
        EVENT_DATA_NUMID_DATASTREAM_START_OF_SCAN = 0x8063,
        EVENT_DATA_NUMID_DATASTREAM_END_OF_SCAN = 0x8064,
        EVENT_DATA_NUMID_DATASTREAM_REJECTED_FRAME = 0x8065,
        EVENT_DATA_NUMID_DATASTREAM_REJECTED_SCAN = 0x8066,
        EVENT_DATA_NUMID_DATASTREAM_TRIGGER_TO_CAMERA_READOUT_TIMEOUT = 0x8067,
        EVENT_DATA_NUMID_DATASTREAM_CAMERA_READOUT_TIMEOUT = 0x8068,
        EVENT_DATA_NUMID_DATASTREAM_BROKEN_FRAME =            0x8069,
        EVENT_DATA_NUMID_DATASTREAM_LOST_FRAMES = 0xc060,
        EVENT_DATA_NUMID_DATASTREAM_CANCELLED_FRAMES = 0xc061,
        EVENT_DATA_NUMID_DATASTREAM_INCOMPLETE_FRAME = 0xc062,
        EVENT_DATA_NUMID_DATASTREAM_FAILURE = 0xc063, 
        /// <summary>
        /// Device error identifiers form one consecutive block of fifteen values, 0xC040 to 0xC04E,
        /// in declaration order.
        /// </summary>
        EVENT_DATA_NUMID_DEVICE_ERROR_STREAM_PACKET_SIZE_ERROR =          0xC040, 
        EVENT_DATA_NUMID_DEVICE_ERROR_STREAM_PACKET_FIFO_OVERFLOW =       0xC041, 
        EVENT_DATA_NUMID_DEVICE_ERROR_CAMERA_TRIGGER_OVERRUN=             0xC042, 
        EVENT_DATA_NUMID_DEVICE_ERROR_DID_NOT_RECEIVE_TRIGGER_ACK=        0xC043, 
        EVENT_DATA_NUMID_DEVICE_ERROR_TRIGGER_PACKET_RETRY_ERROR =        0xC044, 
        EVENT_DATA_NUMID_DEVICE_ERROR_INPUT_STREAM_FIFO_HALF_FULL=        0xC045, 
        EVENT_DATA_NUMID_DEVICE_ERROR_INPUT_STREAM_FIFO_FULL =            0xC046, 
        EVENT_DATA_NUMID_DEVICE_ERROR_IMAGE_HEADER_ERROR =                0xC047, 
        EVENT_DATA_NUMID_DEVICE_ERROR_MIG_AXI_WRITE_ERROR =               0xC048, 
        EVENT_DATA_NUMID_DEVICE_ERROR_MIG_AXI_READ_ERROR =                0xC049, 
        EVENT_DATA_NUMID_DEVICE_ERROR_PACKET_WITH_UNEXPECTED_TAG =        0xC04A, 
        EVENT_DATA_NUMID_DEVICE_ERROR_FILL_LEVEL_ABOVE_IL_SOS_REJECTED =  0xC04B, 
        EVENT_DATA_NUMID_DEVICE_ERROR_FILL_LEVEL_ABOVE_AF_EARLY_EOS =     0xC04C, 
        EVENT_DATA_NUMID_DEVICE_ERROR_EXTERNAL_TRIGGER_REQS_TOO_CLOSE =   0xC04D, 
        EVENT_DATA_NUMID_DEVICE_ERROR_STREAM_PACKET_ARBITER_ERROR =       0xC04E,
    }

    /// <summary>
    /// Apart from one alias, the values are distinct powers of two (1, 2, 4, 8), so each member
    /// occupies its own bit and can be tested with &amp; against a combined value.
    /// IMAGE_BUFFER_FULL and FRAME_STORE_FULL are both 0x1: they are one value under two names,
    /// cannot be told apart at run time, and ToString may return either name.
    /// </summary>
    public enum EVENT_SPECIFIC_CIC_DISCARDED_CIC_TRIGGER {
        EVENT_SPECIFIC_CIC_DISCARDED_CIC_TRIGGER_IMAGE_BUFFER_FULL = 0x1,
        EVENT_SPECIFIC_CIC_DISCARDED_CIC_TRIGGER_FRAME_STORE_FULL = 0x1,
        EVENT_SPECIFIC_CIC_DISCARDED_CIC_TRIGGER_CYCLE_NOT_COMPLETED = 0x2,
        EVENT_SPECIFIC_CIC_DISCARDED_CIC_TRIGGER_MAX_PENDING_TRIGGER = 0x4,
        EVENT_SPECIFIC_CIC_DISCARDED_CIC_TRIGGER_DATASTREAM_IDLE = 0x8
    }

    /// <summary>
    /// Same layout as the discarded-trigger enum: the two FULL names alias at 0x1,
    /// CYCLE_NOT_COMPLETED is 0x2, and no higher bit has a member.
    /// </summary>
    public enum EVENT_SPECIFIC_CIC_PENDING_CIC_TRIGGER {
        EVENT_SPECIFIC_CIC_PENDING_CIC_TRIGGER_IMAGE_BUFFER_FULL = 0x1,
        EVENT_SPECIFIC_CIC_PENDING_CIC_TRIGGER_FRAME_STORE_FULL = 0x1,
        EVENT_SPECIFIC_CIC_PENDING_CIC_TRIGGER_CYCLE_NOT_COMPLETED = 0x2
    }

    /// <summary>
    /// Bits start at 0x2, and no member uses 0x1, so a value with 0x1 set has no name here. The two
    /// ALMOST_FULL members share 0x20.
    /// </summary>
    public enum EVENT_SPECIFIC_DATASTREAM_END_OF_SCAN {
        EVENT_SPECIFIC_DATASTREAM_END_OF_SCAN_SOFTWARE_TRIGGER = 0x2,
        EVENT_SPECIFIC_DATASTREAM_END_OF_SCAN_HARDWARE_TRIGGER = 0x4,
        EVENT_SPECIFIC_DATASTREAM_END_OF_SCAN_AUTOMATIC = 0x8,
        EVENT_SPECIFIC_DATASTREAM_END_OF_SCAN_DS_STOP_ACQUISITION = 0x10,
        EVENT_SPECIFIC_DATASTREAM_END_OF_SCAN_IMAGE_BUFFER_ALMOST_FULL = 0x20,
        EVENT_SPECIFIC_DATASTREAM_END_OF_SCAN_FRAME_STORE_ALMOST_FULL = 0x20
    }

    /// <summary>
    /// The two FULL names alias at 0x1, DATASTREAM_IDLE is 0x2 and FRAME_STORE_OVERFLOW is 0x4.
    /// </summary>
    public enum EVENT_SPECIFIC_DATASTREAM_REJECTED_FRAME {
        EVENT_SPECIFIC_DATASTREAM_REJECTED_FRAME_IMAGE_BUFFER_FULL = 0x1, 
        EVENT_SPECIFIC_DATASTREAM_REJECTED_FRAME_FRAME_STORE_FULL = 0x1,  
        EVENT_SPECIFIC_DATASTREAM_REJECTED_FRAME_DATASTREAM_IDLE = 0x2,
        EVENT_SPECIFIC_DATASTREAM_REJECTED_FRAME_FRAME_STORE_OVERFLOW = 0x4
    }

    /// <summary>
    /// Three distinct bits from 0x2 to 0x8, with no alias and no 0x1 member. The software and
    /// hardware trigger bits have the same values (0x2, 0x4) as in the END_OF_SCAN enum.
    /// </summary>
    public enum EVENT_SPECIFIC_DATASTREAM_START_OF_SCAN {
        EVENT_SPECIFIC_DATASTREAM_START_OF_SCAN_SOFTWARE_TRIGGER = 0x2,
        EVENT_SPECIFIC_DATASTREAM_START_OF_SCAN_HARDWARE_TRIGGER = 0x4,
        EVENT_SPECIFIC_DATASTREAM_START_OF_SCAN_IMMEDIATE = 0x8
    }

    /// <summary>
    /// Three consecutive codes from 0. Unlike the EVENT_SPECIFIC enums these are alternatives, not
    /// bits: 1 | 2 = 3 has no member.
    /// </summary>
    public enum EVENT_REMOTE_DEVICE_NAMESPACE {
        EVENT_CUSTOM_REMOTE_DEVICE_NAMESPACE_GENICAM = 0, 
        EVENT_CUSTOM_REMOTE_DEVICE_NAMESPACE_COAXPRESS = 1, 
        EVENT_CUSTOM_REMOTE_DEVICE_NAMESPACE_DEVICE_SPECIFIC = 2, 
    }
}
