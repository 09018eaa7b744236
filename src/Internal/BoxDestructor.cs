/*
 * Maps each boxed native type to its own native release call, so generic code holding a BoxRef<T>
 * can release it through IBoxDestructor<T> without knowing which entry point fits T. A single
 * class carries every mapping as an explicit interface implementation. Each body passes the box
 * unchanged to the NativeMethods function whose name is the type name followed by _destroy. The
 * class has no fields and keeps no state between calls, so one instance can serve every type in
 * the list.
 */
namespace Euresys.EGrabber.Internal {
  /// <summary>
  /// Every interface in this list needs a matching explicit destroy below, and every destroy below
  /// needs its interface listed here. The compiler rejects a listed interface with no
  /// implementation, and it also rejects an explicit implementation of an interface that is not
  /// listed. To add a boxed type, extend both places together with the same type argument.
  /// </summary>
  internal class BoxDestructor :
    IBoxDestructor<Eur_Buffer>,
    IBoxDestructor<Eur_BufferIndexRange>,
    IBoxDestructor<Eur_BufferInfo>,
    IBoxDestructor<Eur_BusMemory>,
    IBoxDestructor<Eur_CicData>,
    IBoxDestructor<Eur_CxpDeviceData>,
    IBoxDestructor<Eur_CxpInterfaceData>,
    IBoxDestructor<Eur_DataStreamData>,
    IBoxDestructor<Eur_DeviceErrorData>,
    IBoxDestructor<Eur_EGenTL>,
    IBoxDestructor<Eur_EGrabberCameraInfo>,
    IBoxDestructor<Eur_EGrabberDiscovery>,
    IBoxDestructor<Eur_EGrabberInfo>,
    IBoxDestructor<Eur_EGrabber_CallbackOnDemand>,
    IBoxDestructor<Eur_GenTLMemory>,
    IBoxDestructor<Eur_InfoCommandInfo>,
    IBoxDestructor<Eur_IoToolboxData>,
    IBoxDestructor<Eur_NewBufferData>,
    IBoxDestructor<Eur_NvidiaRdmaMemory>,
    IBoxDestructor<Eur_OneOfAll>,
    IBoxDestructor<Eur_RemoteDeviceData>,
    IBoxDestructor<Eur_UserMemory>,
    IBoxDestructor<Eur_UserMemoryArray>,
    IBoxDestructor<Eur_action_GenApiActionBuilder>,
    IBoxDestructor<Eur_client_error>,
    IBoxDestructor<Eur_cti_loading_error>,
    IBoxDestructor<Eur_genapi_error>,
    IBoxDestructor<Eur_gentl_error>,
    IBoxDestructor<Eur_internal_error>,
    IBoxDestructor<Eur_missing_gentl_symbol>,
    IBoxDestructor<Eur_not_allowed>,
    IBoxDestructor<Eur_query_GenApiQueryBuilder>,
    IBoxDestructor<Eur_thread_error>,
    IBoxDestructor<Eur_unexpected_data_size>,
    IBoxDestructor<Eur_unexpected_data_type>,
    IBoxDestructor<std_const_string>,
    IBoxDestructor<std_exception>,
    IBoxDestructor<std_logic_error>,
    IBoxDestructor<std_map_std_string_std_string>,
    IBoxDestructor<std_runtime_error>,
    IBoxDestructor<std_string>,
    IBoxDestructor<std_vector_BUFFER_HANDLE>,
    IBoxDestructor<std_vector_EURESYS_EVENT_GET_DATA_ENTRY>,
    IBoxDestructor<std_vector_PORT_HANDLE>,
    IBoxDestructor<std_vector_PORT_REGISTER_STACK_ENTRY>,
    IBoxDestructor<std_vector_char>,
    IBoxDestructor<std_vector_std_string> {
    // Because these are explicit implementations, destroy is reachable only through an
    // IBoxDestructor<T> reference. The method is chosen at compile time from T, so a
    // BoxRef<Eur_Buffer> reaches Eur_Buffer_destroy and cannot reach another type's release call.
    void IBoxDestructor<Eur_Buffer>.destroy(BoxRef<Eur_Buffer> box) {
      NativeMethods.Eur_Buffer_destroy(box);
    }

    void IBoxDestructor<Eur_BufferIndexRange>.destroy(BoxRef<Eur_BufferIndexRange> box) {
      NativeMethods.Eur_BufferIndexRange_destroy(box);
    }

    void IBoxDestructor<Eur_BufferInfo>.destroy(BoxRef<Eur_BufferInfo> box) {
      NativeMethods.Eur_BufferInfo_destroy(box);
    }

    void IBoxDestructor<Eur_BusMemory>.destroy(BoxRef<Eur_BusMemory> box) {
      NativeMethods.Eur_BusMemory_destroy(box);
    }

    void IBoxDestructor<Eur_CicData>.destroy(BoxRef<Eur_CicData> box) {
      NativeMethods.Eur_CicData_destroy(box);
    }

    // These bodies return nothing and do no checking of their own, so whatever the NativeMethods
    // release function does with its result decides how a failure shows up.
    void IBoxDestructor<Eur_CxpDeviceData>.destroy(BoxRef<Eur_CxpDeviceData> box) {
      NativeMethods.Eur_CxpDeviceData_destroy(box);
    }

    void IBoxDestructor<Eur_CxpInterfaceData>.destroy(BoxRef<Eur_CxpInterfaceData> box) {
      NativeMethods.Eur_CxpInterfaceData_destroy(box);
    }

    void IBoxDestructor<Eur_DataStreamData>.destroy(BoxRef<Eur_DataStreamData> box) {
      NativeMethods.Eur_DataStreamData_destroy(box);
    }

    void IBoxDestructor<Eur_DeviceErrorData>.destroy(BoxRef<Eur_DeviceErrorData> box) {
      NativeMethods.Eur_DeviceErrorData_destroy(box);
    }

    // The EGenTL box goes through the same one-line forwarding as the data boxes. Nothing here
    // orders its release relative to any other box, so any required order is left to the caller.
    void IBoxDestructor<Eur_EGenTL>.destroy(BoxRef<Eur_EGenTL> box) {
      NativeMethods.Eur_EGenTL_destroy(box);
    }

    void IBoxDestructor<Eur_EGrabberCameraInfo>.destroy(BoxRef<Eur_EGrabberCameraInfo> box) {
      NativeMethods.Eur_EGrabberCameraInfo_destroy(box);
    }

    void IBoxDestructor<Eur_EGrabberDiscovery>.destroy(BoxRef<Eur_EGrabberDiscovery> box) {
      NativeMethods.Eur_EGrabberDiscovery_destroy(box);
    }

    void IBoxDestructor<Eur_EGrabberInfo>.destroy(BoxRef<Eur_EGrabberInfo> box) {
      NativeMethods.Eur_EGrabberInfo_destroy(box);
    }

    void IBoxDestructor<Eur_EGrabber_CallbackOnDemand>.destroy(BoxRef<Eur_EGrabber_CallbackOnDemand> box) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_destroy(box);
    }

