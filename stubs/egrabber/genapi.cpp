// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): GenApi
// queries and actions in a syntax of the stand-in's own, configuration scripts, and Memento traces.
#include "system.h"
#include <fstream>
#include <regex>
#include <sstream>

// A query is "?<kind>" followed by its arguments, each after a tab; an action is "!<kind>".
static std::vector<std::string> split(const std::string &text)
{
    std::vector<std::string> parts;
    std::stringstream in(text.substr(1));
    std::string part;
    while (std::getline(in, part, '\t'))
        parts.push_back(part);
    return parts;
}

bool isQuery(const std::string &name) { return !name.empty() && name[0] == '?'; }
bool isAction(const std::string &name) { return !name.empty() && name[0] == '!'; }

const char *Feature::interfaceName() const
{
    static const char *names[] = {"IInteger", "IFloat", "IString", "IEnumeration", "IBoolean", "ICommand", "IRegister"};
    return names[kind];
}

[[noreturn]] static void badQuery(const std::string &query)
{
    throwGenapi(GENAPI_ERR_INVALID_NODE_NAME, query);
}

static const std::string &arg(const std::vector<std::string> &q, size_t i)
{
    static const std::string none;
    return i < q.size() ? q[i] : none;
}

int64_t queryInteger(Module &m, const std::string &query)
{
    auto q = split(query);
    Feature *f = m.find(arg(q, 1));
    const std::string &kind = q.at(0);
    if (kind == "available" || kind == "implemented")
        return f != nullptr;
    if (kind == "readable")
        return f && f->kind != Feature::Command;
    if (kind == "writeable")
        return f && f->writable;
    if (kind == "command")
        return f && f->kind == Feature::Command;
    if (kind == "done") {
        if (!f || f->kind != Feature::Command)
            throwGenapi(GENAPI_ERR_NO_INTERFACE, arg(q, 1));
        return 1; // simulated commands complete within execute
    }
    badQuery(query);
}

static std::string xmlOf(const Feature &f)
{
    std::string tag = std::string(f.interfaceName()).substr(1);
    std::string xml = "<" + tag + " Name=\"" + f.name + "\">";
    if (f.kind == Feature::Integer)
        xml += "<Min>" + std::to_string(f.min) + "</Min><Max>" + std::to_string(f.max) + "</Max>";
    for (auto &e : f.entries)
        xml += "<EnumEntry Name=\"" + e + "\"/>";
    xml += std::string("<AccessMode>") + (f.writable ? "RW" : "RO") + "</AccessMode></" + tag + ">";
    return xml;
}

std::string queryString(Module &m, const std::string &query)
{
    auto q = split(query);
    const std::string &kind = q.at(0);
    if (kind == "xml") {
        std::string xml = "<RegisterDescription ModelName=\"" + m.kind + "\">";
        for (auto &f : m.features)
            xml += xmlOf(f);
        return xml + "</RegisterDescription>";
    }
    if (kind == "source")
        return xmlOf(m.feature(arg(q, 1)));
    if (kind == "info") {
        Feature &f = m.feature(arg(q, 1));
        const std::string &what = arg(q, 2);
        if (what == "Interface")
            return f.interfaceName();
        if (what == "AccessMode")
            return f.writable ? "RW" : "RO";
        if (what == "Category")
            return f.category;
        if (what == "Min" && f.kind == Feature::Integer)
            return std::to_string(f.min);
        if (what == "Max" && f.kind == Feature::Integer)
            return std::to_string(f.max);
        throwGenapi(GENAPI_ERR_UNKNOWN_PROPERTY_NAME, what);
    }
    badQuery(query);
}

std::vector<std::string> queryList(Module &m, const std::string &query)
{
    auto q = split(query);
    const std::string &kind = q.at(0);
    std::vector<std::string> list;
    if (kind == "attributes")
        return {"Interface", "AccessMode", "Category", "Min", "Max"};
    if (kind == "features" || kind == "declared") {
        for (auto &f : m.features)
            if (kind == "features" || f.declared)
                list.push_back(f.name);
        return list;
    }
    if (kind == "categories" || (kind == "categoriesOf" && arg(q, 2) == "Root")) {
        for (auto &f : m.features)
            if (!f.category.empty() && std::find(list.begin(), list.end(), f.category) == list.end())
                list.push_back(f.category);
        return list;
    }
    if (kind == "featuresOf" || kind == "categoriesOf") {
        const std::string &category = arg(q, 2);
        bool known = false;
        for (auto &f : m.features)
            if (f.category == category) {
                known = true;
                if (kind == "featuresOf")
                    list.push_back(f.name);
            }
        if (!known)
            throwGenapi(GENAPI_ERR_NODE_NOT_FOUND, category);
        return list;
    }
    if (kind == "enumEntries") {
        Feature &f = m.feature(arg(q, 2));
        if (f.kind != Feature::Enumeration)
            throwGenapi(GENAPI_ERR_NO_INTERFACE, f.name);
        return f.entries;
    }
    if (kind == "interfaces")
        return {m.feature(arg(q, 1)).interfaceName()};
    badQuery(query);
}

