/*
 * Copies a native event data struct once, at construction, from a pointer obtained for the box. It
 * then exposes the timestamp, the numeric id cast to EVENT_DATA_NUMID, and three context words
 * from that copy.
 */
namespace Euresys.EGrabber
{
    using System.Runtime.InteropServices;
    using Euresys.EGrabber.Internal;

    public class CicData
    {
        private readonly Internal.Euresys_CicData _cicData;

        internal CicData(BoxRef<Internal.Eur_CicData> box)
        {
            NativeMethods.Eur_CicData__as__Euresys_CicData(box, out var cicData);
            // The properties read only this managed copy, so later native calls are not made.
            _cicData = Marshal.PtrToStructure<Internal.Euresys_CicData>(cicData);
        }

        public ulong Timestamp { get => _cicData.timestamp; }
        public EVENT_DATA_NUMID NumId { get => (EVENT_DATA_NUMID)_cicData.numid; }
        public uint Context1 { get => _cicData.context1; }
        public uint Context2 { get => _cicData.context2; }
        public uint Context3 { get => _cicData.context3; }
    }
}
