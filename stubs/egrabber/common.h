// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): shared
// declarations of the simulated producer, its error machinery and its boxes.
#pragma once
#include <cstdint>
#include <cstring>
#include <map>
#include <memory>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

typedef uint8_t bool8_t;

enum CEGRABBER_ERROR {
    CEGRABBER_ERROR_BASE = -2147483647,
    CEGRABBER_CTI_LOADING_ERROR, CEGRABBER_MISSING_GENTL_SYMBOL, CEGRABBER_UNEXPECTED_DATA_TYPE,
    CEGRABBER_UNEXPECTED_DATA_SIZE, CEGRABBER_CLIENT_ERROR, CEGRABBER_GENTL_ERROR, CEGRABBER_GENAPI_ERROR,
    CEGRABBER_THREAD_ERROR, CEGRABBER_INTERNAL_ERROR, CEGRABBER_NOT_ALLOWED, CEGRABBER_STD_RUNTIME_ERROR,
    CEGRABBER_STD_LOGIC_ERROR, CEGRABBER_STD_EXCEPTION
};

enum { GC_ERR_ERROR = -1001, GC_ERR_NOT_IMPLEMENTED = -1003, GC_ERR_RESOURCE_IN_USE = -1004, GC_ERR_INVALID_HANDLE = -1006,
       GC_ERR_INVALID_ID = -1007, GC_ERR_NO_DATA = -1008, GC_ERR_INVALID_PARAMETER = -1009, GC_ERR_IO = -1010,
       GC_ERR_TIMEOUT = -1011, GC_ERR_ABORT = -1012, GC_ERR_INVALID_BUFFER = -1013,
       GC_ERR_NOT_AVAILABLE = -1014, GC_ERR_INVALID_ADDRESS = -1015, GC_ERR_BUFFER_TOO_SMALL = -1016,
       GC_ERR_INVALID_INDEX = -1017, GC_ERR_INVALID_VALUE = -1019, GC_ERR_CUSTOM_GENAPI_ERROR = -10020 };

enum { GENAPI_ERR_NODE_NOT_FOUND = 2, GENAPI_ERR_NO_INTERFACE = 3, GENAPI_ERR_ACCESS_READ_ONLY = 4,
       GENAPI_ERR_ACCESS_WRITE_ONLY = 5, GENAPI_ERR_REGISTER_LENGTH_MISMATCH = 14, GENAPI_ERR_ENUM_ENTRY_NOT_FOUND = 19,
       GENAPI_ERR_FLOAT_VALUE_TOO_SMALL = 48, GENAPI_ERR_FLOAT_VALUE_TOO_LARGE = 49,
       GENAPI_ERR_INT_VALUE_TOO_SMALL = 51, GENAPI_ERR_INT_VALUE_TOO_LARGE = 52,
       GENAPI_ERR_VAR_ALREADY_EXISTS = 54, GENAPI_ERR_INVALID_NODE_NAME = 24,
       GENAPI_ERR_UNKNOWN_PROPERTY_NAME = 26 };

enum INFO_DATATYPE { INFO_DATATYPE_UNKNOWN = 0, INFO_DATATYPE_STRING = 1, INFO_DATATYPE_STRINGLIST = 2,
                     INFO_DATATYPE_INT16 = 3, INFO_DATATYPE_UINT16 = 4, INFO_DATATYPE_INT32 = 5,
                     INFO_DATATYPE_UINT32 = 6, INFO_DATATYPE_INT64 = 7, INFO_DATATYPE_UINT64 = 8,
                     INFO_DATATYPE_FLOAT64 = 9, INFO_DATATYPE_PTR = 10, INFO_DATATYPE_BOOL8 = 11,
                     INFO_DATATYPE_SIZET = 12, INFO_DATATYPE_BUFFER = 13 };

// Every error kind travels as one Error object; its code tells which fields mean something.
struct Error {
    struct Param { int type; std::string s; int64_t i; double f; };
    int code = CEGRABBER_STD_EXCEPTION;
    std::string what;
    std::string path, symbol;          // cti_loading_error, missing_gentl_symbol
    int gcErr = 0;                     // gentl_error
    std::string description;           // gentl_error
    int dataType = 0;                  // unexpected_data_type
    size_t expected = 0, returned = 0; // unexpected_data_size
    int genapiCode = 0;                // genapi_error
    std::vector<Param> params;         // genapi_error
};

