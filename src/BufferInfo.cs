/*
 * Holds a managed copy of a native buffer description. The internal constructor unpacks the boxed
 * native info into a cBufferInfo struct in one call and copies each field. It also decodes the
 * pixel format name as UTF-8, using the length reported alongside it. The parameterless
 * constructor leaves every field at its default. The public setters only change this copy.
 */
namespace Euresys.EGrabber
{
    using System;
    using Euresys.EGrabber.Internal;

    public sealed class BufferInfo
    {
        /// <summary>
        /// This is a raw address copied from the native description, and this class never frees it.
        /// </summary>
        internal IntPtr basePtr;
        internal ulong size;
        internal ulong linePitch;
        internal ulong width;
        internal ulong deliveredHeight;
        internal string? pixelFormat;
        internal uint bitsPerPixel;

        internal BufferInfo(BoxRef<Internal.Eur_BufferInfo> box)
        {
            var bufferInfo = new cBufferInfo();
            NativeMethods.from_box_Eur_BufferInfo__from__cBufferInfo_p(box, ref bufferInfo);
            basePtr = bufferInfo.basePtr;
            size = bufferInfo.size;
            linePitch = bufferInfo.linePitch;
            width = bufferInfo.width;
            deliveredHeight = bufferInfo.deliveredHeight;
            // The name is read from the native pointer using pixelFormatSize as its length rather
            // than a managed string length.
            pixelFormat = CString.FromIntPtr(bufferInfo.pixelFormat).ReadUTF8(bufferInfo.pixelFormatSize);
            bitsPerPixel = bufferInfo.bitsPerPixel;
        }

        internal BufferInfo()
        {
        }

        public IntPtr BasePtr { get => this.basePtr; set => basePtr = value; }
        public ulong Size { get => this.size; set => size = value; }
        public ulong LinePitch { get => this.linePitch; set => linePitch = value; }
        public ulong Width { get => this.width; set => width = value; }
        public ulong DeliveredHeight { get => this.deliveredHeight; set => deliveredHeight = value; }
        public string? PixelFormat { get => this.pixelFormat; set => pixelFormat = value; }
        public uint BitsPerPixel { get => this.bitsPerPixel; set => bitsPerPixel = value; }
        
    }
}
