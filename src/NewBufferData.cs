/*
 * Copies a native new-buffer event record into a managed struct once, at construction. All getters
 * then read that snapshot without further native calls.
 */
namespace Euresys.EGrabber
{
    using HANDLE_PTR = System.IntPtr;

    public class NewBufferData
    {
        private Internal.Euresys_NewBufferData _newBufferData;

        internal NewBufferData(Internal.BoxRef<Internal.Eur_NewBufferData> box)
        {
            System.IntPtr ptr;
            // The native call only yields a pointer to the record, and PtrToStructure copies it by
            // value into _newBufferData.
            Internal.NativeMethods.Eur_NewBufferData__as__Euresys_NewBufferData(box, out ptr);
            _newBufferData = System.Runtime.InteropServices.Marshal.PtrToStructure<Internal.Euresys_NewBufferData>(ptr);
        }

        public HANDLE_PTR DataStreamHandle { get { return _newBufferData.dsh; } }
        public HANDLE_PTR BufferHandle { get { return _newBufferData.bh; } }

        public object UserData
        {
            get
            {
                // A non-zero userPointer is converted with GCHandle.FromIntPtr, and its Target is
                // returned. Zero maps to null.
                return _newBufferData.userPointer == System.IntPtr.Zero
                    ? null
                    : System.Runtime.InteropServices.GCHandle.FromIntPtr(_newBufferData.userPointer).Target;
            }
        }

        public ulong Timestamp { get { return _newBufferData.timestamp; } }
        internal HANDLE_PTR Owner { get { return _newBufferData.owner; } }
        internal ulong OwnerType { get { return _newBufferData.ownerType; } }
        internal ulong BufferId { get { return _newBufferData.bufferId; } }
        internal Internal.Euresys_NewBufferData EuresysNewBufferData { get { return _newBufferData; } }

    }
}
