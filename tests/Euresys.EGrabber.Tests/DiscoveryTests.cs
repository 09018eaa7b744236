/*
 * Tests EGrabberDiscovery on a producer that exposes one interface with two devices, each with one
 * stream and a camera named Camera0 or Camera1. The tests check the counts that discovery reports.
 * They also check that grabber, camera, interface and stream lookups refer to the same devices,
 * and that unknown names or out-of-range indices raise GenTLError with the matching GC_ERROR.
 */
using System.Linq;
using Euresys.EGrabber;
using Xunit;

namespace Euresys.EGrabber.Tests
{
    public class DiscoveryTests
    {
        [Fact]
        public void DiscoversTwoGrabbersAndTwoCameras()
        {
            using (var gentl = new EGenTL())
            using (var discovery = new EGrabberDiscovery(gentl))
            {
                discovery.Discover();
                Assert.Equal(2, discovery.GrabberCount);
                Assert.Equal(2, discovery.EGrabbers.Count);
                Assert.Equal(2, discovery.CameraCount);
                // The identifiers are copied into tuples so later lookups can be compared against
                // the order of the grabber list.
                var grabbers = discovery.EGrabbers.Select(g => (g.DeviceID, g.DeviceUserID, g.StreamIndex)).ToList();
                Assert.Equal(2, grabbers.Select(g => g.DeviceID).Distinct().Count());
                Assert.Equal(new[] { "Camera0", "Camera1" }, grabbers.Select(g => g.DeviceUserID));
                // GetGrabber(1) opens the entry listed second in EGrabbers, so its DeviceID must
                // match grabbers[1].
                using (var second = discovery.GetGrabber(1))
                {
                    Assert.Equal(grabbers[1].DeviceID, second.DeviceID);
                    Assert.Equal("CXP", second.TlType);
                    Assert.True(second.IsRemoteAvailable);
                }
                Assert.Equal(1, discovery.InterfaceCount);
                Assert.Equal(2, discovery.GetDeviceCount(0));
                // Stream counts are indexed by interface and then device, so (0, 1) is the second
                // device.
                Assert.Equal(1, discovery.GetStreamCount(0, 1));
                using (var stream = discovery.GetStreamInfo(0, 1, 0))
                    Assert.Equal(grabbers[1].DeviceID, stream.DeviceID);
                using (var iface = discovery.GetInterfaceInfo(0))
                    Assert.Equal(-1, iface.DeviceIndex);
                // Cameras are looked up by DeviceUserID, and Camera1 is backed by exactly one
                // grabber.
                using (var camera = discovery.Cameras["Camera1"])
                {
                    Assert.Equal(1, camera.GrabberCount);
                    Assert.Equal("Camera1", camera[0].DeviceUserID);
                    Assert.Equal("Camera1", camera.EGrabbers.Single().DeviceUserID);
                }
            }
        }

        [Fact]
        public void WithoutCamerasDiscoveryFindsOnlyGrabbers()
        {
            using (var gentl = new EGenTL())
            using (var discovery = new EGrabberDiscovery(gentl))
            {
                // Nothing is counted until Discover runs.
                Assert.Equal(0, discovery.GrabberCount);
                // Discover(false) lists the grabbers but finds no cameras.
                discovery.Discover(false);
                Assert.Equal(2, discovery.GrabberCount);
                Assert.Equal(0, discovery.CameraCount);
            }
        }

        [Fact]
        public void DiscoveryErrorsComeBackAsGenTLErrors()
        {
            using (var gentl = new EGenTL())
            using (var discovery = new EGrabberDiscovery(gentl))
            {
                discovery.Discover();
                Assert.Equal(GC_ERROR.GC_ERR_INVALID_ID, Assert.Throws<GenTLError>(() => discovery.Cameras["NoSuchCamera"]).GcError);
                // Index 2 is one past the last of the two grabbers and two devices, so both
                // lookups fail with GC_ERR_INVALID_INDEX.
                Assert.Equal(GC_ERROR.GC_ERR_INVALID_INDEX, Assert.Throws<GenTLError>(() => discovery.GetGrabber(2)).GcError);
                Assert.Equal(GC_ERROR.GC_ERR_INVALID_INDEX, Assert.Throws<GenTLError>(() => discovery.GetDeviceInfo(0, 2)).GcError);
            }
        }
    }
}
