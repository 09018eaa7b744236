// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): the
// simulated system (one interface, two devices, a data stream and a camera on each), its GenTL
// information and its feature tables.
#include "system.h"
#include <cmath>
#include <sys/stat.h>

enum { TL_INFO_ID, TL_INFO_VENDOR, TL_INFO_MODEL, TL_INFO_VERSION, TL_INFO_TLTYPE, TL_INFO_NAME,
       TL_INFO_PATHNAME, TL_INFO_DISPLAYNAME, TL_INFO_CHAR_ENCODING, TL_INFO_GENTL_VER_MAJOR,
       TL_INFO_GENTL_VER_MINOR };
enum { DEVICE_INFO_ID, DEVICE_INFO_VENDOR, DEVICE_INFO_MODEL, DEVICE_INFO_TLTYPE, DEVICE_INFO_DISPLAYNAME,
       DEVICE_INFO_ACCESS_STATUS, DEVICE_INFO_USER_DEFINED_NAME, DEVICE_INFO_SERIAL_NUMBER,
       DEVICE_INFO_VERSION, DEVICE_INFO_TIMESTAMP_FREQUENCY };
enum { DEVICE_ACCESS_STATUS_READWRITE = 1 };

[[noreturn]] void unknownCommand(int cmd)
{
    throwGenTL(GC_ERR_INVALID_PARAMETER, "unknown info command " + std::to_string(cmd));
}

Feature &Module::add(const std::string &name, Feature::Kind k, bool writable)
{
    features.push_back(Feature());
    Feature &f = features.back();
    f.name = name;
    f.kind = k;
    f.writable = writable;
    return f;
}

Feature &Module::addString(const std::string &name, const std::string &value, bool writable)
{
    Feature &f = add(name, Feature::String, writable);
    f.text = value;
    f.category = kind + "Control";
    return f;
}

static Feature &addInteger(Module &m, const std::string &name, const std::string &category, int64_t value, int64_t min, int64_t max)
{
    Feature &f = m.add(name, Feature::Integer, true);
    f.category = category;
    f.value = value;
    f.min = min;
    f.max = max;
    return f;
}

static Feature &addCommand(Module &m, const std::string &name, const std::string &category)
{
    Feature &f = m.add(name, Feature::Command, true);
    f.category = category;
    return f;
}

Feature *Module::find(const std::string &name)
{
    for (auto &f : features)
        if (f.name == name)
            return &f;
    return nullptr;
}

Feature &Module::feature(const std::string &name)
{
    if (Feature *f = find(name))
        return *f;
    throwGenapi(GENAPI_ERR_NODE_NOT_FOUND, name);
}

static Feature &writable(Module &m, const std::string &name)
{
    Feature &f = m.feature(name);
    if (!f.writable)
        throwGenapi(GENAPI_ERR_ACCESS_READ_ONLY, name);
    return f;
}

int64_t Module::getInteger(const std::string &name)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    if (isQuery(name))
        return queryInteger(*this, name);
    static const std::string length = ".Length";
    if (name.size() > length.size() && name.compare(name.size() - length.size(), length.size(), length) == 0) {
        Feature *reg = find(name.substr(0, name.size() - length.size()));
        if (reg && reg->kind == Feature::Register)
            return reg->bytes.size();
    }
    Feature &f = feature(name);
    switch (f.kind) {
    case Feature::Integer:
    case Feature::Boolean:
        return f.value;
    case Feature::Float:
        return std::llround(f.fvalue);
    case Feature::Enumeration:
        for (size_t i = 0; i < f.entries.size(); ++i)
            if (f.entries[i] == f.text)
                return i;
        return 0;
    default:
        throwGenapi(GENAPI_ERR_NO_INTERFACE, name);
    }
}

double Module::getFloat(const std::string &name)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    Feature &f = feature(name);
    if (f.kind == Feature::Float)
        return f.fvalue;
    return getInteger(name);
}

