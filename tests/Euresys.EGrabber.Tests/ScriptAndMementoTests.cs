/*
 * Runs JavaScript configuration scripts through a grabber and checks memento logging. Each script
 * is written to a temporary file and run with RunScript against grabbers[0]'s ports, then deleted
 * in a finally block. Each script's effects are read back as features. The memento test compares
 * only the lines it appends to memento.log, in the folder named by EURESYS_EGRABBER_LIB64.
 */
using System;
using System.IO;
using System.Linq;
using Euresys.EGrabber;
using Xunit;

namespace Euresys.EGrabber.Tests
{
    public class ScriptAndMementoTests
    {
        /// <summary>
        /// A Guid name gives each script its own .js file under the temp folder; the caller deletes
        /// it.
        /// </summary>
        private static string WriteScript(string text)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".js");
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void RunsAConfigurationScriptOnTheGrabbersModules()
        {
            var script = WriteScript(
                "// configure the camera\n" +
                "grabbers[0].RemotePort.set(\"Width\", 96);\n" +
                "grabbers[0].RemotePort.set(\"ExposureTime\", 1500.5);\n" +
                "grabbers[0].RemotePort.set(\"PixelFormat\", \"Mono16\");\n" +
                "grabbers[0].RemotePort.execute(\"AcquisitionStop\");\n");
            try
            {
                using (var gentl = new EGenTL())
                using (var grabber = new EGrabber(gentl))
                {
                    // The statements run in order, so the values read back are the ones the script
                    // set.
                    grabber.RunScript(script);
                    Assert.Equal(96, grabber.Remote.Get<int>("Width"));
                    Assert.Equal(1500.5, grabber.Remote.Get<double>("ExposureTime"));
                    Assert.Equal("Mono16", grabber.Remote.Get<string>("PixelFormat"));
                    // Called with no script running, and nothing is asserted about it.
                    grabber.InterruptScript("none");

                    // Rewrites the same file, so the next run uses the new text at the old path.
                    File.WriteAllText(script, "grabbers[0].RemotePort.set(\"Height\", 24);\ngrabbers[0].StreamPort.set(\"StreamID\", \"x\");");
                    Assert.Equal(GENAPI_ERROR_CODE.GENAPI_ERR_ACCESS_READ_ONLY,
                        Assert.Throws<GenapiError>(() => grabber.Grabbers[0].RunScript(script)).GenapiErrorCode);
                    // Height was set before the read-only StreamID write failed and stays 24, so
                    // earlier statements are not undone.
                    Assert.Equal(24, grabber.Remote.Get<int>("Height"));
                }
            }
            finally
            {
                File.Delete(script);
            }
        }

        [Fact]
        public void ScriptErrorsNameWhatFailed()
        {
            var script = WriteScript("grabbers[0].RemotePort.frobnicate(\"Width\");\n");
            try
            {
                using (var gentl = new EGenTL())
                using (var grabber = new EGrabber(gentl))
                {
                    // A missing file and an unknown method both fail as GenTLError, and the
                    // description names the path or the method.
                    var missing = Assert.Throws<GenTLError>(() => grabber.RunScript("/no/such/script.js"));
                    Assert.Contains("/no/such/script.js", missing.Description);
                    var bad = Assert.Throws<GenTLError>(() => grabber.RunScript(script));
                    Assert.Equal(GC_ERROR.GC_ERR_INVALID_PARAMETER, bad.GcError);
                    Assert.Contains("frobnicate", bad.Description);
                }
            }
            finally
            {
                File.Delete(script);
            }
        }

        [Fact]
        public void EachMementoCallLeavesItsLine()
        {
            var log = Path.Combine(Environment.GetEnvironmentVariable("EURESYS_EGRABBER_LIB64"), "memento.log");
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                // Counts the lines already in the log so they can be skipped later; the Guid makes
                // this run's memento text unique.
                var before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
                var text = "trace " + Guid.NewGuid();
                grabber.Memento(text, 3, 1);
                grabber.MementoWaveUp(4);
                grabber.MementoWaveDown(4);
                grabber.MementoWaveValue(4, 42);
                grabber.MementoWaveNoValue(4);
                grabber.MementoWaveReset(4);
                var lines = File.ReadAllLines(log).Skip(before).ToArray();
                // Every wave call logs kind=0 with event 4, while Memento logs the verbosity 3 and
                // kind 1 it was given.
                Assert.Equal(new[] {
                    "memento verbosity=3 kind=1 " + text,
                    "waveUp kind=0 event=4",
                    "waveDown kind=0 event=4",
                    "waveValue kind=0 event=4 value=42",
                    "waveNoValue kind=0 event=4",
                    "waveReset kind=0 event=4" }, lines);
            }
        }
    }
}
