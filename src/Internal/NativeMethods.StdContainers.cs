using System;

namespace Euresys.EGrabber.Internal
{
    /// <summary>
    /// Provide an interface to the native methods in EGrabber library.
    /// </summary>
    internal static partial class NativeMethods
    {
        /// <summary>Equivalent to std::vector&lt;char&gt; __imp_to_box_std_vector_char__from__const_char_p__size_t(const char* data, size_t size).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void to_box_std_vector_char__from__const_char_p__size_t(CString data,SizeT size,out BoxRef<std_vector_char> vector)
        {
            // BeginThreadAffinity tells the CLR host that the code must stay on the current
            // operating system thread until EndThreadAffinity. That keeps the native call and its
            // status check on one physical thread. Every wrapper in this class has the same shape.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The native result goes straight into CheckStatus inside the try. Because of
                // that, an exception from the native call or from the check still passes through
                // the finally.
                EGrabberLibrary.CheckStatus(p_to_box_std_vector_char__from__const_char_p__size_t(data,size,out vector));
            } finally {
                // This call sits in finally so that it runs even when CheckStatus throws. Begin
                // and End calls must stay balanced on each thread.
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const char* __imp_from_box_std_vector_char__from__const_char_pp__size_t_p(std::vector&lt;char&gt; vector,const char** data,size_t* size).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        public static void from_box_std_vector_char__from__const_char_pp__size_t_p(BoxRef<std_vector_char> vector,ref CString data,ref SizeT size)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // data and size are both passed by ref and come back filled in. data then holds a
                // native address, not managed text. Treat it as valid only while that vector box
                // is alive and unchanged, and take the size bytes from it before destroying the
                // box.
                EGrabberLibrary.CheckStatus(p_from_box_std_vector_char__from__const_char_pp__size_t_p(vector,ref data,ref size));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;std::string&gt; __imp_std_vector_std_string_create(void).</summary>
        public static void std_vector_std_string_create(out BoxRef<std_vector_std_string> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The new box comes back through out. Release it once with
                // std_vector_std_string_destroy.
                EGrabberLibrary.CheckStatus(p_std_vector_std_string_create(out vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to size_t __imp_std_vector_std_string_size(std::vector&lt;std::string&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_std_string_size(BoxRef<std_vector_std_string> vector        ,out SizeT returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // Use this count as the bound for the pos argument of
                // std_vector_std_string_at__from__size_t.
                EGrabberLibrary.CheckStatus(p_std_vector_std_string_size(vector        ,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_std_string_destroy(std::vector&lt;std::string&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void std_vector_std_string_destroy(BoxRef<std_vector_std_string> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // After this call the box must not be passed to any other wrapper. Nothing in
                // these wrappers tracks which boxes were destroyed.
                EGrabberLibrary.CheckStatus(p_std_vector_std_string_destroy(vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::string __imp_std_vector_std_string_at__from__size_t(std::vector&lt;std::string&gt; vector,size_t pos).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="pos">The 'pos' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_std_string_at__from__size_t(BoxRef<std_vector_std_string> vector        ,SizeT pos,out  BoxRef<std_string> returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // pos must be below the count from std_vector_std_string_size. The element comes
                // back as a std_string box rather than as managed text.
                EGrabberLibrary.CheckStatus(p_std_vector_std_string_at__from__size_t(vector        ,pos,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;EURESYS_EVENT_GET_DATA_ENTRY&gt; __imp_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_create(void).</summary>
        public static void std_vector_EURESYS_EVENT_GET_DATA_ENTRY_create(out BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The new box comes back through out. Release it once with
                // std_vector_EURESYS_EVENT_GET_DATA_ENTRY_destroy.
                EGrabberLibrary.CheckStatus(p_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_create(out vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to size_t __imp_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_size(std::vector&lt;EURESYS_EVENT_GET_DATA_ENTRY&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_EURESYS_EVENT_GET_DATA_ENTRY_size(BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> vector        ,out SizeT returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_size(vector        ,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_destroy(std::vector&lt;EURESYS_EVENT_GET_DATA_ENTRY&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void std_vector_EURESYS_EVENT_GET_DATA_ENTRY_destroy(BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // After this call the box must not be used again. No wrapper here checks for that.
                EGrabberLibrary.CheckStatus(p_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_destroy(vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to EURESYS_EVENT_GET_DATA_ENTRY __imp_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_at__from__size_t(std::vector&lt;EURESYS_EVENT_GET_DATA_ENTRY&gt; vector,size_t pos).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="pos">The 'pos' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_EURESYS_EVENT_GET_DATA_ENTRY_at__from__size_t(BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> vector        ,SizeT pos,out  EURESYS_EVENT_GET_DATA_ENTRY returnValue        )
        {
            // pos must be below the count from std_vector_EURESYS_EVENT_GET_DATA_ENTRY_size; a
            // count of 5 allows 0 to 4. A failing status from the native side goes to CheckStatus.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_at__from__size_t(vector        ,pos,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_push_back__from__EURESYS_EVENT_GET_DATA_ENTRY(std::vector&lt;EURESYS_EVENT_GET_DATA_ENTRY&gt; vector,EURESYS_EVENT_GET_DATA_ENTRY item).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="item">The 'item' parameter.</param>
        public static void std_vector_EURESYS_EVENT_GET_DATA_ENTRY_push_back__from__EURESYS_EVENT_GET_DATA_ENTRY(BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> vector        ,EURESYS_EVENT_GET_DATA_ENTRY item        )
        {
            // item goes by value, so the vector stores a copy. Changing item after this call does
            // not change the stored entry.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_vector_EURESYS_EVENT_GET_DATA_ENTRY_push_back__from__EURESYS_EVENT_GET_DATA_ENTRY(vector        ,item        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;EURESYS_EVENT_GET_DATA_ENTRY&gt; __imp_to_box_std_vector_EURESYS_EVENT_GET_DATA_ENTRY__from__const_EURESYS_EVENT_GET_DATA_ENTRY_p__size_t(const EURESYS_EVENT_GET_DATA_ENTRY* data,size_t size).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void to_box_std_vector_EURESYS_EVENT_GET_DATA_ENTRY__from__const_EURESYS_EVENT_GET_DATA_ENTRY_p__size_t(ref EURESYS_EVENT_GET_DATA_ENTRY data,SizeT size,out BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> vector)
        {
            // data goes by ref, so the native side receives the address of this one element and
            // reads size entries starting there. To pass several entries, pass a ref to element 0
            // of a contiguous block such as a managed array. For example, ref entries[0] with size
            // 3 asks for a three-entry vector. If the struct is not blittable, the marshaller may
            // pass a copy of that single element instead, and the entries after it would not be
            // read from the array.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_to_box_std_vector_EURESYS_EVENT_GET_DATA_ENTRY__from__const_EURESYS_EVENT_GET_DATA_ENTRY_p__size_t(ref data,size,out vector));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const EURESYS_EVENT_GET_DATA_ENTRY* __imp_from_box_std_vector_EURESYS_EVENT_GET_DATA_ENTRY__from__const_EURESYS_EVENT_GET_DATA_ENTRY_pp__size_t_p(std::vector&lt;EURESYS_EVENT_GET_DATA_ENTRY&gt; vector,const EURESYS_EVENT_GET_DATA_ENTRY** data,size_t* size).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        public static void from_box_std_vector_EURESYS_EVENT_GET_DATA_ENTRY__from__const_EURESYS_EVENT_GET_DATA_ENTRY_pp__size_t_p(BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> vector,ref nint data,ref SizeT size)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // data comes back as a raw nint address, and size as the entry count. The wrapper
                // copies nothing into managed memory. Read the entries from that address while the
                // vector box is alive and unchanged.
                EGrabberLibrary.CheckStatus(p_from_box_std_vector_EURESYS_EVENT_GET_DATA_ENTRY__from__const_EURESYS_EVENT_GET_DATA_ENTRY_pp__size_t_p(vector,ref data,ref size));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;BUFFER_HANDLE&gt; __imp_std_vector_BUFFER_HANDLE_create(void).</summary>
        public static void std_vector_BUFFER_HANDLE_create(out BoxRef<std_vector_BUFFER_HANDLE> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The new box comes back through out. Release it once with
                // std_vector_BUFFER_HANDLE_destroy.
                EGrabberLibrary.CheckStatus(p_std_vector_BUFFER_HANDLE_create(out vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to size_t __imp_std_vector_BUFFER_HANDLE_size(std::vector&lt;BUFFER_HANDLE&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_BUFFER_HANDLE_size(BoxRef<std_vector_BUFFER_HANDLE> vector        ,out SizeT returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_vector_BUFFER_HANDLE_size(vector        ,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_BUFFER_HANDLE_destroy(std::vector&lt;BUFFER_HANDLE&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void std_vector_BUFFER_HANDLE_destroy(BoxRef<std_vector_BUFFER_HANDLE> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // After this call the box must not be used again.
                EGrabberLibrary.CheckStatus(p_std_vector_BUFFER_HANDLE_destroy(vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to BUFFER_HANDLE __imp_std_vector_BUFFER_HANDLE_at__from__size_t(std::vector&lt;BUFFER_HANDLE&gt; vector,size_t pos).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="pos">The 'pos' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_BUFFER_HANDLE_at__from__size_t(BoxRef<std_vector_BUFFER_HANDLE> vector        ,SizeT pos,out  BUFFER_HANDLE returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // pos must be below the count from std_vector_BUFFER_HANDLE_size.
                EGrabberLibrary.CheckStatus(p_std_vector_BUFFER_HANDLE_at__from__size_t(vector        ,pos,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_BUFFER_HANDLE_push_back__from__BUFFER_HANDLE(std::vector&lt;BUFFER_HANDLE&gt; vector,BUFFER_HANDLE item).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="item">The 'item' parameter.</param>
        public static void std_vector_BUFFER_HANDLE_push_back__from__BUFFER_HANDLE(BoxRef<std_vector_BUFFER_HANDLE> vector        ,BUFFER_HANDLE item        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // item goes by value, so the vector keeps its own copy of the handle value.
                EGrabberLibrary.CheckStatus(p_std_vector_BUFFER_HANDLE_push_back__from__BUFFER_HANDLE(vector        ,item        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;BUFFER_HANDLE&gt; __imp_to_box_std_vector_BUFFER_HANDLE__from__const_BUFFER_HANDLE_p__size_t(const BUFFER_HANDLE* data,size_t size).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void to_box_std_vector_BUFFER_HANDLE__from__const_BUFFER_HANDLE_p__size_t(ref BUFFER_HANDLE data,SizeT size,out BoxRef<std_vector_BUFFER_HANDLE> vector)
        {
            // This has the same contract as the EURESYS_EVENT_GET_DATA_ENTRY overload. data must
            // refer to the first of size contiguous BUFFER_HANDLE values. A ref cannot express a
            // null pointer, so even a call with size 0 needs an element to refer to.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_to_box_std_vector_BUFFER_HANDLE__from__const_BUFFER_HANDLE_p__size_t(ref data,size,out vector));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const BUFFER_HANDLE* __imp_from_box_std_vector_BUFFER_HANDLE__from__const_BUFFER_HANDLE_pp__size_t_p(std::vector&lt;BUFFER_HANDLE&gt; vector,const BUFFER_HANDLE** data,size_t* size).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        public static void from_box_std_vector_BUFFER_HANDLE__from__const_BUFFER_HANDLE_pp__size_t_p(BoxRef<std_vector_BUFFER_HANDLE> vector,ref nint data,ref SizeT size)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This follows the same rule as the EURESYS_EVENT_GET_DATA_ENTRY overload. data is
                // a raw address of size BUFFER_HANDLE values, good only while the box is alive and
                // unchanged.
                EGrabberLibrary.CheckStatus(p_from_box_std_vector_BUFFER_HANDLE__from__const_BUFFER_HANDLE_pp__size_t_p(vector,ref data,ref size));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;PORT_REGISTER_STACK_ENTRY&gt; __imp_std_vector_PORT_REGISTER_STACK_ENTRY_create(void).</summary>
        public static void std_vector_PORT_REGISTER_STACK_ENTRY_create(out BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The new box comes back through out. Release it once with
                // std_vector_PORT_REGISTER_STACK_ENTRY_destroy.
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_REGISTER_STACK_ENTRY_create(out vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to size_t __imp_std_vector_PORT_REGISTER_STACK_ENTRY_size(std::vector&lt;PORT_REGISTER_STACK_ENTRY&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_PORT_REGISTER_STACK_ENTRY_size(BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> vector        ,out SizeT returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_REGISTER_STACK_ENTRY_size(vector        ,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_PORT_REGISTER_STACK_ENTRY_destroy(std::vector&lt;PORT_REGISTER_STACK_ENTRY&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void std_vector_PORT_REGISTER_STACK_ENTRY_destroy(BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // After this call the box must not be used again.
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_REGISTER_STACK_ENTRY_destroy(vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to PORT_REGISTER_STACK_ENTRY __imp_std_vector_PORT_REGISTER_STACK_ENTRY_at__from__size_t(std::vector&lt;PORT_REGISTER_STACK_ENTRY&gt; vector,size_t pos).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="pos">The 'pos' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_PORT_REGISTER_STACK_ENTRY_at__from__size_t(BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> vector        ,SizeT pos,out  PORT_REGISTER_STACK_ENTRY returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // pos must be below the count from std_vector_PORT_REGISTER_STACK_ENTRY_size.
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_REGISTER_STACK_ENTRY_at__from__size_t(vector        ,pos,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_PORT_REGISTER_STACK_ENTRY_push_back__from__PORT_REGISTER_STACK_ENTRY(std::vector&lt;PORT_REGISTER_STACK_ENTRY&gt; vector,PORT_REGISTER_STACK_ENTRY item).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="item">The 'item' parameter.</param>
        public static void std_vector_PORT_REGISTER_STACK_ENTRY_push_back__from__PORT_REGISTER_STACK_ENTRY(BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> vector        ,PORT_REGISTER_STACK_ENTRY item        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // item goes by value, so the vector stores a copy of the struct.
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_REGISTER_STACK_ENTRY_push_back__from__PORT_REGISTER_STACK_ENTRY(vector        ,item        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;PORT_REGISTER_STACK_ENTRY&gt; __imp_to_box_std_vector_PORT_REGISTER_STACK_ENTRY__from__const_PORT_REGISTER_STACK_ENTRY_p__size_t(const PORT_REGISTER_STACK_ENTRY* data,size_t size).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void to_box_std_vector_PORT_REGISTER_STACK_ENTRY__from__const_PORT_REGISTER_STACK_ENTRY_p__size_t(ref PORT_REGISTER_STACK_ENTRY data,SizeT size,out BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> vector)
        {
            // This has the same contract as the EURESYS_EVENT_GET_DATA_ENTRY overload. data refers
            // to the first of size contiguous PORT_REGISTER_STACK_ENTRY values.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_to_box_std_vector_PORT_REGISTER_STACK_ENTRY__from__const_PORT_REGISTER_STACK_ENTRY_p__size_t(ref data,size,out vector));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const PORT_REGISTER_STACK_ENTRY* __imp_from_box_std_vector_PORT_REGISTER_STACK_ENTRY__from__const_PORT_REGISTER_STACK_ENTRY_pp__size_t_p(std::vector&lt;PORT_REGISTER_STACK_ENTRY&gt; vector,const PORT_REGISTER_STACK_ENTRY** data,size_t* size).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        public static void from_box_std_vector_PORT_REGISTER_STACK_ENTRY__from__const_PORT_REGISTER_STACK_ENTRY_pp__size_t_p(BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> vector,ref nint data,ref SizeT size)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This follows the same rule as the other from_box vector overloads. data is a raw
                // address of size PORT_REGISTER_STACK_ENTRY values, tied to the box.
                EGrabberLibrary.CheckStatus(p_from_box_std_vector_PORT_REGISTER_STACK_ENTRY__from__const_PORT_REGISTER_STACK_ENTRY_pp__size_t_p(vector,ref data,ref size));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;PORT_HANDLE&gt; __imp_std_vector_PORT_HANDLE_create(void).</summary>
        public static void std_vector_PORT_HANDLE_create(out BoxRef<std_vector_PORT_HANDLE> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The new box comes back through out. Release it once with
                // std_vector_PORT_HANDLE_destroy.
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_HANDLE_create(out vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to size_t __imp_std_vector_PORT_HANDLE_size(std::vector&lt;PORT_HANDLE&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_PORT_HANDLE_size(BoxRef<std_vector_PORT_HANDLE> vector        ,out SizeT returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_HANDLE_size(vector        ,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_PORT_HANDLE_destroy(std::vector&lt;PORT_HANDLE&gt; vector).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void std_vector_PORT_HANDLE_destroy(BoxRef<std_vector_PORT_HANDLE> vector        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // After this call the box must not be used again.
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_HANDLE_destroy(vector        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to PORT_HANDLE __imp_std_vector_PORT_HANDLE_at__from__size_t(std::vector&lt;PORT_HANDLE&gt; vector,size_t pos).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="pos">The 'pos' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_vector_PORT_HANDLE_at__from__size_t(BoxRef<std_vector_PORT_HANDLE> vector        ,SizeT pos,out  PORT_HANDLE returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // pos must be below the count from std_vector_PORT_HANDLE_size.
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_HANDLE_at__from__size_t(vector        ,pos,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_vector_PORT_HANDLE_push_back__from__PORT_HANDLE(std::vector&lt;PORT_HANDLE&gt; vector,PORT_HANDLE item).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="item">The 'item' parameter.</param>
        public static void std_vector_PORT_HANDLE_push_back__from__PORT_HANDLE(BoxRef<std_vector_PORT_HANDLE> vector        ,PORT_HANDLE item        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // item goes by value, so the vector keeps its own copy of the handle value.
                EGrabberLibrary.CheckStatus(p_std_vector_PORT_HANDLE_push_back__from__PORT_HANDLE(vector        ,item        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::vector&lt;PORT_HANDLE&gt; __imp_to_box_std_vector_PORT_HANDLE__from__const_PORT_HANDLE_p__size_t(const PORT_HANDLE* data,size_t size).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        /// <param name="vector">The 'vector' parameter.</param>
        public static void to_box_std_vector_PORT_HANDLE__from__const_PORT_HANDLE_p__size_t(ref PORT_HANDLE data,SizeT size,out BoxRef<std_vector_PORT_HANDLE> vector)
        {
            // This has the same contract as the EURESYS_EVENT_GET_DATA_ENTRY overload. data refers
            // to the first of size contiguous PORT_HANDLE values.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_to_box_std_vector_PORT_HANDLE__from__const_PORT_HANDLE_p__size_t(ref data,size,out vector));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const PORT_HANDLE* __imp_from_box_std_vector_PORT_HANDLE__from__const_PORT_HANDLE_pp__size_t_p(std::vector&lt;PORT_HANDLE&gt; vector,const PORT_HANDLE** data,size_t* size).</summary>
        /// <param name="vector">The 'vector' parameter.</param>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="size">The 'size' parameter.</param>
        public static void from_box_std_vector_PORT_HANDLE__from__const_PORT_HANDLE_pp__size_t_p(BoxRef<std_vector_PORT_HANDLE> vector,ref nint data,ref SizeT size)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This follows the same rule as the other from_box vector overloads. data is a raw
                // address of size PORT_HANDLE values, tied to the box.
                EGrabberLibrary.CheckStatus(p_from_box_std_vector_PORT_HANDLE__from__const_PORT_HANDLE_pp__size_t_p(vector,ref data,ref size));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::map&lt;std::string,std::string&gt; __imp_std_map_std_string_std_string_create(void).</summary>
        public static void std_map_std_string_std_string_create(out BoxRef<std_map_std_string_std_string> map)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The new box comes back through out. Release it once with
                // std_map_std_string_std_string_destroy.
                EGrabberLibrary.CheckStatus(p_std_map_std_string_std_string_create(out map));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_map_std_string_std_string_destroy(std::map&lt;std::string,std::string&gt; map).</summary>
        /// <param name="map">The 'map' parameter.</param>
        public static void std_map_std_string_std_string_destroy(BoxRef<std_map_std_string_std_string> map)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // After this call the map box, and any key or value box read from it by index,
                // must not be relied on.
                EGrabberLibrary.CheckStatus(p_std_map_std_string_std_string_destroy(map));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to size_t __imp_std_map_std_string_std_string_size(std::map&lt;std::string,std::string&gt; map).</summary>
        /// <param name="map">The 'map' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_map_std_string_std_string_size(BoxRef<std_map_std_string_std_string> map        ,out SizeT returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // Use this count as the bound for the index of the positional at call.
                EGrabberLibrary.CheckStatus(p_std_map_std_string_std_string_size(map        ,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::string __imp_std_map_std_string_std_string_at__from__std_map_std_string_std_string__std_string(std::map&lt;std::string,std::string&gt; map,std::string key).</summary>
        /// <param name="map">The 'map' parameter.</param>
        /// <param name="key">The 'key' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_map_std_string_std_string_at__from__std_map_std_string_std_string__std_string(BoxRef<std_map_std_string_std_string> map        ,BoxRef<std_string> key,out  BoxRef<std_string> returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The key goes in as a std_string box, not as managed text. Build that box first,
                // and keep it alive for the duration of the call.
                EGrabberLibrary.CheckStatus(p_std_map_std_string_std_string_at__from__std_map_std_string_std_string__std_string(map        ,key,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::string __imp_std_map_std_string_std_string_at__from__std_string(std::map&lt;std::string,std::string&gt; map,std::string ref_key).</summary>
        /// <param name="map">The 'map' parameter.</param>
        /// <param name="ref_key">The 'ref_key' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_map_std_string_std_string_at__from__std_string(BoxRef<std_map_std_string_std_string> map        ,BoxRef<std_string> ref_key,out BoxRef<std_string> returnValue        )
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This takes the key as a std_string box, the same as the overload above. Only the
                // name of the native entry point differs.
                EGrabberLibrary.CheckStatus(p_std_map_std_string_std_string_at__from__std_string(map        ,ref_key,out returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_map_std_string_std_string_at__from__size_t__std_string_p__std_string_p(std::map&lt;std::string,std::string&gt; map,size_t index,const std::string** returnKey,const std::string** returnValue).</summary>
        /// <param name="map">The 'map' parameter.</param>
        /// <param name="index">The 'index' parameter.</param>
        /// <param name="returnKey">The 'returnKey' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_map_std_string_std_string_at__from__size_t__std_string_p__std_string_p(BoxRef<std_map_std_string_std_string> map        ,SizeT index,ref BoxRef<std_string> returnKey,ref BoxRef<std_string> returnValue        )
        {
            // returnKey and returnValue are both passed by ref and filled in by the native call.
            // index runs from 0 to one less than the count from
            // std_map_std_string_std_string_size; for example, a count of 4 allows 0 to 3. A
            // std::map holds its entries sorted by key, so an index is a position in key order,
            // not insertion order.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_map_std_string_std_string_at__from__size_t__std_string_p__std_string_p(map        ,index,ref returnKey,ref returnValue        ));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::runtime_error __imp_std_runtime_error_create__from__const_char_p(const char* what).</summary>
        /// <param name="what">The 'what' parameter.</param>
        /// <param name="error">The 'error' parameter.</param>
        public static void std_runtime_error_create__from__const_char_p(CString what, out BoxRef<std_runtime_error> error)
        {
            // The box returned through error is released with std_runtime_error_destroy. Each
            // create here needs exactly one matching destroy.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_runtime_error_create__from__const_char_p(what, out error));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_runtime_error_destroy(std::runtime_error error).</summary>
        /// <param name="error">The 'error' parameter.</param>
        public static void std_runtime_error_destroy(BoxRef<std_runtime_error> error)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_runtime_error_destroy(error));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const char* __imp_std_runtime_error_what(std::runtime_error error).</summary>
        /// <param name="error">The 'error' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_runtime_error_what(BoxRef<std_runtime_error> error, out CString returnValue)
        {
            // In C++ the text returned by what() belongs to the error object. Read returnValue
            // before calling std_runtime_error_destroy on the same box.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_runtime_error_what(error, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::logic_error __imp_std_logic_error_create__from__const_char_p(const char* what).</summary>
        /// <param name="what">The 'what' parameter.</param>
        /// <param name="error">The 'error' parameter.</param>
        public static void std_logic_error_create__from__const_char_p(CString what, out BoxRef<std_logic_error> error)
        {
            // The box returned through error is released with std_logic_error_destroy.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_logic_error_create__from__const_char_p(what, out error));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_logic_error_destroy(std::logic_error error).</summary>
        /// <param name="error">The 'error' parameter.</param>
        public static void std_logic_error_destroy(BoxRef<std_logic_error> error)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_logic_error_destroy(error));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const char* __imp_std_logic_error_what(std::logic_error error).</summary>
        /// <param name="error">The 'error' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_logic_error_what(BoxRef<std_logic_error> error, out CString returnValue)
        {
            // As with runtime_error, the what() text belongs to the error object. Read it before
            // std_logic_error_destroy.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_logic_error_what(error, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to std::exception __imp_std_exception_create__from__const_char_p(const char* what).</summary>
        /// <param name="what">The 'what' parameter.</param>
        /// <param name="error">The 'error' parameter.</param>
        public static void std_exception_create__from__const_char_p(CString what, out BoxRef<std_exception> error)
        {
            // The box returned through error is released with std_exception_destroy.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_exception_create__from__const_char_p(what, out error));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_std_exception_destroy(std::exception error).</summary>
        /// <param name="error">The 'error' parameter.</param>
        public static void std_exception_destroy(BoxRef<std_exception> error)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_exception_destroy(error));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const char* __imp_std_exception_what(std::exception error).</summary>
        /// <param name="error">The 'error' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void std_exception_what(BoxRef<std_exception> error, out CString returnValue)
        {
            // As with runtime_error, the what() text belongs to the error object. Read it before
            // std_exception_destroy.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_std_exception_what(error, out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_from_box_Eur_BufferIndexRange__from__size_t_p__size_t_p__bool8_t_p(Eur_BufferIndexRange range,size_t* begin,size_t* end,bool* reverse).</summary>
        /// <param name="range">The 'range' parameter.</param>
        /// <param name="begin">The 'begin' parameter.</param>
        /// <param name="end">The 'end' parameter.</param>
        /// <param name="reverse">The 'reverse' parameter.</param>
        public static void from_box_Eur_BufferIndexRange__from__size_t_p__size_t_p__bool8_t_p(BoxRef<Eur_BufferIndexRange> range,ref SizeT begin,ref SizeT end,ref bool reverse)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // begin, end and reverse are all written through ref from the single range box in
                // one call. The three values always come from the same range.
                EGrabberLibrary.CheckStatus(p_from_box_Eur_BufferIndexRange__from__size_t_p__size_t_p__bool8_t_p(range,ref begin,ref end,ref reverse));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const struct Euresys_NewBufferData* __imp_Eur_NewBufferData__as__Euresys_NewBufferData(Eur_NewBufferData data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_NewBufferData__as__Euresys_NewBufferData(BoxRef<Eur_NewBufferData> data,out  nint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // returnValue is the raw address of a const native struct, not a managed copy.
                // Read it through marshalling, and never write to it.
                EGrabberLibrary.CheckStatus(p_Eur_NewBufferData__as__Euresys_NewBufferData(data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const struct Euresys_IoToolboxData* __imp_Eur_IoToolboxData__as__Euresys_IoToolboxData(Eur_IoToolboxData data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_IoToolboxData__as__Euresys_IoToolboxData(BoxRef<Eur_IoToolboxData> data,out  nint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the same shape as the NewBufferData call: a const struct address as
                // nint, read-only.
                EGrabberLibrary.CheckStatus(p_Eur_IoToolboxData__as__Euresys_IoToolboxData(data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const struct Euresys_CicData* __imp_Eur_CicData__as__Euresys_CicData(Eur_CicData data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_CicData__as__Euresys_CicData(BoxRef<Eur_CicData> data,out  nint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the same shape as the NewBufferData call: a const struct address as
                // nint, read-only.
                EGrabberLibrary.CheckStatus(p_Eur_CicData__as__Euresys_CicData(data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const struct Euresys_DataStreamData* __imp_Eur_DataStreamData__as__Euresys_DataStreamData(Eur_DataStreamData data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_DataStreamData__as__Euresys_DataStreamData(BoxRef<Eur_DataStreamData> data,out  nint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the same shape as the NewBufferData call: a const struct address as
                // nint, read-only.
                EGrabberLibrary.CheckStatus(p_Eur_DataStreamData__as__Euresys_DataStreamData(data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const struct Euresys_CxpInterfaceData* __imp_Eur_CxpInterfaceData__as__Euresys_CxpInterfaceData(Eur_CxpInterfaceData data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_CxpInterfaceData__as__Euresys_CxpInterfaceData(BoxRef<Eur_CxpInterfaceData> data,out  nint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the same shape as the NewBufferData call: a const struct address as
                // nint, read-only.
                EGrabberLibrary.CheckStatus(p_Eur_CxpInterfaceData__as__Euresys_CxpInterfaceData(data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const struct Euresys_DeviceErrorData* __imp_Eur_DeviceErrorData__as__Euresys_DeviceErrorData(Eur_DeviceErrorData data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_DeviceErrorData__as__Euresys_DeviceErrorData(BoxRef<Eur_DeviceErrorData> data,out  nint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the same shape as the NewBufferData call: a const struct address as
                // nint, read-only.
                EGrabberLibrary.CheckStatus(p_Eur_DeviceErrorData__as__Euresys_DeviceErrorData(data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const struct Euresys_CxpDeviceData* __imp_Eur_CxpDeviceData__as__Euresys_CxpDeviceData(Eur_CxpDeviceData data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_CxpDeviceData__as__Euresys_CxpDeviceData(BoxRef<Eur_CxpDeviceData> data,out  nint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the same shape as the NewBufferData call: a const struct address as
                // nint, read-only.
                EGrabberLibrary.CheckStatus(p_Eur_CxpDeviceData__as__Euresys_CxpDeviceData(data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to const struct Euresys_RemoteDeviceData* __imp_Eur_RemoteDeviceData__as__Euresys_RemoteDeviceData(Eur_RemoteDeviceData data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_RemoteDeviceData__as__Euresys_RemoteDeviceData(BoxRef<Eur_RemoteDeviceData> data,out  nint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the same shape as the NewBufferData call: a const struct address as
                // nint, read-only.
                EGrabberLibrary.CheckStatus(p_Eur_RemoteDeviceData__as__Euresys_RemoteDeviceData(data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to Eur_NewBufferData __imp_to_box_Eur_NewBufferData__from__const_struct_Euresys_NewBufferData_s_p(const struct Euresys_NewBufferData* data).</summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void to_box_Eur_NewBufferData__from__const_struct_Euresys_NewBufferData_s_p(ref Euresys_NewBufferData data,out  BoxRef<Eur_NewBufferData> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the reverse of Eur_NewBufferData__as__Euresys_NewBufferData. It builds a
                // new box from the struct passed by ref, and the struct is read through a const
                // pointer.
                EGrabberLibrary.CheckStatus(p_to_box_Eur_NewBufferData__from__const_struct_Euresys_NewBufferData_s_p(ref data,out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_to_box_Eur_EGrabberInfo__from__cEGrabberInfo(cEGrabberInfo cInfo,Eur_EGrabberInfo* info).</summary>
        /// <param name="cInfo">The 'cInfo' parameter.</param>
        /// <param name="info">The 'info' parameter.</param>
        public static void to_box_Eur_EGrabberInfo__from__cEGrabberInfo(cEGrabberInfo cInfo,out BoxRef<Eur_EGrabberInfo> info)
        {
            // This is the only EGrabberInfo call that produces a new box, through out. The Ext1
            // and Ext2 calls take an existing box, so this call must come first, and the extension
            // calls then fill that same box. cInfo goes by value, so the native side works on a
            // copy of the caller's struct.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_to_box_Eur_EGrabberInfo__from__cEGrabberInfo(cInfo,out info));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_from_box_Eur_EGrabberInfo__from__cEGrabberInfo_p(Eur_EGrabberInfo info,cEGrabberInfo* cInfo).</summary>
        /// <param name="info">The 'info' parameter.</param>
        /// <param name="cInfo">The 'cInfo' parameter.</param>
        public static void from_box_Eur_EGrabberInfo__from__cEGrabberInfo_p(BoxRef<Eur_EGrabberInfo> info,ref cEGrabberInfo cInfo)
        {
            // The native side writes into the caller's struct through ref. Ext1 and Ext2 data from
            // the same box is read by the two calls below, one struct per call.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_from_box_Eur_EGrabberInfo__from__cEGrabberInfo_p(info,ref cInfo));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_to_box_Eur_EGrabberInfo__from__cEGrabberInfoExt1_p(Eur_EGrabberInfo info,const cEGrabberInfoExt1* cInfoExt1).</summary>
        /// <param name="info">The 'info' parameter.</param>
        /// <param name="cInfoExt1">The 'cInfoExt1' parameter.</param>
        public static void to_box_Eur_EGrabberInfo__from__cEGrabberInfoExt1_p(BoxRef<Eur_EGrabberInfo> info,ref cEGrabberInfoExt1 cInfoExt1)
        {
            // info must already be a box made by to_box_Eur_EGrabberInfo__from__cEGrabberInfo.
            // cInfoExt1 goes by ref only because the native side takes a pointer. That pointer is
            // const in the native signature, so the struct is read from, not written to.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_to_box_Eur_EGrabberInfo__from__cEGrabberInfoExt1_p(info,ref cInfoExt1));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt1_p(Eur_EGrabberInfo info,cEGrabberInfoExt1* cInfoExt1).</summary>
        /// <param name="info">The 'info' parameter.</param>
        /// <param name="cInfoExt1">The 'cInfoExt1' parameter.</param>
        public static void from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt1_p(BoxRef<Eur_EGrabberInfo> info,ref cEGrabberInfoExt1 cInfoExt1)
        {
            // This writes into cInfoExt1 through ref. The pointer is non-const here, unlike in the
            // to_box direction.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt1_p(info,ref cInfoExt1));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_to_box_Eur_EGrabberInfo__from__cEGrabberInfoExt2_p(Eur_EGrabberInfo info,const cEGrabberInfoExt2* cInfoExt2).</summary>
        /// <param name="info">The 'info' parameter.</param>
        /// <param name="cInfoExt2">The 'cInfoExt2' parameter.</param>
        public static void to_box_Eur_EGrabberInfo__from__cEGrabberInfoExt2_p(BoxRef<Eur_EGrabberInfo> info,ref cEGrabberInfoExt2 cInfoExt2)
        {
            // This follows the same rule as the Ext1 overload: the box must already exist, and
            // cInfoExt2 is read through a const pointer.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_to_box_Eur_EGrabberInfo__from__cEGrabberInfoExt2_p(info,ref cInfoExt2));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt2_p(Eur_EGrabberInfo info,cEGrabberInfoExt2* cInfoExt2).</summary>
        /// <param name="info">The 'info' parameter.</param>
        /// <param name="cInfoExt2">The 'cInfoExt2' parameter.</param>
        public static void from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt2_p(BoxRef<Eur_EGrabberInfo> info,ref cEGrabberInfoExt2 cInfoExt2)
        {
            // This writes into cInfoExt2 through ref, from the same box the base and Ext1 reads
            // use.
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                EGrabberLibrary.CheckStatus(p_from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt2_p(info,ref cInfoExt2));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_Eur_Internal_lastError_get__as__Eur_genapi_error(Eur_genapi_error* returnValue).</summary>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_Internal_lastError_get__as__Eur_genapi_error(out  BoxRef<Eur_genapi_error> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // The Eur_Internal calls are checked with CheckInternalStatus, not with
                // CheckStatus like every other wrapper in this class. Keep that pairing when
                // adding a call to this group.
                EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_genapi_error(out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_Eur_Internal_lastCallbackError_set__from__Eur_genapi_error(Eur_genapi_error ref_error).</summary>
        /// <param name="ref_error">The 'ref_error' parameter.</param>
        public static void Eur_Internal_lastCallbackError_set__from__Eur_genapi_error(BoxRef<Eur_genapi_error> ref_error)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This uses CheckInternalStatus, like the other Eur_Internal calls. ref_error is
                // passed as a box, so the caller keeps its own BoxRef after the call.
                EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_genapi_error(ref_error));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_Eur_Internal_lastError_get__as__Eur_cti_loading_error(Eur_cti_loading_error* returnValue).</summary>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_Internal_lastError_get__as__Eur_cti_loading_error(out  BoxRef<Eur_cti_loading_error> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the cti loading error counterpart of the genapi getter above, checked
                // with CheckInternalStatus.
                EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_cti_loading_error(out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_Eur_Internal_lastCallbackError_set__from__Eur_cti_loading_error(Eur_cti_loading_error ref_error).</summary>
        /// <param name="ref_error">The 'ref_error' parameter.</param>
        public static void Eur_Internal_lastCallbackError_set__from__Eur_cti_loading_error(BoxRef<Eur_cti_loading_error> ref_error)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the cti loading error counterpart of the genapi setter above, checked
                // with CheckInternalStatus.
                EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_cti_loading_error(ref_error));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>Equivalent to void __imp_Eur_Internal_lastError_get__as__Eur_missing_gentl_symbol(Eur_missing_gentl_symbol* returnValue).</summary>
        /// <param name="returnValue">The 'returnValue' parameter.</param>
        public static void Eur_Internal_lastError_get__as__Eur_missing_gentl_symbol(out  BoxRef<Eur_missing_gentl_symbol> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try {                
                // This is the missing gentl symbol counterpart of the getters above, checked with
                // CheckInternalStatus.
                EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_missing_gentl_symbol(out returnValue));
            } finally {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
    }
}
