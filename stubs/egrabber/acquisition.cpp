// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): buffers,
// their queues, and a simulated camera that fills them on a thread of its own.
#include "system.h"
#include "pfnc.h"
#include <chrono>

enum { ACQ_QUEUE_INPUT_TO_OUTPUT, ACQ_QUEUE_OUTPUT_DISCARD, ACQ_QUEUE_ALL_TO_INPUT, ACQ_QUEUE_UNQUEUED_TO_INPUT,
       ACQ_QUEUE_ALL_DISCARD };
enum { BUFFER_INFO_BASE = 0, BUFFER_INFO_SIZE = 1, BUFFER_INFO_USER_PTR = 2, BUFFER_INFO_TIMESTAMP = 3,
       BUFFER_INFO_NEW_DATA = 4, BUFFER_INFO_IS_QUEUED = 5, BUFFER_INFO_IS_ACQUIRING = 6,
       BUFFER_INFO_IS_INCOMPLETE = 7, BUFFER_INFO_TLTYPE = 8, BUFFER_INFO_SIZE_FILLED = 9, BUFFER_INFO_WIDTH = 10,
       BUFFER_INFO_HEIGHT = 11, BUFFER_INFO_XOFFSET = 12, BUFFER_INFO_YOFFSET = 13, BUFFER_INFO_XPADDING = 14,
       BUFFER_INFO_YPADDING = 15, BUFFER_INFO_FRAMEID = 16, BUFFER_INFO_IMAGEPRESENT = 17,
       BUFFER_INFO_IMAGEOFFSET = 18, BUFFER_INFO_PAYLOADTYPE = 19, BUFFER_INFO_PIXELFORMAT = 20,
       BUFFER_INFO_PIXELFORMAT_NAMESPACE = 21, BUFFER_INFO_DELIVERED_IMAGEHEIGHT = 22, BUFFER_INFO_DATA_SIZE = 27,
       BUFFER_INFO_TIMESTAMP_NS = 28, BUFFER_INFO_CUSTOM_LINE_PITCH = 1010 };
enum { STREAM_INFO_ID, STREAM_INFO_NUM_DELIVERED, STREAM_INFO_NUM_UNDERRUN, STREAM_INFO_NUM_ANNOUNCED,
       STREAM_INFO_NUM_QUEUED, STREAM_INFO_NUM_AWAIT_DELIVERY, STREAM_INFO_NUM_STARTED, STREAM_INFO_PAYLOAD_SIZE,
       STREAM_INFO_IS_GRABBING, STREAM_INFO_DEFINES_PAYLOADSIZE, STREAM_INFO_TLTYPE, STREAM_INFO_NUM_CHUNKS_MAX,
       STREAM_INFO_BUF_ANNOUNCE_MIN, STREAM_INFO_BUF_ALIGNMENT,
       STREAM_INFO_CUSTOM_SHOULD_REANNOUNCE_BUFFERS = 1135, STREAM_INFO_CUSTOM_SHOULD_REALLOC_BUFFERS = 1136 };
enum { PAYLOAD_TYPE_IMAGE = 1, PIXELFORMAT_NAMESPACE_PFNC_32BIT = 4 };

uint32_t pixelFormatValue(const std::string &name)
{
    for (auto &f : pixelFormats)
        if (name == f.name)
            return f.value;
    return 0;
}

std::string pixelFormatName(uint64_t value)
{
    for (auto &f : pixelFormats)
        if (value == f.value)
            return f.name;
    throwGenTL(GC_ERR_INVALID_VALUE, "unknown pixel format value " + std::to_string(value));
}

unsigned bitsPerPixel(uint32_t value) { return (value >> 16) & 0xff; }

[[noreturn]] static void notAllowed(const std::string &what)
{
    throwError(CEGRABBER_NOT_ALLOWED, what + " is not allowed while acquiring");
}

Stream::Stream(Device *device) : Module("Stream"), device(device)
{
    system = device->system;
    parent = device;
    id = device->id + "-ds0";
    addString("StreamID", id);
    device->remote->changed = [this](const std::string &name) {
        if (name == "Width" || name == "Height" || name == "PixelFormat") {
            std::lock_guard<std::mutex> guard(lock);
            shouldRealloc = true;
        }
    };
}

