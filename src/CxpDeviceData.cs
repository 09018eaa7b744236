/*
 * Takes a pointer to the native device event struct for the given box and copies the struct into a
 * managed field in the constructor. The read-only properties return its timestamp, its numeric id
 * as EVENT_DATA_NUMID and its three context values.
 */
namespace Euresys.EGrabber
{
    using System.Runtime.InteropServices;
    using Euresys.EGrabber.Internal;

    public class CxpDeviceData
    {
        private readonly Internal.Euresys_CxpDeviceData _cxpDeviceData;

        internal CxpDeviceData(BoxRef<Internal.Eur_CxpDeviceData> box)
        {
            NativeMethods.Eur_CxpDeviceData__as__Euresys_CxpDeviceData(box, out var cxpDeviceData);
            _cxpDeviceData = Marshal.PtrToStructure<Internal.Euresys_CxpDeviceData>(cxpDeviceData);
        }

        public ulong Timestamp { get => _cxpDeviceData.timestamp; }
        /// <summary>
        /// The raw numid is cast straight to EVENT_DATA_NUMID, so a value with no named member
        /// still comes through unchanged.
        /// </summary>
        public EVENT_DATA_NUMID NumId { get => (EVENT_DATA_NUMID)_cxpDeviceData.numid; }
        public uint Context1 { get => _cxpDeviceData.context1; }
        public uint Context2 { get => _cxpDeviceData.context2; }
        public uint Context3 { get => _cxpDeviceData.context3; }
    }
}