std::string Module::getString(const std::string &name)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    if (isQuery(name))
        return queryString(*this, name);
    Feature &f = feature(name);
    switch (f.kind) {
    case Feature::String:
    case Feature::Enumeration:
        return f.text;
    case Feature::Float:
        return std::to_string(f.fvalue);
    case Feature::Boolean:
        return f.value ? "true" : "false";
    case Feature::Integer:
        return std::to_string(f.value);
    default:
        throwGenapi(GENAPI_ERR_NO_INTERFACE, name);
    }
}

void Module::setInteger(const std::string &name, int64_t value)
{
    {
        std::lock_guard<std::recursive_mutex> lock(mutex);
        Feature &f = writable(*this, name);
        switch (f.kind) {
        case Feature::Integer:
            if (value < f.min)
                throwGenapi(GENAPI_ERR_INT_VALUE_TOO_SMALL, name, value);
            if (value > f.max)
                throwGenapi(GENAPI_ERR_INT_VALUE_TOO_LARGE, name, value);
            f.value = value;
            break;
        case Feature::Boolean:
            f.value = value != 0;
            break;
        case Feature::Float:
            setFloat(name, static_cast<double>(value));
            return;
        case Feature::Enumeration:
            if (value < 0 || static_cast<size_t>(value) >= f.entries.size())
                throwGenapi(GENAPI_ERR_ENUM_ENTRY_NOT_FOUND, name, value);
            f.text = f.entries[value];
            break;
        default:
            throwGenapi(GENAPI_ERR_NO_INTERFACE, name);
        }
    }
    if (changed)
        changed(name);
}

void Module::setFloat(const std::string &name, double value)
{
    {
        std::lock_guard<std::recursive_mutex> lock(mutex);
        Feature &f = writable(*this, name);
        if (f.kind != Feature::Float) {
            setInteger(name, std::llround(value));
            return;
        }
        if (value < f.fmin)
            throwGenapi(GENAPI_ERR_FLOAT_VALUE_TOO_SMALL, name, value);
        if (value > f.fmax)
            throwGenapi(GENAPI_ERR_FLOAT_VALUE_TOO_LARGE, name, value);
        f.fvalue = value;
    }
    if (changed)
        changed(name);
}

void Module::setString(const std::string &name, const std::string &value)
{
    {
        std::lock_guard<std::recursive_mutex> lock(mutex);
        if (isAction(name)) {
            runAction(*this, name, value);
            return;
        }
        Feature &f = writable(*this, name);
        switch (f.kind) {
        case Feature::String:
            f.text = value;
            break;
        case Feature::Enumeration: {
            bool found = false;
            for (auto &e : f.entries)
                found = found || e == value;
            if (!found)
                throwGenapi(GENAPI_ERR_ENUM_ENTRY_NOT_FOUND, name + "." + value);
            f.text = value;
            break;
        }
        case Feature::Boolean:
            f.value = value == "true" || value == "1";
            break;
        case Feature::Integer:
            setInteger(name, std::stoll(value));
            return;
        case Feature::Float:
            setFloat(name, std::stod(value));
            return;
        default:
            throwGenapi(GENAPI_ERR_NO_INTERFACE, name);
        }
    }
    if (changed)
        changed(name);
}

void Module::execute(const std::string &name)
{
    {
        std::lock_guard<std::recursive_mutex> lock(mutex);
        Feature &f = writable(*this, name);
        if (f.kind != Feature::Command)
            throwGenapi(GENAPI_ERR_NO_INTERFACE, name);
        ++f.value; // how many times the command ran
    }
    if (changed)
        changed(name);
}

void Module::readPort(uint64_t address, void *data, size_t size)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    if (address > port.size() || size > port.size() - address)
        throwGenTL(GC_ERR_INVALID_ADDRESS, "address " + std::to_string(address) + " outside the port");
    std::memcpy(data, port.data() + address, size);
}

