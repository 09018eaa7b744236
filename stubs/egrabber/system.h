// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): the
// simulated GenTL system, its modules, their feature tables and their register spaces.
#pragma once
#include "common.h"
#include <condition_variable>
#include <deque>
#include <functional>
#include <mutex>
#include <thread>

struct Feature {
    enum Kind { Integer, Float, String, Enumeration, Boolean, Command, Register };
    std::string name;
    Kind kind = Integer;
    bool writable = false;
    int64_t value = 0, min = 0, max = 0; // Integer, Boolean, Register length
    double fvalue = 0, fmin = 0, fmax = 0; // Float
    std::string text;                       // String, Enumeration
    std::vector<std::string> entries;       // Enumeration
    std::vector<char> bytes;                // Register
    std::string category;
    bool declared = false;
    const char *interfaceName() const;
};

struct System;

// A pixel as 16-bit red, green, blue and alpha: what image conversions go through.
struct Pixel { uint16_t r, g, b, a; };

struct Module {
    explicit Module(const std::string &kind) : kind(kind), port(256) {}
    virtual ~Module() = default;
    virtual Info info(int cmd) = 0;

    std::string kind; // System, Interface, Device, Stream or Remote
    System *system = nullptr;
    Module *parent = nullptr;
    std::vector<Feature> features;
    std::vector<uint8_t> port;
    std::recursive_mutex mutex;
    std::function<void(const std::string &)> changed; // told the name of each feature written

    Feature &add(const std::string &name, Feature::Kind kind, bool writable);
    Feature &addString(const std::string &name, const std::string &value, bool writable = false);
    Feature &feature(const std::string &name);
    Feature *find(const std::string &name);

    int64_t getInteger(const std::string &name);
    double getFloat(const std::string &name);
    std::string getString(const std::string &name);
    void setInteger(const std::string &name, int64_t value);
    void setFloat(const std::string &name, double value);
    void setString(const std::string &name, const std::string &value);
    void execute(const std::string &name);
    std::vector<std::string> getStringList(const std::string &name);
    void getRegister(const std::string &name, void *data, size_t size);
    void setRegister(const std::string &name, const void *data, size_t size);
    void invalidate(const std::string &name);
    void attachEvent(uint64_t eventId, const void *data, size_t size);
    std::map<uint64_t, std::vector<char>> events; // the data attached to each event id

    void readPort(uint64_t address, void *data, size_t size);
    void writePort(uint64_t address, const void *data, size_t size);
};

struct Stream;
struct Remote;

struct Device : Module {
    Device(Module *parent, int index);
    Info info(int cmd) override;
    int index;
    std::string id;
    std::unique_ptr<Remote> remote;
    std::unique_ptr<Stream> stream;
};

struct Interface : Module {
    Interface(System *system, int index);
    Info info(int cmd) override;
    int index;
    std::string id;
    std::vector<std::unique_ptr<Device>> devices;
};

// One producer: the system module and all that stands under it.
struct System : Module {
    explicit System(const std::string &path);
    Info info(int cmd) override;
    std::string path, model, tlType;
    std::vector<std::unique_ptr<Interface>> interfaces;
    std::vector<std::vector<Pixel>> scratch; // the image conversions' buffer pool
};

// Queries and actions: strings in the stand-in's own syntax that the feature getters and setters
// recognise and answer from the module's feature table (genapi.cpp).
bool isQuery(const std::string &name);
int64_t queryInteger(Module &m, const std::string &query);
std::string queryString(Module &m, const std::string &query);
std::vector<std::string> queryList(Module &m, const std::string &query);
bool isAction(const std::string &name);
void runAction(Module &m, const std::string &action, const std::string &variable);

[[noreturn]] void unknownCommand(int cmd);
System *asSystem(void *gentl);
Module *asModule(void *handle);

// The camera behind a device: its features are the remote device's.
struct Remote : Module {
    Remote(Device *device);
    Info info(int cmd) override;
    Device *device;
};

// What NewBufferData carries (Euresys_NewBufferData): the stream, the buffer and its user pointer.
struct NewBufferData {
    void *dsh, *bh, *userPointer;
    uint64_t timestamp;
    void *owner;
    size_t ownerType, bufferId;
};

