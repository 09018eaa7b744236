/*
 * Tests grabber events end to end: typed callbacks, enabling event kinds, synchronous processing,
 * popping one event at a time, processing on a task until cancelled, and how callback failures
 * surface as typed exceptions. The expected values assume that each frame raises one
 * camera-trigger CIC event and one start-of-scan data-stream event with the same timestamp. They
 * also assume the CIC event's Context1 holds the frame index. Callbacks run on whichever thread
 * processes the events.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Euresys.EGrabber;
using Xunit;

namespace Euresys.EGrabber.Tests
{
    public class EventTests
    {
        [Fact]
        public void ProcessesEventsThroughTheirCallbacks()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                var cic = new List<CicData>();
                var scans = new List<DataStreamData>();
                var buffers = new List<ulong>();
                grabber.RegisterEventCallback<CicData>((g, data) => cic.Add(data));
                grabber.RegisterEventCallback<DataStreamData>((g, data) => scans.Add(data));
                // Wrapping the event data in ScopedBuffer hands the delivered buffer to the
                // callback and releases it when the block ends.
                grabber.RegisterEventCallback<NewBufferData>((g, data) =>
                {
                    using (var buffer = new ScopedBuffer(g, data))
                        buffers.Add(buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_FRAMEID));
                });
                // NewBufferData is not enabled here, yet its callback runs. Buffer events need no
                // EnableEvent, whereas CIC events do, as EventErrorsComeBackTyped shows.
                grabber.EnableEvent(EventType.CicData | EventType.DataStreamData);
                grabber.ReallocBuffers(3);
                grabber.Start(3);
                // Each call handles one pending event of any kind, waiting up to 1000 ms. The loop
                // stops once the third buffer event has been handled, and by then the CIC and scan
                // events were handled too.
                while (buffers.Count < 3)
                    grabber.ProcessEvent(EventType.All, 1000);
                grabber.Stop();

                Assert.Equal(3, cic.Count);
                Assert.Equal(3, scans.Count);
                Assert.Equal(new ulong[] { 0, 1, 2 }, buffers);
                for (var n = 0; n < 3; ++n)
                {
                    Assert.Equal(EVENT_DATA_NUMID.EVENT_DATA_NUMID_CIC_CAMERA_TRIGGER_RISING_EDGE, cic[n].NumId);
                    Assert.Equal(EVENT_DATA_NUMID.EVENT_DATA_NUMID_DATASTREAM_START_OF_SCAN, scans[n].NumId);
                    Assert.Equal((uint)n, cic[n].Context1);
                    // Matching timestamps pair each CIC event with the scan event of the same
                    // frame.
                    Assert.Equal(cic[n].Timestamp, scans[n].Timestamp);
                    Assert.True(n == 0 || cic[n].Timestamp > cic[n - 1].Timestamp);
                }
                Assert.Equal(0ul, grabber.GetPendingEventCount());
                Assert.Equal(0, grabber.LastEventGrabberIndex);
            }
        }

        [Fact]
        public void CountsDownPendingEventsAndPopsEachDataType()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                grabber.EnableEvent(EventType.All);
                grabber.ReallocBuffers(2);
                grabber.Start(1);
                using (var first = new ScopedBuffer(grabber, 1000)) { }
                grabber.Stop();
                // The frame's buffer event was consumed when the buffer was popped. That leaves
                // seven events, one of each other kind.
                Assert.Equal(7ul, grabber.GetPendingEventCount());
                Assert.Equal(1ul, grabber.GetPendingEventCount(EventType.CicData));
                var expected = new[] { typeof(CicData), typeof(DataStreamData), typeof(IoToolboxData), typeof(CxpInterfaceData),
                                       typeof(CxpDeviceData), typeof(DeviceErrorData), typeof(RemoteDeviceData) };
                for (var i = 0; i < expected.Length; ++i)
                {
                    // Events come out in the order listed in expected. NumInQueue counts those
                    // still left: 6 after the first pop, 0 after the last.
                    var popped = grabber.PopOneOf(EventType.All, 1000);
                    Assert.IsType(expected[i], popped.EventData);
                    Assert.Equal((ulong)(expected.Length - 1 - i), popped.NumInQueue);
                }
                grabber.Start(1);
                var buffer = grabber.PopOneOf(EventType.NewBufferData, 1000);
                var data = Assert.IsType<NewBufferData>(buffer.EventData);
                using (new ScopedBuffer(grabber, data)) { }
                grabber.Stop();
                // The second frame raised further events, so a filtered pop can still find a CXP
                // interface event and a remote-device event.
                var cxp = (CxpInterfaceData)grabber.PopOneOf(EventType.CxpInterfaceData, 1000).EventData;
                Assert.Equal(EVENT_DATA_NUMID.EVENT_DATA_NUMID_CXP_INTERFACE_DEVICE_0_READY, cxp.NumId);
                var remote = (RemoteDeviceData)grabber.PopOneOf(EventType.RemoteDeviceData, 1000).EventData;
                Assert.Equal(8u, remote.Size);
                // Discards all remaining events so the pending count drops to 0.
                grabber.FlushEvent(EventType.All);
                Assert.Equal(0ul, grabber.GetPendingEventCount());
            }
        }

        [Fact]
        public async Task ProcessesEventsAsynchronouslyUntilCancelled()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            using (var cancel = new CancellationTokenSource())
            {
                var count = 0;
                grabber.RegisterEventCallback<NewBufferData>((g, data) =>
                {
                    using (new ScopedBuffer(g, data))
                        Interlocked.Increment(ref count);
                });
                grabber.ReallocBuffers(2);
                // Processing starts before Start so that no buffer event is missed. It runs until
                // the token is cancelled.
                var processing = grabber.ProcessEventsAsync(EventType.NewBufferData, cancel.Token);
                grabber.Start(4);
                // The count is read with Volatile and bumped with Interlocked because the callback
                // runs on the processing task's thread.
                SpinWait.SpinUntil(() => Volatile.Read(ref count) == 4, 5000);
                cancel.Cancel();
                // WaitAsync throws TimeoutException after 5 s, so a task that ignores cancellation
                // fails the test instead of hanging it.
                await processing.WaitAsync(TimeSpan.FromSeconds(5));
                grabber.Stop();
                Assert.Equal(4, count);
            }
        }

        [Fact]
        public async Task EventErrorsComeBackTyped()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                Assert.Equal(GC_ERROR.GC_ERR_TIMEOUT, Assert.Throws<GenTLError>(() => grabber.ProcessEvent(EventType.NewBufferData, 100)).GcError);
                // CIC events were never enabled, so processing them throws ClientError rather than
                // timing out.
                Assert.Throws<ClientError>(() => grabber.ProcessEvent(EventType.CicData, 100));

                var waiting = Task.Run(() => Assert.Throws<GenTLError>(() => grabber.ProcessEvent(EventType.NewBufferData)));
                Thread.Sleep(100);
                // Cancelling the blocked wait ends the task's ProcessEvent with GC_ERR_ABORT.
                grabber.CancelEvent(EventType.NewBufferData);
                Assert.Equal(GC_ERROR.GC_ERR_ABORT, (await waiting).GcError);

                grabber.RegisterEventCallback<NewBufferData>((g, data) =>
                {
                    using (new ScopedBuffer(g, data))
                    {
                        try
                        {
                            // 99999 exceeds the Width maximum. The rethrown GenapiError reaches
                            // the ProcessEvent caller unchanged, with its code and parameters
                            // intact.
                            g.Remote.Set("Width", 99999);
                        }
                        catch (GenapiError)
                        {
                            throw;
                        }
                    }
                });
                grabber.ReallocBuffers(1);
                grabber.Start(1);
                var error = Assert.Throws<GenapiError>(() => grabber.ProcessEvent(EventType.NewBufferData, 1000));
                grabber.Stop();
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_INT_VALUE_TOO_LARGE, error.GenapiErrorCode);
                Assert.Equal(new object[] { "Width", 99999L }, error.Parameters);

                // Registering again for NewBufferData replaces the callback. The Pop inside finds
                // no buffer, and its GenTLError timeout surfaces through ProcessEvent.
                grabber.RegisterEventCallback<NewBufferData>((g, data) =>
                {
                    using (new ScopedBuffer(g, data))
                        g.Pop(10);
                });
                grabber.Start(1);
                Assert.Equal(GC_ERROR.GC_ERR_TIMEOUT, Assert.Throws<GenTLError>(() => grabber.ProcessEvent(EventType.NewBufferData, 1000)).GcError);
                grabber.Stop();
                // Any other .NET exception comes back as StdException, with the original message
                // included in its text.
                grabber.RegisterEventCallback<NewBufferData>((g, data) => throw new InvalidOperationException("boom"));
                grabber.Start(1);
                Assert.Contains("boom", Assert.Throws<StdException>(() => grabber.ProcessEvent(EventType.NewBufferData, 1000)).Message);
                grabber.Stop();
            }
        }
    }
}