Stream::~Stream()
{
    stop();
    for (auto &s : slots)
        if (s && s->owned)
            delete[] s->base;
}

size_t Stream::payloadSize()
{
    Remote &r = *device->remote;
    uint32_t format = pixelFormatValue(r.getString("PixelFormat"));
    return r.getInteger("Width") * r.getInteger("Height") * (bitsPerPixel(format) / 8);
}

Slot &Stream::slot(size_t index)
{
    if (index >= slots.size() || !slots[index])
        throwGenTL(GC_ERR_INVALID_INDEX, "no buffer at index " + std::to_string(index));
    return *slots[index];
}

NewBufferData Stream::dataOf(Slot &s)
{
    return NewBufferData{static_cast<Module *>(this), &s, s.userPointer, s.timestamp, nullptr, 0, s.index};
}

Info Stream::info(int cmd)
{
    std::lock_guard<std::mutex> guard(lock);
    size_t announced = 0, await = 0;
    bool shouldReannounce = false;
    for (auto &s : slots)
        if (s) {
            ++announced;
            shouldReannounce = shouldReannounce || s->size < payloadSize();
        }
    for (Slot *s : output)
        await += s != nullptr;
    switch (cmd) {
    case STREAM_INFO_ID: return Info::str(id);
    case STREAM_INFO_NUM_DELIVERED: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, delivered);
    case STREAM_INFO_NUM_UNDERRUN: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, 0);
    case STREAM_INFO_NUM_ANNOUNCED: return Info::num<size_t>(INFO_DATATYPE_SIZET, announced);
    case STREAM_INFO_NUM_QUEUED: return Info::num<size_t>(INFO_DATATYPE_SIZET, input.size());
    case STREAM_INFO_NUM_AWAIT_DELIVERY: return Info::num<size_t>(INFO_DATATYPE_SIZET, await);
    case STREAM_INFO_NUM_STARTED: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, started);
    case STREAM_INFO_PAYLOAD_SIZE: return Info::num<size_t>(INFO_DATATYPE_SIZET, payloadSize());
    case STREAM_INFO_IS_GRABBING: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, acquiring);
    case STREAM_INFO_DEFINES_PAYLOADSIZE: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, 1);
    case STREAM_INFO_TLTYPE: return Info::str(system->tlType);
    case STREAM_INFO_NUM_CHUNKS_MAX: return Info::num<size_t>(INFO_DATATYPE_SIZET, 0);
    case STREAM_INFO_BUF_ANNOUNCE_MIN: return Info::num<size_t>(INFO_DATATYPE_SIZET, 1);
    case STREAM_INFO_BUF_ALIGNMENT: return Info::num<size_t>(INFO_DATATYPE_SIZET, 1);
    case STREAM_INFO_CUSTOM_SHOULD_REANNOUNCE_BUFFERS: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, shouldReannounce);
    case STREAM_INFO_CUSTOM_SHOULD_REALLOC_BUFFERS: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, shouldRealloc);
    default: unknownCommand(cmd);
    }
}

