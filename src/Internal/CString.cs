/*
 * Wraps a pointer to native bytes and copies them into managed strings or byte arrays. Lengths
 * come from the caller, or from a scan up to the zero terminator.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Euresys.EGrabber.Internal
{
    using VOID_PTR = IntPtr;
    using CHAR_PTR = IntPtr;

    class CString
    {
        private readonly VOID_PTR ptr;
        public CString(CHAR_PTR p) { ptr = p; }
        public VOID_PTR Get() { return ptr; }
        unsafe public string ReadUTF8(int nbytes)
        {
            return Encoding.UTF8.GetString((byte*)ptr.ToPointer(), nbytes);
        }
        unsafe public string ReadUTF8(SizeT nbytes)
        {
            return Encoding.UTF8.GetString((byte*)ptr.ToPointer(), (int)(UInt64)nbytes);
        }
        /// <summary>
        /// Counts bytes up to the first zero and excludes the terminator. For bytes 'a','b',0 the
        /// count is 2.
        /// </summary>
        unsafe public string ReadUTF8()
        {
            Int32 nbytes = 0;
            while (((byte*)ptr.ToPointer())[nbytes] != 0) ++nbytes;
            return ReadUTF8(nbytes);
        }
        public byte[] ToBytes(SizeT nbytes)
        {
            byte[] b = new byte[(long)nbytes];
            // The SizeT is narrowed to Int32 for Marshal.Copy.
            Marshal.Copy(ptr, b, 0, (Int32)(UInt64)nbytes);
            return b;
        }

        public static CString FromIntPtr(CHAR_PTR p)
        {
            // A zero pointer is reported as ArgumentNullException rather than wrapped.
            if (p == VOID_PTR.Zero)
                throw new System.ArgumentNullException("Property does not have a value");
            return new CString(p);
        }
    }
}
