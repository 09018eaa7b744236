/*
 * Opens GenTL producers by path, checks the information they report and checks the typed failures.
 * The default constructor loads CtiPath.Default, and an explicit path loads that file.
 * GcGetInfo<T> succeeds only when T matches the data type and size that the producer reports for
 * the command.
 */
using Euresys.EGrabber;
using Xunit;

namespace Euresys.EGrabber.Tests
{
    public class GenTLTests
    {
        [Fact]
        public void OpensTheProducerAndReadsItsInformation()
        {
            using (var gentl = new EGenTL())
            {
                Assert.Equal(CtiPath.Default, gentl.GcGetInfo<string>(TL_INFO_CMD.TL_INFO_PATHNAME));
                Assert.Equal("Euresys", gentl.GcGetInfo<string>(TL_INFO_CMD.TL_INFO_VENDOR));
                Assert.Equal("Coaxlink", gentl.GcGetInfo<string>(TL_INFO_CMD.TL_INFO_MODEL));
                Assert.NotEmpty(gentl.GcGetInfo<string>(TL_INFO_CMD.TL_INFO_ID));
                Assert.Equal(1u, gentl.GcGetInfo<uint>(TL_INFO_CMD.TL_INFO_GENTL_VER_MAJOR));
            }
            using (var grablink = new EGenTL(CtiPath.Grablink))
            {
                Assert.Equal(CtiPath.Grablink, grablink.GcGetInfo<string>(TL_INFO_CMD.TL_INFO_PATHNAME));
                Assert.Equal("Grablink", grablink.GcGetInfo<string>(TL_INFO_CMD.TL_INFO_MODEL));
            }
        }

        [Fact]
        public void ProducerErrorsComeBackTyped()
        {
            // A path that cannot be loaded throws CtiLoadingError, which carries that path.
            var missing = Assert.Throws<CtiLoadingError>(() => new EGenTL("/no/such.cti"));
            Assert.Equal("/no/such.cti", missing.Path);

            using (var gentl = new EGenTL(CtiPath.Coaxlink))
            {
                // A request for the wrong type reports the actual type: a string asked for as
                // uint, and a uint32 asked for as string.
                var type = Assert.Throws<UnexpectedDataType>(() => gentl.GcGetInfo<uint>(TL_INFO_CMD.TL_INFO_VENDOR));
                Assert.Equal(INFO_DATATYPE.INFO_DATATYPE_STRING, type.Type);
                var text = Assert.Throws<UnexpectedDataType>(() => gentl.GcGetInfo<string>(TL_INFO_CMD.TL_INFO_GENTL_VER_MINOR));
                Assert.Equal(INFO_DATATYPE.INFO_DATATYPE_UINT32, text.Type);
                // ulong asks for 8 bytes while the major version is a 4-byte uint32, so the size
                // check fails and reports both sizes.
                var size = Assert.Throws<UnexpectedDataSize>(() => gentl.GcGetInfo<ulong>(TL_INFO_CMD.TL_INFO_GENTL_VER_MAJOR));
                Assert.Equal(8ul, size.Expected);
                Assert.Equal(4ul, size.Returned);
                // InfoCommandInfo fetches the command's description instead of its value, so it
                // succeeds whatever type the value has.
                var info = gentl.GcGetInfo<InfoCommandInfo>(TL_INFO_CMD.TL_INFO_GENTL_VER_MAJOR);
                Assert.Equal(INFO_DATATYPE.INFO_DATATYPE_UINT32, info.DataType);
            }
        }
    }
}
