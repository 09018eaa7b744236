// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): the boxes
// of C++ strings, vectors and maps that the library reads and fills, and the information values.
#include "common.h"
#include <dlfcn.h>
#include <stdexcept>

std::string *newString(const std::string &s) { return new std::string(s); }
std::vector<std::string> *newStringList(const std::vector<std::string> &v) { return new std::vector<std::string>(v); }

// The folder of this library's file: the .cti files and memento.log stand there.
std::string standInFolder()
{
    Dl_info info;
    dladdr(reinterpret_cast<void *>(&standInFolder), &info);
    std::string path = info.dli_fname;
    return path.substr(0, path.find_last_of('/'));
}

EXPORT int std_string_destroy(std::string *s) { delete s; return 0; }
EXPORT int std_string_c_str(std::string *s, const char **out) { *out = s->c_str(); return 0; }
EXPORT int from_box_std_string__from__const_char_pp__size_t_p(std::string *s, const char **data, size_t *size)
{
    *data = s->data();
    *size = s->size();
    return 0;
}

EXPORT int std_vector_std_string_destroy(std::vector<std::string> *v) { delete v; return 0; }
EXPORT int std_vector_std_string_size(std::vector<std::string> *v, size_t *out) { *out = v->size(); return 0; }
EXPORT int std_vector_std_string_at__from__size_t(std::vector<std::string> *v, size_t pos, std::string **out)
{
    return guard([&] { *out = newString(v->at(pos)); });
}

EXPORT int std_vector_char_destroy(std::vector<char> *v) { delete v; return 0; }
EXPORT int from_box_std_vector_char__from__const_char_pp__size_t_p(std::vector<char> *v, const char **data, size_t *size)
{
    *data = v->data();
    *size = v->size();
    return 0;
}


Info Info::str(const std::string &s)
{
    Info i;
    i.type = INFO_DATATYPE_STRING;
    i.data.assign(s.c_str(), s.c_str() + s.size() + 1);
    return i;
}

static bool isText(const Info &info)
{
    return info.type == INFO_DATATYPE_STRING || info.type == INFO_DATATYPE_STRINGLIST;
}

[[noreturn]] static void unexpectedType(const Info &info)
{
    Error e;
    e.code = CEGRABBER_UNEXPECTED_DATA_TYPE;
    e.what = "unexpected data type " + std::to_string(info.type);
    e.dataType = info.type;
    throw e;
}

void infoAsNumber(const Info &info, void *out, size_t size)
{
    if (isText(info) || info.type == INFO_DATATYPE_BUFFER)
        unexpectedType(info);
    if (info.data.size() != size) {
        Error e;
        e.code = CEGRABBER_UNEXPECTED_DATA_SIZE;
        e.what = "unexpected data size";
        e.expected = size;
        e.returned = info.data.size();
        throw e;
    }
    std::memcpy(out, info.data.data(), size);
}

std::string *infoAsString(const Info &info)
{
    if (!isText(info))
        unexpectedType(info);
    return newString(std::string(info.data.data(), strnlen(info.data.data(), info.data.size())));
}

std::vector<char> *infoAsBytes(const Info &info) { return new std::vector<char>(info.data); }

InfoCommandInfo *infoAsCommandInfo(const Info &info)
{
    return new InfoCommandInfo{info.type, info.data.size()};
}

EXPORT int Eur_InfoCommandInfo_get_dataType(InfoCommandInfo *i, int32_t *out) { *out = i->dataType; return 0; }
EXPORT int Eur_InfoCommandInfo_get_dataSize(InfoCommandInfo *i, size_t *out) { *out = i->dataSize; return 0; }
EXPORT int Eur_InfoCommandInfo_destroy(InfoCommandInfo *i) { delete i; return 0; }
