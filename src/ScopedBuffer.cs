/*
 * Wraps a Buffer so that disposing the wrapper calls the buffer's Push and then its Dispose.
 * Grabber-based constructors create the Buffer themselves. The Buffer constructor hands over an
 * existing one, which this wrapper will then Push and dispose. All other members forward unchanged
 * to the wrapped Buffer.
 */
namespace Euresys.EGrabber
{
    using HANDLE_PTR = System.IntPtr;

    public class ScopedBuffer : System.IDisposable
    {
        private readonly Buffer _buffer;
        /// <summary>
        /// Push is called while the Buffer is still undisposed, and Dispose follows it.
        /// </summary>
        public void Dispose()
        {
            _buffer.Push();
            _buffer.Dispose();
        }

        /// <summary>
        /// TotalMilliseconds is truncated toward zero by the cast, so 1.9 ms becomes a timeout of
        /// 1.
        /// </summary>
        public ScopedBuffer(EGrabber grabber, System.TimeSpan timeout) : this(grabber, (ulong)timeout.TotalMilliseconds) { }
        /// <summary>
        /// The default timeout is ulong.MaxValue, the largest value the parameter can hold.
        /// </summary>
        public ScopedBuffer(EGrabber grabber, ulong timeout = ulong.MaxValue) { _buffer = new Buffer(grabber, timeout); }
        /// <summary>
        /// The caller hands over this buffer, and Dispose here will Push and dispose it.
        /// </summary>
        public ScopedBuffer(Buffer buffer) { _buffer = buffer; }
        public ScopedBuffer(EGrabber grabber, NewBufferData newBufferData) { _buffer = new Buffer(grabber, newBufferData); }

        public T GetInfo<T>(BUFFER_INFO_CMD cmd) { return _buffer.GetInfo<T>(cmd); }
        public BufferInfo GetInfo() { return _buffer.GetInfo(); }

        #region Convert
        public ConvertedBuffer Convert(string format, IMAGE_CONVERT_OUTPUT_CONFIG config = IMAGE_CONVERT_OUTPUT_CONFIG.IMAGE_CONVERT_OUTPUT_CONFIG_BAYER_METHOD_1, IMAGE_CONVERT_OUTPUT_OPERATION operation = IMAGE_CONVERT_OUTPUT_OPERATION.IMAGE_CONVERT_OUTPUT_OPERATION_COPY, int quality = 0)
        {
            return _buffer.Convert(format, config, operation, quality);
        }

        public int ConvertTo(string format, HANDLE_PTR outputPtr, int outputSize, IMAGE_CONVERT_OUTPUT_CONFIG config = IMAGE_CONVERT_OUTPUT_CONFIG.IMAGE_CONVERT_OUTPUT_CONFIG_BAYER_METHOD_1, IMAGE_CONVERT_OUTPUT_OPERATION operation = IMAGE_CONVERT_OUTPUT_OPERATION.IMAGE_CONVERT_OUTPUT_OPERATION_COPY, int quality = 0)
        {
            return _buffer.ConvertTo(format, outputPtr, outputSize, config, operation, quality);
        }

        public ConvertedBuffer Convert(string format, IMAGE_CONVERT_OUTPUT_CONFIG config, IMAGE_CONVERT_OUTPUT_OPERATION operation, int quality, ImageConvertRoi roi)
        {
            return _buffer.Convert(format, config, operation, quality, roi);
        }

        public int ConvertTo(string format, HANDLE_PTR outputPtr, int outputSize, IMAGE_CONVERT_OUTPUT_CONFIG config, IMAGE_CONVERT_OUTPUT_OPERATION operation, int quality, ImageConvertRoi roi)
        {
            return _buffer.ConvertTo(format, outputPtr, outputSize, config, operation, quality, roi);
        }
        #endregion

        #region SaveToDisk
        /// <summary>
        /// An index of -1 is forwarded as-is, and Buffer.SaveToDisk decides what it means.
        /// </summary>
        public void SaveToDisk(string path, int index = -1)
        {
            _buffer.SaveToDisk(path, index);
        }

        public void SaveToDisk(string path, int index, ImageSaveToDiskParams saveToDiskParams)
        {
            _buffer.SaveToDisk(path, index, saveToDiskParams);
        }
        #endregion

        public object UserData { get { return _buffer.UserData; } }
        public System.IntPtr Pixels { get { return _buffer.Pixels; } }
    }
}
