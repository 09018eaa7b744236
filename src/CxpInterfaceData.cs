/*
 * Turns a boxed native interface event record into managed form in its constructor. A native call
 * yields a pointer, and Marshal.PtrToStructure copies the struct behind it. The timestamp, numeric
 * id and three context words are then served from that copy.
 */
namespace Euresys.EGrabber
{
    using System.Runtime.InteropServices;
    using Euresys.EGrabber.Internal;

    public class CxpInterfaceData
    {
        private readonly Internal.Euresys_CxpInterfaceData _cxpInterfaceData;

        internal CxpInterfaceData(BoxRef<Internal.Eur_CxpInterfaceData> box)
        {
            NativeMethods.Eur_CxpInterfaceData__as__Euresys_CxpInterfaceData(box, out var cxpInterfaceData);
            _cxpInterfaceData = Marshal.PtrToStructure<Internal.Euresys_CxpInterfaceData>(cxpInterfaceData);
        }

        public ulong Timestamp { get => _cxpInterfaceData.timestamp; }
        /// <summary>
        /// The numid is cast without checking, so a number that has no named EVENT_DATA_NUMID
        /// member is returned as is.
        /// </summary>
        public EVENT_DATA_NUMID NumId { get => (EVENT_DATA_NUMID)_cxpInterfaceData.numid; }
        public uint Context1 { get => _cxpInterfaceData.context1; }
        public uint Context2 { get => _cxpInterfaceData.context2; }
        public uint Context3 { get => _cxpInterfaceData.context3; }
    }
}