void Module::writePort(uint64_t address, const void *data, size_t size)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    if (address > port.size() || size > port.size() - address)
        throwGenTL(GC_ERR_INVALID_ADDRESS, "address " + std::to_string(address) + " outside the port");
    std::memcpy(port.data() + address, data, size);
}

static std::string baseName(const std::string &path) { return path.substr(path.find_last_of('/') + 1); }

System::System(const std::string &path) : Module("System"), path(path)
{
    struct stat st;
    if (stat(path.c_str(), &st) != 0 || !S_ISREG(st.st_mode)) {
        Error e;
        e.code = CEGRABBER_CTI_LOADING_ERROR;
        e.what = "cannot load " + path;
        e.path = path;
        throw e;
    }
    system = this;
    std::string name = baseName(path);
    name = name.substr(0, name.find('.'));
    model = name.empty() ? "Producer" : name;
    model[0] = static_cast<char>(toupper(model[0]));
    tlType = model == "Grablink" ? "CL" : model == "Gigelink" ? "GEV" : "CXP";
    addString("TLID", "EuresysStandIn" + model);
    addString("TLVendorName", "Euresys");
    addString("TLModelName", model);
    addString("TLType", tlType);
    addString("TLPath", path);
    interfaces.push_back(std::make_unique<Interface>(this, 0));
}

Info System::info(int cmd)
{
    switch (cmd) {
    case TL_INFO_ID: return Info::str(getString("TLID"));
    case TL_INFO_VENDOR: return Info::str("Euresys");
    case TL_INFO_MODEL: return Info::str(model);
    case TL_INFO_VERSION: return Info::str("1.0.0 (stand-in)");
    case TL_INFO_TLTYPE: return Info::str(tlType);
    case TL_INFO_NAME: return Info::str(baseName(path));
    case TL_INFO_PATHNAME: return Info::str(path);
    case TL_INFO_DISPLAYNAME: return Info::str("Euresys " + model + " (stand-in)");
    case TL_INFO_CHAR_ENCODING: return Info::num<int32_t>(INFO_DATATYPE_INT32, 0);
    case TL_INFO_GENTL_VER_MAJOR: return Info::num<uint32_t>(INFO_DATATYPE_UINT32, 1);
    case TL_INFO_GENTL_VER_MINOR: return Info::num<uint32_t>(INFO_DATATYPE_UINT32, 5);
    default: unknownCommand(cmd);
    }
}

Interface::Interface(System *sys, int index) : Module("Interface"), index(index)
{
    system = sys;
    parent = sys;
    id = sys->model + "-if" + std::to_string(index);
    addString("InterfaceID", id);
    for (int d = 0; d < 2; ++d)
        devices.push_back(std::make_unique<Device>(this, d));
}

Info Interface::info(int cmd)
{
    switch (cmd) {
    case 0: return Info::str(id);
    case 1: return Info::str(system->model + " interface " + std::to_string(index));
    case 2: return Info::str(system->tlType);
    default: unknownCommand(cmd);
    }
}

Device::Device(Module *iface, int index) : Module("Device"), index(index)
{
    system = iface->system;
    parent = iface;
    id = static_cast<Interface *>(iface)->id + "-dev" + std::to_string(index);
    addString("DeviceID", id);
    remote = std::make_unique<Remote>(this);
    stream = std::make_unique<Stream>(this);
}

