namespace Euresys.EGrabber
{
    using System;
    using System.Runtime.InteropServices;
    using Euresys.EGrabber.Internal;

    /// <summary>Memory to announce to a grabber, with optional user data returned by each buffer.</summary>
    public abstract class Memory
    {
        protected Memory(object userData)
        {
            UserData = userData;
        }

        public object UserData { get; }

        internal abstract BufferIndexRange AnnounceAndQueue(EGrabber grabber);

        /// <summary>Pins a handle to the user data; the grabber frees it when buffers are reallocated.</summary>
        internal nint UserPointer(EGrabber grabber)
        {
            if (UserData == null)
                return IntPtr.Zero;
            var userPointer = GCHandle.ToIntPtr(GCHandle.Alloc(UserData));
            grabber.RegisterUserPointer(userPointer);
            return userPointer;
        }
    }

    /// <summary>Buffers allocated by the GenTL producer.</summary>
    public class GenTLMemory : Memory
    {
        public GenTLMemory(ulong bufferSize = 0, object userData = null) : base(userData)
        {
            BufferSize = bufferSize;
        }

        public ulong BufferSize { get; }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            return AnnounceAndQueue(grabber, 1);
        }

        internal BufferIndexRange AnnounceAndQueue(EGrabber grabber, ulong bufferCount)
        {
            using (var memory = new ScopedBoxRef<Eur_GenTLMemory>())
            using (var range = new ScopedBoxRef<Eur_BufferIndexRange>())
            {
                NativeMethods.Eur_GenTLMemory_create__from__size_t__void_p(SizeT.FromUlong(BufferSize), UserPointer(grabber), out memory.Box);
                NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_GenTLMemory__size_t(grabber.Box, memory, SizeT.FromUlong(bufferCount), out range.Box);
                return new BufferIndexRange(range.Transfer());
            }
        }
    }

    /// <summary>One buffer in memory owned by the caller.</summary>
    public class UserMemory : Memory
    {
        public UserMemory(IntPtr basePtr, ulong size, object userData = null) : base(userData)
        {
            Base = basePtr;
            Size = size;
        }

        public IntPtr Base { get; }
        public ulong Size { get; }

        internal ScopedBoxRef<Eur_UserMemory> Create(EGrabber grabber)
        {
            var memory = new ScopedBoxRef<Eur_UserMemory>();
            NativeMethods.Eur_UserMemory_create__from__void_p__size_t__void_p(Base, SizeT.FromUlong(Size), UserPointer(grabber), out memory.Box);
            return memory;
        }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            using (var memory = Create(grabber))
            using (var range = new ScopedBoxRef<Eur_BufferIndexRange>())
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemory(grabber.Box, memory, out range.Box);
                return new BufferIndexRange(range.Transfer());
            }
        }
    }

    /// <summary>Caller's memory cut into buffers of a given size.</summary>
    public class UserMemoryArray : Memory
    {
        public UserMemoryArray(UserMemory memory, ulong bufferSize) : base(memory.UserData)
        {
            Memory = memory;
            BufferSize = bufferSize;
        }

        public UserMemory Memory { get; }
        public ulong BufferSize { get; }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            return AnnounceAndQueue(grabber, false);
        }

        internal BufferIndexRange AnnounceAndQueue(EGrabber grabber, bool reverse)
        {
            using (var memory = Memory.Create(grabber))
            using (var array = new ScopedBoxRef<Eur_UserMemoryArray>())
            using (var range = new ScopedBoxRef<Eur_BufferIndexRange>())
            {
                NativeMethods.Eur_UserMemoryArray_create__from__Eur_UserMemory__size_t(memory, SizeT.FromUlong(BufferSize), out array.Box);
                NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemoryArray__bool8_t(grabber.Box, array, reverse, out range.Box);
                return new BufferIndexRange(range.Transfer());
            }
        }
    }

    /// <summary>One buffer at a bus address (such as a GPU's or a frame buffer's).</summary>
    public class BusMemory : Memory
    {
        public BusMemory(ulong busAddress, ulong size, object userData = null) : base(userData)
        {
            BusAddress = busAddress;
            Size = size;
        }

        public ulong BusAddress { get; }
        public ulong Size { get; }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            using (var memory = new ScopedBoxRef<Eur_BusMemory>())
            using (var range = new ScopedBoxRef<Eur_BufferIndexRange>())
            {
                NativeMethods.Eur_BusMemory_create__from__uint64_t__size_t__void_p(BusAddress, SizeT.FromUlong(Size), UserPointer(grabber), out memory.Box);
                NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_BusMemory(grabber.Box, memory, out range.Box);
                return new BufferIndexRange(range.Transfer());
            }
        }
    }

    /// <summary>One buffer in NVIDIA GPU memory, written through RDMA.</summary>
    public class NvidiaRdmaMemory : Memory
    {
        public NvidiaRdmaMemory(IntPtr deviceAddress, ulong size, object userData = null) : base(userData)
        {
            DeviceAddress = deviceAddress;
            Size = size;
        }

        public IntPtr DeviceAddress { get; }
        public ulong Size { get; }

        internal override BufferIndexRange AnnounceAndQueue(EGrabber grabber)
        {
            using (var memory = new ScopedBoxRef<Eur_NvidiaRdmaMemory>())
            using (var range = new ScopedBoxRef<Eur_BufferIndexRange>())
            {
                NativeMethods.Eur_NvidiaRdmaMemory_create__from__void_p__size_t__void_p(DeviceAddress, SizeT.FromUlong(Size), UserPointer(grabber), out memory.Box);
                NativeMethods.Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_NvidiaRdmaMemory(grabber.Box, memory, out range.Box);
                return new BufferIndexRange(range.Transfer());
            }
        }
    }
}
