/*
 * Exercises the feature layer against one grabber opened on the default producer: typed reads and
 * writes of remote-device features, enumerations and registers, feature metadata queries,
 * variables declared on the stream module, raw register access on each module's port, and the
 * GenApi error codes with their parameters. Most checks write through one handle and read back
 * through the other, grabber.X against grabber.Grabbers[0].X. A passing run therefore shows that
 * both handles reach the same module state.
 */
using System;
using System.IO;
using System.Linq;
using Euresys.EGrabber;
using Xunit;

namespace Euresys.EGrabber.Tests
{
    public class FeatureTests
    {
        [Fact]
        public void ReadsAndWritesFeaturesThroughTheGrabberAndItsPorts()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                var remote = grabber.Remote;
                // Width is written as an int and read back as an int, a long and later a byte; 128
                // fits all three, so these checks test type conversion and not truncation.
                remote.Set("Width", 128);
                Assert.Equal(128, remote.Get<int>("Width"));
                Assert.Equal(128L, grabber.Grabbers[0].Remote.Get<long>("Width"));
                remote.Set<double>("ExposureTime", 2500.5);
                Assert.Equal(2500.5, remote.Get<double>("ExposureTime"));
                // The float 1250.25 written through the port replaces the earlier double 2500.5;
                // 1250.25 is exact in binary, so the float comparison holds.
                grabber.Grabbers[0].Remote.Set<float>("ExposureTime", 1250.25f);
                Assert.Equal(1250.25f, remote.Get<float>("ExposureTime"));
                remote.Set("ChunkModeActive", true);
                Assert.True(grabber.Grabbers[0].Remote.Get<bool>("ChunkModeActive"));
                Assert.Equal((byte)128, remote.Get<byte>("Width"));
                grabber.Grabbers[0].Remote.Set("DeviceUserID", "Left");
                Assert.Equal("Left", remote.Get<string>("DeviceUserID"));
                remote.Set("PixelFormat", "RGB8");
                Assert.Equal("RGB8", grabber.Grabbers[0].Remote.Get<string>("PixelFormat"));
                // Entries come back in the feature table's order, and the earlier write of RGB8 is
                // accepted because it is one of them.
                Assert.Equal(new[] { "Mono8", "Mono16", "RGB8" }, remote.EnumEntries("PixelFormat"));
                Assert.Contains("Width", remote.Features());
                Assert.Equal("Euresys", grabber.System.Get<string>("TLVendorName"));
                Assert.Equal(grabber.Device.Get<string>("DeviceID"), grabber.Grabbers[0].Device.Get<string>("DeviceID"));

                // Sixteen bytes holding 1 to 16; a write must match the register length exactly,
                // as the three-byte write in the error test shows.
                var userData = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
                remote.SetRegister("UserData", userData);
                Assert.Equal(userData, grabber.Grabbers[0].Remote.Get<byte[]>("UserData"));

