/*
 * Moves errors between the native library and managed code in two directions. Each Throw_* method
 * fetches the native last error as one specific boxed kind, reads its fields, and throws the
 * matching managed exception. Native strings are copied into managed strings with ReadUTF8 inside
 * the using blocks, so they are read while the owning boxes are still alive. The boxes are
 * disposed as the throw leaves each block. Each SetCallback_* method does the reverse: it builds a
 * native error object from a managed exception, with text passed through short-lived pinned UTF-8
 * buffers, and stores it as the native last callback error.
 */
namespace Euresys.EGrabber.Internal
{
using System;
using System.Collections.Generic;
using System.Linq;


internal static class ErrorHandler
{
    /// <summary>
    /// Success throws nothing, so Errors.Handle returns normally for this code.
    /// </summary>
    public static void Throw_CEGRABBER_ERROR_SUCCESS()
    {
    }
    /// <summary>
    /// The base code has no dedicated exception and is reported through the generic unknown-code
    /// error.
    /// </summary>
    public static void Throw_CEGRABBER_ERROR_BASE()
    {
        Throw_CEGRABBER_ERROR(CEGRABBER_ERROR.CEGRABBER_ERROR_BASE);
    }

    public static void Throw_CEGRABBER_CTI_LOADING_ERROR()
    {
        // The outer box holds the error object and the inner box holds the path string taken from
        // it. Both are released only after the exception message has been copied.
        using(var box = new ScopedBoxRef<Eur_cti_loading_error>())
        {
            using(var box1 = new ScopedBoxRef<std_string>())
            {
                NativeMethods.Eur_Internal_lastError_get__as__Eur_cti_loading_error(out box.Box);
                NativeMethods.from_box_Eur_cti_loading_error_path(box, out box1.Box);
                CString str;
                NativeMethods.std_string_c_str(box1, out str);
                throw new CtiLoadingError(str.ReadUTF8());
            }
        }
    }

    public static void Throw_CEGRABBER_MISSING_GENTL_SYMBOL()
    {
        using(var box = new ScopedBoxRef<Eur_missing_gentl_symbol>())
        {
            using(var box1 = new ScopedBoxRef<std_string>())
            {
                // Path and symbol are two separate strings taken from the same error box, so each
                // needs its own box.
                using(var box2 = new ScopedBoxRef<std_string>())
                {
                    NativeMethods.Eur_Internal_lastError_get__as__Eur_missing_gentl_symbol(out box.Box);
                    NativeMethods.from_box_Eur_missing_gentl_symbol_path(box, out box1.Box);
                    NativeMethods.from_box_Eur_missing_gentl_symbol_symbol(box, out box2.Box);
                    CString str;
                    NativeMethods.std_string_c_str(box1, out str);
                    CString str1;
                    NativeMethods.std_string_c_str(box2, out str1);
                    throw new MissingGenTLSymbol(str.ReadUTF8(), str1.ReadUTF8());
                }
            }
        }
    }

    public static void Throw_CEGRABBER_UNEXPECTED_DATA_TYPE()
    {
        using(var box = new ScopedBoxRef<Eur_unexpected_data_type>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__Eur_unexpected_data_type(out box.Box);
            INFO_DATATYPE type;
            NativeMethods.from_box_Eur_unexpected_data_type(box.Box, out type);
            throw new UnexpectedDataType(type);
        }
    }

    public static void Throw_CEGRABBER_UNEXPECTED_DATA_SIZE()
    {
        using(var box = new ScopedBoxRef<Eur_unexpected_data_size>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__Eur_unexpected_data_size(out box.Box);
            // Both values start at zero and are overwritten by reference with the sizes stored in
            // the native error.
            var returned = SizeT.Zero;
            var expected = SizeT.Zero;
            NativeMethods.from_box_Eur_unexpected_data_size__from__size_t_p__size_t_p(box, ref returned, ref expected);
            throw new UnexpectedDataSize(returned, expected);
        }
    }

    public static void Throw_CEGRABBER_CLIENT_ERROR()
    {
        using(var box = new ScopedBoxRef<Eur_client_error>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__Eur_client_error(out box.Box);
            CString str;
            // The same raw pointer is rewrapped as a std_runtime_error reference so the generic
            // what accessor can read the message. The temporary BoxRef is not disposed here; the
            // scoped box stays the one released at the end of the block.
            NativeMethods.std_runtime_error_what(new BoxRef<std_runtime_error>(box.Box.Get()), out str);
            throw new ClientError(str.ReadUTF8());
        }
    }

