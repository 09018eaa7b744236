// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): the five
// modules of a grabber, reached through the grabber or through their GenTL port handles:
// information, features and register spaces.
#include "system.h"

// The same feature and port calls on a module, as exports of the grabber (…__on__<Module>…) ...
#define MODULE_EXPORTS(NAME, WHICH) \
    EXPORT int Eur_EGrabber_CallbackOnDemand_isOpen__on__##NAME(Grabber *g, bool8_t *out) \
        { return guard([&] { try { g->module(WHICH); *out = 1; } catch (const Error &) { *out = 0; } }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_getInteger__on__##NAME##__from__const_char_p(Grabber *g, const char *f, int64_t *out) \
        { return guard([&] { *out = g->module(WHICH)->getInteger(f); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_getFloat__on__##NAME##__from__const_char_p(Grabber *g, const char *f, double *out) \
        { return guard([&] { *out = g->module(WHICH)->getFloat(f); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_getString__on__##NAME##__from__const_char_p(Grabber *g, const char *f, std::string **out) \
        { return guard([&] { *out = newString(g->module(WHICH)->getString(f)); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_getStringList__on__##NAME##__from__const_char_p(Grabber *g, const char *f, std::vector<std::string> **out) \
        { return guard([&] { *out = newStringList(g->module(WHICH)->getStringList(f)); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_setInteger__on__##NAME##__from__const_char_p__int64_t(Grabber *g, const char *f, int64_t v) \
        { return guard([&] { g->module(WHICH)->setInteger(f, v); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_setFloat__on__##NAME##__from__const_char_p__double(Grabber *g, const char *f, double v) \
        { return guard([&] { g->module(WHICH)->setFloat(f, v); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_setString__on__##NAME##__from__const_char_p__const_char_p(Grabber *g, const char *f, const char *v) \
        { return guard([&] { g->module(WHICH)->setString(f, v); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_execute__on__##NAME##__from__const_char_p(Grabber *g, const char *f) \
        { return guard([&] { g->module(WHICH)->execute(f); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_invalidate__on__##NAME##__from__const_char_p(Grabber *g, const char *f) \
        { return guard([&] { g->module(WHICH)->invalidate(f); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_getRegister__on__##NAME##__from__const_char_p__void_p__size_t(Grabber *g, const char *f, void *d, size_t n) \
        { return guard([&] { g->module(WHICH)->getRegister(f, d, n); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_setRegister__on__##NAME##__from__const_char_p__void_p__size_t(Grabber *g, const char *f, void *d, size_t n) \
        { return guard([&] { g->module(WHICH)->setRegister(f, d, n); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_attachEvent__on__##NAME##__from__uint64_t__void_p__size_t(Grabber *g, uint64_t id, void *d, size_t n) \
        { return guard([&] { g->module(WHICH)->attachEvent(id, d, n); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__##NAME##__from__uint64_t__void_p__size_t(Grabber *g, uint64_t a, void *d, size_t n) \
        { return guard([&] { g->module(WHICH)->readPort(a, d, n); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__##NAME##__from__uint64_t__void_p__size_t(Grabber *g, uint64_t a, void *d, size_t n) \
        { return guard([&] { g->module(WHICH)->writePort(a, d, n); }); } \
    EXPORT int Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__##NAME##__from__uint64_t__size_t(Grabber *g, uint64_t a, size_t n, std::string **out) \
        { return guard([&] { *out = readPortString(g->module(WHICH), a, n); }); }

// A string in a register space ends at its first NUL, or at the size read.
static std::string *readPortString(Module *m, uint64_t address, size_t size)
{
    std::vector<char> bytes(size);
    m->readPort(address, bytes.data(), size);
    return newString(std::string(bytes.data(), strnlen(bytes.data(), size)));
}

MODULE_EXPORTS(SystemModule, 0)
MODULE_EXPORTS(InterfaceModule, 1)
MODULE_EXPORTS(DeviceModule, 2)
MODULE_EXPORTS(RemoteModule, 3)
MODULE_EXPORTS(StreamModule, 4)

#define GRABBER_INFO(NAME, WHICH) \
    INFO_GETTERS(Eur_EGrabber_CallbackOnDemand_getInfo__as__, __on__##NAME##__from__int32_t, (Grabber *g, int32_t cmd), g->module(WHICH)->info(cmd)) \
    INFO_BYTES(Eur_EGrabber_CallbackOnDemand_getInfo__as__, __on__##NAME##__from__int32_t, (Grabber *g, int32_t cmd), g->module(WHICH)->info(cmd))
GRABBER_INFO(SystemModule, 0)
GRABBER_INFO(InterfaceModule, 1)
GRABBER_INFO(DeviceModule, 2)
GRABBER_INFO(StreamModule, 4)

// ... and as exports of the producer on a port handle (Eur_EGenTL_genapi…, gc…Port…).
#define HANDLE_INFO(FN, HANDLE, CMD) \
    INFO_GETTERS(Eur_EGenTL_##FN##__as__, __from__##HANDLE##__##CMD, (Module *gentl, void *h, int cmd), asModule(h)->info(cmd)) \
    INFO_BYTES(Eur_EGenTL_##FN##__as__, __from__##HANDLE##__##CMD, (Module *gentl, void *h, int cmd), asModule(h)->info(cmd))
HANDLE_INFO(tlGetInfo, TL_HANDLE, TL_INFO_CMD)
HANDLE_INFO(ifGetInfo, IF_HANDLE, INTERFACE_INFO_CMD)
HANDLE_INFO(devGetInfo, DEV_HANDLE, DEVICE_INFO_CMD)
HANDLE_INFO(dsGetInfo, DS_HANDLE, STREAM_INFO_CMD)

EXPORT int Eur_EGenTL_genapiGetInteger__from__PORT_HANDLE__const_char_p(Module *, void *h, const char *f, int64_t *out)
{
    return guard([&] { *out = asModule(h)->getInteger(f); });
}
EXPORT int Eur_EGenTL_genapiGetFloat__from__PORT_HANDLE__const_char_p(Module *, void *h, const char *f, double *out)
{
    return guard([&] { *out = asModule(h)->getFloat(f); });
}
EXPORT int Eur_EGenTL_genapiGetString__from__PORT_HANDLE__const_char_p(Module *, void *h, const char *f, std::string **out)
{
    return guard([&] { *out = newString(asModule(h)->getString(f)); });
}
EXPORT int Eur_EGenTL_genapiGetStringList__from__PORT_HANDLE__const_char_p(Module *, void *h, const char *f, std::vector<std::string> **out)
{
    return guard([&] { *out = newStringList(asModule(h)->getStringList(f)); });
}
EXPORT int Eur_EGenTL_genapiSetInteger__from__PORT_HANDLE__const_char_p__int64_t(Module *, void *h, const char *f, int64_t v)
{
    return guard([&] { asModule(h)->setInteger(f, v); });
}
EXPORT int Eur_EGenTL_genapiSetFloat__from__PORT_HANDLE__const_char_p__double(Module *, void *h, const char *f, double v)
{
    return guard([&] { asModule(h)->setFloat(f, v); });
}
EXPORT int Eur_EGenTL_genapiSetString__from__PORT_HANDLE__const_char_p__const_char_p(Module *, void *h, const char *f, const char *v)
{
    return guard([&] { asModule(h)->setString(f, v); });
}
EXPORT int Eur_EGenTL_genapiExecuteCommand__from__PORT_HANDLE__const_char_p(Module *, void *h, const char *f)
{
    return guard([&] { asModule(h)->execute(f); });
}
EXPORT int Eur_EGenTL_genapiInvalidate__from__PORT_HANDLE__const_char_p(Module *, void *h, const char *f)
{
    return guard([&] { asModule(h)->invalidate(f); });
}
EXPORT int Eur_EGenTL_genapiGetRegister__from__PORT_HANDLE__const_char_p__void_p__size_t(Module *, void *h, const char *f, void *d, size_t n)
{
    return guard([&] { asModule(h)->getRegister(f, d, n); });
}
EXPORT int Eur_EGenTL_genapiSetRegister__from__PORT_HANDLE__const_char_p__void_p__size_t(Module *, void *h, const char *f, void *d, size_t n)
{
    return guard([&] { asModule(h)->setRegister(f, d, n); });
}
EXPORT int Eur_EGenTL_genapiAttachEvent__from__PORT_HANDLE__uint64_t__void_p__size_t(Module *, void *h, uint64_t id, void *d, size_t n)
{
    return guard([&] { asModule(h)->attachEvent(id, d, n); });
}
EXPORT int Eur_EGenTL_gcReadPortData__from__PORT_HANDLE__uint64_t__void_p__size_t(Module *, void *h, uint64_t a, void *d, size_t n)
{
    return guard([&] { asModule(h)->readPort(a, d, n); });
}
EXPORT int Eur_EGenTL_gcWritePortData__from__PORT_HANDLE__uint64_t__void_p__size_t(Module *, void *h, uint64_t a, void *d, size_t n)
{
    return guard([&] { asModule(h)->writePort(a, d, n); });
}
EXPORT int Eur_EGenTL_gcReadPortString__from__PORT_HANDLE__uint64_t__size_t(Module *, void *h, uint64_t a, size_t n, std::string **out)
{
    return guard([&] { *out = readPortString(asModule(h), a, n); });
}

// The port handles of a grabber's modules; a module that is not open has none.
static int port(Grabber *g, int ix, int which, void **out)
{
    return guard([&] {
        if (ix != 0)
            throwGenTL(GC_ERR_INVALID_INDEX, "no grabber at index " + std::to_string(ix));
        try {
            *out = g->module(which);
        } catch (const Error &) {
            *out = nullptr;
        }
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_getSystemPort__from__int(Grabber *g, int ix, void **out) { return port(g, ix, 0, out); }
EXPORT int Eur_EGrabber_CallbackOnDemand_getInterfacePort__from__int(Grabber *g, int ix, void **out) { return port(g, ix, 1, out); }
EXPORT int Eur_EGrabber_CallbackOnDemand_getDevicePort__from__int(Grabber *g, int ix, void **out) { return port(g, ix, 2, out); }
EXPORT int Eur_EGrabber_CallbackOnDemand_getRemotePort__from__int(Grabber *g, int ix, void **out) { return port(g, ix, 3, out); }
EXPORT int Eur_EGrabber_CallbackOnDemand_getStreamPort__from__int(Grabber *g, int ix, void **out) { return port(g, ix, 4, out); }

// The callbacks that the managed grabber registers, one per event data type.
#define SET_CALLBACK(NAME, INDEX) \
    EXPORT int Eur_EGrabber_CallbackOnDemand_set##NAME##EventCallback__from__Euresys_##NAME##EventCallback__void_p( \
        Grabber *g, void (*callback)(void *, void *, void *), void *context) \
        { g->callbacks[INDEX] = Grabber::Callback{callback, context}; return 0; }
SET_CALLBACK(NewBuffer, 0)
SET_CALLBACK(IoToolbox, 1)
SET_CALLBACK(Cic, 2)
SET_CALLBACK(DataStream, 3)
SET_CALLBACK(CxpInterface, 4)
SET_CALLBACK(DeviceError, 5)
SET_CALLBACK(CxpDevice, 6)
SET_CALLBACK(RemoteDevice, 7)

EXPORT int Eur_EGrabber_CallbackOnDemand_shutdown(Grabber *g)
{
    return guard([&] {
        if (g->stream)
            g->stream->stop();
    });
}
