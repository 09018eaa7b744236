/*
 * Reads a native data stream event through a pointer obtained from its box and keeps a marshalled
 * copy of the struct. Each property returns one field of that copy, with the numeric id cast to
 * EVENT_DATA_NUMID.
 */
namespace Euresys.EGrabber
{
    using System.Runtime.InteropServices;
    using Euresys.EGrabber.Internal;

    public class DataStreamData
    {
        private readonly Internal.Euresys_DataStreamData _dataStreamData;

        internal DataStreamData(BoxRef<Internal.Eur_DataStreamData> box)
        {
            NativeMethods.Eur_DataStreamData__as__Euresys_DataStreamData(box, out var dataStreamData);
            // Copying here means each property read uses only this stored struct and makes no
            // further native call.
            _dataStreamData = Marshal.PtrToStructure<Internal.Euresys_DataStreamData>(dataStreamData);
        }

        public ulong Timestamp { get => _dataStreamData.timestamp; }
        public EVENT_DATA_NUMID NumId { get => (EVENT_DATA_NUMID)_dataStreamData.numid; }
        public uint Context1 { get => _dataStreamData.context1; }
        public uint Context2 { get => _dataStreamData.context2; }
        public uint Context3 { get => _dataStreamData.context3; }
    }
}