// One announced buffer of a data stream, and the frame it last received.
struct Slot {
    size_t index;
    char *base;
    size_t size;
    void *userPointer;
    bool owned;    // allocated by the stand-in (GenTL memory)
    bool writable; // false for bus and NVIDIA RDMA memory, announced but never written
    bool queued = false, delivered = false, incomplete = false;
    uint64_t sequence = 0; // its place among the events, once in the output queue
    uint64_t frameId = 0, timestamp = 0;
    size_t width = 0, height = 0, filled = 0;
    uint32_t pixelFormat = 0;
};

// The data of one event other than NewBuffer (Euresys_CicData and its siblings), and of a remote
// device event (Euresys_RemoteDeviceData).
struct EventData {
    uint64_t timestamp;
    uint32_t numid, context1, context2, context3;
};
struct RemoteDeviceData {
    uint64_t timestamp;
    uint32_t eventNs, eventId, size;
    unsigned char data[1012];
};
struct Event {
    uint64_t sequence;
    EventData data;
    RemoteDeviceData remote;
};

// Event types in the order of their OneOfAll positions (1 to 8) and of their filter bits.
enum { NEW_BUFFER, IO_TOOLBOX, CIC, DATA_STREAM, CXP_INTERFACE, DEVICE_ERROR, CXP_DEVICE, REMOTE_DEVICE, EVENT_TYPES };

struct Stream : Module {
    Stream(Device *device);
    ~Stream();
    Info info(int cmd) override;
    Device *device;
    std::string id;

    std::mutex lock;
    std::condition_variable wake;
    std::vector<std::unique_ptr<Slot>> slots; // by buffer index; a revoked buffer leaves a hole
    std::deque<Slot *> input, output;
    std::thread camera;
    bool acquiring = false, stopping = false, controlRemote = false, shouldRealloc = false;
    int cancelPops = 0;
    uint64_t delivered = 0, started = 0, lastTimestamp = 0;
    bool enabled[EVENT_TYPES] = {true}; // NewBuffer events are enabled when a grabber is created
    std::deque<Event> events[EVENT_TYPES]; // NewBuffer events are the buffers of the output queue
    uint64_t cancelledEvents = 0, sequence = 0;

    size_t payloadSize();
    void start(uint64_t frames, bool controlRemoteDevice);
    void stop();
    void run(uint64_t frames);
    Slot &slot(size_t index);
    NewBufferData dataOf(Slot &s);
    Info bufferInfo(Slot &s, int cmd);
    // The events of each frame, queued by the camera thread (events.cpp).
    void queueFrameEvents(Slot &s);
};

uint32_t pixelFormatValue(const std::string &name);
std::string pixelFormatName(uint64_t value);
unsigned bitsPerPixel(uint32_t value);

// What discovery reports of one grabber (or of an interface, a device or a stream alone).
struct GrabberInfo {
    System *gentl = nullptr;
    int interfaceIndex = -1, deviceIndex = -1, streamIndex = -1;
    std::string interfaceID, deviceID, streamID, deviceVendorName, deviceModelName, deviceDescription,
        streamDescription, deviceUserID, tlType, firmwareStatus, fanStatus, licenseStatus;
    bool isRemoteAvailable = false, isDeviceReadOnly = false;
};

// A camera and the grabbers that serve it.
struct CameraInfo {
    std::vector<GrabberInfo> grabbers;
};

// An opened grabber: the modules that its indices name, from the system down.
struct Grabber {
    Grabber(System *system, int interfaceIndex, int deviceIndex, int streamIndex, bool remoteRequired);
    ~Grabber();
    System *system;
    Interface *interface = nullptr;
    Device *device = nullptr;
    Remote *remote = nullptr;
    Stream *stream = nullptr;
    Module *module(int which); // 0 System, 1 Interface, 2 Device, 3 Remote, 4 Stream
    struct Callback { void (*function)(void *grabber, void *data, void *context); void *context; };
    Callback callbacks[8] = {}; // NewBuffer, IoToolbox, Cic, DataStream, CxpInterface, DeviceError, CxpDevice, RemoteDevice
};

Grabber *asGrabber(void *grabber);