Info Stream::bufferInfo(Slot &s, int cmd)
{
    std::lock_guard<std::mutex> guard(lock);
    size_t pitch = s.width * (bitsPerPixel(s.pixelFormat) / 8);
    switch (cmd) {
    case BUFFER_INFO_BASE: return Info::num<void *>(INFO_DATATYPE_PTR, s.base);
    case BUFFER_INFO_SIZE: return Info::num<size_t>(INFO_DATATYPE_SIZET, s.size);
    case BUFFER_INFO_USER_PTR: return Info::num<void *>(INFO_DATATYPE_PTR, s.userPointer);
    case BUFFER_INFO_TIMESTAMP: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, s.timestamp);
    case BUFFER_INFO_TIMESTAMP_NS: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, s.timestamp * 1000);
    case BUFFER_INFO_NEW_DATA: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, s.delivered);
    case BUFFER_INFO_IS_QUEUED: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, s.queued);
    case BUFFER_INFO_IS_ACQUIRING: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, acquiring && s.queued);
    case BUFFER_INFO_IS_INCOMPLETE: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, s.incomplete);
    case BUFFER_INFO_TLTYPE: return Info::str(system->tlType);
    case BUFFER_INFO_SIZE_FILLED:
    case BUFFER_INFO_DATA_SIZE: return Info::num<size_t>(INFO_DATATYPE_SIZET, s.filled);
    case BUFFER_INFO_WIDTH: return Info::num<size_t>(INFO_DATATYPE_SIZET, s.width);
    case BUFFER_INFO_HEIGHT:
    case BUFFER_INFO_DELIVERED_IMAGEHEIGHT: return Info::num<size_t>(INFO_DATATYPE_SIZET, s.height);
    case BUFFER_INFO_XOFFSET:
    case BUFFER_INFO_YOFFSET:
    case BUFFER_INFO_XPADDING:
    case BUFFER_INFO_YPADDING:
    case BUFFER_INFO_IMAGEOFFSET: return Info::num<size_t>(INFO_DATATYPE_SIZET, 0);
    case BUFFER_INFO_FRAMEID: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, s.frameId);
    case BUFFER_INFO_IMAGEPRESENT: return Info::num<bool8_t>(INFO_DATATYPE_BOOL8, s.delivered);
    case BUFFER_INFO_PAYLOADTYPE: return Info::num<size_t>(INFO_DATATYPE_SIZET, PAYLOAD_TYPE_IMAGE);
    case BUFFER_INFO_PIXELFORMAT: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, s.pixelFormat);
    case BUFFER_INFO_PIXELFORMAT_NAMESPACE: return Info::num<uint64_t>(INFO_DATATYPE_UINT64, PIXELFORMAT_NAMESPACE_PFNC_32BIT);
    case BUFFER_INFO_CUSTOM_LINE_PITCH: return Info::num<size_t>(INFO_DATATYPE_SIZET, pitch);
    default: unknownCommand(cmd);
    }
}

// Pixel (x, y) of frame n: x + y + n for mono formats (masked to the format's bits); R = x,
// G = y, B = n (mod 256) for RGB8.
static size_t drawFrame(Slot &s, uint32_t format, size_t width, size_t height, uint64_t n)
{
    unsigned bytes = bitsPerPixel(format) / 8;
    size_t payload = width * height * bytes;
    size_t filled = std::min(payload, s.size);
    if (!s.writable)
        return filled;
    for (size_t i = 0; i < filled / bytes; ++i) {
        size_t x = i % width, y = i / width;
        unsigned char *p = reinterpret_cast<unsigned char *>(s.base) + i * bytes;
        if (bytes == 3) {
            p[0] = static_cast<unsigned char>(x);
            p[1] = static_cast<unsigned char>(y);
            p[2] = static_cast<unsigned char>(n);
        } else {
            uint64_t v = x + y + n;
            for (unsigned b = 0; b < bytes; ++b)
                p[b] = static_cast<unsigned char>(v >> (8 * b));
        }
    }
    return filled;
}

void Stream::run(uint64_t frames)
{
    for (uint64_t n = 0; n < frames; ++n) {
        Slot *s;
        {
            std::unique_lock<std::mutex> guard(lock);
            wake.wait(guard, [&] { return stopping || !input.empty(); });
            if (stopping)
                return;
            s = input.front();
            input.pop_front();
        }
        Remote &r = *device->remote;
        uint32_t format = pixelFormatValue(r.getString("PixelFormat"));
        size_t width = r.getInteger("Width"), height = r.getInteger("Height");
        std::this_thread::sleep_for(std::chrono::milliseconds(1)); // the frame's exposure and readout
        size_t filled = drawFrame(*s, format, width, height, n);
        {
            std::lock_guard<std::mutex> guard(lock);
            auto now = std::chrono::duration_cast<std::chrono::microseconds>(
                std::chrono::steady_clock::now().time_since_epoch()).count();
            lastTimestamp = std::max<uint64_t>(now, lastTimestamp + 1);
            s->timestamp = lastTimestamp;
            s->frameId = n;
            s->width = width;
            s->height = height;
            s->pixelFormat = format;
            s->filled = filled;
            s->incomplete = filled < width * height * (bitsPerPixel(format) / 8);
            s->delivered = true;
            ++delivered;
            queueFrameEvents(*s);
            s->sequence = sequence++;
            output.push_back(s);
        }
        wake.notify_all();
    }
    std::lock_guard<std::mutex> guard(lock);
    acquiring = false;
}