    void IBoxDestructor<Eur_GenTLMemory>.destroy(BoxRef<Eur_GenTLMemory> box) {
      NativeMethods.Eur_GenTLMemory_destroy(box);
    }

    void IBoxDestructor<Eur_InfoCommandInfo>.destroy(BoxRef<Eur_InfoCommandInfo> box) {
      NativeMethods.Eur_InfoCommandInfo_destroy(box);
    }

    void IBoxDestructor<Eur_IoToolboxData>.destroy(BoxRef<Eur_IoToolboxData> box) {
      NativeMethods.Eur_IoToolboxData_destroy(box);
    }

    void IBoxDestructor<Eur_NewBufferData>.destroy(BoxRef<Eur_NewBufferData> box) {
      NativeMethods.Eur_NewBufferData_destroy(box);
    }

    void IBoxDestructor<Eur_NvidiaRdmaMemory>.destroy(BoxRef<Eur_NvidiaRdmaMemory> box) {
      NativeMethods.Eur_NvidiaRdmaMemory_destroy(box);
    }

    void IBoxDestructor<Eur_OneOfAll>.destroy(BoxRef<Eur_OneOfAll> box) {
      NativeMethods.Eur_OneOfAll_destroy(box);
    }

    void IBoxDestructor<Eur_RemoteDeviceData>.destroy(BoxRef<Eur_RemoteDeviceData> box) {
      NativeMethods.Eur_RemoteDeviceData_destroy(box);
    }

    void IBoxDestructor<Eur_UserMemory>.destroy(BoxRef<Eur_UserMemory> box) {
      NativeMethods.Eur_UserMemory_destroy(box);
    }

    void IBoxDestructor<Eur_UserMemoryArray>.destroy(BoxRef<Eur_UserMemoryArray> box) {
      NativeMethods.Eur_UserMemoryArray_destroy(box);
    }

    void IBoxDestructor<Eur_action_GenApiActionBuilder>.destroy(BoxRef<Eur_action_GenApiActionBuilder> box) {
      NativeMethods.Eur_action_GenApiActionBuilder_destroy(box);
    }

    // Several of the error types from here on also have last-error getters in NativeMethods. A box
    // obtained from one of those getters can be released through the method here with the same
    // type argument.
    void IBoxDestructor<Eur_client_error>.destroy(BoxRef<Eur_client_error> box) {
      NativeMethods.Eur_client_error_destroy(box);
    }

