/*
 * Opens grabbers in several ways: through discovery by camera name, by grabber index, and by
 * explicit module indices. Each module's info is then checked, and so is the grabber's text form.
 * ToString is split on '/', and the number of parts follows how many modules are open. A full
 * grabber gives four parts; a grabber with only system and interface open gives two.
 */
using System;
using Euresys.EGrabber;
using Xunit;

namespace Euresys.EGrabber.Tests
{
    public class GrabberTests
    {
        [Fact]
        public void OpensAGrabberAndReadsItsModulesInformation()
        {
            using (var gentl = new EGenTL())
            using (var discovery = new EGrabberDiscovery(gentl))
            {
                discovery.Discover();
                using (var camera = discovery.Cameras["Camera1"])
                using (var grabber = new EGrabber(camera))
                using (var device = discovery.GetDeviceInfo(0, 1))
                {
                    Assert.Contains(device.DeviceID, grabber.ToString());
                    // Four parts with every module open, the device ID among them.
                    Assert.Equal(4, grabber.ToString().Split('/').Length);
                    Assert.Equal(device.DeviceID, grabber.Device.GetInfo<string>(DEVICE_INFO_CMD.DEVICE_INFO_ID));
                    Assert.Equal(CtiPath.Default, grabber.System.GetInfo<string>(TL_INFO_CMD.TL_INFO_PATHNAME));
                    Assert.Equal(1u, grabber.System.GetInfo<uint>(TL_INFO_CMD.TL_INFO_GENTL_VER_MAJOR));
                    Assert.Equal("CXP", grabber.Interface.GetInfo<string>(INTERFACE_INFO_CMD.INTERFACE_INFO_TLTYPE));
                    Assert.Equal(grabber.Stream.Get<string>("StreamID"), grabber.Stream.GetInfo<string>(STREAM_INFO_CMD.STREAM_INFO_ID));
                    Assert.NotNull(grabber.Remote);

                    var ports = grabber.Grabbers[0];
                    // The per-grabber port set prints the same text as the grabber itself.
                    Assert.Equal(grabber.ToString(), ports.ToString());
                    Assert.Equal(device.DeviceID, ports.Device.GetInfo<string>(DEVICE_INFO_CMD.DEVICE_INFO_ID));
                    // The timestamp frequency is a 64-bit value; reading it as a uint fails with
                    // UnexpectedDataSize in the error test.
                    Assert.Equal(1000000ul, ports.Device.GetInfo<ulong>(DEVICE_INFO_CMD.DEVICE_INFO_TIMESTAMP_FREQUENCY));
                }
                // Grabber 0 from discovery and the explicit indices 0, 0, 0 open the same modules,
                // so their text forms match.
                using (var info = discovery.GetGrabber(0))
                using (var first = new EGrabber(info))
                using (var byIndex = new EGrabber(gentl, 0, 0, 0))
                    Assert.Equal(first.ToString(), byIndex.ToString());
            }
        }

        [Fact]
        public void OpeningOnlyTheUpperModulesLeavesTheOthersClosed()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl, 0, -1))
            {
                Assert.NotNull(grabber.Interface);
                Assert.Null(grabber.Device);
                Assert.Null(grabber.Stream);
                Assert.Equal(2, grabber.ToString().Split('/').Length);
            }
        }

        [Fact]
        public void GrabberErrorsComeBackTyped()
        {
            using (var gentl = new EGenTL())
            {
                // Device index 5 is rejected by the constructor with GC_ERR_INVALID_INDEX.
                Assert.Equal(GC_ERROR.GC_ERR_INVALID_INDEX, Assert.Throws<GenTLError>(() => new EGrabber(gentl, 0, 5)).GcError);
                // Runs a full collection and waits for finalizers, so any object left by the
                // failed constructor is finalized before the next grabber opens.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                using (var grabber = new EGrabber(gentl))
                {
                    Assert.Throws<UnexpectedDataType>(() => grabber.Device.GetInfo<long>(DEVICE_INFO_CMD.DEVICE_INFO_ID));
                    Assert.Throws<UnexpectedDataSize>(() => grabber.Grabbers[0].Device.GetInfo<uint>(DEVICE_INFO_CMD.DEVICE_INFO_TIMESTAMP_FREQUENCY));
                    // 999 is cast to STREAM_INFO_CMD without being a named command, so the
                    // producer rejects it as an invalid parameter.
                    Assert.Equal(GC_ERROR.GC_ERR_INVALID_PARAMETER, Assert.Throws<GenTLError>(() => grabber.Stream.GetInfo<string>((STREAM_INFO_CMD)999)).GcError);
                }
            }
        }
    }
}
