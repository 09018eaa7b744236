/*
 * Wraps a native buffer index range held in a scoped box. The public constructors create the
 * native object from nothing, from begin and end with or without a reverse flag, or as a copy of
 * another range. Queries call native functions on that box. Begin, End and Reverse each unpack all
 * three fields through GetData and keep one. Dispose releases the box, after which no member
 * should be used.
 */
namespace Euresys.EGrabber
{
    using System;
    using Euresys.EGrabber.Internal;

    public sealed class BufferIndexRange : IDisposable
    {
        /// <summary>
        /// The public constructors fill this box's Box through an out argument. The internal
        /// constructor replaces it with the box passed in, which this instance then disposes in
        /// Dispose.
        /// </summary>
        private readonly ScopedBoxRef<Internal.Eur_BufferIndexRange> _bufferIndexRange = new();

        internal BufferIndexRange(ScopedBoxRef<Internal.Eur_BufferIndexRange> box)
        {
            _bufferIndexRange = box;
        }

        public BufferIndexRange()
        {
            NativeMethods.Eur_BufferIndexRange_create(out _bufferIndexRange.Box);
        }

        /// <summary>
        /// Both bounds are converted from ulong to SizeT before they cross to the native side.
        /// </summary>
        public BufferIndexRange(ulong begin, ulong end, bool reverse)
        {
            NativeMethods.Eur_BufferIndexRange_create__from__size_t__size_t__bool8_t(SizeT.FromUlong(begin), SizeT.FromUlong(end), reverse, out _bufferIndexRange.Box);
        }

        public BufferIndexRange(ulong begin, ulong end)
        {
            NativeMethods.Eur_BufferIndexRange_create__from__size_t__size_t(SizeT.FromUlong(begin), SizeT.FromUlong(end), out _bufferIndexRange.Box);
        }

        /// <summary>
        /// Only src.Box is read, so src stays owned by the caller and must still be undisposed
        /// during this call.
        /// </summary>
        public BufferIndexRange(BufferIndexRange src)
        {
            NativeMethods.Eur_BufferIndexRange_create__from__Eur_BufferIndexRange(src.Box, out _bufferIndexRange.Box);
        }

        public ulong IndexAt(ulong offset)
        {
            // The offset is converted to SizeT, and the native call maps it to an index within the
            // range.
            NativeMethods.Eur_BufferIndexRange_indexAt__from__size_t(_bufferIndexRange, SizeT.FromUlong(offset), out var _result);
            return _result;
        }

        public ulong Size
        {
            get
            {
                NativeMethods.Eur_BufferIndexRange_size(_bufferIndexRange, out var _result);
                return _result;
            }
        }

        public ulong Begin
        {
            // GetData makes one native call per property read, so reading Begin, End and Reverse
            // costs three calls.
            get => GetData().Item1;
        }

        public ulong End
        {
            get => GetData().Item2;
        }

        public bool Reverse
        {
            get => GetData().Item3;
        }

        internal BoxRef<Internal.Eur_BufferIndexRange> Box
        {
            get => _bufferIndexRange;
        }
        
        public void Dispose()
        {
            _bufferIndexRange.Dispose();
        }

        /// <summary>
        /// The native call writes into locals that start at zero and false. The SizeT values are
        /// then converted to ulong when the tuple is built.
        /// </summary>
        private Tuple<ulong, ulong, bool> GetData()
        {
            var begin = SizeT.Zero;
            var end = SizeT.Zero;
            var reverse = false;
            NativeMethods.from_box_Eur_BufferIndexRange__from__size_t_p__size_t_p__bool8_t_p(_bufferIndexRange, ref begin, ref end, ref reverse);
            return new Tuple<ulong, ulong, bool>(begin, end, reverse);
        }
    }
}