void runAction(Module &m, const std::string &action, const std::string &variable)
{
    auto a = split(action);
    if (a.at(0) == "undeclare") {
        for (auto it = m.features.begin(); it != m.features.end(); ++it)
            if (it->name == variable && it->declared) {
                m.features.erase(it);
                return;
            }
        throwGenapi(GENAPI_ERR_NODE_NOT_FOUND, variable);
    }
    if (m.find(variable))
        throwGenapi(GENAPI_ERR_VAR_ALREADY_EXISTS, variable);
    Feature::Kind kind = a[0] == "declareInteger" ? Feature::Integer
                       : a[0] == "declareFloat" ? Feature::Float : Feature::String;
    Feature &f = m.add(variable, kind, true);
    f.declared = true;
    f.min = INT64_MIN;
    f.max = INT64_MAX;
    f.fmin = -1e308;
    f.fmax = 1e308;
}

// The builders hand their string in a box of its own.
static int build(std::string **out, std::string text) { *out = new std::string(std::move(text)); return 0; }
static std::string flag(bool8_t b) { return b ? "1" : "0"; }

EXPORT int Eur_query_GenApiQueryBuilder_string(std::string *q, std::string **out) { return build(out, *q); }
EXPORT int Eur_query_GenApiQueryBuilder_destroy(std::string *q) { delete q; return 0; }
EXPORT int Eur_query_attributes(std::string **out) { return build(out, "?attributes"); }
EXPORT int Eur_query_features__from__bool8_t(bool8_t available, std::string **out) { return build(out, "?features\t" + flag(available)); }
EXPORT int Eur_query_featuresOf__from__const_char_p__bool8_t(const char *c, bool8_t available, std::string **out)
{
    return build(out, "?featuresOf\t" + flag(available) + "\t" + c);
}
EXPORT int Eur_query_categories__from__bool8_t(bool8_t available, std::string **out) { return build(out, "?categories\t" + flag(available)); }
EXPORT int Eur_query_categoriesOf__from__const_char_p__bool8_t(const char *c, bool8_t available, std::string **out)
{
    return build(out, "?categoriesOf\t" + flag(available) + "\t" + c);
}
EXPORT int Eur_query_enumEntries__from__const_char_p__bool8_t(const char *f, bool8_t available, std::string **out)
{
    return build(out, "?enumEntries\t" + flag(available) + "\t" + f);
}
EXPORT int Eur_query_available__from__const_char_p(const char *f, std::string **out) { return build(out, std::string("?available\t") + f); }
EXPORT int Eur_query_readable__from__const_char_p(const char *f, std::string **out) { return build(out, std::string("?readable\t") + f); }
EXPORT int Eur_query_writeable__from__const_char_p(const char *f, std::string **out) { return build(out, std::string("?writeable\t") + f); }
EXPORT int Eur_query_implemented__from__const_char_p(const char *f, std::string **out) { return build(out, std::string("?implemented\t") + f); }
EXPORT int Eur_query_command__from__const_char_p(const char *f, std::string **out) { return build(out, std::string("?command\t") + f); }
EXPORT int Eur_query_done__from__const_char_p(const char *f, std::string **out) { return build(out, std::string("?done\t") + f); }
EXPORT int Eur_query_interfaces__from__const_char_p(const char *f, std::string **out) { return build(out, std::string("?interfaces\t") + f); }
EXPORT int Eur_query_source__from__const_char_p(const char *f, std::string **out) { return build(out, std::string("?source\t") + f); }
EXPORT int Eur_query_xml(std::string **out) { return build(out, "?xml"); }
EXPORT int Eur_query_info__from__const_char_p__const_char_p(const char *f, const char *what, std::string **out)
{
    return build(out, std::string("?info\t") + f + "\t" + what);
}
EXPORT int Eur_query_declared(std::string **out) { return build(out, "?declared"); }

EXPORT int Eur_action_GenApiActionBuilder_string(std::string *a, std::string **out) { return build(out, *a); }
EXPORT int Eur_action_GenApiActionBuilder_destroy(std::string *a) { delete a; return 0; }
EXPORT int Eur_action_declareInteger(std::string **out) { return build(out, "!declareInteger"); }
EXPORT int Eur_action_declareFloat(std::string **out) { return build(out, "!declareFloat"); }
EXPORT int Eur_action_declareString(std::string **out) { return build(out, "!declareString"); }
EXPORT int Eur_action_undeclare(std::string **out) { return build(out, "!undeclare"); }

