// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): the last
// error of each thread, the error boxes that the library reads, and the errors that callbacks set.
#include "common.h"
#include <stdexcept>

namespace {
thread_local Error lastError;

Error *copy(const Error *e) { return new Error(*e); }

Error *make(int code, const std::string &what)
{
    Error *e = new Error();
    e->code = code;
    e->what = what;
    return e;
}
} // namespace

// An error raised inside the stand-in travels as an Error thrown by value.
void throwError(int code, const std::string &what)
{
    Error e;
    e.code = code;
    e.what = what;
    throw e;
}

void throwGenTL(int gcErr, const std::string &description)
{
    Error e;
    e.code = CEGRABBER_GENTL_ERROR;
    e.gcErr = gcErr;
    e.description = description;
    e.what = "GenTL error " + std::to_string(gcErr) + (description.empty() ? "" : ", " + description);
    throw e;
}

static Error genapi(int code, const std::string &name)
{
    Error e;
    e.code = CEGRABBER_GENAPI_ERROR;
    e.gcErr = GC_ERR_CUSTOM_GENAPI_ERROR;
    e.genapiCode = code;
    e.what = "GenApi error " + std::to_string(code) + " on " + name;
    e.params.push_back({0, name, 0, 0});
    return e;
}

void throwGenapi(int code, const std::string &name) { throw genapi(code, name); }

void throwGenapi(int code, const std::string &name, int64_t value)
{
    Error e = genapi(code, name);
    e.params.push_back({1, "", value, 0});
    throw e;
}

void throwGenapi(int code, const std::string &name, double value)
{
    Error e = genapi(code, name);
    e.params.push_back({2, "", 0, value});
    throw e;
}

void setLastError(const Error &e) { lastError = e; }

int fail(const std::exception_ptr &p)
{
    try {
        std::rethrow_exception(p);
    } catch (const Error &e) {
        lastError = e;
    } catch (const std::logic_error &e) {
        lastError = Error();
        lastError.code = CEGRABBER_STD_LOGIC_ERROR;
        lastError.what = e.what();
    } catch (const std::runtime_error &e) {
        lastError = Error();
        lastError.code = CEGRABBER_STD_RUNTIME_ERROR;
        lastError.what = e.what();
    } catch (const std::exception &e) {
        lastError = Error();
        lastError.code = CEGRABBER_STD_EXCEPTION;
        lastError.what = e.what();
    }
    return 1;
}

EXPORT int Eur_Internal_lastError_getCode(int *code)
{
    *code = lastError.code;
    return 0;
}

// Every lastError_get__as__* hands a copy of the last error in a box of its own.
#define LAST_ERROR_AS(BOX) \
    EXPORT int Eur_Internal_lastError_get__as__##BOX(Error **out) { *out = copy(&lastError); return 0; } \
    EXPORT int BOX##_destroy(Error *e) { delete e; return 0; }
LAST_ERROR_AS(Eur_cti_loading_error)
LAST_ERROR_AS(Eur_missing_gentl_symbol)
LAST_ERROR_AS(Eur_unexpected_data_type)
LAST_ERROR_AS(Eur_unexpected_data_size)
LAST_ERROR_AS(Eur_client_error)
LAST_ERROR_AS(Eur_gentl_error)
LAST_ERROR_AS(Eur_genapi_error)
LAST_ERROR_AS(Eur_thread_error)
LAST_ERROR_AS(Eur_internal_error)
LAST_ERROR_AS(Eur_not_allowed)
LAST_ERROR_AS(std_runtime_error)
LAST_ERROR_AS(std_logic_error)
LAST_ERROR_AS(std_exception)

EXPORT int std_runtime_error_what(Error *e, const char **out) { *out = e->what.c_str(); return 0; }
EXPORT int std_logic_error_what(Error *e, const char **out) { *out = e->what.c_str(); return 0; }
EXPORT int std_exception_what(Error *e, const char **out) { *out = e->what.c_str(); return 0; }

EXPORT int from_box_Eur_cti_loading_error_path(Error *e, std::string **out) { *out = newString(e->path); return 0; }
EXPORT int from_box_Eur_missing_gentl_symbol_path(Error *e, std::string **out) { *out = newString(e->path); return 0; }
EXPORT int from_box_Eur_missing_gentl_symbol_symbol(Error *e, std::string **out) { *out = newString(e->symbol); return 0; }
EXPORT int from_box_Eur_unexpected_data_type(Error *e, int *out) { *out = e->dataType; return 0; }
EXPORT int from_box_Eur_unexpected_data_size__from__size_t_p__size_t_p(Error *e, size_t *expected, size_t *returned)
{
    *expected = e->expected;
    *returned = e->returned;
    return 0;
}
EXPORT int from_box_Eur_gentl_error_gc_err(Error *e, int *out) { *out = e->gcErr; return 0; }
EXPORT int from_box_Eur_gentl_error_description(Error *e, std::string **out) { *out = newString(e->description); return 0; }
EXPORT int from_box_Eur_genapi_error(Error *e, int *out) { *out = e->genapiCode; return 0; }
EXPORT int Eur_genapi_error_parameter_count(Error *e, size_t *out) { *out = e->params.size(); return 0; }

