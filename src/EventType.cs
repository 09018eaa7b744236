using System;

namespace Euresys.EGrabber {
    /// <summary>
    /// 	Gives information about the type of event.
    /// </summary>
    [Flags]
    public enum EventType {
        /// <summary>
        /// 	Event with new buffer data.
        /// </summary>
        NewBufferData = 1,
        /// <summary>
        /// 	Event with IO Toolbox data.
        /// </summary>
        IoToolboxData = 2,
        /// <summary>
        /// 	Event with CIC data.
        /// </summary>
        CicData = 4,
        /// <summary>
        /// 	Event with Datastream data.
        /// </summary>
        DataStreamData = 8,
        /// <summary>
        /// 	Event with CXP interface data.
        /// </summary>
        CxpInterfaceData = 16,
        /// <summary>
        /// 	Event with device error data.
        /// </summary>
        DeviceErrorData = 32,
        /// <summary>
        /// 	Event with CXP device data.
        /// </summary>
        CxpDeviceData = 64,
        /// <summary>
        /// 	Event with remote device data.
        /// </summary>
        RemoteDeviceData = 128,
        /// <summary>
        /// Bit 30 (1 &lt;&lt; 30 = 1073741824), outside the single-event bits 1 to 128. EGrabber
        /// maps it to the native all-event operations and to a filter with every bit set.
        /// </summary>
        All = 1073741824,
        /// <summary>
        /// An alias of All with the same value, so HasFlag treats both names alike.
        /// </summary>
        Any = 1073741824,
    }
}