                // Execute starts the command and Done then reports it complete; Invalidate is only
                // called, and nothing is asserted after it.
                remote.Execute("AcquisitionStart");
                Assert.True(remote.Done("AcquisitionStart"));
                remote.Invalidate("Width");
            }
        }

        [Fact]
        public void QueriesAndDeclaredVariablesAnswerFromTheFeatureTable()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                // Queries go through Grabbers[0].Remote, while Xml, FeaturesOf and Attributes go
                // through grabber.Remote; both answer from one feature table.
                var remote = grabber.Grabbers[0].Remote;
                Assert.True(remote.Available("Width"));
                Assert.False(remote.Available("NoSuchFeature"));
                Assert.True(remote.Readable("DeviceModelName"));
                Assert.False(remote.Writeable("DeviceModelName"));
                Assert.True(remote.Implemented("ExposureTime"));
                Assert.True(remote.Command("AcquisitionStop"));
                Assert.False(remote.Command("Width"));
                // Width exposes only IInteger, which is why EnumEntries on it fails with
                // GENAPI_ERR_NO_INTERFACE in the error test.
                Assert.Equal(new[] { "IInteger" }, remote.Interfaces("Width"));
                // Info returns attribute values as strings; this Max of 4096 is what makes the
                // write of 5000 too large in the error test.
                Assert.Equal("4096", remote.Info("Width", "Max"));
                Assert.Contains("Width", remote.Source("Width"));
                Assert.Contains("<Enumeration Name=\"PixelFormat\">", grabber.Remote.Xml);
                Assert.Contains("ImageFormatControl", remote.Categories());
                Assert.Equal(new[] { "Width", "Height", "PixelFormat" }, grabber.Remote.FeaturesOf("ImageFormatControl"));
                Assert.Contains("Max", grabber.Remote.Attributes);

                // A declared variable gets its type at declaration, then works through ordinary
                // Set and Get and is also visible through Grabbers[0].Stream.
                grabber.Stream.DeclareInteger("FrameBudget");
                grabber.Stream.Set("FrameBudget", 7);
                Assert.Equal(7L, grabber.Stream.Get<long>("FrameBudget"));
                // Only FrameBudget is listed because Declared is read before Note is declared.
                Assert.Equal(new[] { "FrameBudget" }, grabber.Stream.Declared);
                grabber.Stream.DeclareString("Note");
                grabber.Stream.Set("Note", "hello");
                Assert.Equal("hello", grabber.Grabbers[0].Stream.Get<string>("Note"));
                // After Undeclare the name is unknown, so reading it fails as a missing node; Note
                // is still declared, so declaring it again, even as a float, is refused.
                grabber.Stream.Undeclare("FrameBudget");
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_NODE_NOT_FOUND,
                    Assert.Throws<GenapiError>(() => grabber.Stream.Get<long>("FrameBudget")).GenapiErrorCode);
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_VAR_ALREADY_EXISTS,
                    Assert.Throws<GenapiError>(() => grabber.Stream.DeclareFloat("Note")).GenapiErrorCode);
            }
        }

        [Fact]
        public void EachModuleHasItsOwnRegisterSpace()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                // Both arrays list the five modules in the same order, so index i pairs the same
                // module reached two ways.
                Port[] viaGrabber = { grabber.System, grabber.Interface, grabber.Device, grabber.Remote, grabber.Stream };
                var ports = grabber.Grabbers[0];
                Port[] viaPorts = { ports.System, ports.Interface, ports.Device, ports.Remote, ports.Stream };
                for (uint i = 0; i < viaGrabber.Length; ++i)
                {
                    // Writes 0xC0DE0000 + i at offset 16, a different value for each module, so
                    // reading back the exact value shows that no two modules share that register.
                    viaGrabber[i].GcWritePortValue<uint>(16, 0xC0DE0000 + i);
                    Assert.Equal(0xC0DE0000 + i, viaPorts[i].GcReadPortValue<uint>(16));
                    viaPorts[i].GcWritePort(32, new byte[] { (byte)'o', (byte)'k', 0 });
                    // Reads up to 8 bytes and stops at the NUL written at offset 34, giving "ok";
                    // GcReadPort returns the raw bytes with no such handling.
                    Assert.Equal("ok", viaGrabber[i].GcReadPortString(32, 8));
                    Assert.Equal(new byte[] { (byte)'o', (byte)'k' }, viaGrabber[i].GcReadPort(32, 2));
                    viaGrabber[i].AttachEvent(1, new byte[] { 1, 2 });
                }
            }
        }

        [Fact]
        public void FeatureErrorsComeBackAsGenapiErrors()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                // Parameters carry the failing arguments: the feature name here, and the name plus
                // the value for range errors.
                var unknown = Assert.Throws<GenapiError>(() => grabber.Remote.Get<long>("NoSuchFeature"));
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_NODE_NOT_FOUND, unknown.GenapiErrorCode);
                Assert.Equal("NoSuchFeature", unknown.Parameters[0]);
                // A GenApi failure also carries the GenTL code GC_ERR_CUSTOM_GENAPI_ERROR.
                Assert.Equal(GC_ERROR.GC_ERR_CUSTOM_GENAPI_ERROR, unknown.GcError);
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_ACCESS_READ_ONLY,
                    Assert.Throws<GenapiError>(() => grabber.Grabbers[0].Remote.Set("DeviceModelName", "x")).GenapiErrorCode);
                var tooLarge = Assert.Throws<GenapiError>(() => grabber.Remote.Set("Width", 5000));
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_INT_VALUE_TOO_LARGE, tooLarge.GenapiErrorCode);
                // The int 5000 comes back as the long 5000L in Parameters, so integer values are
                // reported widened.
                Assert.Equal(new object[] { "Width", 5000L }, tooLarge.Parameters);
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_INT_VALUE_TOO_SMALL,
                    Assert.Throws<GenapiError>(() => grabber.Remote.Set("Width", 0)).GenapiErrorCode);
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_FLOAT_VALUE_TOO_SMALL,
                    Assert.Throws<GenapiError>(() => grabber.Remote.Set<double>("ExposureTime", 0)).GenapiErrorCode);
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_ENUM_ENTRY_NOT_FOUND,
                    Assert.Throws<GenapiError>(() => grabber.Remote.Set("PixelFormat", "Bayer")).GenapiErrorCode);
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_REGISTER_LENGTH_MISMATCH,
                    Assert.Throws<GenapiError>(() => grabber.Remote.SetRegister("UserData", new byte[3])).GenapiErrorCode);
                Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_NO_INTERFACE,
                    Assert.Throws<GenapiError>(() => grabber.Remote.EnumEntries("Width")).GenapiErrorCode);
                // Reading outside a module's register space fails at the GenTL level, as
                // GenTLError rather than GenapiError.
                Assert.Equal(GC_ERROR.GC_ERR_INVALID_ADDRESS,
                    Assert.Throws<GenTLError>(() => grabber.Grabbers[0].Device.GcReadPort(250, 16)).GcError);
            }
        }
    }
}
