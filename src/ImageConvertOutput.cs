/*
 * Describes where and how an image conversion writes its result: size, a pixel pointer, a format
 * name, config, operation, quality and an optional buffer size. ImageConvertOutputWrapper copies
 * these settings into a native struct and, after the conversion, stores the reported size back
 * into ConvertedDataSize.
 */
using System;

namespace Euresys.EGrabber {

  public class ImageConvertOutput {

    /// <summary>
    /// The defaults are Bayer method 1, a copy operation, quality 0 and no buffer size. With a null
    /// bufferSize the wrapper passes a null size pointer, so ConvertedDataSize comes back null.
    /// </summary>
    public ImageConvertOutput(int width, int height, IntPtr pixels, string format,
                              IMAGE_CONVERT_OUTPUT_CONFIG config = IMAGE_CONVERT_OUTPUT_CONFIG.IMAGE_CONVERT_OUTPUT_CONFIG_BAYER_METHOD_1,
                              IMAGE_CONVERT_OUTPUT_OPERATION operation = IMAGE_CONVERT_OUTPUT_OPERATION.IMAGE_CONVERT_OUTPUT_OPERATION_COPY,
                              int quality = 0, int? bufferSize = null) {
      Width = width;
      Height = height;
      Pixels = pixels;
      Format = format;
      Config = config;
      Operation = operation;
      Quality = quality;
      BufferSize = bufferSize;
    }

    public int    Width      { get; set; }
    public int    Height     { get; set; }
    public IntPtr Pixels     { get; set; }
    public string Format     { get; set; }
    public IMAGE_CONVERT_OUTPUT_CONFIG    Config    { get; set; }
    public IMAGE_CONVERT_OUTPUT_OPERATION Operation { get; set; }
    public int    Quality    { get; set; }
    public int?   BufferSize { get; set; }
    /// <summary>The size of the converted data, as the conversion reports it.</summary>
    public int?   ConvertedDataSize { get; set; }

  }
}
