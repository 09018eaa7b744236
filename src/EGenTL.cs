namespace Euresys.EGrabber
{
    using System;
    using Euresys.EGrabber.Internal;

    public sealed class EGenTL : IDisposable
    {
        /// <summary>
        /// One explicit IGetInfo implementation per supported result type, each calling the
        /// matching native overload. GcGetInfo only accepts types listed here, so a new type needs
        /// both the interface and its method.
        /// </summary>
        private class GetInfoClass : IGetInfo<string>, IGetInfo<int>, IGetInfo<long>, IGetInfo<sbyte>, IGetInfo<byte>, IGetInfo<short>, IGetInfo<ushort>, IGetInfo<ulong>, IGetInfo<uint>, IGetInfo<float>, IGetInfo<double>, IGetInfo<bool>, IGetInfo<IntPtr>, IGetInfo<InfoCommandInfo>
        {
            /// <summary>
            /// Stateless, so one shared instance serves every EGenTL and GcGetInfo call.
            /// </summary>
            static internal readonly GetInfoClass Instance = new();
            string IGetInfo<string>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                // The native string box is released when this scope ends, so the text is read
                // through AsString before returning.
                using var _result = new ScopedBoxRef<Internal.std_string>();
                NativeMethods.Eur_EGenTL_gcGetInfo__as__std_string__from__TL_INFO_CMD(gentl.Box, cmd, out _result.Box);
                return _result.Box.AsString();
            }
            int IGetInfo<int>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__int32_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            long IGetInfo<long>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__int64_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            sbyte IGetInfo<sbyte>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__int8_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            byte IGetInfo<byte>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__uint8_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            short IGetInfo<short>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__int16_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            ushort IGetInfo<ushort>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__uint16_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            ulong IGetInfo<ulong>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__uint64_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            float IGetInfo<float>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__float__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            double IGetInfo<double>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__double__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            uint IGetInfo<uint>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__uint32_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            bool IGetInfo<bool>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__bool8_t__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            IntPtr IGetInfo<IntPtr>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGenTL_gcGetInfo__as__void_ptr__from__TL_INFO_CMD(gentl.Box, cmd, out var _result);
                return _result;
            }
            InfoCommandInfo IGetInfo<InfoCommandInfo>.GetInfo(EGenTL gentl, TL_INFO_CMD cmd)
            {
                // InfoCommandInfo reads the data type and size in its constructor, so it is
                // complete before this box is released.
                using var _result = new ScopedBoxRef<Internal.Eur_InfoCommandInfo>();
                NativeMethods.Eur_EGenTL_gcGetInfo__as__InfoCommandInfo__from__TL_INFO_CMD(gentl.Box, cmd, out _result.Box);
                return new InfoCommandInfo(_result);
            }
        }

        /// <summary>
        /// The type parameter is covariant (out), and GcGetInfo picks the implementation with a
        /// runtime type test on the shared instance.
        /// </summary>
        internal interface IGetInfo<out T>
        {
            T GetInfo(EGenTL gentl, TL_INFO_CMD cmd);
        }

        /// <summary>
        /// Owns the native EGenTL handle; Dispose releases it.
        /// </summary>
        private readonly ScopedBoxRef<Internal.Eur_EGenTL> _egentl = new();

        /// <summary> Create an instance of EGenTL </summary>
        public EGenTL()
        {
            NativeMethods.Eur_EGenTL_create(out _egentl.Box);
        }

        /// <summary> Create an instance of EGenTL </summary>
        /// <param name="path"> Path of the cti to use. </param>
        public EGenTL(string path)
        {
            // The C string only lives for the duration of the create call.
            using var _path = new AllocCString(path);
            NativeMethods.Eur_EGenTL_create__from__char_p(_path, out _egentl.Box);
        }

        /// <summary> Get the number of byte per pixel from an image format. </summary>
        /// <param name="format"> GenICam format name. </param>
        /// <returns> Nb bytes per pixel. </returns>
        public uint ImageGetBytesPerPixel(string format)
        {
            using var _format = new AllocCString(format);
            NativeMethods.Eur_EGenTL_imageGetBytesPerPixel__from__const_char_p(_egentl.Box, _format, out var _result);
            return _result;
        }
        /// <summary> Get the number of byte per pixel from an image format. </summary>
        /// <param name="format"> GenICam format value. </param>
        /// <returns> Nb bytes per pixel. </returns>
        public uint ImageGetBytesPerPixel(uint format)
        {
            // The numeric value is first mapped to its format name, then measured by name, so both
            // overloads agree for the same format.
            return ImageGetBytesPerPixel(ImageGetPixelFormat(format));
        }

        /// <summary> Get the number of bit per pixel from an image format. </summary>
        /// <param name="format"> GenICam format name. </param>
        /// <returns> Nb bit per pixel. </returns>
        public uint ImageGetBitsPerPixel(string format)
        {
            using var _format = new AllocCString(format);
            NativeMethods.Eur_EGenTL_imageGetBitsPerPixel__from__const_char_p(_egentl.Box, _format, out var _result);
            return _result;
        }

        /// <summary> Get the number of bit per pixel from an image format. </summary>
        /// <param name="format"> GenICam format value. </param>
        /// <returns> Nb bit per pixel. </returns>
        public uint ImageGetBitsPerPixel(uint format)
        {
            // The value is resolved to a name first, as in ImageGetBytesPerPixel(uint).
            return ImageGetBitsPerPixel(ImageGetPixelFormat(format));
        }

        /// <summary> Get image format name from its value. </summary>
        /// <param name="format"> Image format value </param>
        /// <returns> Image format name </returns>
        public string ImageGetPixelFormat(ulong format)
        {
            using var _result = new ScopedBoxRef<Internal.std_string>();
            NativeMethods.Eur_EGenTL_imageGetPixelFormat__from__uint64_t(_egentl.Box, format, out _result.Box);
            return _result.Box.AsString();
        }

        /// <summary>
        /// Check current allocated memory. If inferior to count * bufferSize, re-allocate some new buffers.
        /// </summary>
        /// <param name="bufferSize"></param>
        /// <param name="count"></param>
        public void ImagePrepareBuffers(ulong bufferSize, ulong count)
        {
            NativeMethods.Eur_EGenTL_imagePrepareBuffers__from__size_t__size_t(_egentl.Box, SizeT.FromUlong(bufferSize), SizeT.FromUlong(count));
        }
        /// <summary>
        /// Trim the allocated buffers to the minimal.
        /// </summary>
        public void ImageTrimBuffers()
        {
            NativeMethods.Eur_EGenTL_imageTrimBuffers(_egentl.Box);
        }

        /// <summary> Access TL info. </summary>
        /// <typeparam name="T"> Type corresponding to the TL command info datatype. </typeparam>
        /// <param name="cmd"> TL Info command </param>
        /// <returns> TL_INFO_CMD corresponding value of type T. </returns>
        public T GcGetInfo<T>(TL_INFO_CMD cmd)
        {
            // An unsupported T throws here before any native call is made.
            if (GetInfoClass.Instance is not IGetInfo<T> getInfo)
                throw new InvalidOperationException($"EGenTL.GcGetInfo does not support type {typeof(T).Name}");
            return getInfo.GetInfo(this, cmd);
        }

        /// <summary> Get the value of the camera's "PixelFormat" corresponding to the pixel format name. The method parses the camera's "PixelFormat" EnumEntry 
        /// "NodeMap" until the enumerator corresponding to the input name is found. The method returns the pixel format value provided by the camera (normally matching with pixel format enum of 'GenTLAPI.h').</summary>
        /// <param name="format"> std::string containing the pixel format name. </param>
        /// <returns>The pixel format value identifying the pixel format name requested by the input parameter.
        /// If the pixel format name requested by the input parameter is not supported by the camera the method returns 0.
        /// If the method is unable to provide pixel format value the method returns 0.</returns>
        public uint ImageGetPixelFormatValue(string format)
        {
            using var _format = new AllocCString(format);
            // The lookup always uses the PFNC 32-bit namespace. Per the summary, 0 means the name
            // was not found or no value could be given.
            NativeMethods.Eur_EGenTL_imageGetPixelFormatValue__from__const_char_p__unsigned_int(_egentl.Box, _format, (uint)PIXELFORMAT_NAMESPACE_ID.PIXELFORMAT_NAMESPACE_PFNC_32BIT, out var _result);
            return _result;
        }

        /// <summary>
        /// Converts a Genicam buffer into other format.
        /// </summary>
        /// <param name="icIn">Genicam buffer to convert.</param>
        /// <param name="icOut">Conversion result.</param>
        internal void ImageConvert(ImageConvertInputVersion1 icIn, ImageConvertOutputVersion1 icOut)
        {
            // Both structures go to the native call by reference.
            NativeMethods.Eur_EGenTL_imageConvert__from__ImageConvertInput_p__ImageConvertOutput_p(_egentl.Box, ref icIn, ref icOut);
        }

        /// <summary>
        /// Converts a Genicam buffer into other format.
        /// </summary>
        /// <param name="icIn">Genicam buffer to convert.</param>
        /// <param name="icOut">Conversion result.</param>
        public void ImageConvert(ImageConvertInput icIn, ImageConvertOutput icOut)
        {
            // The wrappers are disposed when the method returns, after the result has been read
            // back into icOut.
            using var icInWrapper = new ImageConvertInputWrapper(icIn);
            using var icOutWrapper = new ImageConvertOutputWrapper(icOut);
            // Resolves to the internal overload that takes the version-1 structures.
            ImageConvert(icInWrapper, icOutWrapper);
            // The stream is updated from the native result first, then the size is copied to the
            // caller's object. Without this copy, icOut.ConvertedDataSize is never set.
            icOutWrapper.UpdateStream();
            icOut.ConvertedDataSize = icOutWrapper.ConvertedDataSize;
        }

        /// <summary>
        /// Converts a Genicam buffer and copy the resulted image at a given offset in the output buffer.
        /// </summary>
        /// <param name="icIn">Genicam buffer to convert.</param>
        /// <param name="icOut">Conversion result.</param>
        /// <param name="roi">Rectangle to copy the result from, using the offsets to position it the output buffer.</param>
        internal void ImageConvert(ImageConvertInputVersion1 icIn, ImageConvertOutputVersion1 icOut, ImageConvertROI roi)
        {
            NativeMethods.Eur_EGenTL_imageConvert__from__ImageConvertInput_p__ImageConvertOutput_p__ImageConvertROI_p(_egentl.Box, ref icIn, ref icOut, ref roi);

        }

        /// <summary>
        /// Converts a Genicam buffer and copy the resulted image at a given offset in the output buffer.
        /// </summary>
        /// <param name="icIn">Genicam buffer to convert.</param>
        /// <param name="icOut">Conversion result.</param>
        /// <param name="roi">Rectangle to copy the result from, using the offsets to position it the output buffer.</param>
        public void ImageConvert(ImageConvertInput icIn, ImageConvertOutput icOut, ImageConvertRoi roi)
        {
            using var icInWrapper = new ImageConvertInputWrapper(icIn);
            using var icOutWrapper = new ImageConvertOutputWrapper(icOut);
            // The public ROI is turned into its internal form field by field.
            ImageConvert(icInWrapper, icOutWrapper, roi.ToInternalImageConvertRoi());
            // This follows the same read-back order as the two-argument overload.
            icOutWrapper.UpdateStream();
            icOut.ConvertedDataSize = icOutWrapper.ConvertedDataSize;
        }

        /// <summary>
        /// An index of -1 is the default when no sequence number is given.
        /// </summary>
        internal void ImageSaveToDisk(ImageConvertInputVersion1 input, string path, long index = -1)
        {
            using var _path = new AllocCString(path);
            NativeMethods.Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p__int64_t(_egentl.Box, ref input, _path, index);
        }

        /// <summary>
        /// Saves a Genicam buffer to disk.
        /// </summary>
        /// <param name="input">Genicam buffer to save.</param>
        /// <param name="path">Output file path and extension (*.bmp, *.raw, *.tif, *.jpg).</param>
        /// <param name="index">Index of the file if multiple files are saved. Usually a sequence number.</param>
        public void ImageSaveToDisk(ImageConvertInput input, string path, long index = -1)
        {
            using var inputWrapper = new ImageConvertInputWrapper(input);
            ImageSaveToDisk(inputWrapper, path, index);
        }

        internal void ImageSaveToDisk(ImageConvertInputVersion1 input, string path, long index, Internal.ImageSaveToDiskParams par)
        {
            using var _path = new AllocCString(path);
            NativeMethods.Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p__int64_t__ImageSaveToDiskParams_p(_egentl.Box, ref input, _path, index, ref par);
        }

        /// <summary>
        /// Saves a Genicam buffer to disk.
        /// </summary>
        /// <param name="input">Genicam buffer to save.</param>
        /// <param name="path">Output file path and extension (*.bmp, *.raw, *.tif, *.jpg).</param>
        /// <param name="index">Index of the file if multiple files are saved. Usually a sequence number.</param>
        /// <param name="par">Extra parameters to configure the save to disk operation.</param>
        public void ImageSaveToDisk(ImageConvertInput input, string path, long index, ImageSaveToDiskParams par)
        {
            using var inputWrapper = new ImageConvertInputWrapper(input);
            // The public parameters are converted, with Config cast to int.
            ImageSaveToDisk(inputWrapper, path, index, par.ToInternalImageSaveToDiskParams());
        }

        /// <summary>
        /// Exposes the handle without passing ownership. It stays usable only until this instance
        /// is disposed.
        /// </summary>
        internal BoxRef<Internal.Eur_EGenTL> Box
        {
            get => _egentl.Box;
        }

        public void Dispose()
        {
            // This frees the native handle that others took through Box, such as
            // EGrabberDiscovery.
            _egentl.Dispose();
        }
    }

    /// <summary>
    /// A public mirror of ImageConvertROI. The In offsets select the source rectangle, and the Out
    /// offsets place it in the output buffer.
    /// </summary>
    public struct ImageConvertRoi
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public int InOffsetX { get; set; }
        public int InOffsetY { get; set; }
        public int OutOffsetX { get; set; }
        public int OutOffsetY { get; set; }

        internal ImageConvertROI ToInternalImageConvertRoi()
        {
            return new ImageConvertROI
            {
                width = Width,
                height = Height,
                inOffsetX = InOffsetX,
                inOffsetY = InOffsetY,
                outOffsetX = OutOffsetX,
                outOffsetY = OutOffsetY
            };
        }
    }

    public struct ImageSaveToDiskParams
    {
        /// <summary>
        /// Sent to native code as an int.
        /// </summary>
        public IMAGE_CONVERT_OUTPUT_CONFIG Config { get; set; }

        /// <summary>
        /// JPEG compression quality (% integer in the [0-100] range).
        /// </summary>
        public int Quality { get; set; }

        internal Internal.ImageSaveToDiskParams ToInternalImageSaveToDiskParams()
        {
            return new Internal.ImageSaveToDiskParams
            {
                config = (int)Config,
                quality = Quality
            };
        }
    }
}