    public static void Throw_CEGRABBER_GENTL_ERROR()
    {
        using(var box = new ScopedBoxRef<Eur_gentl_error>())
        {
            using(var box1 = new ScopedBoxRef<std_string>())
            {
                NativeMethods.Eur_Internal_lastError_get__as__Eur_gentl_error(out box.Box);
                GC_ERROR code;
                NativeMethods.from_box_Eur_gentl_error_gc_err(box, out code);
                NativeMethods.from_box_Eur_gentl_error_description(box, out box1.Box);
                CString str;
                NativeMethods.std_string_c_str(box1, out str);
                // An empty description selects the constructor that takes only the code. Otherwise
                // the description is read a second time and passed as the message.
                if(str.ReadUTF8().Length == 0)
                {
                    throw new GenTLError(code);
                }
                else
                {
                    throw new GenTLError(code, str.ReadUTF8());
                }
            }
        }
    }

    public static void Throw_CEGRABBER_GENAPI_ERROR()
    {
        using(var box = new ScopedBoxRef<Eur_genapi_error>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__Eur_genapi_error(out box.Box);
            GENAPI_ERROR_CODE code;
            NativeMethods.from_box_Eur_genapi_error(box, out code);
            SizeT parameters_count;
            // The parameter count decides how many typed parameters are read back, indexed from
            // zero.
            NativeMethods.Eur_genapi_error_parameter_count(box, out parameters_count);
            var parameters = new List<object>();
            // Both sides are compared as long, and ++ builds a new SizeT each time. Example: a
            // count of 2 reads indices 0 and 1.
            for(SizeT i = SizeT.Zero; (long) i < (long) parameters_count; ++i)
            {
                GENAPI_ERROR_PARAMETER_TYPE ptype;
                NativeMethods.Eur_genapi_error_parameter_type__from__size_t(box, i, out ptype);
                // Each parameter is fetched with the accessor matching its reported type. Strings
                // are copied into managed strings, integers become long and floats become double.
                switch(ptype)
                {
                    case GENAPI_ERROR_PARAMETER_TYPE.GENAPI_ERROR_PARAMETER_TYPE_STRING:
                        using(var box2 = new ScopedBoxRef<std_string>())
                        {
                            NativeMethods.Eur_genapi_error_string_parameter__as__std_string__from__size_t(box, i, out box2.Box);
                            CString str;
                            NativeMethods.std_string_c_str(box2, out str);
                            parameters.Add(str.ReadUTF8());
                        }
                        break;
                    case GENAPI_ERROR_PARAMETER_TYPE.GENAPI_ERROR_PARAMETER_TYPE_INTEGER:
                        {
                            long value;
                            NativeMethods.Eur_genapi_error_integer_parameter__from__size_t(box, i, out value);
                            parameters.Add(value);
                        }
                        break;
                    case GENAPI_ERROR_PARAMETER_TYPE.GENAPI_ERROR_PARAMETER_TYPE_FLOAT:
                        {
                            double value;
                            NativeMethods.Eur_genapi_error_float_parameter__from__size_t(box, i, out value);
                            parameters.Add(value);
                        }
                        break;
                    default:
                        // An unknown parameter type still adds a "?" entry, so the list keeps one
                        // item per native index.
                        parameters.Add("?");
                        break;
                }
            }
            // The array keeps native index order, so parameter i of the exception matches native
            // parameter i.
            throw new GenapiError(code, parameters.ToArray());
        }
    }

    public static void Throw_CEGRABBER_THREAD_ERROR()
    {
        using(var box = new ScopedBoxRef<Eur_thread_error>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__Eur_thread_error(out box.Box);
            CString str;
            NativeMethods.std_runtime_error_what(new BoxRef<std_runtime_error>(box.Box.Get()), out str);
            throw new ThreadError(str.ReadUTF8());
        }
    }

    public static void Throw_CEGRABBER_INTERNAL_ERROR()
    {
        using(var box = new ScopedBoxRef<Eur_internal_error>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__Eur_internal_error(out box.Box);
            // The box is fetched and released even though InternalError carries no data.
            throw new InternalError();
        }
    }

    public static void Throw_CEGRABBER_NOT_ALLOWED()
    {
        using(var box = new ScopedBoxRef<Eur_not_allowed>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__Eur_not_allowed(out box.Box);
            // As with the internal error, the box is fetched and released but nothing is read from
            // it.
            throw new NotAllowed();
        }
    }