void Stream::start(uint64_t frames, bool controlRemoteDevice)
{
    {
        std::lock_guard<std::mutex> guard(lock);
        if (acquiring)
            notAllowed("start");
    }
    if (camera.joinable())
        camera.join();
    if (controlRemoteDevice)
        device->remote->execute("AcquisitionStart");
    std::lock_guard<std::mutex> guard(lock);
    acquiring = true;
    stopping = false;
    controlRemote = controlRemoteDevice;
    ++started;
    camera = std::thread(&Stream::run, this, frames);
}

void Stream::stop()
{
    {
        std::lock_guard<std::mutex> guard(lock);
        stopping = true;
    }
    wake.notify_all();
    if (camera.joinable())
        camera.join();
    bool wasControlling;
    {
        std::lock_guard<std::mutex> guard(lock);
        wasControlling = controlRemote && started;
        acquiring = false;
        controlRemote = false;
    }
    if (wasControlling)
        device->remote->execute("AcquisitionStop");
}

static Stream *streamOf(Grabber *g) { return static_cast<Stream *>(g->module(4)); }

struct BufferIndexRange { size_t begin, end; bool reverse; };

static size_t indexAt(const BufferIndexRange &r, size_t offset)
{
    if (offset >= r.end - r.begin)
        throwGenTL(GC_ERR_INVALID_INDEX, "offset " + std::to_string(offset) + " outside the range");
    return r.reverse ? r.end - 1 - offset : r.begin + offset;
}

// Announces buffers and queues them to the input queue, in the range's order.
static BufferIndexRange *announce(Stream *st, std::vector<Slot> slots, bool reverse)
{
    std::lock_guard<std::mutex> guard(st->lock);
    if (st->acquiring)
        notAllowed("announcing buffers");
    BufferIndexRange range{st->slots.size(), st->slots.size() + slots.size(), reverse};
    for (auto &s : slots) {
        s.index = st->slots.size();
        st->slots.push_back(std::make_unique<Slot>(s));
    }
    for (size_t i = 0; i < slots.size(); ++i) {
        Slot &s = *st->slots[indexAt(range, i)];
        s.queued = true;
        st->input.push_back(&s);
    }
    st->shouldRealloc = false;
    return new BufferIndexRange(range);
}

static Slot allocated(size_t size, void *userPointer)
{
    return Slot{0, new char[size](), size, userPointer, true, true};
}

// The memory boxes: what announceAndQueue is given.
struct Memory { void *base; size_t size; void *userPointer; size_t bufferSize; };

EXPORT int Eur_GenTLMemory_create__from__size_t__void_p(size_t bufferSize, void *userPointer, Memory **out)
{
    *out = new Memory{nullptr, 0, userPointer, bufferSize};
    return 0;
}
EXPORT int Eur_UserMemory_create__from__void_p__size_t__void_p(void *base, size_t size, void *userPointer, Memory **out)
{
    *out = new Memory{base, size, userPointer, size};
    return 0;
}
EXPORT int Eur_UserMemoryArray_create__from__Eur_UserMemory__size_t(Memory *memory, size_t bufferSize, Memory **out)
{
    return guard([&] {
        if (bufferSize == 0 || bufferSize > memory->size)
            throwGenTL(GC_ERR_INVALID_PARAMETER, "buffer size does not fit the user memory");
        *out = new Memory{memory->base, memory->size, memory->userPointer, bufferSize};
    });
}
EXPORT int Eur_BusMemory_create__from__uint64_t__size_t__void_p(uint64_t busAddress, size_t size, void *userPointer, Memory **out)
{
    *out = new Memory{reinterpret_cast<void *>(busAddress), size, userPointer, size};
    return 0;
}
EXPORT int Eur_NvidiaRdmaMemory_create__from__void_p__size_t__void_p(void *deviceAddress, size_t size, void *userPointer, Memory **out)
{
    *out = new Memory{deviceAddress, size, userPointer, size};
    return 0;
}
EXPORT int Eur_GenTLMemory_destroy(Memory *m) { delete m; return 0; }
EXPORT int Eur_UserMemory_destroy(Memory *m) { delete m; return 0; }
EXPORT int Eur_UserMemoryArray_destroy(Memory *m) { delete m; return 0; }
EXPORT int Eur_BusMemory_destroy(Memory *m) { delete m; return 0; }
EXPORT int Eur_NvidiaRdmaMemory_destroy(Memory *m) { delete m; return 0; }

