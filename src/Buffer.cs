namespace Euresys.EGrabber
{
  using System;
  using System.Linq;
  using System.Runtime.InteropServices;
  using Euresys.EGrabber.Internal;
  using static Euresys.EGrabber.Internal.NativeMethods;

  /// <summary>Releases the single-threaded access to the buffer when the buffer is destroyed.</summary>
  public class Buffer : IDisposable
  {
    /// <summary>The bound <see cref="EGrabber"/> owning the buffer.</summary>
    private readonly EGrabber _grabber;

    /// <summary>The handle to the native <see cref="Euresys.EGrabber.Internal.Eur_Buffer"/> from C++.</summary>
    private readonly ScopedBoxRef<Eur_Buffer> _buffer = new ScopedBoxRef<Eur_Buffer>();

    /// <summary>Creates a buffer embedding a native buffer handle, returned by eGenTL.</summary>
    /// <param name="grabber">Grabber instance to create the buffer from.</param>
    /// <param name="timeout">The timeout on this function call.</param>
    public Buffer(EGrabber grabber, TimeSpan timeout)
      : this(grabber, (ulong)timeout.TotalMilliseconds)
    {
    }

    /// <summary>Creates a buffer embedding a native buffer handle, returned by eGenTL.</summary>
    /// <param name="grabber">Grabber instance to create the buffer from.</param>
    /// <param name="timeout">The timeout on this function call expressed as a number of milliseconds, or UInt64.MaxValue for no timeout.</param>
    public Buffer(EGrabber grabber, UInt64 timeout = UInt64.MaxValue)
      : this(grabber, grabber.Pop(timeout))
    {
    }

    /// <summary>Creates a new buffer to be pushed to an input queue of the grabber.</summary>
    /// <param name="grabber">The grabber to which the buffer will be pushed.</param>
    /// <param name="newBufferData">Parameters to create the buffer with.</param>
    public Buffer(EGrabber grabber, NewBufferData newBufferData)
    {
      _grabber = grabber;

      using (var newBufferDataBox = new ScopedBoxRef<Eur_NewBufferData>())
      {
        var innerData = newBufferData.EuresysNewBufferData;
        // The struct is copied to a local because a property value cannot be passed by ref.
        to_box_Eur_NewBufferData__from__const_struct_Euresys_NewBufferData_s_p(ref innerData, out newBufferDataBox.Box);
        // This buffer is created from caller-supplied data, not popped from the grabber, and it is
        // meant to be pushed to an input queue.
        Eur_Buffer_create__from__Eur_NewBufferData(newBufferDataBox.Box, out _buffer.Box);
      }
    }

    /// <summary>Releases the single-threaded access to the buffer.</summary>
    public void Dispose()
    {
      // Only the native buffer handle is released here; the grabber is not owned by this object
      // and stays alive.
      _buffer.Dispose();
    }

    /// <summary>Requeues a buffer to the input queue of the grabber.</summary>
    public void Push()
    {
      // The push goes to the grabber this buffer was bound to at construction.
      Eur_Buffer_push__from__Eur_EGrabberBase(_buffer, _grabber.Box.As<Eur_EGrabberBase>());
    }

    /// <summary>Converts the buffer to the specified pixel format.</summary>
    /// <param name="format">Output pixel format.</param>
    /// <param name="config">Output image conversion configuration.</param>
    /// <param name="operation">Output operations involved.</param>
    /// <param name="quality">Output quality or compression level.</param>
    /// <returns>The dynamically generated output buffer.</returns>
    public ConvertedBuffer Convert(string format, IMAGE_CONVERT_OUTPUT_CONFIG config = IMAGE_CONVERT_OUTPUT_CONFIG.IMAGE_CONVERT_OUTPUT_CONFIG_BAYER_METHOD_1, IMAGE_CONVERT_OUTPUT_OPERATION operation = IMAGE_CONVERT_OUTPUT_OPERATION.IMAGE_CONVERT_OUTPUT_OPERATION_COPY, int quality = 0)
    {
      using (var ci = IcIn)
      {
        // The output buffer takes the input's width and height but is sized for the target format,
        // not the source format.
        var co = new ConvertedBuffer(_grabber.GenTL, ((ImageConvertInputVersion1)ci).width, ((ImageConvertInputVersion1)ci).height, format);
        using (var output = new ImageConvertOutputWrapper(co.ci.width, co.ci.height, co.ci.pixels, format, config, operation, quality, co.BufferSize))
        {
          _grabber.GenTL.ImageConvert(ci, output);
          // When the converter reports no written size, the full allocated size is kept. Otherwise
          // the recorded size shrinks to the bytes actually produced.
          co.UpdateBufferSize(output.ConvertedDataSize ?? co.BufferSize);
        }
        return co;
      }
    }

    /// <summary>Converts the buffer to the specified pixel format.</summary>
    /// <param name="format">Output pixel format.</param>
    /// <param name="outputPtr">Output RAM address to receive the converted buffer.</param>
    /// <param name="outputSize">Output RAM buffer size.</param>
    /// <param name="config">Output image conversion configuration.</param>
    /// <param name="operation">Output operations involved.</param>
    /// <param name="quality">Output quality or compression level.</param>
    /// <returns>The converted buffer size.</returns>
    public int ConvertTo(string format, IntPtr outputPtr, int outputSize, IMAGE_CONVERT_OUTPUT_CONFIG config = IMAGE_CONVERT_OUTPUT_CONFIG.IMAGE_CONVERT_OUTPUT_CONFIG_BAYER_METHOD_1, IMAGE_CONVERT_OUTPUT_OPERATION operation = IMAGE_CONVERT_OUTPUT_OPERATION.IMAGE_CONVERT_OUTPUT_OPERATION_COPY, int quality = 0)
    {
      using (var ci = IcIn)
      using (var output = new ImageConvertOutputWrapper(((ImageConvertInputVersion1)ci).width, ((ImageConvertInputVersion1)ci).height, outputPtr, format, config, operation, quality, outputSize))
      {
        _grabber.GenTL.ImageConvert(ci, output);
        // Returns the bytes written, or outputSize when the converter reports none.
        return output.ConvertedDataSize ?? outputSize;
      }
    }

    /// <summary>Converts the buffer to the specified pixel format.</summary>
    /// <param name="format">Output pixel format.</param>
    /// <param name="config">Output image conversion configuration.</param>
    /// <param name="operation">Output operations involved.</param>
    /// <param name="quality">Output quality or compression level.</param>
    /// <param name="roi">Image region to convert, defined as an ROI.</param>
    /// <returns>The dynamically generated output buffer.</returns>
    public ConvertedBuffer Convert(string format, IMAGE_CONVERT_OUTPUT_CONFIG config, IMAGE_CONVERT_OUTPUT_OPERATION operation, int quality, ImageConvertRoi roi)
    {
      using (var ci = IcIn)
      {
        var co = new ConvertedBuffer(_grabber.GenTL, ((ImageConvertInputVersion1)ci).width, ((ImageConvertInputVersion1)ci).height, format);
        using (var output = new ImageConvertOutputWrapper(co.ci.width, co.ci.height, co.ci.pixels, format, config, operation, quality, co.BufferSize))
        {
          _grabber.GenTL.ImageConvert(ci, output, roi.ToInternalImageConvertRoi());
          co.UpdateBufferSize(output.ConvertedDataSize ?? co.BufferSize);
        }
        return co;
      }
    }

    /// <summary>Converts the buffer to the specified pixel format.</summary>
    /// <param name="format">Output pixel format.</param>
    /// <param name="outputPtr">Output RAM address to receive the converted buffer.</param>
    /// <param name="outputSize">Output RAM buffer size.</param>
    /// <param name="config">Output image conversion configuration.</param>
    /// <param name="operation">Output operations involved.</param>
    /// <param name="quality">Output quality or compression level.</param>
    /// <param name="roi">Image region to convert, defined as an ROI.</param>
    /// <returns>The converted buffer size.</returns>
    public int ConvertTo(string format, IntPtr outputPtr, int outputSize, IMAGE_CONVERT_OUTPUT_CONFIG config, IMAGE_CONVERT_OUTPUT_OPERATION operation, int quality, ImageConvertRoi roi)
    {
      using (var ci = IcIn)
      using (var output = new ImageConvertOutputWrapper(((ImageConvertInputVersion1)ci).width, ((ImageConvertInputVersion1)ci).height, outputPtr, format, config, operation, quality, outputSize))
      {
        _grabber.GenTL.ImageConvert(ci, output, roi.ToInternalImageConvertRoi());
        return output.ConvertedDataSize ?? outputSize;
      }
    }

    /// <summary>Dumps the buffer to disk.</summary>
    /// <param name="path">The directory which parameter :ImageSaveToDiskFormat is relative to.</param>
    /// <param name="index">An optional file index.</param>
    public void SaveToDisk(string path, int index = -1)
    {
      using(var ci = IcIn)
      {
        _grabber.GenTL.ImageSaveToDisk(ci, path, index);
      }
    }

    /// <summary>Dumps the pixel data and associated attributes selected to disk.</summary>
    /// <param name="path">The directory which parameter :ImageSaveToDiskFormat is relative to.</param>
    /// <param name="index">An optional file index.</param>
    /// <param name="saveToDiskParams">User parameters.</param>
    public void SaveToDisk(string path, int index, ImageSaveToDiskParams saveToDiskParams)
    {
      using (var ci = IcIn)
      {
        _grabber.GenTL.ImageSaveToDisk(ci, path, index, saveToDiskParams.ToInternalImageSaveToDiskParams());
      }
    }

    private ImageConvertInputWrapper IcIn
    {
      get
      {
        // A fresh wrapper is built from the buffer info on every access, and each caller disposes
        // it. Height is the delivered image height, and every 64-bit value is narrowed to int.
        return new ImageConvertInputWrapper(
          (int)GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_WIDTH),
          (int)GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_DELIVERED_IMAGEHEIGHT),
          GetInfo<IntPtr>(BUFFER_INFO_CMD.BUFFER_INFO_BASE),
          _grabber.GenTL.ImageGetPixelFormat(GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_PIXELFORMAT)),
          (int)GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_DATA_SIZE),
          (int)GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_CUSTOM_LINE_PITCH));
      }
    }

    /// <summary>
    /// Get the buffer raw information.
    /// </summary>
    /// <typeparam name="T">type or class of the bufferInfoCmd, depends of the kind of information to retrieved</typeparam>
    /// <param name="cmd">buffer command to get information about</param>
    public T GetInfo<T>(BUFFER_INFO_CMD cmd)
    {
      // The shared instance implements IGetBufferInfo only for the listed types. Any other T fails
      // the cast and throws before any native call is made.
      var _impl = GetBufferInfoClass.Instance as IGetBufferInfo<T>;
      if (_impl == null)
      {
        throw new InvalidOperationException(string.Format("Buffer.GetInfo does not support type {0}", typeof(T).Name));
      }

      // The grabber box is viewed as its base type because every native info call takes the base
      // grabber.
      return _impl.GetInfo(_buffer, _grabber.Box.As<Eur_EGrabberBase>(), cmd);
    }

    /// <summary>Gets informations on the buffer in standard and optimized types.</summary>
    public BufferInfo GetInfo()
    {
      using (var bufferInfoBox = new ScopedBoxRef<Eur_BufferInfo>())
      {
        Eur_Buffer_getInfo__from__Eur_EGrabberBase(_buffer, _grabber.Box.As<Eur_EGrabberBase>(), out bufferInfoBox.Box);
        return new BufferInfo(bufferInfoBox);
      }
    }

    /// <summary>An application-specific data held by the buffer.</summary>
    /// <remarks>
    /// This called point to a .NET object which can be set externally. The owner of the object
    /// must ensure it remains valid while calls to this method are made.
    /// </remarks>
    public Object UserData
    {
      get
      {
        IntPtr gcHandlePtr;
        Eur_Buffer_getUserPointer(_buffer, out gcHandlePtr);
        // A zero pointer means no user data was attached. Any other value is taken to be a
        // GCHandle and resolved to its target.
        if (gcHandlePtr != IntPtr.Zero)
        {
          return GCHandle.FromIntPtr(gcHandlePtr).Target;
        }
        return null;
      }
    }

    /// <summary>Gets the buffer pixel data user memory area pointer</summary>
    /// <returns>A pointer to the pixel data buffer user memory</returns>
    public IntPtr Pixels => GetInfo<IntPtr>(BUFFER_INFO_CMD.BUFFER_INFO_BASE);

    #region GetInfo specializations

    /// <summary>
    /// T is covariant because it appears only as a return type.
    /// </summary>
    private interface IGetBufferInfo<out T>
    {
      T GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd);
    }

    /// <summary>
    /// Every implementation is explicit because the signatures differ only by return type. The
    /// generic GetInfo picks one of them through the interface cast.
    /// </summary>
    private class GetBufferInfoClass
      : IGetBufferInfo<sbyte>, IGetBufferInfo<short>, IGetBufferInfo<int>, IGetBufferInfo<long>, IGetBufferInfo<byte>, IGetBufferInfo<ushort>
      , IGetBufferInfo<uint>, IGetBufferInfo<ulong>, IGetBufferInfo<float>, IGetBufferInfo<double>, IGetBufferInfo<IntPtr>, IGetBufferInfo<string>
      , IGetBufferInfo<bool>, IGetBufferInfo<byte[]>, IGetBufferInfo<InfoCommandInfo>
    {
      sbyte IGetBufferInfo<sbyte>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        sbyte result;
        Eur_Buffer_getInfo__as__int8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      Int16 IGetBufferInfo<Int16>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        short result;
        Eur_Buffer_getInfo__as__int16_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      Int32 IGetBufferInfo<Int32>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        int result;
        Eur_Buffer_getInfo__as__int32_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      Int64 IGetBufferInfo<Int64>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        Int64 result;
        Eur_Buffer_getInfo__as__int64_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      byte IGetBufferInfo<byte>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        byte result;
        Eur_Buffer_getInfo__as__uint8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      byte[] IGetBufferInfo<byte[]>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        using (var vector = new ScopedBoxRef<std_vector_char>())
        {
          Eur_Buffer_getInfo__as__std_vector_char__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out vector.Box);
          CString data = null;
          SizeT size = SizeT.Zero;
          from_box_std_vector_char__from__const_char_pp__size_t_p(vector, ref data, ref size);
          // When the native vector yields no data pointer, null is returned rather than an empty
          // array.
          return data?.ToBytes(size);
        }
      }

      UInt16 IGetBufferInfo<UInt16>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        UInt16 result;
        Eur_Buffer_getInfo__as__uint16_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      UInt32 IGetBufferInfo<UInt32>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        UInt32 result;
        Eur_Buffer_getInfo__as__uint32_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      UInt64 IGetBufferInfo<UInt64>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        UInt64 result;
        // On macOS some info commands are typed size_t, so the data type is queried first and such
        // values are read as size_t. This costs one extra native call per query on macOS.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
          var _impl = GetBufferInfoClass.Instance as IGetBufferInfo<InfoCommandInfo>;
          if (_impl != null && _impl.GetInfo(bufferBox, grabber, cmd).DataType == INFO_DATATYPE.INFO_DATATYPE_SIZET)
          {
            SizeT size;
            Eur_Buffer_getInfo__as__size_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out size);
            return (UInt64)size;
          }
        }

        Eur_Buffer_getInfo__as__uint64_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      float IGetBufferInfo<float>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        float result;
        Eur_Buffer_getInfo__as__float__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      double IGetBufferInfo<double>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        double result;
        Eur_Buffer_getInfo__as__double__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      IntPtr IGetBufferInfo<IntPtr>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        IntPtr result;
        Eur_Buffer_getInfo__as__void_ptr__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      string IGetBufferInfo<string>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        using (var box = new ScopedBoxRef<std_string>())
        {
          Eur_Buffer_getInfo__as__std_string__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out box.Box);
          return box.Box.AsString();
        }
      }

      bool IGetBufferInfo<bool>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        bool result;
        Eur_Buffer_getInfo__as__bool8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result);
        return result;
      }

      InfoCommandInfo IGetBufferInfo<InfoCommandInfo>.GetInfo(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> grabber, BUFFER_INFO_CMD cmd)
      {
        using (var result = new ScopedBoxRef<Eur_InfoCommandInfo>())
        {
          Eur_Buffer_getInfo__as__InfoCommandInfo__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, grabber, cmd, out result.Box);
          return new InfoCommandInfo(result);
        }
      }

      /// <summary>
      /// Stateless, so one shared instance serves every buffer and thread.
      /// </summary>
      internal static readonly GetBufferInfoClass Instance = new GetBufferInfoClass();
    }

    #endregion
  }
}