    public static void Throw_CEGRABBER_STD_RUNTIME_ERROR()
    {
        using(var box = new ScopedBoxRef<std_runtime_error>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__std_runtime_error(out box.Box);
            CString str;
            NativeMethods.std_runtime_error_what(box, out str);
            throw new StdRuntimeError(str.ReadUTF8());
        }
    }

    public static void Throw_CEGRABBER_STD_LOGIC_ERROR()
    {
        using(var box = new ScopedBoxRef<std_logic_error>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__std_logic_error(out box.Box);
            CString str;
            NativeMethods.std_logic_error_what(box, out str);
            throw new StdLogicError(str.ReadUTF8());
        }
    }

    public static void Throw_CEGRABBER_STD_EXCEPTION()
    {
        using(var box = new ScopedBoxRef<std_exception>())
        {
            NativeMethods.Eur_Internal_lastError_get__as__std_exception(out box.Box);
            CString str;
            NativeMethods.std_exception_what(box, out str);
            throw new StdException(str.ReadUTF8());
        }
    }

    public static void Throw_CEGRABBER_CALLBACK_CRITICAL_ERROR()
    {
        Throw_CEGRABBER_ERROR(CEGRABBER_ERROR.CEGRABBER_CALLBACK_CRITICAL_ERROR);
    }

    /// <summary>
    /// Used for every code that has no specific handler. The message includes the enum value, and
    /// -1 is passed as the first constructor argument.
    /// </summary>
    public static void Throw_CEGRABBER_ERROR(CEGRABBER_ERROR code)
    {
        throw new EGrabberLibraryError(-1, String.Format("Unknown cEGrabber error code {0}", code));
    }

    /// <summary>
    /// Rebuilds a native GenAPI error from the exception's code and parameters, in the same order
    /// as they are stored in the exception.
    /// </summary>
    public static void SetCallback_GenapiError(GenapiError e)
    {
        using(var err = new ScopedBoxRef<Eur_genapi_error>())
        {
            NativeMethods.Eur_genapi_error_create__from__GENAPI_ERROR_CODE(e.GenapiErrorCode, out err.Box);
            for(var i = 0; i < e.Parameters.Length; ++i)
            {
                // int and long are both widened to int64. A null, a float (System.Single) or any
                // other type fails every test and falls through to the "?" branch.
                if(e.Parameters[i] is int || e.Parameters[i] is long)
                {
                    NativeMethods.Eur_genapi_error_add_integer_parameter__from__int64_t(err, Convert.ToInt64(e.Parameters[i]));
                }
                else if(e.Parameters[i] is double)
                {
                    NativeMethods.Eur_genapi_error_add_float_parameter__from__double(err, (double) e.Parameters[i]);
                }
                else if(e.Parameters[i] is string)
                {
                    // The string is copied into a pinned UTF-8 buffer that lives only for this
                    // call; the buffer is freed as soon as the call returns.
                    using(var buffer = new AllocCString((string) e.Parameters[i]))
                    {
                        NativeMethods.Eur_genapi_error_add_string_parameter__from__char_p(err, buffer);
                    }
                }
                else
                {
                    using(var buffer = new AllocCString("?"))
                    {
                        NativeMethods.Eur_genapi_error_add_string_parameter__from__char_p(err, buffer);
                    }
                }
            }
            // The finished error becomes the last callback error. The err box is released when the
            // using block ends, after the call has returned.
            NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_genapi_error(err);
        }
    }

    public static void SetCallback_GenTLError(GenTLError e)
    {
        using(var err = new ScopedBoxRef<Eur_gentl_error>())
        {
            // The description buffer stays pinned across both the create call and the set call.
            using(var description = new AllocCString(e.Description))
            {
                NativeMethods.Eur_gentl_error_create__from__GC_ERROR__const_char_p(e.GcError, description, out err.Box);
                NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_gentl_error(err);
            }
        }
    }

    public static void SetCallback_CtiLoadingError(CtiLoadingError e)
    {
        using(var err = new ScopedBoxRef<Eur_cti_loading_error>())
        {
            using(var path = new AllocCString(e.Path))
            {
                NativeMethods.Eur_cti_loading_error_create__from__const_char_p(path, out err.Box);
                NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_cti_loading_error(err);
            }
        }
    }

