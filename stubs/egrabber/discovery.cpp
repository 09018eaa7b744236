// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): discovery
// of the simulated grabbers and cameras, and the opening of a grabber on a system's modules.
#include "system.h"

struct Discovery {
    System *system;
    std::vector<GrabberInfo> grabbers;
    std::vector<CameraInfo> cameras;
};

[[noreturn]] static void badIndex(const std::string &what, int index)
{
    throwGenTL(GC_ERR_INVALID_INDEX, "no " + what + " at index " + std::to_string(index));
}

static Interface *interfaceAt(System *system, int index)
{
    if (index < 0 || static_cast<size_t>(index) >= system->interfaces.size())
        badIndex("interface", index);
    return system->interfaces[index].get();
}

static Device *deviceAt(Interface *iface, int index)
{
    if (index < 0 || static_cast<size_t>(index) >= iface->devices.size())
        badIndex("device", index);
    return iface->devices[index].get();
}

static GrabberInfo describe(System *system, int i, int d, int s)
{
    GrabberInfo info;
    info.gentl = system;
    info.tlType = system->tlType;
    info.firmwareStatus = "OK";
    info.fanStatus = "OK";
    info.licenseStatus = "none";
    info.interfaceIndex = i;
    Interface *iface = interfaceAt(system, i);
    info.interfaceID = iface->id;
    if (d < 0)
        return info;
    Device *device = deviceAt(iface, d);
    info.deviceIndex = d;
    info.deviceID = device->id;
    info.deviceVendorName = device->remote->getString("DeviceVendorName");
    info.deviceModelName = device->remote->getString("DeviceModelName");
    info.deviceUserID = device->remote->getString("DeviceUserID");
    info.deviceDescription = system->model + " device " + std::to_string(d);
    info.isRemoteAvailable = true;
    if (s < 0)
        return info;
    if (s != 0)
        badIndex("data stream", s);
    info.streamIndex = s;
    info.streamID = device->stream->id;
    info.streamDescription = "data stream of " + device->id;
    return info;
}

EXPORT int Eur_EGrabberDiscovery_create__from__Eur_EGenTL(Module *gentl, Discovery **out)
{
    return guard([&] { *out = new Discovery{asSystem(gentl), {}, {}}; });
}
EXPORT int Eur_EGrabberDiscovery_destroy(Discovery *d) { delete d; return 0; }

EXPORT int Eur_EGrabberDiscovery_discover__from__bool8_t(Discovery *d, bool8_t findCameras)
{
    return guard([&] {
        d->grabbers.clear();
        d->cameras.clear();
        for (auto &iface : d->system->interfaces)
            for (auto &device : iface->devices) {
                GrabberInfo info = describe(d->system, iface->index, device->index, 0);
                d->grabbers.push_back(info);
                if (findCameras)
                    d->cameras.push_back(CameraInfo{{info}});
            }
    });
}

EXPORT int Eur_EGrabberDiscovery_egrabberCount(Discovery *d, int *out) { *out = static_cast<int>(d->grabbers.size()); return 0; }
EXPORT int Eur_EGrabberDiscovery_cameraCount(Discovery *d, int *out) { *out = static_cast<int>(d->cameras.size()); return 0; }
EXPORT int Eur_EGrabberDiscovery_interfaceCount(Discovery *d, int *out) { *out = static_cast<int>(d->system->interfaces.size()); return 0; }
EXPORT int Eur_EGrabberDiscovery_deviceCount__from__int(Discovery *d, int i, int *out)
{
    return guard([&] { *out = static_cast<int>(interfaceAt(d->system, i)->devices.size()); });
}
EXPORT int Eur_EGrabberDiscovery_streamCount__from__int__int(Discovery *d, int i, int dev, int *out)
{
    return guard([&] { deviceAt(interfaceAt(d->system, i), dev); *out = 1; });
}

EXPORT int Eur_EGrabberDiscovery_egrabbers__from__int(Discovery *d, int index, GrabberInfo **out)
{
    return guard([&] {
        if (index < 0 || static_cast<size_t>(index) >= d->grabbers.size())
            badIndex("grabber", index);
        *out = new GrabberInfo(d->grabbers[index]);
    });
}
EXPORT int Eur_EGrabberDiscovery_interfaceInfo__from__int(Discovery *d, int i, GrabberInfo **out)
{
    return guard([&] { *out = new GrabberInfo(describe(d->system, i, -1, -1)); });
}
EXPORT int Eur_EGrabberDiscovery_deviceInfo__from__int__int(Discovery *d, int i, int dev, GrabberInfo **out)
{
    return guard([&] { *out = new GrabberInfo(describe(d->system, i, dev, -1)); });
}
EXPORT int Eur_EGrabberDiscovery_streamInfo__from__int__int__int(Discovery *d, int i, int dev, int s, GrabberInfo **out)
{
    return guard([&] { *out = new GrabberInfo(describe(d->system, i, dev, s)); });
}

// A camera with its grabbers on the given data stream.
static CameraInfo *camera(const CameraInfo &found, int streamIndex)
{
    CameraInfo *camera = new CameraInfo();
    for (auto &g : found.grabbers)
        camera->grabbers.push_back(describe(g.gentl, g.interfaceIndex, g.deviceIndex, streamIndex));
    return camera;
}

static const CameraInfo &cameraAt(Discovery *d, int index)
{
    if (index < 0 || static_cast<size_t>(index) >= d->cameras.size())
        badIndex("camera", index);
    return d->cameras[index];
}

static const CameraInfo &cameraNamed(Discovery *d, const std::string &deviceUserID)
{
    for (auto &c : d->cameras)
        if (c.grabbers.front().deviceUserID == deviceUserID)
            return c;
    throwGenTL(GC_ERR_INVALID_ID, "no camera with DeviceUserID " + deviceUserID);
}