    void IBoxDestructor<Eur_cti_loading_error>.destroy(BoxRef<Eur_cti_loading_error> box) {
      NativeMethods.Eur_cti_loading_error_destroy(box);
    }

    void IBoxDestructor<Eur_genapi_error>.destroy(BoxRef<Eur_genapi_error> box) {
      NativeMethods.Eur_genapi_error_destroy(box);
    }

    void IBoxDestructor<Eur_gentl_error>.destroy(BoxRef<Eur_gentl_error> box) {
      NativeMethods.Eur_gentl_error_destroy(box);
    }

    void IBoxDestructor<Eur_internal_error>.destroy(BoxRef<Eur_internal_error> box) {
      NativeMethods.Eur_internal_error_destroy(box);
    }

    void IBoxDestructor<Eur_missing_gentl_symbol>.destroy(BoxRef<Eur_missing_gentl_symbol> box) {
      NativeMethods.Eur_missing_gentl_symbol_destroy(box);
    }

    void IBoxDestructor<Eur_not_allowed>.destroy(BoxRef<Eur_not_allowed> box) {
      NativeMethods.Eur_not_allowed_destroy(box);
    }

    void IBoxDestructor<Eur_query_GenApiQueryBuilder>.destroy(BoxRef<Eur_query_GenApiQueryBuilder> box) {
      NativeMethods.Eur_query_GenApiQueryBuilder_destroy(box);
    }

    void IBoxDestructor<Eur_thread_error>.destroy(BoxRef<Eur_thread_error> box) {
      NativeMethods.Eur_thread_error_destroy(box);
    }

    void IBoxDestructor<Eur_unexpected_data_size>.destroy(BoxRef<Eur_unexpected_data_size> box) {
      NativeMethods.Eur_unexpected_data_size_destroy(box);
    }

    void IBoxDestructor<Eur_unexpected_data_type>.destroy(BoxRef<Eur_unexpected_data_type> box) {
      NativeMethods.Eur_unexpected_data_type_destroy(box);
    }

    // The std_ mappings from here to the end follow the same pattern for standard-library value
    // types that cross the native boundary as boxes.
    void IBoxDestructor<std_const_string>.destroy(BoxRef<std_const_string> box) {
      NativeMethods.std_const_string_destroy(box);
    }

    void IBoxDestructor<std_exception>.destroy(BoxRef<std_exception> box) {
      NativeMethods.std_exception_destroy(box);
    }

    void IBoxDestructor<std_logic_error>.destroy(BoxRef<std_logic_error> box) {
      NativeMethods.std_logic_error_destroy(box);
    }

    void IBoxDestructor<std_map_std_string_std_string>.destroy(BoxRef<std_map_std_string_std_string> box) {
      NativeMethods.std_map_std_string_std_string_destroy(box);
    }

    void IBoxDestructor<std_runtime_error>.destroy(BoxRef<std_runtime_error> box) {
      NativeMethods.std_runtime_error_destroy(box);
    }

    // String results read from error boxes, such as the path, symbol and description accessors in
    // NativeMethods, arrive as BoxRef<std_string>, so this is the release route for each of them.
    void IBoxDestructor<std_string>.destroy(BoxRef<std_string> box) {
      NativeMethods.std_string_destroy(box);
    }

    void IBoxDestructor<std_vector_BUFFER_HANDLE>.destroy(BoxRef<std_vector_BUFFER_HANDLE> box) {
      NativeMethods.std_vector_BUFFER_HANDLE_destroy(box);
    }

    void IBoxDestructor<std_vector_EURESYS_EVENT_GET_DATA_ENTRY>.destroy(BoxRef<std_vector_EURESYS_EVENT_GET_DATA_ENTRY> box) {
      NativeMethods.std_vector_EURESYS_EVENT_GET_DATA_ENTRY_destroy(box);
    }

    void IBoxDestructor<std_vector_PORT_HANDLE>.destroy(BoxRef<std_vector_PORT_HANDLE> box) {
      NativeMethods.std_vector_PORT_HANDLE_destroy(box);
    }

    void IBoxDestructor<std_vector_PORT_REGISTER_STACK_ENTRY>.destroy(BoxRef<std_vector_PORT_REGISTER_STACK_ENTRY> box) {
      NativeMethods.std_vector_PORT_REGISTER_STACK_ENTRY_destroy(box);
    }

    void IBoxDestructor<std_vector_char>.destroy(BoxRef<std_vector_char> box) {
      NativeMethods.std_vector_char_destroy(box);
    }

    // This is the last mapping. A new container type would be added after it, with its interface
    // also appended to the list above.
    void IBoxDestructor<std_vector_std_string>.destroy(BoxRef<std_vector_std_string> box) {
      NativeMethods.std_vector_std_string_destroy(box);
    }
  }
}