    public static void SetCallback_MissingGenTLSymbol(MissingGenTLSymbol e)
    {
        using(var err = new ScopedBoxRef<Eur_missing_gentl_symbol>())
        {
            using(var path = new AllocCString(e.Path))
            {
                // Path and symbol each get their own pinned buffer, and both stay valid until the
                // create and set calls have returned.
                using(var symbol = new AllocCString(e.Symbol))
                {
                    NativeMethods.Eur_missing_gentl_symbol_create__from__const_char_p__const_char_p(path, symbol, out err.Box);
                    NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_missing_gentl_symbol(err);
                }
            }
        }
    }

    public static void SetCallback_UnexpectedDataType(UnexpectedDataType e)
    {
        using(var err = new ScopedBoxRef<Eur_unexpected_data_type>())
        {
            NativeMethods.Eur_unexpected_data_type_create__from__INFO_DATATYPE(e.Type, out err.Box);
            NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_unexpected_data_type(err);
        }
    }

    public static void SetCallback_UnexpectedDataSize(UnexpectedDataSize e)
    {
        using(var err = new ScopedBoxRef<Eur_unexpected_data_size>())
        {
            // SizeT.FromUlong converts the two sizes to native size_t values.
            NativeMethods.Eur_unexpected_data_size_create__from__size_t__size_t(SizeT.FromUlong(e.Expected), SizeT.FromUlong(e.Returned), out err.Box);
            NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_unexpected_data_size(err);
        }
    }

    public static void SetCallback_ClientError(ClientError e)
    {
        using(var err = new ScopedBoxRef<Eur_client_error>())
        {
            // The exception's Message becomes the native error text, passed as UTF-8.
            using(var message = new AllocCString(e.Message))
            {
                NativeMethods.Eur_client_error_create__from__const_char_p(message, out err.Box);
                NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_client_error(err);
            }
        }
    }

    public static void SetCallback_ThreadError(ThreadError e)
    {
        using(var err = new ScopedBoxRef<Eur_thread_error>())
        {
            using(var message = new AllocCString(e.Message))
            {
                NativeMethods.Eur_thread_error_create__from__const_char_p(message, out err.Box);
                NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_thread_error(err);
            }
        }
    }

    public static void SetCallback_InternalError(InternalError e)
    {
        using(var err = new ScopedBoxRef<Eur_internal_error>())
        {
            // No data is copied from the exception; only the error kind is recorded.
            NativeMethods.Eur_internal_error_create(out err.Box);
            NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_internal_error(err);
        }
    }

    public static void SetCallback_NotAllowed(NotAllowed e)
    {
        using(var err = new ScopedBoxRef<Eur_not_allowed>())
        {
            NativeMethods.Eur_not_allowed_create(out err.Box);
            NativeMethods.Eur_Internal_lastCallbackError_set__from__Eur_not_allowed(err);
        }
    }

    public static void SetCallback_StdLogicError(StdLogicError e)
    {
        using(var err = new ScopedBoxRef<std_logic_error>())
        {
            using(var what = new AllocCString(e.Message))
            {
                NativeMethods.std_logic_error_create__from__const_char_p(what, out err.Box);
                NativeMethods.Eur_Internal_lastCallbackError_set__from__std_logic_error(err);
            }
        }
    }

    public static void SetCallback_StdRuntimeError(StdRuntimeError e)
    {
        using(var err = new ScopedBoxRef<std_runtime_error>())
        {
            using(var what = new AllocCString(e.Message))
            {
                NativeMethods.std_runtime_error_create__from__const_char_p(what, out err.Box);
                NativeMethods.Eur_Internal_lastCallbackError_set__from__std_runtime_error(err);
            }
        }
    }

    public static void SetCallback_StdException(StdException e)
    {
        using(var err = new ScopedBoxRef<std_exception>())
        {
            using(var what = new AllocCString(e.Message))
            {
                NativeMethods.std_exception_create__from__const_char_p(what, out err.Box);
                NativeMethods.Eur_Internal_lastCallbackError_set__from__std_exception(err);
            }
        }
    }

    /// <summary>
    /// Any exception type without its own mapping is reported as a StdException whose message is
    /// prefixed. Only e.Message is kept; the exception type and stack trace are not passed on.
    /// </summary>
    public static void SetCallback_Exception(System.Exception e)
    {
        SetCallback_StdException(new StdException(String.Format("Unhandled error from callback: {0}", e.Message)));
    }
}
} // end of namespace

// end of file
