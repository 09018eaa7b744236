/*
 * Describes the kinds of buffer memory that can be announced to an EGrabber and queued. Each
 * subclass implements AnnounceAndQueue by passing two delegates to Announce. The first builds the
 * native memory box from the subclass's fields; the second announces that box on the grabber and
 * yields the range of buffer indices it received. Optional user data travels with the buffers as
 * the address of a GCHandle registered on the grabber. UserMemoryArray reuses UserMemory.Create to
 * cut one caller block into several buffers.
 */
namespace Euresys.EGrabber
{
    using System;
    using System.Runtime.InteropServices;
    using Euresys.EGrabber.Internal;

    /// <summary>Memory to announce to a grabber, with optional user data returned by each buffer.</summary>
    public abstract class Memory
    {
        /// <summary>
        /// May be any object. A null value means no handle is allocated and the buffers carry a
        /// null user pointer.
        /// </summary>
        private readonly object _userData;

        private protected Memory(object userData)
        {
            _userData = userData;
        }

        internal abstract BufferIndexRange AnnounceAndQueue(EGrabber grabber);

        /// <summary>Pins a handle to the user data; the grabber frees it when buffers are reallocated.</summary>
        private protected nint UserPointer(EGrabber grabber)
        {
            if (_userData == null)
                return IntPtr.Zero;
            // A default GCHandle keeps the object reachable even though native code holds only the
            // handle's address. That address is not the object's own address.
            var userPointer = GCHandle.ToIntPtr(GCHandle.Alloc(_userData));
            // Registering is what lets the grabber free the handle later. An unfreed handle would
            // keep the user data alive forever.
            grabber.RegisterUserPointer(userPointer);
            return userPointer;
        }

        /// <summary>
        /// These are custom delegates because Func and Action cannot declare out parameters.
        /// </summary>
        private protected delegate void CreateBox<T>(out BoxRef<T> memory);
        private protected delegate void AnnounceBox<T>(BoxRef<T> memory, out BoxRef<Eur_BufferIndexRange> range);

        /// <summary>Creates the memory's box, announces it and queues its buffers.</summary>
        private protected static BufferIndexRange Announce<T>(CreateBox<T> create, AnnounceBox<T> announce)
        {
            // Both boxes are scoped, so they are released if create or announce throws. The range
            // leaves its scope through Transfer into the returned BufferIndexRange.
            using (var memory = new ScopedBoxRef<T>())
            using (var range = new ScopedBoxRef<Eur_BufferIndexRange>())
            {
                // create must run first because announce consumes the box it filled.
                create(out memory.Box);
                announce(memory, out range.Box);
                return new BufferIndexRange(range.Transfer());
            }
        }
    }

    /// <summary>Buffers allocated by the GenTL producer.</summary>
    public class GenTLMemory : Memory
    {
        private readonly ulong _bufferSize;

        public GenTLMemory(ulong bufferSize = 0, object userData = null) : base(userData)
        {
            _bufferSize = bufferSize;
        }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            // The base entry point announces a single buffer. The overload takes a count; for
            // example, 2 yields a two-index range such as 0 to 2.
            return AnnounceAndQueue(grabber, 1);
        }

