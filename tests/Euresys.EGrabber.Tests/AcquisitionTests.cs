/*
 * xUnit tests that run an EGrabber on the GenTL producer loaded by EGenTL. They cover buffer
 * allocation, frame contents, caller-owned memory, queue moves and typed errors. The expected
 * values assume 64x48 Mono8 frames in which each pixel equals x + y + frame index, modulo 256, and
 * RGB8 pixels that carry x and y in their first two channels. Tests that start acquisition stop it
 * before the grabber is disposed, in a finally block where memory must be released.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Euresys.EGrabber;
using Xunit;

namespace Euresys.EGrabber.Tests
{
    public class AcquisitionTests
    {
        /// <summary>
        /// Frames are row-major at one byte per pixel, so (10, 20) in a 64-wide frame is byte
        /// 20*64+10 = 1290.
        /// </summary>
        private static byte PixelAt(IntPtr pixels, int width, int x, int y)
        {
            return Marshal.ReadByte(pixels, y * width + x);
        }

        [Fact]
        public void AcquiresFramesIntoBuffers()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                Assert.Equal(64ul, grabber.Width);
                Assert.Equal(48ul, grabber.Height);
                Assert.Equal("Mono8", grabber.PixelFormat);
                Assert.Equal(64ul * 48, grabber.PayloadSize);
                // Only the range is disposed here. The three buffers stay allocated and queued for
                // the acquisition that follows.
                using (var range = grabber.ReallocBuffers(3))
                    Assert.Equal(3ul, range.Size);
                grabber.Start(5);
                ulong lastTimestamp = 0;
                for (ulong n = 0; n < 5; ++n)
                {
                    // Pops the next buffer, waiting up to 1000 ms. Five frames with consecutive
                    // ids fit into three buffers only because each disposed ScopedBuffer returns
                    // its buffer to the grabber.
                    using (var buffer = new ScopedBuffer(grabber, 1000))
                    {
                        Assert.Equal(n, buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_FRAMEID));
                        var timestamp = buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_TIMESTAMP);
                        Assert.True(timestamp > lastTimestamp);
                        lastTimestamp = timestamp;
                        var info = buffer.GetInfo();
                        Assert.Equal(64ul, info.Width);
                        Assert.Equal(48ul, info.DeliveredHeight);
                        Assert.Equal("Mono8", info.PixelFormat);
                        Assert.Equal(8u, info.BitsPerPixel);
                        // For frame 2: (10+20+2)&255 = 32 here, and (63+47+2)&255 = 112 on the
                        // next line.
                        Assert.Equal((byte)((10 + 20 + n) & 255), PixelAt(buffer.Pixels, 64, 10, 20));
                        Assert.Equal((byte)((63 + 47 + n) & 255), PixelAt(buffer.Pixels, 64, 63, 47));
                    }
                }
                grabber.Stop();
            }
        }

        [Fact]
        public void FillsTheCallersMemoryAndReturnsItsUserData()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                // RGB8 makes the payload 64*48*3 = 9216 bytes, which is exactly the size of frame.
                grabber.Remote.Set("PixelFormat", "RGB8");
                var frame = new byte[64 * 48 * 3];
                // Pinning keeps the address given to UserMemory valid while the grabber writes
                // into it. The pin is freed only after Stop.
                var pin = GCHandle.Alloc(frame, GCHandleType.Pinned);
                try
                {
                    // This is the only announced buffer, so it gets index 0, and "mine" should
                    // come back as its UserData.
                    using (var range = grabber.AnnounceAndQueue(new UserMemory(pin.AddrOfPinnedObject(), (ulong)frame.Length, "mine")))
                        Assert.Equal(0ul, range.Begin);
                    grabber.Start(1);
                    using (var buffer = new Buffer(grabber, 1000))
                    {
                        Assert.Equal("mine", buffer.UserData);
                        Assert.Equal(pin.AddrOfPinnedObject(), buffer.Pixels);
                        Assert.Equal((ulong)Euresys.PixelFormat.PFNC.RGB8, buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_PIXELFORMAT));
                    }
                    // At 3 bytes per pixel, pixel (10, 20) starts at (20*64+10)*3 = 3870, and its
                    // channels should read 10, 20, 0.
                    var offset = (20 * 64 + 10) * 3;
                    Assert.Equal(new byte[] { 10, 20, 0 }, new[] { frame[offset], frame[offset + 1], frame[offset + 2] });
                }
                finally
                {
                    // Stop comes before pin.Free so the grabber no longer writes into the array
                    // once it is unpinned and can move.
                    grabber.Stop();
                    pin.Free();
                }
            }
        }

        [Fact]
        public void AnnouncesEachMemoryKind()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                var payload = grabber.PayloadSize;
                // This block holds two payloads, which UserMemoryArray below cuts into two
                // buffers.
                var memory = Marshal.AllocHGlobal((int)payload * 2);
                try
                {
                    // Indices follow announce order: GenTL memory gets 0 and 1, the array 2 and 3,
                    // bus memory 4 and RDMA memory 5.
                    using (var gentlRange = grabber.AnnounceAndQueue(new GenTLMemory(0, "gentl"), 2))
                    using (var arrayRange = grabber.AnnounceAndQueue(new UserMemoryArray(new UserMemory(memory, payload * 2), payload), true))
                    using (var busRange = grabber.AnnounceAndQueue(new BusMemory(0x1000, payload, "bus")))
                    using (var gpuRange = grabber.AnnounceAndQueue(new NvidiaRdmaMemory(new IntPtr(0x2000), payload)))
                    {
                        Assert.Equal(new ulong[] { 0, 2 }, new[] { gentlRange.Begin, gentlRange.End });
                        Assert.True(arrayRange.Reverse);
                        // In reverse, the array's first queued index is 3. Its base is the second
                        // half of the block, as the BUFFER_INFO_BASE check below shows.
                        Assert.Equal(3ul, arrayRange.IndexAt(0));
                        Assert.Equal(4ul, busRange.Begin);
                        Assert.Equal(5ul, gpuRange.Begin);
                        Assert.Equal(memory + (int)payload, grabber.GetBufferInfo<IntPtr>(3, BUFFER_INFO_CMD.BUFFER_INFO_BASE));
                        Assert.Equal("bus", grabber.GetBufferData(4).UserData);
                        Assert.Equal(new IntPtr(0x2000), grabber.GetBufferInfo<IntPtr>(5, BUFFER_INFO_CMD.BUFFER_INFO_BASE));
                    }
                    grabber.Start(6);
                    var order = new ulong[6];
                    // Marks with 99 the buffer whose base is the start of the block, and records
                    // every other buffer's frame id.
                    for (var i = 0; i < 6; ++i)
                        using (var buffer = new Buffer(grabber, 1000))
                            order[i] = buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_BASE) == (ulong)memory ? 99 : buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_FRAMEID);
                    // The queue order is 0, 1, 3, 2, 4, 5. The fourth frame (id 3) therefore lands
                    // in buffer 2 at the block start and shows as 99.
                    Assert.Equal(new ulong[] { 0, 1, 2, 99, 4, 5 }, order);
                    // Buffer 4 is the bus buffer. It was filled with the whole payload.
                    Assert.Equal(payload, grabber.GetBufferInfo<ulong>(4, BUFFER_INFO_CMD.BUFFER_INFO_SIZE_FILLED));
                }
                finally
                {
                    grabber.Stop();
                    Marshal.FreeHGlobal(memory);
                }
            }
        }

        [Fact]
        public void MovesBuffersBetweenQueues()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            using (var all = grabber.ReallocBuffers(4))
            {
                // ReallocBuffers queues every buffer it allocates, so all four are queued.
                Assert.Equal(4ul, grabber.Stream.GetInfo<ulong>(STREAM_INFO_CMD.STREAM_INFO_NUM_QUEUED));
                grabber.FlushBuffers(ACQ_QUEUE_TYPE.ACQ_QUEUE_ALL_DISCARD);
                Assert.Equal(0ul, grabber.Stream.GetInfo<ulong>(STREAM_INFO_CMD.STREAM_INFO_NUM_QUEUED));
                // The end index is exclusive: 2 to 4 covers buffers 2 and 3, hence two queued.
                using (var two = new BufferIndexRange(2, 4))
                {
                    grabber.Queue(two);
                    Assert.Equal(2ul, grabber.Stream.GetInfo<ulong>(STREAM_INFO_CMD.STREAM_INFO_NUM_QUEUED));
                    // Queueing buffers that are already queued fails with GC_ERR_RESOURCE_IN_USE.
                    Assert.Equal(GC_ERROR.GC_ERR_RESOURCE_IN_USE, Assert.Throws<GenTLError>(() => grabber.Queue(two)).GcError);
                    // Moves the still-unqueued buffers 0 and 1 into the input queue, which brings
                    // the count back to 4.
                    grabber.FlushBuffers(ACQ_QUEUE_TYPE.ACQ_QUEUE_UNQUEUED_TO_INPUT);
                    Assert.Equal(4ul, grabber.Stream.GetInfo<ulong>(STREAM_INFO_CMD.STREAM_INFO_NUM_QUEUED));
                    // Resetting with range 0 to 1 leaves only buffer 0 queued.
                    grabber.ResetBufferQueue(new BufferIndexRange(0, 1));
                    Assert.Equal(1ul, grabber.Stream.GetInfo<ulong>(STREAM_INFO_CMD.STREAM_INFO_NUM_QUEUED));
                    grabber.ResetBufferQueue();
                    // Revoking 2 and 3 drops the announced count from 4 to 2. Index 2 then fails
                    // with GC_ERR_INVALID_INDEX.
                    grabber.Revoke(two);
                    Assert.Equal(2ul, grabber.Stream.GetInfo<ulong>(STREAM_INFO_CMD.STREAM_INFO_NUM_ANNOUNCED));
                    Assert.Equal(GC_ERROR.GC_ERR_INVALID_INDEX, Assert.Throws<GenTLError>(() => grabber.GetBufferInfo<ulong>(2, BUFFER_INFO_CMD.BUFFER_INFO_SIZE)).GcError);
                }
                grabber.FlushBuffers(ACQ_QUEUE_TYPE.ACQ_QUEUE_INPUT_TO_OUTPUT);
                // The buffer popped here was moved to output without being filled, so NEW_DATA is
                // false.
                using (var buffer = new Buffer(grabber, 100))
                    Assert.False(buffer.GetInfo<bool>(BUFFER_INFO_CMD.BUFFER_INFO_NEW_DATA));

                Assert.False(grabber.ShouldReallocBuffers);
                // Changing Width changes the payload size, so both realloc and reannounce are now
                // reported as needed.
                grabber.Remote.Set("Width", 128);
                Assert.True(grabber.ShouldReallocBuffers);
                Assert.True(grabber.ShouldReannounceBuffers);
                // The copy of the unreversed 0 to 4 range maps position 3 to index 3.
                using (var range = new BufferIndexRange(all))
                    Assert.Equal(3ul, range.IndexAt(3));
            }
        }

        [Fact]
        public async Task AcquisitionErrorsComeBackTyped()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                grabber.ReallocBuffers(1);
                // One buffer exists but acquisition is not started, so Pop(100) times out.
                Assert.Equal(GC_ERROR.GC_ERR_TIMEOUT, Assert.Throws<GenTLError>(() => grabber.Pop(100)).GcError);
                // A Pop without a timeout blocks on another thread. The Sleep gives it time to
                // start waiting; CancelPop then ends it with GC_ERR_ABORT.
                var waiting = Task.Run(() => Assert.Throws<GenTLError>(() => grabber.Pop()));
                System.Threading.Thread.Sleep(100);
                grabber.CancelPop();
                Assert.Equal(GC_ERROR.GC_ERR_ABORT, (await waiting).GcError);
                grabber.Start();
                try
                {
                    // While acquisition runs, reallocating, announcing and a second Start each
                    // throw NotAllowed.
                    Assert.Throws<NotAllowed>(() => grabber.ReallocBuffers(2));
                    Assert.Throws<NotAllowed>(() => grabber.AnnounceAndQueue(new GenTLMemory()));
                    Assert.Throws<NotAllowed>(() => grabber.Start());
                }
                finally
                {
                    grabber.Stop();
                }
                using (var range = new BufferIndexRange(0, 2, true))
                    Assert.Equal(GC_ERROR.GC_ERR_INVALID_INDEX, Assert.Throws<GenTLError>(() => range.IndexAt(2)).GcError);
            }
        }
    }
}