EXPORT int Eur_EGrabber_CallbackOnDemand_reallocBuffers__from__size_t__size_t(Grabber *g, size_t count, size_t size, BufferIndexRange **out)
{
    return guard([&] {
        Stream *st = streamOf(g);
        {
            std::lock_guard<std::mutex> guard(st->lock);
            if (st->acquiring)
                notAllowed("reallocating buffers");
            for (auto &s : st->slots)
                if (s && s->owned)
                    delete[] s->base;
            st->slots.clear();
            st->input.clear();
            st->output.clear();
        }
        size_t bufferSize = size ? size : st->payloadSize();
        std::vector<Slot> slots;
        for (size_t i = 0; i < count; ++i)
            slots.push_back(allocated(bufferSize, nullptr));
        *out = announce(st, slots, false);
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_GenTLMemory__size_t(Grabber *g, Memory *m, size_t count, BufferIndexRange **out)
{
    return guard([&] {
        Stream *st = streamOf(g);
        size_t bufferSize = m->bufferSize ? m->bufferSize : st->payloadSize();
        std::vector<Slot> slots;
        for (size_t i = 0; i < count; ++i)
            slots.push_back(allocated(bufferSize, m->userPointer));
        *out = announce(st, slots, false);
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemory(Grabber *g, Memory *m, BufferIndexRange **out)
{
    return guard([&] { *out = announce(streamOf(g), {Slot{0, static_cast<char *>(m->base), m->size, m->userPointer, false, true}}, false); });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_UserMemoryArray__bool8_t(Grabber *g, Memory *m, bool8_t reverse, BufferIndexRange **out)
{
    return guard([&] {
        std::vector<Slot> slots;
        for (size_t offset = 0; offset + m->bufferSize <= m->size; offset += m->bufferSize)
            slots.push_back(Slot{0, static_cast<char *>(m->base) + offset, m->bufferSize, m->userPointer, false, true});
        *out = announce(streamOf(g), slots, reverse);
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_BusMemory(Grabber *g, Memory *m, BufferIndexRange **out)
{
    return guard([&] { *out = announce(streamOf(g), {Slot{0, static_cast<char *>(m->base), m->size, m->userPointer, false, false}}, false); });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_NvidiaRdmaMemory(Grabber *g, Memory *m, BufferIndexRange **out)
{
    return guard([&] { *out = announce(streamOf(g), {Slot{0, static_cast<char *>(m->base), m->size, m->userPointer, false, false}}, false); });
}

EXPORT int Eur_BufferIndexRange_create(BufferIndexRange **out) { *out = new BufferIndexRange{0, 0, false}; return 0; }
EXPORT int Eur_BufferIndexRange_create__from__size_t__size_t(size_t begin, size_t end, BufferIndexRange **out)
{
    *out = new BufferIndexRange{begin, std::max(begin, end), false};
    return 0;
}
EXPORT int Eur_BufferIndexRange_create__from__size_t__size_t__bool8_t(size_t begin, size_t end, bool8_t reverse, BufferIndexRange **out)
{
    *out = new BufferIndexRange{begin, std::max(begin, end), reverse != 0};
    return 0;
}
EXPORT int Eur_BufferIndexRange_create__from__Eur_BufferIndexRange(BufferIndexRange *r, BufferIndexRange **out) { *out = new BufferIndexRange(*r); return 0; }
EXPORT int Eur_BufferIndexRange_destroy(BufferIndexRange *r) { delete r; return 0; }
EXPORT int Eur_BufferIndexRange_size(BufferIndexRange *r, size_t *out) { *out = r->end - r->begin; return 0; }
EXPORT int Eur_BufferIndexRange_indexAt__from__size_t(BufferIndexRange *r, size_t offset, size_t *out)
{
    return guard([&] { *out = indexAt(*r, offset); });
}
EXPORT int from_box_Eur_BufferIndexRange__from__size_t_p__size_t_p__bool8_t_p(BufferIndexRange *r, size_t *begin, size_t *end, bool8_t *reverse)
{
    *begin = r->begin;
    *end = r->end;
    *reverse = r->reverse;
    return 0;
}

EXPORT int Eur_EGrabber_CallbackOnDemand_start__from__uint64_t__bool8_t(Grabber *g, uint64_t frames, bool8_t controlRemote)
{
    return guard([&] { streamOf(g)->start(frames, controlRemote != 0); });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_stop(Grabber *g)
{
    return guard([&] { streamOf(g)->stop(); });
}

static void dequeue(Stream *st, Slot *s)
{
    for (auto *q : {&st->input, &st->output})
        for (auto it = q->begin(); it != q->end(); ++it)
            if (*it == s) {
                q->erase(it);
                break;
            }
    s->queued = false;
}

static void queue(Stream *st, Slot &s)
{
    if (s.queued)
        throwGenTL(GC_ERR_RESOURCE_IN_USE, "buffer " + std::to_string(s.index) + " is already queued");
    s.queued = true;
    s.delivered = false;
    st->input.push_back(&s);
}

EXPORT int Eur_EGrabber_CallbackOnDemand_flushBuffers__from__ACQ_QUEUE_TYPE(Grabber *g, int operation)
{
    return guard([&] {
        Stream *st = streamOf(g);
        std::lock_guard<std::mutex> guard(st->lock);
        switch (operation) {
        case ACQ_QUEUE_INPUT_TO_OUTPUT:
            st->output.insert(st->output.end(), st->input.begin(), st->input.end());
            st->input.clear();
            break;
        case ACQ_QUEUE_OUTPUT_DISCARD:
            for (Slot *s : st->output)
                s->queued = false;
            st->output.clear();
            break;
        case ACQ_QUEUE_ALL_TO_INPUT:
            for (Slot *s : st->output)
                st->input.push_back(s);
            st->output.clear();
            break;
        case ACQ_QUEUE_UNQUEUED_TO_INPUT:
            for (auto &s : st->slots)
                if (s && !s->queued)
                    queue(st, *s);
            break;
        case ACQ_QUEUE_ALL_DISCARD:
            for (auto &s : st->slots)
                if (s)
                    s->queued = false;
            st->input.clear();
            st->output.clear();
            break;
        default:
            throwGenTL(GC_ERR_INVALID_PARAMETER, "unknown queue operation " + std::to_string(operation));
        }
        st->wake.notify_all();
    });
}
// Queues the range's buffers to the input queue; with reset, after taking every buffer out of
// both queues first.
static int queueRange(Grabber *g, const BufferIndexRange *r, bool reset)
{
    return guard([&] {
        Stream *st = streamOf(g);
        std::lock_guard<std::mutex> guard(st->lock);
        for (auto &s : st->slots)
            if (s && reset)
                dequeue(st, s.get());
        BufferIndexRange all{0, st->slots.size(), false};
        const BufferIndexRange &range = r ? *r : all;
        for (size_t i = 0; i < range.end - range.begin; ++i)
            if (r || st->slots[i])
                queue(st, st->slot(indexAt(range, i)));
        st->wake.notify_all();
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_resetBufferQueue(Grabber *g) { return queueRange(g, nullptr, true); }
EXPORT int Eur_EGrabber_CallbackOnDemand_resetBufferQueue__from__Eur_BufferIndexRange(Grabber *g, BufferIndexRange *r)
{
    return queueRange(g, r, true);
}
EXPORT int Eur_EGrabber_CallbackOnDemand_queue__from__Eur_BufferIndexRange(Grabber *g, BufferIndexRange *r)
{
    return queueRange(g, r, false);
}
EXPORT int Eur_EGrabber_CallbackOnDemand_revoke__from__Eur_BufferIndexRange(Grabber *g, BufferIndexRange *r)
{
    return guard([&] {
        Stream *st = streamOf(g);
        std::lock_guard<std::mutex> guard(st->lock);
        if (st->acquiring)
            notAllowed("revoking buffers");
        for (size_t i = 0; i < r->end - r->begin; ++i) {
            Slot &s = st->slot(indexAt(*r, i));
            dequeue(st, &s);
            if (s.owned)
                delete[] s.base;
            st->slots[s.index].reset();
        }
    });
}

EXPORT int Eur_EGrabber_CallbackOnDemand_getWidth(Grabber *g, size_t *out) { return guard([&] { *out = g->module(3)->getInteger("Width"); }); }
EXPORT int Eur_EGrabber_CallbackOnDemand_getHeight(Grabber *g, size_t *out) { return guard([&] { *out = g->module(3)->getInteger("Height"); }); }
EXPORT int Eur_EGrabber_CallbackOnDemand_getPayloadSize(Grabber *g, size_t *out) { return guard([&] { *out = streamOf(g)->payloadSize(); }); }
EXPORT int Eur_EGrabber_CallbackOnDemand_getPixelFormat(Grabber *g, std::string **out)
{
    return guard([&] { *out = newString(g->module(3)->getString("PixelFormat")); });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_shouldReallocBuffers(Grabber *g, bool8_t *out)
{
    return guard([&] { infoAsNumber(streamOf(g)->info(STREAM_INFO_CUSTOM_SHOULD_REALLOC_BUFFERS), out, 1); });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_shouldReannounceBuffers(Grabber *g, bool8_t *out)
{
    return guard([&] { infoAsNumber(streamOf(g)->info(STREAM_INFO_CUSTOM_SHOULD_REANNOUNCE_BUFFERS), out, 1); });
}

// Pop: the next buffer of the output queue, as the NewBuffer event data.
EXPORT int Eur_EGrabber_CallbackOnDemand_pop__from__uint64_t(Grabber *g, uint64_t timeout, NewBufferData **out)
{
    return guard([&] {
        Stream *st = streamOf(g);
        std::unique_lock<std::mutex> guard(st->lock);
        auto ready = [&] { return st->cancelPops > 0 || !st->output.empty(); };
        if (timeout == UINT64_MAX)
            st->wake.wait(guard, ready);
        else if (!st->wake.wait_for(guard, std::chrono::milliseconds(timeout), ready))
            throwGenTL(GC_ERR_TIMEOUT, "no buffer within " + std::to_string(timeout) + " ms");
        if (st->cancelPops > 0) {
            --st->cancelPops;
            throwGenTL(GC_ERR_ABORT, "pop cancelled");
        }
        Slot *s = st->output.front();
        st->output.pop_front();
        s->queued = false;
        *out = new NewBufferData(st->dataOf(*s));
    });
}
EXPORT int Eur_EGrabber_CallbackOnDemand_cancelPop(Grabber *g)
{
    return guard([&] {
        Stream *st = streamOf(g);
        {
            std::lock_guard<std::mutex> guard(st->lock);
            ++st->cancelPops;
        }
        st->wake.notify_all();
    });
}

EXPORT int Eur_NewBufferData_destroy(NewBufferData *d) { delete d; return 0; }
EXPORT int Eur_NewBufferData__as__Euresys_NewBufferData(NewBufferData *d, NewBufferData **out) { *out = d; return 0; }
EXPORT int to_box_Eur_NewBufferData__from__const_struct_Euresys_NewBufferData_s_p(const NewBufferData *d, NewBufferData **out)
{
    *out = new NewBufferData(*d);
    return 0;
}
EXPORT int Eur_EGrabber_CallbackOnDemand_getBufferData__from__size_t(Grabber *g, size_t index, NewBufferData **out)
{
    return guard([&] {
        Stream *st = streamOf(g);
        std::lock_guard<std::mutex> guard(st->lock);
        *out = new NewBufferData(st->dataOf(st->slot(index)));
    });
}

// A Buffer box holds the NewBufferData it was made from; its buffer handle is the Slot.
static Slot &slotOf(Grabber *g, NewBufferData *b)
{
    Stream *st = streamOf(g);
    for (auto &s : st->slots)
        if (s.get() == b->bh)
            return *s;
    throwGenTL(GC_ERR_INVALID_BUFFER, "the buffer is not announced on this grabber");
}

EXPORT int Eur_Buffer_create__from__Eur_NewBufferData(NewBufferData *d, NewBufferData **out) { *out = new NewBufferData(*d); return 0; }
EXPORT int Eur_Buffer_destroy(NewBufferData *b) { delete b; return 0; }
EXPORT int Eur_Buffer_getUserPointer(NewBufferData *b, void **out) { *out = b->userPointer; return 0; }
EXPORT int Eur_Buffer_push__from__Eur_EGrabberBase(NewBufferData *b, Grabber *g)
{
    return guard([&] {
        Slot &s = slotOf(g, b);
        Stream *st = streamOf(g);
        {
            std::lock_guard<std::mutex> guard(st->lock);
            queue(st, s);
        }
        st->wake.notify_all();
    });
}

INFO_GETTERS(Eur_Buffer_getInfo__as__, __from__Eur_EGrabberBase__BUFFER_INFO_CMD, (NewBufferData *b, Grabber *g, int cmd), streamOf(g)->bufferInfo(slotOf(g, b), cmd))
INFO_BYTES(Eur_Buffer_getInfo__as__, __from__Eur_EGrabberBase__BUFFER_INFO_CMD, (NewBufferData *b, Grabber *g, int cmd), streamOf(g)->bufferInfo(slotOf(g, b), cmd))
INFO_NUM(Eur_Buffer_getInfo__as__size_t__from__Eur_EGrabberBase__BUFFER_INFO_CMD, (NewBufferData *b, Grabber *g, int cmd), streamOf(g)->bufferInfo(slotOf(g, b), cmd), size_t)
INFO_GETTERS(Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__, __from__size_t__BUFFER_INFO_CMD, (Grabber *g, size_t index, int cmd), streamOf(g)->bufferInfo(streamOf(g)->slot(index), cmd))
INFO_BYTES(Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__, __from__size_t__BUFFER_INFO_CMD, (Grabber *g, size_t index, int cmd), streamOf(g)->bufferInfo(streamOf(g)->slot(index), cmd))
INFO_NUM(Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__size_t__from__size_t__BUFFER_INFO_CMD, (Grabber *g, size_t index, int cmd), streamOf(g)->bufferInfo(streamOf(g)->slot(index), cmd), size_t)

// BufferInfo: the C layout that Buffer.GetInfo() reads.
struct BufferInfoBox {
    void *base;
    size_t size, linePitch, width, deliveredHeight;
    const char *pixelFormat;
    size_t pixelFormatSize;
    uint32_t bitsPerPixel;
    char reserved3C[4];
    std::string format; // what pixelFormat points to
};

EXPORT int Eur_Buffer_getInfo__from__Eur_EGrabberBase(NewBufferData *b, Grabber *g, BufferInfoBox **out)
{
    return guard([&] {
        Slot &s = slotOf(g, b);
        BufferInfoBox *i = new BufferInfoBox();
        i->base = s.base;
        i->size = s.size;
        i->width = s.width;
        i->deliveredHeight = s.height;
        i->linePitch = s.width * (bitsPerPixel(s.pixelFormat) / 8);
        i->format = s.pixelFormat ? pixelFormatName(s.pixelFormat) : "";
        i->bitsPerPixel = bitsPerPixel(s.pixelFormat);
        *out = i;
    });
}
EXPORT int Eur_BufferInfo_destroy(BufferInfoBox *i) { delete i; return 0; }
EXPORT int from_box_Eur_BufferInfo__from__cBufferInfo_p(BufferInfoBox *i, void *c)
{
    i->pixelFormat = i->format.c_str();
    i->pixelFormatSize = i->format.size();
    std::memcpy(c, i, offsetof(BufferInfoBox, format));
    return 0;
}
