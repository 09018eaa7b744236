/*
 * Checks image conversion and saving, both on a frame acquired from a grabber and on pinned
 * managed arrays passed straight to the producer's image functions. The acquired frame is 64x48
 * Mono8, and the pixel at x=10, y=20 reads 30. Saved files go to a temporary folder and are
 * checked by reading their BMP, TIFF and JPEG headers. Arrays handed to native code are pinned
 * with GCHandle for the whole call and freed in finally blocks.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Euresys.EGrabber;
using Euresys.PixelFormat;
using Xunit;

namespace Euresys.EGrabber.Tests
{
    public class ImageTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder, which
        /// Dispose deletes with its contents.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("egrabber-images-").FullName;

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// The int at byte 4 is the first IFD offset, and the IFD starts with a 16-bit entry count.
        /// Each 12-byte entry holds a tag at offset 0 and a value at offset 8. Tags 256 and 257 are
        /// TIFF image width and length, and a missing tag leaves 0. BitConverter reads in the
        /// host's byte order, so the file must match it.
        /// </summary>
        private static (int, int) TiffSize(byte[] file)
        {
            int width = 0, height = 0;
            var ifd = BitConverter.ToInt32(file, 4);
            for (var i = 0; i < BitConverter.ToUInt16(file, ifd); ++i)
            {
                var entry = ifd + 2 + 12 * i;
                var tag = BitConverter.ToUInt16(file, entry);
                var value = BitConverter.ToInt32(file, entry + 8);
                if (tag == 256) width = value;
                if (tag == 257) height = value;
            }
            return (width, height);
        }

        [Fact]
        public void ConvertsAndSavesAcquiredFrames()
        {
            using (var gentl = new EGenTL())
            using (var grabber = new EGrabber(gentl))
            {
                // Allocates one buffer, then starts acquisition for one frame, which ScopedBuffer
                // takes.
                grabber.ReallocBuffers(1);
                grabber.Start(1);
                using (var buffer = new ScopedBuffer(grabber, 1000))
                {
                    using (var rgb = buffer.Convert("RGB8"))
                    {
                        Assert.Equal("RGB8", rgb.Format);
                        // RGB8 uses 3 bytes per pixel: the pitch is 64*3 = 192 and the size is
                        // 64*48*3 = 9216.
                        Assert.Equal(64 * 3, rgb.LinePitch);
                        Assert.Equal(64 * 48 * 3, rgb.BufferSize);
                        // Byte offset of pixel x=10, y=20: (20*64+10)*3 = 3870; the gray value 30
                        // is copied into all three channels.
                        var offset = (20 * 64 + 10) * 3;
                        Assert.Equal(new byte[] { 30, 30, 30 }, new[] { Marshal.ReadByte(rgb.Pixels, offset), Marshal.ReadByte(rgb.Pixels, offset + 1), Marshal.ReadByte(rgb.Pixels, offset + 2) });
                        Assert.Equal(24u, rgb.GetInfo().BitsPerPixel);
                        // The NN run in the name takes the index 3 padded to two digits, so this
                        // writes rgb-03.bmp, which is checked after the grabber closes.
                        rgb.SaveToDisk(Path.Combine(_folder, "rgb-NN.bmp"), 3);
                    }
                    using (var mono16 = buffer.Convert("Mono16"))
                        Assert.Equal(30 * 257, (ushort)Marshal.ReadInt16(mono16.Pixels, (20 * 64 + 10) * 2));

                    // Index 7 fills NNN as 007; the raw file holds only the Mono8 pixels, 64*48 =
                    // 3072 bytes.
                    buffer.SaveToDisk(Path.Combine(_folder, "frame-NNN.raw"), 7);
                    buffer.SaveToDisk(Path.Combine(_folder, "frame.tif"));
                    // The name has no N run; the index -1 is passed together with JPEG quality 90
                    // in the parameters.
                    buffer.SaveToDisk(Path.Combine(_folder, "frame.jpg"), -1, new ImageSaveToDiskParams { Quality = 90 });

                    var raw = File.ReadAllBytes(Path.Combine(_folder, "frame-007.raw"));
                    Assert.Equal(64 * 48, raw.Length);
                    Assert.Equal(10 + 20, raw[20 * 64 + 10]);
                }
                grabber.Stop();
            }
            var bmp = File.ReadAllBytes(Path.Combine(_folder, "rgb-03.bmp"));
            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(bmp, 0, 2));
            // A BMP stores its 32-bit width and height at bytes 18 and 22, and a JPEG file begins
            // with FF D8.
            Assert.Equal((64, 48), (BitConverter.ToInt32(bmp, 18), BitConverter.ToInt32(bmp, 22)));
            Assert.Equal((64, 48), TiffSize(File.ReadAllBytes(Path.Combine(_folder, "frame.tif"))));
            var jpg = File.ReadAllBytes(Path.Combine(_folder, "frame.jpg"));
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpg[0], jpg[1] });
        }

        [Fact]
        public void PixelFormatsFollowThePfncEnum()
        {
            using (var gentl = new EGenTL())
            {
                // Pixel format names and PFNC codes map both ways. An unknown name gives 0 from
                // ImageGetPixelFormatValue, but ImageGetBytesPerPixel throws with that name in the
                // description.
                Assert.Equal((uint)PFNC.Mono8, gentl.ImageGetPixelFormatValue("Mono8"));
                Assert.Equal("Mono8", gentl.ImageGetPixelFormat((ulong)PFNC.Mono8));
                Assert.Equal("BGRa8", gentl.ImageGetPixelFormat((ulong)PFNC.BGRa8));
                Assert.Equal(3u, gentl.ImageGetBytesPerPixel("RGB8"));
                Assert.Equal(4u, gentl.ImageGetBytesPerPixel((uint)PFNC.RGBa8));
                Assert.Equal(16u, gentl.ImageGetBitsPerPixel("Mono16"));
                Assert.Equal(0u, gentl.ImageGetPixelFormatValue("NoSuchFormat"));
                Assert.Contains("NoSuchFormat", Assert.Throws<GenTLError>(() => gentl.ImageGetBytesPerPixel("NoSuchFormat")).Description);
                // 12345 is not a known PFNC code, so the reverse lookup fails with
                // GC_ERR_INVALID_VALUE.
                Assert.Equal(GC_ERROR.GC_ERR_INVALID_VALUE, Assert.Throws<GenTLError>(() => gentl.ImageGetPixelFormat(12345)).GcError);
                gentl.ImagePrepareBuffers(4096, 2);
                gentl.ImageTrimBuffers();
            }
        }

        [Fact]
        public void ConvertsARegionToItsPlaceInTheOutput()
        {
            // An 8x4 BGR8 input of 96 bytes with 24-byte lines; pixel i has blue i, green 0 and
            // red 100+i.
            var input = new byte[8 * 4 * 3];
            for (var i = 0; i < 8 * 4; ++i)
            {
                input[3 * i] = (byte)i;          // blue
                input[3 * i + 2] = (byte)(100 + i); // red
            }
            var output = new byte[6 * 5];
            var inPin = GCHandle.Alloc(input, GCHandleType.Pinned);
            var outPin = GCHandle.Alloc(output, GCHandleType.Pinned);
            try
            {
                using (var gentl = new EGenTL())
                {
                    var icIn = new ImageConvertInput(8, 4, "BGR8", inPin.AddrOfPinnedObject(), input.Length, 8 * 3);
                    // RGBa8 at 8x4 needs 128 bytes, but this output array holds 30, so the
                    // conversion is refused.
                    var icOut = new ImageConvertOutput(8, 4, outPin.AddrOfPinnedObject(), "RGBa8", bufferSize: output.Length);
                    Assert.Equal(GC_ERROR.GC_ERR_BUFFER_TOO_SMALL, Assert.Throws<GenTLError>(() => gentl.ImageConvert(icIn, icOut)).GcError);

                    var rgba = new byte[8 * 4 * 4];
                    var rgbaPin = GCHandle.Alloc(rgba, GCHandleType.Pinned);
                    try
                    {
                        var full = new ImageConvertOutput(8, 4, rgbaPin.AddrOfPinnedObject(), "RGBa8", bufferSize: rgba.Length);
                        gentl.ImageConvert(icIn, full);
                        Assert.Equal(rgba.Length, full.ConvertedDataSize);
                        // Bytes 20 to 23 are pixel 5: red 105, green 0, blue 5 and alpha 255;
                        // ConvertedDataSize covers all 128 bytes.
                        Assert.Equal(new byte[] { 105, 0, 5, 255 }, new[] { rgba[20], rgba[21], rgba[22], rgba[23] });
                    }
                    finally
                    {
                        rgbaPin.Free();
                    }

                    var mono = new ImageConvertOutput(6, 5, outPin.AddrOfPinnedObject(), "Mono8", bufferSize: output.Length);
                    // Copies a 2x2 block from input (3,1) to output (4,3) in a 6x5 Mono8 image;
                    // pixels outside the block keep their zero.
                    var roi = new ImageConvertRoi { Width = 2, Height = 2, InOffsetX = 3, InOffsetY = 1, OutOffsetX = 4, OutOffsetY = 3 };
                    gentl.ImageConvert(new ImageConvertInput(8, 4, "BGR8", inPin.AddrOfPinnedObject(), input.Length, 8 * 3), mono, roi);
                    var inside = output[3 * 6 + 4];
                    // Output index 3*6+4 = 22 comes from input pixel 1*8+3 = 11, which has red 111
                    // and blue 11: (299*111 + 114*11)/1000 = 34443/1000 = 34, and green adds
                    // nothing.
                    Assert.Equal((byte)((299 * (100 + 11) + 114 * 11) / 1000), inside);
                    // The pixels left of and above the block stay 0.
                    Assert.Equal(0, output[3 * 6 + 3]);
                    Assert.Equal(0, output[2 * 6 + 4]);
                    // An OutOffsetX of 5 plus a width of 2 reaches column 7 of a 6-wide output, so
                    // the region is rejected.
                    roi.OutOffsetX = 5;
                    Assert.Equal(GC_ERROR.GC_ERR_INVALID_PARAMETER, Assert.Throws<GenTLError>(() => gentl.ImageConvert(icIn, mono, roi)).GcError);
                    Assert.Contains("Bayer", Assert.Throws<GenTLError>(() =>
                        gentl.ImageConvert(icIn, new ImageConvertOutput(8, 4, outPin.AddrOfPinnedObject(), "NoSuchFormat Bayer"))).Description);
                }
            }
            finally
            {
                inPin.Free();
                outPin.Free();
            }
        }

        [Fact]
        public void NamesSavedFilesAndRefusesUnknownTypes()
        {
            // 4x2 Mono16 at 2 bytes per pixel gives 8-byte lines and 16 bytes in all.
            var pixels = new byte[4 * 2 * 2];
            var pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            try
            {
                using (var gentl = new EGenTL())
                {
                    var image = new ImageConvertInput(4, 2, "Mono16", pin.AddrOfPinnedObject(), pixels.Length, 8);
                    // Only the last run of N's is filled, with 12 as 0012; the leading NN stays as
                    // written.
                    gentl.ImageSaveToDisk(image, Path.Combine(_folder, "NNimage-NNNN.tiff"), 12);
                    Assert.True(File.Exists(Path.Combine(_folder, "NNimage-0012.tiff")));
                    gentl.ImageSaveToDisk(image, Path.Combine(_folder, "plain-NN.raw"));
                    // With no index, the NN stays in the raw file's name, and the file holds the
                    // 16 pixel bytes.
                    Assert.Equal(16, new FileInfo(Path.Combine(_folder, "plain-NN.raw")).Length);
                    gentl.ImageSaveToDisk(image, Path.Combine(_folder, "image.jpeg"), 0, new ImageSaveToDiskParams { Quality = 10 });
                    Assert.True(File.Exists(Path.Combine(_folder, "image.jpeg")));
                    // A .png name is refused with the path in the description, and a missing
                    // folder gives GC_ERR_IO.
                    Assert.Contains("image.png", Assert.Throws<GenTLError>(() => gentl.ImageSaveToDisk(image, Path.Combine(_folder, "image.png"))).Description);
                    Assert.Equal(GC_ERROR.GC_ERR_IO, Assert.Throws<GenTLError>(() => gentl.ImageSaveToDisk(image, "/no/such/folder/image.raw")).GcError);
                }
            }
            finally
            {
                pin.Free();
            }
        }
    }
}
