/*
 * Describes one image handed to a conversion: its size, pixel format name, pixel pointer and
 * optional buffer size and line pitch. It can be built directly from values or from a native
 * version-1 struct.
 */
using System;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber {

  public class ImageConvertInput {

    public ImageConvertInput(int width, int height, string format,
                             IntPtr pixels, int bufferSize, int linePitch) {
      Width = width;
      Height = height;
      Pixels = pixels;
      Format = format;
      BufferSize = bufferSize;
      LinePitch = linePitch;
    }

    internal ImageConvertInput(ImageConvertInputVersion1 iciv1) {
      Width = iciv1.width;
      Height = iciv1.height;
      Format = new CString(iciv1.format).ReadUTF8();
      // A missing optional value stays null through ?.; a present one is narrowed with
      // IntPtr.ToInt32, which throws OverflowException when it exceeds the int range.
      BufferSize
        = ImageConvertWrapperHelpers.ReadOptionalIntPtr(iciv1.bufferSize)
        ?.ToInt32();
      LinePitch
        = ImageConvertWrapperHelpers.ReadOptionalIntPtr(iciv1.linePitch)
        ?.ToInt32();
      Pixels = iciv1.pixels;
    }

    public int    Width      { get; set; }
    public int    Height     { get; set; }
    public IntPtr Pixels     { get; set; }
    public string Format     { get; set; }
    public int?   BufferSize { get; set; }
    public int?   LinePitch  { get; set; }

  }
}
