/*
 * Represents a native size_t as a UIntPtr, so the value has the platform's pointer width.
 * Conversions and arithmetic all go through ulong.
 */
namespace Euresys.EGrabber.Internal
{
using System;


internal struct SizeT
{
    public SizeT(ulong v)
    {
        value = new UIntPtr(v);
    }

    public override string ToString()
    {
        return value.ToString();
    }
    public static readonly SizeT Zero = new SizeT(0);

    public static SizeT FromUlong(ulong v)
    {
        return new SizeT(v);
    }

    public static SizeT FromLong(long v)
    {
        // The cast reinterprets the bits, so -1 becomes ulong.MaxValue. On a 32-bit process, the
        // UIntPtr constructor throws OverflowException for any value above uint.MaxValue.
        return new SizeT((ulong) v);
    }

    public static implicit operator UIntPtr(SizeT sizet)
    {
        return sizet.value;
    }

    public static implicit operator ulong (SizeT sizet)
    {
        return (ulong) sizet.value;
    }

    public static implicit operator long(SizeT sizet)
    {
        // Goes through ulong, so in an unchecked context values above long.MaxValue come out
        // negative.
        return (long) (ulong) sizet.value;
    }

    public static SizeT operator +(SizeT a, SizeT b)
    {
        return new SizeT((ulong) a + b);
    }

    public static SizeT operator -(SizeT a, SizeT b)
    {
        // In an unchecked context, Zero minus a larger value wraps around in ulong before the
        // result reaches the constructor.
        return new SizeT((ulong) a - b);
    }

    /// <summary>
    /// Returns a new value rather than changing a, which is how ++i advances loop counters such as
    /// the one in ErrorHandler.
    /// </summary>
    public static SizeT operator ++(SizeT a)
    {
        return new SizeT((ulong) a + 1);
    }

    public static SizeT operator --(SizeT a)
    {
        return new SizeT((ulong) a - 1);
    }

    private UIntPtr value;
}
} // end of namespace

// end of file