// A script: statements grabbers[i].<Module>Port.set("Feature", value); or .execute("Command");
// applied to the modules of the grabber (i = 0) on which it runs. Each module is found by kind.
static void runScript(const std::string &path, const std::function<Module *(const std::string &)> &moduleOf)
{
    std::ifstream file(path);
    if (!file)
        throwGenTL(GC_ERR_IO, "cannot open script " + path);
    static const std::regex statement(
        R"(grabbers\[(\d+)\]\.(System|Interface|Device|Stream|Remote)Port\.(set|execute)\(\s*\"([^\"]+)\"\s*(?:,\s*(\"[^\"]*\"|[-+0-9.eE]+)\s*)?\))");
    std::stringstream text;
    text << file.rdbuf();
    std::string all = std::regex_replace(text.str(), std::regex("//[^\n]*"), "");
    std::stringstream statements(all);
    std::string s;
    while (std::getline(statements, s, ';')) {
        s = std::regex_replace(s, std::regex(R"(^\s+|\s+$)"), "");
        if (s.empty())
            continue;
        std::smatch m;
        if (!std::regex_match(s, m, statement) || m[1] != "0" || (m[3] == "set") != m[5].matched)
            throwGenTL(GC_ERR_INVALID_PARAMETER, path + ": cannot run statement " + s);
        Module *module = moduleOf(m[2]);
        std::string value = m[5];
        if (m[3] == "execute")
            module->execute(m[4]);
        else if (value[0] == '"')
            module->setString(m[4], value.substr(1, value.size() - 2));
        else if (value.find_first_of(".eE") != std::string::npos)
            module->setFloat(m[4], std::stod(value));
        else
            module->setInteger(m[4], std::stoll(value));
    }
}

EXPORT int Eur_EGrabber_CallbackOnDemand_runScript__from__const_char_p(Grabber *g, const char *path)
{
    static const char *kinds[] = {"System", "Interface", "Device", "Remote", "Stream"};
    return guard([&] {
        runScript(path, [&](const std::string &kind) {
            for (int i = 0; i < 5; ++i)
                if (kind == kinds[i])
                    return g->module(i);
            throwGenTL(GC_ERR_INVALID_PARAMETER, kind);
        });
    });
}

// On a port handle, the modules are those above the port's module and, from its device, the
// remote device and the data stream.
EXPORT int Eur_EGenTL_genapiRunScript__from__PORT_HANDLE__const_char_p(Module *, void *h, const char *path)
{
    return guard([&] {
        Module *port = asModule(h);
        runScript(path, [&](const std::string &kind) {
            for (Module *m = port; m; m = m->parent) {
                if (m->kind == kind)
                    return m;
                if (Device *d = dynamic_cast<Device *>(m)) {
                    if (kind == "Remote")
                        return static_cast<Module *>(d->remote.get());
                    if (kind == "Stream")
                        return static_cast<Module *>(d->stream.get());
                }
            }
            throwGenTL(GC_ERR_NOT_AVAILABLE, kind + " module not opened");
        });
    });
}

// Scripts run to their end within runScript: there is never one to interrupt.
EXPORT int Eur_EGrabber_CallbackOnDemand_interruptScript__from__const_char_p(Grabber *, const char *) { return 0; }

// Memento: each call appends one line to memento.log in the stand-in's folder.
static int memento(const std::string &line)
{
    return guard([&] {
        static std::mutex mutex;
        std::lock_guard<std::mutex> lock(mutex);
        std::ofstream log(standInFolder() + "/memento.log", std::ios::app);
        log << line << "\n";
        if (!log)
            throwGenTL(GC_ERR_IO, "cannot write memento.log");
    });
}

EXPORT int Eur_EGrabber_CallbackOnDemand_memento__from__unsigned_char__unsigned_char__const_char_p(Grabber *, unsigned char verbosity, unsigned char kind, const char *text)
{
    return memento("memento verbosity=" + std::to_string(verbosity) + " kind=" + std::to_string(kind) + " " + text);
}
#define WAVE(NAME) \
    EXPORT int Eur_EGrabber_CallbackOnDemand_mementoWave##NAME##__from__unsigned_char__unsigned_char(Grabber *, unsigned char kind, unsigned char id) \
    { return memento("wave" #NAME " kind=" + std::to_string(kind) + " event=" + std::to_string(id)); }
WAVE(Up)
WAVE(Down)
WAVE(Reset)
WAVE(NoValue)
EXPORT int Eur_EGrabber_CallbackOnDemand_mementoWaveValue__from__unsigned_char__unsigned_char__uint64_t(Grabber *, unsigned char kind, unsigned char id, uint64_t value)
{
    return memento("waveValue kind=" + std::to_string(kind) + " event=" + std::to_string(id) + " value=" + std::to_string(value));
}