[[noreturn]] void throwGenTL(int gcErr, const std::string &description = "");
[[noreturn]] void throwGenapi(int code, const std::string &name);
[[noreturn]] void throwGenapi(int code, const std::string &name, int64_t value);
[[noreturn]] void throwGenapi(int code, const std::string &name, double value);
[[noreturn]] void throwError(int code, const std::string &what);
void setLastError(const Error &e);
int fail(const std::exception_ptr &e);
void rethrowCallbackError();

// Runs the body of an entry point: 0 on success, else the error becomes the thread's last error.
template <class F> int guard(F &&body)
{
    try {
        body();
        return 0;
    } catch (...) {
        return fail(std::current_exception());
    }
}

std::string *newString(const std::string &s);
std::vector<std::string> *newStringList(const std::vector<std::string> &v);
std::string standInFolder();

// A value of a GenTL information command: its data type and its bytes.
struct Info {
    int type = INFO_DATATYPE_UNKNOWN;
    std::vector<char> data;
    static Info str(const std::string &s);
    template <class T> static Info num(int type, T v)
    {
        Info i;
        i.type = type;
        i.data.resize(sizeof(T));
        std::memcpy(i.data.data(), &v, sizeof(T));
        return i;
    }
};

struct InfoCommandInfo { int32_t dataType; size_t dataSize; };

// Copies an information value into the requested C type, checking its kind and size.
void infoAsNumber(const Info &info, void *out, size_t size);
std::string *infoAsString(const Info &info);
std::vector<char> *infoAsBytes(const Info &info);
InfoCommandInfo *infoAsCommandInfo(const Info &info);

#define UNPAREN(...) __VA_ARGS__
#define INFO_NUM(NAME, PARAMS, CALL, T) \
    EXPORT int NAME(UNPAREN PARAMS, T *out) { return guard([&] { infoAsNumber(CALL, out, sizeof(T)); }); }
// The exports of one family of information getters: PRE##<type>##POST(PARAMS..., <type> *out),
// each answering the Info that CALL gives.
#define INFO_GETTERS(PRE, POST, PARAMS, CALL) \
    INFO_NUM(PRE##int8_t##POST, PARAMS, CALL, int8_t) \
    INFO_NUM(PRE##uint8_t##POST, PARAMS, CALL, uint8_t) \
    INFO_NUM(PRE##int16_t##POST, PARAMS, CALL, int16_t) \
    INFO_NUM(PRE##uint16_t##POST, PARAMS, CALL, uint16_t) \
    INFO_NUM(PRE##int32_t##POST, PARAMS, CALL, int32_t) \
    INFO_NUM(PRE##uint32_t##POST, PARAMS, CALL, uint32_t) \
    INFO_NUM(PRE##int64_t##POST, PARAMS, CALL, int64_t) \
    INFO_NUM(PRE##uint64_t##POST, PARAMS, CALL, uint64_t) \
    INFO_NUM(PRE##float##POST, PARAMS, CALL, float) \
    INFO_NUM(PRE##double##POST, PARAMS, CALL, double) \
    INFO_NUM(PRE##bool8_t##POST, PARAMS, CALL, bool8_t) \
    INFO_NUM(PRE##void_ptr##POST, PARAMS, CALL, void *) \
    EXPORT int PRE##std_string##POST(UNPAREN PARAMS, std::string **out) \
        { return guard([&] { *out = infoAsString(CALL); }); } \
    EXPORT int PRE##InfoCommandInfo##POST(UNPAREN PARAMS, InfoCommandInfo **out) \
        { return guard([&] { *out = infoAsCommandInfo(CALL); }); }
#define INFO_BYTES(PRE, POST, PARAMS, CALL) \
    EXPORT int PRE##std_vector_char##POST(UNPAREN PARAMS, std::vector<char> **out) \
        { return guard([&] { *out = infoAsBytes(CALL); }); }
