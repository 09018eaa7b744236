/*
 * Builds the native version-1 input and output structs that an image conversion takes, and owns
 * the unmanaged memory they point into: a C string for the format and optional pointer-sized cells
 * for sizes and line pitch. An absent optional value becomes a null pointer; a present one becomes
 * a heap cell. The implicit conversions return a copy of the struct, but the copy holds the same
 * pointers. The wrapper must therefore stay undisposed while the native call uses that copy.
 */
using System;
using System.Runtime.InteropServices;

namespace Euresys.EGrabber.Internal {

  internal static class ImageConvertWrapperHelpers {
    /// <summary>Reads the size_t that an optional pointer points to.</summary>
    public static IntPtr? ReadOptionalIntPtr(IntPtr p) {
      // A null pointer gives null, so an absent size stays absent instead of reading as zero.
      return p == IntPtr.Zero ? null : Marshal.ReadIntPtr(p);
    }

    /// <summary>Allocates a size_t holding the value, or returns a null pointer.</summary>
    public static IntPtr AllocOptionalIntPtr(int? value) {
      if (!value.HasValue)
        return IntPtr.Zero;
      // IntPtr.Size bytes make the cell pointer-wide, so a value such as 4096 is stored in size_t
      // width in both 32- and 64-bit processes.
      var p = Marshal.AllocHGlobal(IntPtr.Size);
      Marshal.WriteIntPtr(p, new IntPtr(value.Value));
      return p;
    }

    public static void FreeOptionalIntPtr(IntPtr p) {
      // Skipping a zero pointer lets Dispose call this on cells that were never allocated.
      if (p != IntPtr.Zero)
        Marshal.FreeHGlobal(p);
    }
  }

  /// <summary>Holds an ImageConvertInput (version 1) and the native memory it points to.</summary>
  internal sealed class ImageConvertInputWrapper : IDisposable {
    private ImageConvertInputVersion1 _ci;
    private readonly AllocCString _format;

    public ImageConvertInputWrapper(int width, int height, IntPtr pixels, string format, int? bufferSize, int? linePitch) {
      _format = new AllocCString(format);
      _ci.width = width;
      _ci.height = height;
      _ci.pixels = pixels;
      // The struct holds only the raw address of _format's characters, which is why _format stays
      // a field until Dispose.
      _ci.format = ((CString)_format).Get();
      _ci.bufferSize = ImageConvertWrapperHelpers.AllocOptionalIntPtr(bufferSize);
      _ci.linePitch = ImageConvertWrapperHelpers.AllocOptionalIntPtr(linePitch);
      _ci.version = 1;
    }

    public ImageConvertInputWrapper(ImageConvertInput input)
      : this(input.Width, input.Height, input.Pixels, input.Format, input.BufferSize, input.LinePitch) {
    }

    /// <summary>
    /// The returned struct is a copy. A later SetPixels does not reach it. A later UpdateBufferSize
    /// reaches it only when a cell already existed, because the value is then written into the
    /// shared cell.
    /// </summary>
    public static implicit operator ImageConvertInputVersion1(ImageConvertInputWrapper wrapper) {
      return wrapper._ci;
    }

    public void SetPixels(IntPtr pixels) {
      _ci.pixels = pixels;
    }

    public void UpdateBufferSize(int bufferSize) {
      // The cell is allocated on first use and overwritten in place afterwards. _ci therefore
      // keeps one cell, and Dispose frees just that one.
      if (_ci.bufferSize == IntPtr.Zero)
        _ci.bufferSize = ImageConvertWrapperHelpers.AllocOptionalIntPtr(bufferSize);
      else
        Marshal.WriteIntPtr(_ci.bufferSize, new IntPtr(bufferSize));
    }

    public void Dispose() {
      ImageConvertWrapperHelpers.FreeOptionalIntPtr(_ci.bufferSize);
      ImageConvertWrapperHelpers.FreeOptionalIntPtr(_ci.linePitch);
      // Zeroing the pointers after freeing them means a repeated Dispose finds no cells left to
      // free.
      _ci.bufferSize = IntPtr.Zero;
      _ci.linePitch = IntPtr.Zero;
      _format.Dispose();
    }
  }

  /// <summary>Holds an ImageConvertOutput (version 1) and the native memory it points to.</summary>
  internal sealed class ImageConvertOutputWrapper : IDisposable {
    private ImageConvertOutputVersion1 _co;
    private readonly AllocCString _format;
    private readonly ImageConvertOutput _output;

    public ImageConvertOutputWrapper(int width, int height, IntPtr pixels, string format,
                                     IMAGE_CONVERT_OUTPUT_CONFIG config, IMAGE_CONVERT_OUTPUT_OPERATION operation,
                                     int quality, int? bufferSize) {
      _format = new AllocCString(format);
      _co.width = width;
      _co.height = height;
      _co.pixels = pixels;
      _co.format = ((CString)_format).Get();
      _co.config = (int)config;
      _co.operation = (int)operation;
      _co.version = 1;
      _co.quality = quality;
      // The same cell carries the output buffer size into the call. ConvertedDataSize later reads
      // the size written back into it.
      _co.size = ImageConvertWrapperHelpers.AllocOptionalIntPtr(bufferSize);
    }

    public ImageConvertOutputWrapper(ImageConvertOutput output)
      : this(output.Width, output.Height, output.Pixels, output.Format, output.Config, output.Operation, output.Quality, output.BufferSize) {
      // Only this constructor keeps the public output, so UpdateStream does nothing for wrappers
      // built from raw values.
      _output = output;
    }

    public static implicit operator ImageConvertOutputVersion1(ImageConvertOutputWrapper wrapper) {
      return wrapper._co;
    }

    /// <summary>The size that the conversion wrote back, when a size was given.</summary>
    public int? ConvertedDataSize => ImageConvertWrapperHelpers.ReadOptionalIntPtr(_co.size)?.ToInt32();

    /// <summary>Hands the conversion's result back to the public output.</summary>
    public void UpdateStream() {
      if (_output != null)
        _output.ConvertedDataSize = ConvertedDataSize;
    }

    public void Dispose() {
      // Once the cell is freed, ConvertedDataSize is null. UpdateStream must therefore be called
      // before Dispose.
      ImageConvertWrapperHelpers.FreeOptionalIntPtr(_co.size);
      _co.size = IntPtr.Zero;
      _format.Dispose();
    }
  }
}
