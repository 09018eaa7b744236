/*
 * Copies a native remote-device event record into a managed struct at construction, and every
 * getter reads that copy.
 */
namespace Euresys.EGrabber
{
    using HANDLE_PTR = System.IntPtr;

    public class RemoteDeviceData
    {
        private Internal.Euresys_RemoteDeviceData _remoteDeviceData;

        internal RemoteDeviceData(Internal.BoxRef<Internal.Eur_RemoteDeviceData> box)
        {
            System.IntPtr ptr;
            Internal.NativeMethods.Eur_RemoteDeviceData__as__Euresys_RemoteDeviceData(box, out ptr);
            _remoteDeviceData = System.Runtime.InteropServices.Marshal.PtrToStructure<Internal.Euresys_RemoteDeviceData>(ptr);
        }

        public ulong Timestamp { get { return _remoteDeviceData.timestamp; } }
        /// <summary>
        /// The raw eventNs value is cast without a range check. A value with no named member still
        /// comes through as an unnamed enum value.
        /// </summary>
        public EVENT_REMOTE_DEVICE_NAMESPACE EventNs { get { return (EVENT_REMOTE_DEVICE_NAMESPACE)_remoteDeviceData.eventNs; } }
        public uint EventId { get { return _remoteDeviceData.eventId; } }
        public uint Size { get { return _remoteDeviceData.size; } }
    }
}
