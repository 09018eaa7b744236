/*
 * Holds a converted image in unmanaged memory that it allocates and frees itself, sized from
 * width, height and the format's bytes per pixel. The memory is wrapped in an
 * ImageConvertInputWrapper, so the same object can be the source of further conversions or of a
 * save to disk through EGenTL. Convert allocates a fresh ConvertedBuffer as the destination, then
 * shrinks its reported size to what the converter wrote. ConvertTo writes into memory owned by the
 * caller instead. Pixel memory is released by Dispose or, failing that, by the finalizer.
 */
namespace Euresys.EGrabber
{
  using System;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Runtime.ConstrainedExecution;
  using Euresys.EGrabber.Internal;

  public class ConvertedBuffer : CriticalFinalizerObject, IDisposable
  {
    /// <summary>The bound <see cref="EGenTL"/> owning the image conversion function.</summary>
    private readonly EGenTL _gentl;

    /// <summary>The native image conversion structure from C++.</summary>
    private readonly ImageConvertInputWrapper _ci;

    /// <summary>
    /// Size in bytes of the allocated pixel memory; BufferSize falls back to it when the wrapper
    /// holds no size.
    /// </summary>
    private Int32 bufferSize = 0;

    internal ConvertedBuffer(EGenTL gentl, int width, int height, string format, int? linePitch = null)
    {
      _gentl = gentl;
      Format = format;
      // With no pitch given, a 640-pixel-wide format of 3 bytes per pixel gives 1920 bytes per
      // line, and 480 lines then allocate 921600 bytes.
      LinePitch = linePitch ?? width * (int)_gentl.ImageGetBytesPerPixel(Format);
      bufferSize = LinePitch * height;
      _ci = new ImageConvertInputWrapper(width, height, Marshal.AllocHGlobal(bufferSize), Format, bufferSize, LinePitch);
    }

    internal ImageConvertInputVersion1 ci { get { return _ci; } }

    /// <summary>Frees the allocated pixel memory.</summary>
    private void ReleaseUnmanagedResources()
    {
      if (ci.pixels != IntPtr.Zero)
      {
        Marshal.FreeHGlobal(ci.pixels);
        // Clearing the pointer keeps a later call from freeing the same memory again.
        _ci.SetPixels(IntPtr.Zero);
      }
    }

    /// <summary>Releases the allocated buffer used to dump image to disk.</summary>
    public void Dispose()
    {
      ReleaseUnmanagedResources();
      // The finalizer frees only the pixel memory; the wrapper itself is disposed here alone.
      _ci.Dispose();
      GC.SuppressFinalize(this);
    }

    ~ConvertedBuffer()
    {
      ReleaseUnmanagedResources();
    }

    public ConvertedBuffer Convert(string format, IMAGE_CONVERT_OUTPUT_CONFIG config = IMAGE_CONVERT_OUTPUT_CONFIG.IMAGE_CONVERT_OUTPUT_CONFIG_BAYER_METHOD_1, IMAGE_CONVERT_OUTPUT_OPERATION operation = IMAGE_CONVERT_OUTPUT_OPERATION.IMAGE_CONVERT_OUTPUT_OPERATION_COPY, int quality = 0)
    {
      var co = new ConvertedBuffer(_gentl, ci.width, ci.height, format);
      // The new buffer is both the destination and the result, so the caller owns it and must
      // dispose it.
      using (var output = new ImageConvertOutputWrapper(co.ci.width, co.ci.height, co.ci.pixels, format, config, operation, quality, co.BufferSize))
      {
        _gentl.ImageConvert(ci, output);
        // If the converter reports no written size, the full allocated size is kept.
        co.UpdateBufferSize(output.ConvertedDataSize ?? co.BufferSize);
      }
      return co;
    }

