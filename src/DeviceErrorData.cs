/*
 * Builds a managed copy of a native device error event in the constructor, by fetching a struct
 * pointer for the box and marshalling it. It then exposes the timestamp, numeric id and three
 * context words from that copy.
 */
namespace Euresys.EGrabber
{
    using System.Runtime.InteropServices;
    using Euresys.EGrabber.Internal;

    public class DeviceErrorData
    {
        private readonly Internal.Euresys_DeviceErrorData _deviceErrorData;

        internal DeviceErrorData(BoxRef<Internal.Eur_DeviceErrorData> box)
        {
            NativeMethods.Eur_DeviceErrorData__as__Euresys_DeviceErrorData(box, out var deviceErrorData);
            _deviceErrorData = Marshal.PtrToStructure<Internal.Euresys_DeviceErrorData>(deviceErrorData);
        }

        public ulong Timestamp { get => _deviceErrorData.timestamp; }
        /// <summary>
        /// The cast to EVENT_DATA_NUMID performs no check, so numbers outside the named members
        /// pass through unchanged.
        /// </summary>
        public EVENT_DATA_NUMID NumId { get => (EVENT_DATA_NUMID)_deviceErrorData.numid; }
        public uint Context1 { get => _deviceErrorData.context1; }
        public uint Context2 { get => _deviceErrorData.context2; }
        public uint Context3 { get => _deviceErrorData.context3; }
    }
}
