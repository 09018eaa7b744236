/*
 * Extension methods that copy native strings and native string vectors into managed strings, lists
 * and arrays. Each element is fetched into its own scope and destroyed after copying, while the
 * caller keeps ownership of the vector.
 */
using System.Collections.Generic;

namespace Euresys.EGrabber
{
    using U = Internal;

    internal static class StringExtension
    {
        public static string AsString(this U.BoxRef<U.std_string> b)
        {
            U.CString str = null;
            U.SizeT size = U.SizeT.Zero;
            // The native call fills both a character pointer and a byte length for the string.
            U.NativeMethods.from_box_std_string__from__const_char_pp__size_t_p(b, ref str, ref size);
            // Reads exactly size bytes as UTF-8 instead of scanning for a terminator, so embedded
            // zero bytes are kept.
            return str.ReadUTF8((int)(long)size);
        }
        public static List<string> AsStringList(this U.BoxRef<U.std_vector_std_string> v)
        {
            U.SizeT sz;
            U.NativeMethods.std_vector_std_string_size(v, out sz);
            var strings = new List<string>();
            // The size is read once before the loop. An empty vector gives an empty list.
            for (U.SizeT i = U.SizeT.Zero; (long)i < (long)sz; i++)
            {
                using (var item = new U.ScopedBoxRef<U.std_string>())
                {
                    U.NativeMethods.std_vector_std_string_at__from__size_t(v, i, out item.Box);
                    strings.Add(item.Box.AsString());
                }
            }
            return strings;
        }
        /// <summary>
        /// Builds the full list first and then copies it into an array.
        /// </summary>
        public static string[] AsStringArray(this U.BoxRef<U.std_vector_std_string> v)
        {
            return v.AsStringList().ToArray();
        }
    }
}