    public int ConvertTo(string format, IntPtr outputPtr, int outputSize, IMAGE_CONVERT_OUTPUT_CONFIG config = IMAGE_CONVERT_OUTPUT_CONFIG.IMAGE_CONVERT_OUTPUT_CONFIG_BAYER_METHOD_1, IMAGE_CONVERT_OUTPUT_OPERATION operation = IMAGE_CONVERT_OUTPUT_OPERATION.IMAGE_CONVERT_OUTPUT_OPERATION_COPY, int quality = 0)
    {
      using (var output = new ImageConvertOutputWrapper(ci.width, ci.height, outputPtr, format, config, operation, quality, outputSize))
      {
        _gentl.ImageConvert(ci, output);
        // Returns the bytes written, or the capacity given by the caller when none is reported.
        return output.ConvertedDataSize ?? outputSize;
      }
    }

    /// <summary>
    /// Passes the region to ImageConvert, but the destination is still allocated at the full source
    /// width and height.
    /// </summary>
    public ConvertedBuffer Convert(string format, IMAGE_CONVERT_OUTPUT_CONFIG config, IMAGE_CONVERT_OUTPUT_OPERATION operation, int quality, ImageConvertRoi roi)
    {
      var co = new ConvertedBuffer(_gentl, ci.width, ci.height, format);
      using (var output = new ImageConvertOutputWrapper(co.ci.width, co.ci.height, co.ci.pixels, format, config, operation, quality, co.BufferSize))
      {
        _gentl.ImageConvert(ci, output, roi.ToInternalImageConvertRoi());
        co.UpdateBufferSize(output.ConvertedDataSize ?? co.BufferSize);
      }
      return co;
    }

    public int ConvertTo(string format, IntPtr outputPtr, int outputSize, IMAGE_CONVERT_OUTPUT_CONFIG config, IMAGE_CONVERT_OUTPUT_OPERATION operation, int quality, ImageConvertRoi roi)
    {
      using (var output = new ImageConvertOutputWrapper(ci.width, ci.height, outputPtr, format, config, operation, quality, outputSize))
      {
        _gentl.ImageConvert(ci, output, roi.ToInternalImageConvertRoi());
        return output.ConvertedDataSize ?? outputSize;
      }
    }

    public void SaveToDisk(string path, int index = -1)
    {
      _gentl.ImageSaveToDisk(_ci, path, index);
    }

    public void SaveToDisk(string path, int index, ImageSaveToDiskParams saveToDiskParams)
    {
      _gentl.ImageSaveToDisk(_ci, path, index, saveToDiskParams.ToInternalImageSaveToDiskParams());
    }

    #region Informations

    public BufferInfo GetInfo()
    {
      // Built from managed values only, with bits per pixel looked up from the format name.
      return new BufferInfo()
      {
        basePtr = Pixels,
        size = (UInt64)BufferSize,
        linePitch = (UInt64)LinePitch,
        width = (UInt64)Width,
        deliveredHeight = (UInt64)Height,
        pixelFormat = Format,
        bitsPerPixel = _gentl.ImageGetBitsPerPixel(Format),
      };
    }

    /// <summary>Used to update the output buffer size, after an operation has been done in-place. This way, the final output buffer will be saved instead of the input buffer.</summary>
    internal void UpdateBufferSize(Int32 newBufferSize)
    {
      // Only the wrapper's size changes; the bufferSize field keeps the allocated size.
      _ci.UpdateBufferSize(newBufferSize);
    }

    /// <summary>Gets the buffer size in bytes.</summary>
    public Int32 BufferSize
    {
      get
      {
        var value = ImageConvertWrapperHelpers.ReadOptionalIntPtr(ci.bufferSize);
        return value.HasValue ? (int)value.Value : bufferSize;
      }
    }

    public Int32 Width => ci.width;

    public Int32 Height => ci.height;

    public Int32 LinePitch { get; }

    public IntPtr Pixels => ci.pixels;

    public string Format { get; }

    #endregion
  }
}