EXPORT int Eur_EGrabberDiscovery_cameras__from__int(Discovery *d, int index, CameraInfo **out)
{
    return guard([&] { *out = camera(cameraAt(d, index), 0); });
}
EXPORT int Eur_EGrabberDiscovery_cameras__from__int__int(Discovery *d, int index, int s, CameraInfo **out)
{
    return guard([&] { *out = camera(cameraAt(d, index), s); });
}
EXPORT int Eur_EGrabberDiscovery_cameras__from__const_char_p(Discovery *d, const char *id, CameraInfo **out)
{
    return guard([&] { *out = camera(cameraNamed(d, id), 0); });
}
EXPORT int Eur_EGrabberDiscovery_cameras__from__const_char_p__int(Discovery *d, const char *id, int s, CameraInfo **out)
{
    return guard([&] { *out = camera(cameraNamed(d, id), s); });
}

EXPORT int Eur_EGrabberCameraInfo_destroy(CameraInfo *c) { delete c; return 0; }
EXPORT int Eur_EGrabberCameraInfo_grabber_count(CameraInfo *c, size_t *out) { *out = c->grabbers.size(); return 0; }
EXPORT int Eur_EGrabberCameraInfo_grabber_at__from__size_t(CameraInfo *c, size_t index, GrabberInfo **out)
{
    return guard([&] {
        if (index >= c->grabbers.size())
            badIndex("grabber", static_cast<int>(index));
        *out = new GrabberInfo(c->grabbers[index]);
    });
}

// The C layouts that EGrabberInfo reads: pointers into the box's own strings.
struct Text { const char *data; size_t size; };
struct cEGrabberInfo {
    int32_t interfaceIndex, deviceIndex, streamIndex;
    char reserved0C[4];
    Text interfaceID, deviceID, streamID, deviceVendorName, deviceModelName, deviceDescription,
        streamDescription, deviceUserID;
    bool8_t isRemoteAvailable, isDeviceReadOnly;
    char reserved92[6];
    void *gentl;
};
struct cEGrabberInfoExt1 { Text tlType, firmwareStatus, fanStatus; };
struct cEGrabberInfoExt2 { Text licenseStatus; };

static Text text(const std::string &s) { return Text{s.c_str(), s.size()}; }

EXPORT int Eur_EGrabberInfo_destroy(GrabberInfo *i) { delete i; return 0; }
EXPORT int from_box_Eur_EGrabberInfo__from__cEGrabberInfo_p(GrabberInfo *i, cEGrabberInfo *c)
{
    *c = cEGrabberInfo{i->interfaceIndex, i->deviceIndex, i->streamIndex, {}, text(i->interfaceID),
                       text(i->deviceID), text(i->streamID), text(i->deviceVendorName),
                       text(i->deviceModelName), text(i->deviceDescription), text(i->streamDescription),
                       text(i->deviceUserID), i->isRemoteAvailable, i->isDeviceReadOnly, {},
                       static_cast<Module *>(i->gentl)};
    return 0;
}
EXPORT int from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt1_p(GrabberInfo *i, cEGrabberInfoExt1 *c)
{
    *c = cEGrabberInfoExt1{text(i->tlType), text(i->firmwareStatus), text(i->fanStatus)};
    return 0;
}
EXPORT int from_box_Eur_EGrabberInfo__from__cEGrabberInfoExt2_p(GrabberInfo *i, cEGrabberInfoExt2 *c)
{
    *c = cEGrabberInfoExt2{text(i->licenseStatus)};
    return 0;
}

Grabber::Grabber(System *system, int i, int d, int s, bool remoteRequired) : system(system)
{
    if (i < 0)
        return;
    interface = interfaceAt(system, i);
    if (d < 0)
        return;
    device = deviceAt(interface, d);
    remote = device->remote.get();
    if (s < 0)
        return;
    if (s != 0)
        badIndex("data stream", s);
    stream = device->stream.get();
    (void)remoteRequired; // every simulated device has its camera
}

Grabber::~Grabber()
{
    if (stream)
        stream->stop(); // a grabber that goes away stops its acquisition
}

Module *Grabber::module(int which)
{
    Module *modules[] = {system, interface, device, remote, stream};
    if (!modules[which])
        throwGenTL(GC_ERR_NOT_AVAILABLE, "module not opened");
    return modules[which];
}

Grabber *asGrabber(void *grabber) { return static_cast<Grabber *>(grabber); }

EXPORT int Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int__int__DEVICE_ACCESS_FLAGS__bool8_t(
    Module *gentl, int i, int d, int s, int flags, bool8_t remoteRequired, Grabber **out)
{
    (void)flags;
    return guard([&] { *out = new Grabber(asSystem(gentl), i, d, s, remoteRequired); });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberInfo__DEVICE_ACCESS_FLAGS__bool8_t(
    GrabberInfo *info, int flags, bool8_t remoteRequired, Grabber **out)
{
    (void)flags;
    return guard([&] {
        *out = new Grabber(info->gentl, info->interfaceIndex, info->deviceIndex, info->streamIndex, remoteRequired);
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberCameraInfo__DEVICE_ACCESS_FLAGS(
    CameraInfo *camera, int flags, Grabber **out)
{
    (void)flags;
    return guard([&] {
        if (camera->grabbers.empty())
            badIndex("grabber", 0);
        GrabberInfo &info = camera->grabbers.front();
        *out = new Grabber(info.gentl, info.interfaceIndex, info.deviceIndex, info.streamIndex, true);
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_destroy(Grabber *g) { delete g; return 0; }