        internal BufferIndexRange AnnounceAndQueue(EGrabber grabber, ulong bufferCount)
        {
            // UserPointer runs once inside the create delegate. One handle is therefore allocated
            // per call, and the native side receives that one pointer for all bufferCount buffers.
            return Announce<Eur_GenTLMemory>(
                (out BoxRef<Eur_GenTLMemory> memory) => NativeMethods.Eur_GenTLMemory_create__from__size_t__void_p(SizeT.FromUlong(_bufferSize), UserPointer(grabber), out memory),
                (BoxRef<Eur_GenTLMemory> memory, out BoxRef<Eur_BufferIndexRange> range) => NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_GenTLMemory__size_t(grabber.Box, memory, SizeT.FromUlong(bufferCount), out range));
        }
    }

    /// <summary>One buffer in memory owned by the caller.</summary>
    public class UserMemory : Memory
    {
        private readonly IntPtr _basePtr;
        private readonly ulong _size;

        public UserMemory(IntPtr basePtr, ulong size, object userData = null) : base(userData)
        {
            _basePtr = basePtr;
            _size = size;
        }

        /// <summary>
        /// This is internal so that UserMemoryArray can build its native user memory from this
        /// instance. Each call allocates and registers a new user-data handle.
        /// </summary>
        internal void Create(EGrabber grabber, out BoxRef<Eur_UserMemory> memory)
        {
            NativeMethods.Eur_UserMemory_create__from__void_p__size_t__void_p(_basePtr, SizeT.FromUlong(_size), UserPointer(grabber), out memory);
        }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            return Announce<Eur_UserMemory>(
                (out BoxRef<Eur_UserMemory> memory) => Create(grabber, out memory),
                (BoxRef<Eur_UserMemory> memory, out BoxRef<Eur_BufferIndexRange> range) => NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemory(grabber.Box, memory, out range));
        }
    }

    /// <summary>Caller's memory cut into buffers of a given size.</summary>
    public class UserMemoryArray : Memory
    {
        private readonly UserMemory _memory;
        private readonly ulong _bufferSize;

        /// <summary>
        /// The array passes null user data, so it adds no handle of its own. Any user data comes
        /// from the wrapped UserMemory when Create runs.
        /// </summary>
        public UserMemoryArray(UserMemory memory, ulong bufferSize) : base(null)
        {
            _memory = memory;
            _bufferSize = bufferSize;
        }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            // The default is forward order. With reverse set, a two-buffer array given indices 2
            // and 3 reports IndexAt(0) as 3.
            return AnnounceAndQueue(grabber, false);
        }

        internal BufferIndexRange AnnounceAndQueue(EGrabber grabber, bool reverse)
        {
            // The user-memory box only has to live while the array is created from it, and it is
            // released after Announce returns.
            using (var memory = new ScopedBoxRef<Eur_UserMemory>())
            {
                _memory.Create(grabber, out memory.Box);
                return Announce<Eur_UserMemoryArray>(
                    (out BoxRef<Eur_UserMemoryArray> array) => NativeMethods.Eur_UserMemoryArray_create__from__Eur_UserMemory__size_t(memory, SizeT.FromUlong(_bufferSize), out array),
                    (BoxRef<Eur_UserMemoryArray> array, out BoxRef<Eur_BufferIndexRange> range) => NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemoryArray__bool8_t(grabber.Box, array, reverse, out range));
            }
        }
    }

    /// <summary>One buffer at a bus address (such as a GPU's or a frame buffer's).</summary>
    public class BusMemory : Memory
    {
        private readonly ulong _busAddress;
        private readonly ulong _size;

        public BusMemory(ulong busAddress, ulong size, object userData = null) : base(userData)
        {
            _busAddress = busAddress;
            _size = size;
        }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            return Announce<Eur_BusMemory>(
                (out BoxRef<Eur_BusMemory> memory) => NativeMethods.Eur_BusMemory_create__from__uint64_t__size_t__void_p(_busAddress, SizeT.FromUlong(_size), UserPointer(grabber), out memory),
                (BoxRef<Eur_BusMemory> memory, out BoxRef<Eur_BufferIndexRange> range) => NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_BusMemory(grabber.Box, memory, out range));
        }
    }

    /// <summary>One buffer in NVIDIA GPU memory, written through RDMA.</summary>
    public class NvidiaRdmaMemory : Memory
    {
        private readonly IntPtr _deviceAddress;
        private readonly ulong _size;

        public NvidiaRdmaMemory(IntPtr deviceAddress, ulong size, object userData = null) : base(userData)
        {
            _deviceAddress = deviceAddress;
            _size = size;
        }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            return Announce<Eur_NvidiaRdmaMemory>(
                (out BoxRef<Eur_NvidiaRdmaMemory> memory) => NativeMethods.Eur_NvidiaRdmaMemory_create__from__void_p__size_t__void_p(_deviceAddress, SizeT.FromUlong(_size), UserPointer(grabber), out memory),
                (BoxRef<Eur_NvidiaRdmaMemory> memory, out BoxRef<Eur_BufferIndexRange> range) => NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_NvidiaRdmaMemory(grabber.Box, memory, out range));
        }
    }
}
