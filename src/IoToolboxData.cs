/*
 * Copies one I/O toolbox event out of native memory into a managed struct at construction. The
 * properties read that copy, and NumId casts the raw numeric id to EVENT_DATA_NUMID.
 */
namespace Euresys.EGrabber
{
    using System.Runtime.InteropServices;
    using Euresys.EGrabber.Internal;

    public class IoToolboxData
    {
        private readonly Internal.Euresys_IoToolboxData _ioToolboxData;

        internal IoToolboxData(BoxRef<Internal.Eur_IoToolboxData> box)
        {
            NativeMethods.Eur_IoToolboxData__as__Euresys_IoToolboxData(box, out var ioToolboxData);
            _ioToolboxData = Marshal.PtrToStructure<Internal.Euresys_IoToolboxData>(ioToolboxData);
        }

        public ulong Timestamp { get => _ioToolboxData.timestamp; }
        public EVENT_DATA_NUMID NumId { get => (EVENT_DATA_NUMID)_ioToolboxData.numid; }
        public uint Context1 { get => _ioToolboxData.context1; }
        public uint Context2 { get => _ioToolboxData.context2; }
        public uint Context3 { get => _ioToolboxData.context3; }
    }
}
