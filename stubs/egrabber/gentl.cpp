// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): the
// producer (EGenTL), its .cti paths and its transport-layer information.
#include "system.h"

static std::string ctiPath(const char *name) { return standInFolder() + "/" + name; }

EXPORT int Eur_getEuresysCtiPath(std::string **out) { return guard([&] { *out = newString(ctiPath("coaxlink.cti")); }); }
EXPORT int Eur_Coaxlink(std::string **out) { return guard([&] { *out = newString(ctiPath("coaxlink.cti")); }); }
EXPORT int Eur_Grablink(std::string **out) { return guard([&] { *out = newString(ctiPath("grablink.cti")); }); }
EXPORT int Eur_Gigelink(std::string **out) { return guard([&] { *out = newString(ctiPath("gigelink.cti")); }); }

EXPORT int Eur_EGenTL_create(Module **out)
{
    return guard([&] { *out = new System(ctiPath("coaxlink.cti")); });
}
EXPORT int Eur_EGenTL_create__from__char_p(const char *path, Module **out)
{
    return guard([&] { *out = new System(path); });
}
EXPORT int Eur_EGenTL_destroy(Module *gentl)
{
    delete asSystem(gentl);
    return 0;
}

INFO_GETTERS(Eur_EGenTL_gcGetInfo__as__, __from__TL_INFO_CMD, (Module *gentl, int cmd), asSystem(gentl)->info(cmd))
