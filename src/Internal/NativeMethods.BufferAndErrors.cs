using System;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber.Internal {

internal static partial class NativeMethods
{
    ///<summary>
    /// Retrieves generic information from the buffer.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="cmd">
    ///(INFO_DATATYPE="INFO_DATATYPE_PTR")
    /// Buffer information query command. Refer to the documentation of
    ///Eur_streamGetInfoInfoCommandInfo_ptr() for the correspondence between INFO_DATATYPES and commands.
    /// </param>
    /// <returns>type="Eur_BufferError" generated-by="msg"</returns>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    public static void Eur_Buffer_getInfo__as__void_ptr__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out IntPtr returnValue)
    {
        // Thread affinity tells the runtime host that the code up to the matching
        // EndThreadAffinity depends on the identity of the current operating-system thread. A host
        // that schedules managed threads on fibers therefore will not move the native call to
        // another thread partway through. Every wrapper in this class puts this same bracket
        // around its native entry point.
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // The p_ call returns first and writes returnValue; only then does CheckStatus see the
            // status it produced. So when an exception leaves this line, returnValue has already
            // been assigned.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__void_ptr__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
        }
        finally
        {
            // EndThreadAffinity sits in finally so that each BeginThreadAffinity is always
            // matched, even when CheckStatus throws. Without it, one failed call would leave the
            // thread marked affine for as long as it lives.
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Retrieves generic information from the buffer.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="cmd">
    ///(INFO_DATATYPE="INFO_DATATYPE_PTR")
    /// Buffer information query command. Refer to the documentation of
    ///Eur_streamGetInfoInfoCommandInfo_ptr() for the correspondence between INFO_DATATYPES and commands.
    /// </param>
    /// <returns>type="Eur_BufferError" generated-by="msg"</returns>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    public static void Eur_Buffer_getInfo__as__std_vector_char__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Every getInfo overload takes the same BUFFER_INFO_CMD type, and the out type alone
            // picks the native entry point. The caller has to pair the command with the overload
            // whose result type that command produces; the compiler cannot catch a mismatch.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__std_vector_char__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Retrieves generic information from the buffer.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="cmd">
    ///(INFO_DATATYPE="INFO_DATATYPE_PTR")
    /// Buffer information query command. Refer to the documentation of
    ///Eur_streamGetInfoInfoCommandInfo_ptr() for the correspondence between INFO_DATATYPES and commands.
    /// </param>
    /// <returns>type="Eur_BufferError" generated-by="msg"</returns>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    public static void Eur_Buffer_getInfo__as__std_vector_std_string__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // The list of strings comes back boxed as std_vector_std_string and is not converted
            // to a managed collection here.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__std_vector_std_string__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Retrieves generic information from the buffer.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="cmd">
    ///(INFO_DATATYPE="INFO_DATATYPE_PTR")
    /// Buffer information query command. Refer to the documentation of
    ///Eur_streamGetInfoInfoCommandInfo_ptr() for the correspondence between INFO_DATATYPES and commands.
    /// </param>
    /// <returns>type="Eur_BufferError" generated-by="msg"</returns>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    public static void Eur_Buffer_getInfo__as__bool8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out bool returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // The bool8_t result reaches C# as a bool. How it is converted depends on the p_
            // declaration, not on this wrapper.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__bool8_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Retrieves generic information from the buffer.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="cmd">
    ///(INFO_DATATYPE="INFO_DATATYPE_PTR")
    /// Buffer information query command. Refer to the documentation of
    ///Eur_streamGetInfoInfoCommandInfo_ptr() for the correspondence between INFO_DATATYPES and commands.
    /// </param>
    /// <returns>type="Eur_BufferError" generated-by="msg"</returns>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    public static void Eur_Buffer_getInfo__as__char_ptr__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out CString returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // The text result comes back as a CString, not a managed string.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__char_ptr__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Retrieves generic information from the buffer.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="cmd">
    ///(INFO_DATATYPE="INFO_DATATYPE_PTR")
    /// Buffer information query command. Refer to the documentation of
    ///Eur_streamGetInfoInfoCommandInfo_ptr() for the correspondence between INFO_DATATYPES and commands.
    /// </param>
    /// <returns>type="Eur_BufferError" generated-by="msg"</returns>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    public static void Eur_Buffer_getInfo__as__InfoCommandInfo__from__Eur_EGrabberBase__BUFFER_INFO_CMD(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, BUFFER_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Same command rules as the other getInfo overloads; only the result is a boxed
            // Eur_InfoCommandInfo.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__as__InfoCommandInfo__from__Eur_EGrabberBase__BUFFER_INFO_CMD(bufferBox, ref_grabber, cmd, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Returns the "user pointer" associated with this buffer.
    /// 
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <returns>
    ///Pointer previously registered by the user. Returns NULL if no "user pointer" was
    ///previously registered via Eur_Buffer::setUserPointer().
    /// </returns>
    public static void Eur_Buffer_getUserPointer(BoxRef<Eur_Buffer> bufferBox, out IntPtr returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // When no user pointer was registered, the NULL described above arrives as
            // IntPtr.Zero. That is a normal result, not an error status.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_getUserPointer(bufferBox, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Retrieves the image located at the specific index in buffer and saves it to a
    ///file on disk.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="filepath">
    /// Valid path to a writable file. Writing files with unsupported extensions will
    ///fail. The supported file extensions are bmp, png, tif and tiff.
    /// </param>
    /// <param name="index">
    ///Index of the image. By default, the last valid image is saved to disk.
    ///Setting index = 0xffffffff == (-1) has the same effect.
    /// </param>
    /// <param name="parameters">Parameters regarding how the image should be saved to disk.</param>
    /// <returns>
    /// If the file can be written successfully. Note that the true return value
    ///does not guarantee the integrity of the file.
    /// </returns>
    /// <exception cref="Euresys.EGrabber.Internal.BufferClientFullException">type="Eur_BufferErrorClientFull"</exception>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="Euresys.EGrabber.Internal.StreamTransferAbortedException">type="Eur_BufferErrorTransferAborted"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    /// <exception cref="FileException">type="Eur_fileError"</exception>
    /// <exception cref="ArgumentException">type="Eur_sequenceListArgumentRangeError"</exception>
    public static void Eur_Buffer_saveToDisk__from__Eur_EGrabberBase__const_char_p__int64_t__ImageSaveToDiskParams_p(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, CString filepath, long index, ref Euresys.EGrabber.ImageSaveToDiskParams parameters)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // parameters is forwarded by ref exactly as received. This wrapper neither reads,
            // checks nor fills any of its fields.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_saveToDisk__from__Eur_EGrabberBase__const_char_p__int64_t__ImageSaveToDiskParams_p(bufferBox, ref_grabber, filepath, index, ref parameters));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Retrieves the image located at the specific index in buffer and saves it to a
    ///file on disk.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="filepath">
    /// Valid path to a writable file. Writing files with unsupported extensions will
    ///fail. The supported file extensions are bmp, png, tif and tiff.
    /// </param>
    /// <param name="index">
    ///Index of the image. By default, the last valid image is saved to disk.
    ///Setting index = 0xffffffff == (-1) has the same effect.
    /// </param>
    /// <returns>
    /// If the file can be written successfully. Note that the true return value
    ///does not guarantee the integrity of the file.
    /// </returns>
    /// <exception cref="Euresys.EGrabber.Internal.BufferClientFullException">type="Eur_BufferErrorClientFull"</exception>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="Euresys.EGrabber.Internal.StreamTransferAbortedException">type="Eur_BufferErrorTransferAborted"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    /// <exception cref="FileException">type="Eur_fileError"</exception>
    /// <exception cref="ArgumentException">type="Eur_sequenceListArgumentRangeError"</exception>
    public static void Eur_Buffer_saveToDisk__from__Eur_EGrabberBase__const_char_p__int64_t(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, CString filepath, long index)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // This overload and the one with an ImageSaveToDiskParams argument call separate
            // native entry points. Nothing on the managed side fills in a default parameters
            // struct and passes it along.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_saveToDisk__from__Eur_EGrabberBase__const_char_p__int64_t(bufferBox, ref_grabber, filepath, index));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Retrieves the image located at the specific index in buffer and saves it to a
    ///file on disk.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <param name="filepath">
    /// Valid path to a writable file. Writing files with unsupported extensions will
    ///fail. The supported file extensions are bmp, png, tif and tiff.
    /// </param>
    /// <returns>
    /// If the file can be written successfully. Note that the true return value
    ///does not guarantee the integrity of the file.
    /// </returns>
    /// <exception cref="Euresys.EGrabber.Internal.BufferClientFullException">type="Eur_BufferErrorClientFull"</exception>
    /// <exception cref="DeviceRemovedException">type="Eur_BufferErrorDeviceRemoved"</exception>
    /// <exception cref="Euresys.EGrabber.Internal.StreamTransferAbortedException">type="Eur_BufferErrorTransferAborted"</exception>
    /// <exception cref="SizeTException">type="Eur_BufferErrorSize"</exception>
    /// <exception cref="InternalError">type="Eur_internalError"</exception>
    /// <exception cref="FileException">type="Eur_fileError"</exception>
    /// <exception cref="ArgumentException">type="Eur_sequenceListArgumentRangeError"</exception>
    public static void Eur_Buffer_saveToDisk__from__Eur_EGrabberBase__const_char_p(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, CString filepath)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // No index is passed. Choosing which image to save is left to this native entry point,
            // as the summary describes, rather than to a default argument here.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_saveToDisk__from__Eur_EGrabberBase__const_char_p(bufferBox, ref_grabber, filepath));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    ///<summary>
    /// Provides information about the buffer.
    /// 
    /// </summary>
    /// <param name="buffer">Buffer object</param>
    /// <param name="grabber">EGrabber object</param>
    /// <returns>higher order type="Eur_bufferInfo"</returns>
    public static void Eur_Buffer_getInfo__from__Eur_EGrabberBase(BoxRef<Eur_Buffer> bufferBox, BoxRef<Eur_EGrabberBase> ref_grabber, out BoxRef<Eur_BufferInfo> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Unlike the overloads above, this one takes no command and returns a whole
            // Eur_BufferInfo in a single native call.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_getInfo__from__Eur_EGrabberBase(bufferBox, ref_grabber, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Releases the native object behind bufferBox. Nothing here clears or invalidates the box, so
    /// keeping it out of later calls is up to the caller.
    /// </summary>
    public static void Eur_Buffer_destroy(BoxRef<Eur_Buffer> bufferBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Affinity still ends in finally if the destroy reports a failure status.
            EGrabberLibrary.CheckStatus(p_Eur_Buffer_destroy(bufferBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_cti_loading_error from a const char* .
    /// 
    /// </summary>
    /// <param name="path">
    /// The const char* the Eur_cti_loading_error should be constructed with.
    /// </param>
    /// <param name="cti_loading_errorBox">The newly created Eur_cti_loading_error object</param>
    public static void Eur_cti_loading_error_create__from__const_char_p(CString path, out BoxRef<Eur_cti_loading_error> cti_loading_errorBox)
    {
        // Each create wrapper from here down is paired with the destroy wrapper for the same type.
        // Nothing in this file releases a created box on its own.
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_cti_loading_error_create__from__const_char_p(path, out cti_loading_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_cti_loading_error .
    /// 
    /// </summary>
    /// <param name="cti_loading_errorBox">The Eur_cti_loading_error to destroy</param>
    public static void Eur_cti_loading_error_destroy(BoxRef<Eur_cti_loading_error> cti_loading_errorBox)
    {
        // Releases the box from Eur_cti_loading_error_create__from__const_char_p; the box is not
        // cleared here.
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_cti_loading_error_destroy(cti_loading_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_missing_gentl_symbol from a const char* .
    /// 
    /// </summary>
    /// <param name="path">
    /// The const char* the Eur_missing_gentl_symbol should be constructed with.
    /// </param>
    /// <param name="symbol">
    /// The const char* the Eur_missing_gentl_symbol should be constructed with.
    /// </param>
    /// <param name="missing_gentl_symbolBox">The newly created Eur_missing_gentl_symbol object</param>
    public static void Eur_missing_gentl_symbol_create__from__const_char_p__const_char_p(CString path, CString symbol, out BoxRef<Eur_missing_gentl_symbol> missing_gentl_symbolBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Both strings are CString, so passing path and symbol in the wrong order still
            // compiles.
            EGrabberLibrary.CheckStatus(p_Eur_missing_gentl_symbol_create__from__const_char_p__const_char_p(path, symbol, out missing_gentl_symbolBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_missing_gentl_symbol .
    /// 
    /// </summary>
    /// <param name="missing_gentl_symbolBox">The Eur_missing_gentl_symbol to destroy</param>
    public static void Eur_missing_gentl_symbol_destroy(BoxRef<Eur_missing_gentl_symbol> missing_gentl_symbolBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases the box from Eur_missing_gentl_symbol_create; the box is not cleared here.
            EGrabberLibrary.CheckStatus(p_Eur_missing_gentl_symbol_destroy(missing_gentl_symbolBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_unexpected_data_type from a INFO_DATATYPE .
    /// 
    /// </summary>
    /// <param name="type">The INFO_DATATYPE the Eur_unexpected_data_type should be constructed with.</param>
    /// <param name="unexpected_data_typeBox">The newly created Eur_unexpected_data_type object</param>
    public static void Eur_unexpected_data_type_create__from__INFO_DATATYPE(Euresys.EGrabber.INFO_DATATYPE type, out BoxRef<Eur_unexpected_data_type> unexpected_data_typeBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // The INFO_DATATYPE value is forwarded as given, with no check that it is a defined
            // member of the enum.
            EGrabberLibrary.CheckStatus(p_Eur_unexpected_data_type_create__from__INFO_DATATYPE(type, out unexpected_data_typeBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_unexpected_data_type .
    /// 
    /// </summary>
    /// <param name="unexpected_data_typeBox">The Eur_unexpected_data_type to destroy</param>
    public static void Eur_unexpected_data_type_destroy(BoxRef<Eur_unexpected_data_type> unexpected_data_typeBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases the box from Eur_unexpected_data_type_create; the box is not cleared here.
            EGrabberLibrary.CheckStatus(p_Eur_unexpected_data_type_destroy(unexpected_data_typeBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_unexpected_data_size from a size_t.size_t .
    /// 
    /// </summary>
    /// <param name="expected">
    /// The size_t the Eur_unexpected_data_size should be constructed with.
    /// </param>
    /// <param name="returned">
    /// The size_t the Eur_unexpected_data_size should be constructed with.
    /// </param>
    /// <param name="unexpected_data_sizeBox">The newly created Eur_unexpected_data_size object</param>
    public static void Eur_unexpected_data_size_create__from__size_t__size_t(SizeT expected, SizeT returned, out BoxRef<Eur_unexpected_data_size> unexpected_data_sizeBox)
    {
        // expected comes before returned. Both are SizeT, so swapping them at a call site still
        // compiles but records the two sizes the wrong way round.
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_unexpected_data_size_create__from__size_t__size_t(expected, returned, out unexpected_data_sizeBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_unexpected_data_size .
    /// 
    /// </summary>
    /// <param name="unexpected_data_sizeBox">The Eur_unexpected_data_size to destroy</param>
    public static void Eur_unexpected_data_size_destroy(BoxRef<Eur_unexpected_data_size> unexpected_data_sizeBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases the box from Eur_unexpected_data_size_create; the box is not cleared here.
            EGrabberLibrary.CheckStatus(p_Eur_unexpected_data_size_destroy(unexpected_data_sizeBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_client_error from a const char* .
    /// 
    /// </summary>
    /// <param name="msg">
    /// The const char* the Eur_client_error should be constructed with.
    /// </param>
    /// <param name="client_errorBox">The newly created Eur_client_error object</param>
    public static void Eur_client_error_create__from__const_char_p(CString msg, out BoxRef<Eur_client_error> client_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // msg is forwarded as a CString and is not copied or checked here.
            EGrabberLibrary.CheckStatus(p_Eur_client_error_create__from__const_char_p(msg, out client_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_client_error .
    /// 
    /// </summary>
    /// <param name="client_errorBox">The Eur_client_error to destroy</param>
    public static void Eur_client_error_destroy(BoxRef<Eur_client_error> client_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases the box from Eur_client_error_create; the box is not cleared here.
            EGrabberLibrary.CheckStatus(p_Eur_client_error_destroy(client_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_gentl_error from a GC_ERROR .
    /// 
    /// </summary>
    /// <param name="err">
    /// The GC_ERROR the Eur_gentl_error should be constructed with.
    /// </param>
    /// <param name="gentl_errorBox">The newly created Eur_gentl_error object</param>
    public static void Eur_gentl_error_create__from__GC_ERROR(Euresys.EGrabber.GC_ERROR err, out BoxRef<Eur_gentl_error> gentl_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // The GC_ERROR value is forwarded as given, with no check that it is a defined member
            // of the enum.
            EGrabberLibrary.CheckStatus(p_Eur_gentl_error_create__from__GC_ERROR(err, out gentl_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_gentl_error from a GC_ERROR.const char*
    /// 
    /// </summary>
    /// <param name="err">
    /// The GC_ERROR the Eur_gentl_error should be constructed with.
    /// </param>
    /// <param name="description">
    /// The const char* the Eur_gentl_error should be constructed with.
    /// </param>
    /// <param name="gentl_errorBox">The newly created Eur_gentl_error object</param>
    public static void Eur_gentl_error_create__from__GC_ERROR__const_char_p(Euresys.EGrabber.GC_ERROR err, CString description, out BoxRef<Eur_gentl_error> gentl_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // This overload takes a description string together with the code. Both create
            // overloads produce the same Eur_gentl_error box type and share one destroy wrapper.
            EGrabberLibrary.CheckStatus(p_Eur_gentl_error_create__from__GC_ERROR__const_char_p(err, description, out gentl_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_gentl_error .
    /// 
    /// </summary>
    /// <param name="gentl_errorBox">The Eur_gentl_error to destroy</param>
    public static void Eur_gentl_error_destroy(BoxRef<Eur_gentl_error> gentl_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases a box from either Eur_gentl_error create overload; the box is not cleared
            // here.
            EGrabberLibrary.CheckStatus(p_Eur_gentl_error_destroy(gentl_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_genapi_error from a GENAPI_ERROR_CODE .
    /// 
    /// </summary>
    /// <param name="code">
    /// The GENAPI_ERROR_CODE the Eur_genapi_error should be constructed with.
    /// </param>
    /// <param name="genapi_errorBox">The newly created Eur_genapi_error object</param>
    public static void Eur_genapi_error_create__from__GENAPI_ERROR_CODE(Euresys.EGrabber.GENAPI_ERROR_CODE code, out BoxRef<Eur_genapi_error> genapi_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // The GENAPI_ERROR_CODE is forwarded as given. Typed parameters are attached
            // afterwards with the add_ wrappers.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_create__from__GENAPI_ERROR_CODE(code, out genapi_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// parameter_count .
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">
    /// The Eur_genapi_error* to call parameter_count() from.
    /// </param>
    /// <returns>The size_t returned from parameter_count()</returns>
    public static void Eur_genapi_error_parameter_count(BoxRef<Eur_genapi_error> genapi_errorBox, out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // The count comes back as SizeT. The index getters below take the same SizeT type for
            // their index.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_parameter_count(genapi_errorBox, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// parameter_type from a size_t
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">
    /// The Eur_genapi_error* to call parameter_type() from.
    /// </param>
    /// <param name="index">The size_t to call parameter_type() with.</param>
    /// <returns>The GENAPI_ERROR_PARAMETER_TYPE returned from parameter_type()</returns>
    public static void Eur_genapi_error_parameter_type__from__size_t(BoxRef<Eur_genapi_error> genapi_errorBox, SizeT index, out Euresys.EGrabber.GENAPI_ERROR_PARAMETER_TYPE returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // index is forwarded unchanged with no comparison against parameter_count. Any range
            // rule is applied by the native call and reported through CheckStatus.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_parameter_type__from__size_t(genapi_errorBox, index, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// string_parameter from a size_t
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">
    /// The Eur_genapi_error* to call string_parameter() from.
    /// </param>
    /// <param name="index">The size_t to call string_parameter() with.</param>
    /// <returns>The std_const_string returned from string_parameter()</returns>
    public static void Eur_genapi_error_string_parameter__from__size_t(BoxRef<Eur_genapi_error> genapi_errorBox, SizeT index, out BoxRef<std_const_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Same index rule as parameter_type: no bound is checked on the managed side.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_string_parameter__from__size_t(genapi_errorBox, index, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// integer_parameter from a size_t
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">
    /// The Eur_genapi_error* to call integer_parameter() from.
    /// </param>
    /// <param name="index">The size_t to call integer_parameter() with.</param>
    /// <returns>The int64_t returned from integer_parameter()</returns>
    public static void Eur_genapi_error_integer_parameter__from__size_t(BoxRef<Eur_genapi_error> genapi_errorBox, SizeT index, out long returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Same index rule: no bound is checked here, and the int64_t result arrives as long.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_integer_parameter__from__size_t(genapi_errorBox, index, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// float_parameter from a size_t
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">
    /// The Eur_genapi_error* to call float_parameter() from.
    /// </param>
    /// <param name="index">The size_t to call float_parameter() with.</param>
    /// <returns>The double returned from float_parameter()</returns>
    public static void Eur_genapi_error_float_parameter__from__size_t(BoxRef<Eur_genapi_error> genapi_errorBox, SizeT index, out double returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Same index rule: no bound is checked here, and the double result is passed through
            // unchanged.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_float_parameter__from__size_t(genapi_errorBox, index, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// add_string_parameter from a const char*
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">
    /// The Eur_genapi_error* to call add_string_parameter() from.
    /// </param>
    /// <param name="p">The const char* to call add_string_parameter() with.</param>
    public static void Eur_genapi_error_add_string_parameter__from__char_p(BoxRef<Eur_genapi_error> genapi_errorBox, CString p)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Adds to the error object behind genapi_errorBox. No new box is created, so the same
            // box is later passed to Eur_genapi_error_destroy.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_add_string_parameter__from__char_p(genapi_errorBox, p));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// add_integer_parameter from a int64_t
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">
    /// The Eur_genapi_error* to call add_integer_parameter() from.
    /// </param>
    /// <param name="p">The int64_t to call add_integer_parameter() with.</param>
    public static void Eur_genapi_error_add_integer_parameter__from__int64_t(BoxRef<Eur_genapi_error> genapi_errorBox, long p)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Like add_string_parameter, this changes the existing error object and returns
            // nothing.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_add_integer_parameter__from__int64_t(genapi_errorBox, p));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// add_float_parameter from a double
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">
    /// The Eur_genapi_error* to call add_float_parameter() from.
    /// </param>
    /// <param name="p">The double to call add_float_parameter() with.</param>
    public static void Eur_genapi_error_add_float_parameter__from__double(BoxRef<Eur_genapi_error> genapi_errorBox, double p)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Like the other add_ wrappers, this changes the existing error object and returns
            // nothing.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_add_float_parameter__from__double(genapi_errorBox, p));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_genapi_error .
    /// 
    /// </summary>
    /// <param name="genapi_errorBox">The Eur_genapi_error to destroy</param>
    public static void Eur_genapi_error_destroy(BoxRef<Eur_genapi_error> genapi_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases the error together with any parameters attached through the add_ wrappers;
            // the box itself is not cleared here.
            EGrabberLibrary.CheckStatus(p_Eur_genapi_error_destroy(genapi_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct a Eur_thread_error from a const char* .
    /// 
    /// </summary>
    /// <param name="msg">
    /// The const char* the Eur_thread_error should be constructed with.
    /// </param>
    /// <param name="thread_errorBox">The newly created Eur_thread_error object</param>
    public static void Eur_thread_error_create__from__const_char_p(CString msg, out BoxRef<Eur_thread_error> thread_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // msg is forwarded as a CString and is not copied or checked here.
            EGrabberLibrary.CheckStatus(p_Eur_thread_error_create__from__const_char_p(msg, out thread_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_thread_error .
    /// 
    /// </summary>
    /// <param name="thread_errorBox">The Eur_thread_error to destroy</param>
    public static void Eur_thread_error_destroy(BoxRef<Eur_thread_error> thread_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases the box from Eur_thread_error_create; the box is not cleared here.
            EGrabberLibrary.CheckStatus(p_Eur_thread_error_destroy(thread_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct an Eur_internal_error .
    /// 
    /// </summary>
    /// <param name="internal_errorBox">The newly created Eur_internal_error object</param>
    public static void Eur_internal_error_create(out BoxRef<Eur_internal_error> internal_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Takes no arguments; the only output is the new box.
            EGrabberLibrary.CheckStatus(p_Eur_internal_error_create(out internal_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_internal_error .
    /// 
    /// </summary>
    /// <param name="internal_errorBox">The Eur_internal_error to destroy</param>
    public static void Eur_internal_error_destroy(BoxRef<Eur_internal_error> internal_errorBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases the box from Eur_internal_error_create; the box is not cleared here.
            EGrabberLibrary.CheckStatus(p_Eur_internal_error_destroy(internal_errorBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Construct an Eur_not_allowed .
    /// 
    /// </summary>
    /// <param name="not_allowedBox">The newly created Eur_not_allowed object</param>
    public static void Eur_not_allowed_create(out BoxRef<Eur_not_allowed> not_allowedBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Takes no arguments; the only output is the new box.
            EGrabberLibrary.CheckStatus(p_Eur_not_allowed_create(out not_allowedBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destructor for Eur_not_allowed .
    /// 
    /// </summary>
    /// <param name="not_allowedBox">The Eur_not_allowed to destroy</param>
    public static void Eur_not_allowed_destroy(BoxRef<Eur_not_allowed> not_allowedBox)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Releases the box from Eur_not_allowed_create; the box is not cleared here.
            EGrabberLibrary.CheckStatus(p_Eur_not_allowed_destroy(not_allowedBox));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Creates an Eur_OneOfAll. Only Eur_OneOfAll_destroy in this file releases it, and nothing
    /// here does so automatically.
    /// </summary>
    public static void Eur_OneOfAll_create(out BoxRef<Eur_OneOfAll> oneofall)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_create(out oneofall));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Destroys the box made by Eur_OneOfAll_create. As with the other destroy wrappers, the box
    /// itself is left untouched.
    /// </summary>
    public static void Eur_OneOfAll_destroy(BoxRef<Eur_OneOfAll> oneofall)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_destroy(oneofall));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Positions 1 to 8 return, in order, NewBufferData, IoToolboxData, CicData, DataStreamData,
    /// CxpInterfaceData, DeviceErrorData, CxpDeviceData and RemoteDeviceData. The getEventFilter
    /// wrappers below follow the same order.
    /// </summary>
    public static void Eur_OneOfAll_at_position_1(BoxRef<Eur_OneOfAll> oneofall, out BoxRef<Eur_NewBufferData> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Returns the NewBufferData member of the OneOfAll as its own box.
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_at_position_1(oneofall, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_OneOfAll_at_position_2(BoxRef<Eur_OneOfAll> oneofall, out BoxRef<Eur_IoToolboxData> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_at_position_2(oneofall, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_OneOfAll_at_position_3(BoxRef<Eur_OneOfAll> oneofall, out BoxRef<Eur_CicData> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Returns the CicData member as its own box. Only position 3 maps to this type.
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_at_position_3(oneofall, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_OneOfAll_at_position_4(BoxRef<Eur_OneOfAll> oneofall, out BoxRef<Eur_DataStreamData> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_at_position_4(oneofall, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_OneOfAll_at_position_5(BoxRef<Eur_OneOfAll> oneofall, out BoxRef<Eur_CxpInterfaceData> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_at_position_5(oneofall, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_OneOfAll_at_position_6(BoxRef<Eur_OneOfAll> oneofall, out BoxRef<Eur_DeviceErrorData> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Returns the DeviceErrorData member as its own box. Only position 6 maps to this
            // type.
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_at_position_6(oneofall, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_OneOfAll_at_position_7(BoxRef<Eur_OneOfAll> oneofall, out BoxRef<Eur_CxpDeviceData> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_at_position_7(oneofall, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_OneOfAll_at_position_8(BoxRef<Eur_OneOfAll> oneofall, out BoxRef<Eur_RemoteDeviceData> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            // Returns the RemoteDeviceData member as its own box; position 8 is the last one this
            // file exposes.
            EGrabberLibrary.CheckStatus(p_Eur_OneOfAll_at_position_8(oneofall, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Takes no input, so the SizeT it returns depends only on the data type named in the method.
    /// The eight filter wrappers list the data types in the same order as the OneOfAll positions
    /// above.
    /// </summary>
    public static void Eur_getEventFilter__on__NewBufferData(out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_getEventFilter__on__NewBufferData(out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_getEventFilter__on__IoToolboxData(out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_getEventFilter__on__IoToolboxData(out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_getEventFilter__on__CicData(out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_getEventFilter__on__CicData(out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_getEventFilter__on__DataStreamData(out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_getEventFilter__on__DataStreamData(out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_getEventFilter__on__CxpInterfaceData(out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_getEventFilter__on__CxpInterfaceData(out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_getEventFilter__on__DeviceErrorData(out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_getEventFilter__on__DeviceErrorData(out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_getEventFilter__on__CxpDeviceData(out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_getEventFilter__on__CxpDeviceData(out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_getEventFilter__on__RemoteDeviceData(out SizeT returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_getEventFilter__on__RemoteDeviceData(out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// The three index getters return int. The ID, name and description getters below return a
    /// boxed std_string rather than a managed string.
    /// </summary>
    public static void Eur_EGrabberInfo_get_interfaceIndex(BoxRef<Eur_EGrabberInfo> info, out int returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_interfaceIndex(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_deviceIndex(BoxRef<Eur_EGrabberInfo> info, out int returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_deviceIndex(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_streamIndex(BoxRef<Eur_EGrabberInfo> info, out int returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_streamIndex(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// The string comes back as BoxRef&lt;std_string&gt;; converting it to a managed string is not
    /// done here.
    /// </summary>
    public static void Eur_EGrabberInfo_get_interfaceID(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_interfaceID(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_deviceID(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_deviceID(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_streamID(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_streamID(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_deviceVendorName(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_deviceVendorName(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_deviceModelName(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_deviceModelName(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_deviceDescription(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_deviceDescription(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_streamDescription(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_streamDescription(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    public static void Eur_EGrabberInfo_get_deviceUserID(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_deviceUserID(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Returned as a boxed std_string, like the other text getters on Eur_EGrabberInfo.
    /// </summary>
    public static void Eur_EGrabberInfo_get_tlType(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_tlType(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
    /// <summary>
    /// Returned as a boxed std_string, like the other text getters on Eur_EGrabberInfo.
    /// </summary>
    public static void Eur_EGrabberInfo_get_firmwareStatus(BoxRef<Eur_EGrabberInfo> info, out BoxRef<std_string> returnValue)
    {
        System.Threading.Thread.BeginThreadAffinity();
        try
        {
            EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_get_firmwareStatus(info, out returnValue));
        }
        finally
        {
            System.Threading.Thread.EndThreadAffinity();
        }
    }
}

}