static const Error::Param &param(Error *e, size_t index)
{
    if (index >= e->params.size())
        throw std::out_of_range("genapi_error parameter index out of range");
    return e->params[index];
}
EXPORT int Eur_genapi_error_parameter_type__from__size_t(Error *e, size_t index, int *out)
{
    return guard([&] { *out = param(e, index).type; });
}
EXPORT int Eur_genapi_error_string_parameter__as__std_string__from__size_t(Error *e, size_t index, std::string **out)
{
    return guard([&] { *out = newString(param(e, index).s); });
}
EXPORT int Eur_genapi_error_integer_parameter__from__size_t(Error *e, size_t index, int64_t *out)
{
    return guard([&] { *out = param(e, index).i; });
}
EXPORT int Eur_genapi_error_float_parameter__from__size_t(Error *e, size_t index, double *out)
{
    return guard([&] { *out = param(e, index).f; });
}

// The errors that a callback raises in managed code, built here and stored as the callback's error.
thread_local std::unique_ptr<Error> lastCallbackError;

EXPORT int Eur_genapi_error_create__from__GENAPI_ERROR_CODE(int code, Error **out)
{
    *out = make(CEGRABBER_GENAPI_ERROR, "GenApi error " + std::to_string(code));
    (*out)->gcErr = GC_ERR_CUSTOM_GENAPI_ERROR;
    (*out)->genapiCode = code;
    return 0;
}
EXPORT int Eur_genapi_error_add_string_parameter__from__char_p(Error *e, const char *p) { e->params.push_back({0, p, 0, 0}); return 0; }
EXPORT int Eur_genapi_error_add_integer_parameter__from__int64_t(Error *e, int64_t p) { e->params.push_back({1, "", p, 0}); return 0; }
EXPORT int Eur_genapi_error_add_float_parameter__from__double(Error *e, double p) { e->params.push_back({2, "", 0, p}); return 0; }
EXPORT int Eur_gentl_error_create__from__GC_ERROR__const_char_p(int gcErr, const char *description, Error **out)
{
    *out = make(CEGRABBER_GENTL_ERROR, std::string("GenTL error ") + description);
    (*out)->gcErr = gcErr;
    (*out)->description = description;
    return 0;
}
EXPORT int Eur_cti_loading_error_create__from__const_char_p(const char *path, Error **out)
{
    *out = make(CEGRABBER_CTI_LOADING_ERROR, std::string("cannot load ") + path);
    (*out)->path = path;
    return 0;
}
EXPORT int Eur_missing_gentl_symbol_create__from__const_char_p__const_char_p(const char *path, const char *symbol, Error **out)
{
    *out = make(CEGRABBER_MISSING_GENTL_SYMBOL, std::string("missing ") + symbol + " in " + path);
    (*out)->path = path;
    (*out)->symbol = symbol;
    return 0;
}
EXPORT int Eur_unexpected_data_type_create__from__INFO_DATATYPE(int type, Error **out)
{
    *out = make(CEGRABBER_UNEXPECTED_DATA_TYPE, "unexpected data type");
    (*out)->dataType = type;
    return 0;
}
EXPORT int Eur_unexpected_data_size_create__from__size_t__size_t(size_t expected, size_t returned, Error **out)
{
    *out = make(CEGRABBER_UNEXPECTED_DATA_SIZE, "unexpected data size");
    (*out)->expected = expected;
    (*out)->returned = returned;
    return 0;
}
EXPORT int Eur_client_error_create__from__const_char_p(const char *msg, Error **out) { *out = make(CEGRABBER_CLIENT_ERROR, msg); return 0; }
EXPORT int Eur_thread_error_create__from__const_char_p(const char *msg, Error **out) { *out = make(CEGRABBER_THREAD_ERROR, msg); return 0; }
EXPORT int Eur_internal_error_create(Error **out) { *out = make(CEGRABBER_INTERNAL_ERROR, "internal error"); return 0; }
EXPORT int Eur_not_allowed_create(Error **out) { *out = make(CEGRABBER_NOT_ALLOWED, "not allowed"); return 0; }
EXPORT int std_logic_error_create__from__const_char_p(const char *what, Error **out) { *out = make(CEGRABBER_STD_LOGIC_ERROR, what); return 0; }
EXPORT int std_runtime_error_create__from__const_char_p(const char *what, Error **out) { *out = make(CEGRABBER_STD_RUNTIME_ERROR, what); return 0; }
EXPORT int std_exception_create__from__const_char_p(const char *what, Error **out) { *out = make(CEGRABBER_STD_EXCEPTION, what); return 0; }

#define CALLBACK_ERROR_SET(BOX) \
    EXPORT int Eur_Internal_lastCallbackError_set__from__##BOX(Error *e) \
    { lastCallbackError.reset(copy(e)); return 0; }
CALLBACK_ERROR_SET(Eur_genapi_error)
CALLBACK_ERROR_SET(Eur_gentl_error)
CALLBACK_ERROR_SET(Eur_cti_loading_error)
CALLBACK_ERROR_SET(Eur_missing_gentl_symbol)
CALLBACK_ERROR_SET(Eur_unexpected_data_type)
CALLBACK_ERROR_SET(Eur_unexpected_data_size)
CALLBACK_ERROR_SET(Eur_client_error)
CALLBACK_ERROR_SET(Eur_thread_error)
CALLBACK_ERROR_SET(Eur_internal_error)
CALLBACK_ERROR_SET(Eur_not_allowed)
CALLBACK_ERROR_SET(std_logic_error)
CALLBACK_ERROR_SET(std_runtime_error)
CALLBACK_ERROR_SET(std_exception)

// Throws, on the calling thread, the error that the callback just run stored, if any.
void rethrowCallbackError()
{
    if (lastCallbackError) {
        Error e = *lastCallbackError;
        lastCallbackError.reset();
        throw e;
    }
}
