/*
 * Wraps the native entry points that move errors across the boundary. Getters read the current
 * native last error as a typed box, and setters store a box as the last callback error. Other
 * accessors pull codes, sizes, paths and strings out of error boxes, and one function returns the
 * error code that EGrabberLibrary.CheckStatus relies on. Every wrapper calls its p_ counterpart
 * between Thread.BeginThreadAffinity and EndThreadAffinity. It then sends the status through one
 * of three rules: CheckInternalStatus for the last-error get and set calls, IgnoreStatus for the
 * critical-error setter, and CheckStatus for the rest.
 */
namespace Euresys.EGrabber.Internal {
  internal static partial class NativeMethods {

    /// <summary>
    /// BeginThreadAffinity tells the host that the code depends on the identity of the OS thread
    /// for the length of the native call. The finally block makes EndThreadAffinity run even when
    /// the status check throws, so each begin is always paired with an end.
    /// </summary>
    public static void Eur_Internal_lastCallbackError_set__from__Eur_missing_gentl_symbol(BoxRef<Eur_missing_gentl_symbol> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_missing_gentl_symbol(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// The out box is filled by the native call. On a nonzero status, EGrabberLibraryError is
    /// thrown carrying that status instead of the method returning normally.
    /// </summary>
    public static void Eur_Internal_lastError_get__as__Eur_unexpected_data_type(out BoxRef<Eur_unexpected_data_type> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_unexpected_data_type(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// Setters work in the other direction: the box passed in goes unchanged to the native side, to
    /// be stored as the last callback error.
    /// </summary>
    public static void Eur_Internal_lastCallbackError_set__from__Eur_unexpected_data_type(BoxRef<Eur_unexpected_data_type> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_unexpected_data_type(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// Get and set wrappers come in pairs for each error type. Adding a type means adding both
    /// wrappers, each with its matching p_ entry point.
    /// </summary>
    public static void Eur_Internal_lastError_get__as__Eur_unexpected_data_size(out BoxRef<Eur_unexpected_data_size> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_unexpected_data_size(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__Eur_unexpected_data_size(BoxRef<Eur_unexpected_data_size> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_unexpected_data_size(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastError_get__as__Eur_client_error(out BoxRef<Eur_client_error> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_client_error(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__Eur_client_error(BoxRef<Eur_client_error> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_client_error(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastError_get__as__Eur_gentl_error(out BoxRef<Eur_gentl_error> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_gentl_error(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__Eur_gentl_error(BoxRef<Eur_gentl_error> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_gentl_error(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastError_get__as__Eur_thread_error(out BoxRef<Eur_thread_error> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_thread_error(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__Eur_thread_error(BoxRef<Eur_thread_error> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_thread_error(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastError_get__as__Eur_internal_error(out BoxRef<Eur_internal_error> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_internal_error(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__Eur_internal_error(BoxRef<Eur_internal_error> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_internal_error(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastError_get__as__Eur_not_allowed(out BoxRef<Eur_not_allowed> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__Eur_not_allowed(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__Eur_not_allowed(BoxRef<Eur_not_allowed> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__Eur_not_allowed(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// The three std_ pairs use the same status rule as the Eur_ pairs above. A failure while
    /// reading or storing a standard exception box therefore throws EGrabberLibraryError rather
    /// than reaching Errors.Handle.
    /// </summary>
    public static void Eur_Internal_lastError_get__as__std_runtime_error(out BoxRef<std_runtime_error> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__std_runtime_error(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__std_runtime_error(BoxRef<std_runtime_error> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__std_runtime_error(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastError_get__as__std_logic_error(out BoxRef<std_logic_error> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__std_logic_error(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__std_logic_error(BoxRef<std_logic_error> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__std_logic_error(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastError_get__as__std_exception(out BoxRef<std_exception> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_get__as__std_exception(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void Eur_Internal_lastCallbackError_set__from__std_exception(BoxRef<std_exception> ref_error) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastCallbackError_set__from__std_exception(ref_error)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// CheckStatus calls this method to learn what failed, so this method has to use
    /// CheckInternalStatus. If its own status went through CheckStatus, each failure would call
    /// this method again and never return.
    /// </summary>
    public static void Eur_Internal_lastError_getCode(out CEGRABBER_ERROR returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckInternalStatus(p_Eur_Internal_lastError_getCode(out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// IgnoreStatus drops the result, so a failure to record the critical error raises nothing from
    /// this wrapper.
    /// </summary>
    public static void Eur_Internal_lastCallbackError_setCallbackCriticalError() {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.IgnoreStatus(p_Eur_Internal_lastCallbackError_setCallbackCriticalError()); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// From here on, the accessors read fields out of an error box and use CheckStatus. Their
    /// failures are reported through the last-error code and Errors.Handle instead of
    /// EGrabberLibraryError.
    /// </summary>
    public static void from_box_Eur_cti_loading_error_path(BoxRef<Eur_cti_loading_error> error, out BoxRef<std_string> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_from_box_Eur_cti_loading_error_path(error, out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// The path and the symbol are read by two separate calls, each filling its own std_string box
    /// through its out parameter.
    /// </summary>
    public static void from_box_Eur_missing_gentl_symbol_path(BoxRef<Eur_missing_gentl_symbol> error, out BoxRef<std_string> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_from_box_Eur_missing_gentl_symbol_path(error, out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void from_box_Eur_missing_gentl_symbol_symbol(BoxRef<Eur_missing_gentl_symbol> error, out BoxRef<std_string> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_from_box_Eur_missing_gentl_symbol_symbol(error, out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// The result is a plain INFO_DATATYPE value, not a box, so nothing needs releasing for it.
    /// </summary>
    public static void from_box_Eur_unexpected_data_type(BoxRef<Eur_unexpected_data_type> error, out INFO_DATATYPE returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_from_box_Eur_unexpected_data_type(error, out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// Both sizes are passed by ref, so C# requires the caller to assign them first. Starting
    /// values such as 0 and 0 stay as they are unless the native call writes through them.
    /// </summary>
    public static void from_box_Eur_unexpected_data_size__from__size_t_p__size_t_p(BoxRef<Eur_unexpected_data_size> error, ref SizeT expected, ref SizeT returned) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_from_box_Eur_unexpected_data_size__from__size_t_p__size_t_p(error, ref expected, ref returned)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// gc_err and description come from the same box through separate calls. The code is a plain
    /// GC_ERROR value, while the description is a std_string box.
    /// </summary>
    public static void from_box_Eur_gentl_error_gc_err(BoxRef<Eur_gentl_error> error, out GC_ERROR returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_from_box_Eur_gentl_error_gc_err(error, out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void from_box_Eur_gentl_error_description(BoxRef<Eur_gentl_error> error, out BoxRef<std_string> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_from_box_Eur_gentl_error_description(error, out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    public static void from_box_Eur_genapi_error(BoxRef<Eur_genapi_error> error, out GENAPI_ERROR_CODE returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_from_box_Eur_genapi_error(error, out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// index is passed through as it is, and a nonzero status for it goes through CheckStatus.
    /// </summary>
    public static void Eur_genapi_error_string_parameter__as__std_string__from__size_t(BoxRef<Eur_genapi_error> error, SizeT index, out BoxRef<std_string> returnValue) {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_Eur_genapi_error_string_parameter__as__std_string__from__size_t(error, index, out returnValue)); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }

    /// <summary>
    /// This call takes no arguments and returns nothing but its status, so its only effect visible
    /// here is the CheckStatus path when the result is nonzero.
    /// </summary>
    public static void checkAllBoxedTypeCount() {
      System.Threading.Thread.BeginThreadAffinity();
      try {
        EGrabberLibrary.CheckStatus(p_checkAllBoxedTypeCount()); }
      finally {
        System.Threading.Thread.EndThreadAffinity();
      }
    }
  }
}