Info Device::info(int cmd)
{
    switch (cmd) {
    case DEVICE_INFO_ID: return Info::str(id);
    case DEVICE_INFO_VENDOR: return Info::str("Euresys");
    case DEVICE_INFO_MODEL: return Info::str(system->model + " device");
    case DEVICE_INFO_TLTYPE: return Info::str(system->tlType);
    case DEVICE_INFO_DISPLAYNAME: return Info::str(system->model + " device " + std::to_string(index));
    case DEVICE_INFO_ACCESS_STATUS: return Info::num<int32_t>(INFO_DATATYPE_INT32, DEVICE_ACCESS_STATUS_READWRITE);
    case DEVICE_INFO_USER_DEFINED_NAME: return Info::str(remote->getString("DeviceUserID"));
    case DEVICE_INFO_SERIAL_NUMBER: return Info::str("SN" + std::to_string(1000 + index));
    case DEVICE_INFO_VERSION: return Info::str("1.0");
    case DEVICE_INFO_TIMESTAMP_FREQUENCY: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, 1000000);
    default: unknownCommand(cmd);
    }
}

Remote::Remote(Device *device) : Module("Remote"), device(device)
{
    system = device->system;
    parent = device;
    addString("DeviceVendorName", "Euresys").category = "DeviceControl";
    addString("DeviceModelName", "Camera stand-in").category = "DeviceControl";
    addString("DeviceUserID", "Camera" + std::to_string(device->index), true).category = "DeviceControl";
    addInteger(*this, "Width", "ImageFormatControl", 64, 1, 4096);
    addInteger(*this, "Height", "ImageFormatControl", 48, 1, 4096);
    Feature &format = add("PixelFormat", Feature::Enumeration, true);
    format.category = "ImageFormatControl";
    format.entries = {"Mono8", "Mono16", "RGB8"};
    format.text = "Mono8";
    Feature &exposure = add("ExposureTime", Feature::Float, true);
    exposure.category = "AcquisitionControl";
    exposure.fvalue = 1000;
    exposure.fmin = 1;
    exposure.fmax = 1e6;
    addCommand(*this, "AcquisitionStart", "AcquisitionControl");
    addCommand(*this, "AcquisitionStop", "AcquisitionControl");
    add("ChunkModeActive", Feature::Boolean, true).category = "ChunkDataControl";
    Feature &reg = add("UserData", Feature::Register, true);
    reg.category = "UserSetControl";
    reg.bytes.resize(16);
}

Info Remote::info(int cmd) { unknownCommand(cmd); }


System *asSystem(void *gentl) { return static_cast<System *>(static_cast<Module *>(gentl)); }
Module *asModule(void *handle)
{
    if (!handle)
        throwGenTL(GC_ERR_INVALID_HANDLE, "null handle");
    return static_cast<Module *>(handle);
}

std::vector<std::string> Module::getStringList(const std::string &name)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    if (isQuery(name))
        return queryList(*this, name);
    feature(name);
    throwGenapi(GENAPI_ERR_NO_INTERFACE, name);
}

static Feature &registerFeature(Module &m, const std::string &name, size_t size)
{
    Feature &f = m.feature(name);
    if (f.kind != Feature::Register)
        throwGenapi(GENAPI_ERR_NO_INTERFACE, name);
    if (size != f.bytes.size())
        throwGenapi(GENAPI_ERR_REGISTER_LENGTH_MISMATCH, name, static_cast<int64_t>(size));
    return f;
}

void Module::getRegister(const std::string &name, void *data, size_t size)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    Feature &f = registerFeature(*this, name, size);
    std::memcpy(data, f.bytes.data(), size);
}

void Module::setRegister(const std::string &name, const void *data, size_t size)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    writable(*this, name);
    Feature &f = registerFeature(*this, name, size);
    std::memcpy(f.bytes.data(), data, size);
}

void Module::invalidate(const std::string &name)
{
    std::lock_guard<std::recursive_mutex> lock(mutex);
    feature(name); // nothing is cached: the next read sees the current value
}

void Module::attachEvent(uint64_t eventId, const void *data, size_t size)
{
    if (!data && size)
        throwGenTL(GC_ERR_INVALID_PARAMETER, "no event data");
    std::lock_guard<std::recursive_mutex> lock(mutex);
    const char *bytes = static_cast<const char *>(data);
    events[eventId].assign(bytes, bytes + size);
}
