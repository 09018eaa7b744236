// Stand-in for Euresys' eGrabber native library (a simulation, not the real product): pixel
// formats, image conversion between Mono8, Mono16, RGB8, BGR8, RGBa8 and BGRa8 (with a region of
// interest), and saving images as .raw, .bmp, .tif and .jpg (through libjpeg) files.
#include "system.h"
#include "pfnc.h"
#include <cstdio>
#include <fstream>
#include <jpeglib.h>

struct ImageConvertInput {
    int32_t width, height;
    const unsigned char *pixels;
    const char *format;
    const size_t *bufferSize, *linePitch;
    void *preserved0, *preserved1;
    int32_t version, reserved0, reserved1, reserved2;
};
struct ImageConvertOutput {
    int32_t width, height;
    unsigned char *pixels;
    const char *format;
    int32_t config, operation, version, quality;
    size_t *size;
};
struct ImageConvertROI { int32_t width, height, inOffsetX, inOffsetY, outOffsetX, outOffsetY; };
struct ImageSaveToDiskParams { int32_t config, quality, reserved[4]; };

enum { IMAGE_CONVERT_OUTPUT_OPERATION_COPY = 0, IMAGE_SAVE_TO_DISK_DEFAULT_QUALITY = 50 };

static uint32_t knownFormat(const std::string &name)
{
    uint32_t value = pixelFormatValue(name);
    if (!value)
        throwGenTL(GC_ERR_INVALID_VALUE, "unknown pixel format " + name);
    return value;
}

static unsigned bytesPerPixel(uint32_t value) { return (bitsPerPixel(value) + 7) / 8; }

// The layout of the formats that the stand-in converts: channel order, and bytes per channel.
struct Layout {
    int r, g, b, a; // byte offsets of the channels, -1 when absent; a mono format has only r
    bool mono;
    unsigned channelBytes, pixelBytes;
};

static Layout layoutOf(const std::string &name)
{
    knownFormat(name);
    if (name == "Mono8") return {0, 0, 0, -1, true, 1, 1};
    if (name == "Mono16") return {0, 0, 0, -1, true, 2, 2};
    if (name == "RGB8") return {0, 1, 2, -1, false, 1, 3};
    if (name == "BGR8") return {2, 1, 0, -1, false, 1, 3};
    if (name == "RGBa8") return {0, 1, 2, 3, false, 1, 4};
    if (name == "BGRa8") return {2, 1, 0, 3, false, 1, 4};
    throwGenTL(GC_ERR_NOT_IMPLEMENTED, "no conversion for pixel format " + name);
}

static uint16_t channel(const unsigned char *p, unsigned bytes)
{
    return bytes == 2 ? static_cast<uint16_t>(p[0] | p[1] << 8) : static_cast<uint16_t>(p[0] * 257);
}

static Pixel read(const Layout &l, const unsigned char *p)
{
    if (l.mono) {
        uint16_t v = channel(p, l.channelBytes);
        return {v, v, v, 65535};
    }
    return {channel(p + l.r, 1), channel(p + l.g, 1), channel(p + l.b, 1), l.a < 0 ? uint16_t(65535) : channel(p + l.a, 1)};
}

static void write(const Layout &l, unsigned char *p, const Pixel &px)
{
    if (l.mono) {
        uint16_t v = (px.r == px.g && px.g == px.b) ? px.r : static_cast<uint16_t>((299u * px.r + 587u * px.g + 114u * px.b) / 1000);
        if (l.channelBytes == 2) {
            p[0] = v & 0xff;
            p[1] = v >> 8;
        } else {
            p[0] = v >> 8;
        }
        return;
    }
    p[l.r] = px.r >> 8;
    p[l.g] = px.g >> 8;
    p[l.b] = px.b >> 8;
    if (l.a >= 0)
        p[l.a] = px.a >> 8;
}

struct Image {
    int width, height;
    const unsigned char *pixels;
    std::string format;
    size_t pitch;
};

static Image inputImage(const ImageConvertInput &in)
{
    if (!in.pixels || !in.format || in.width <= 0 || in.height <= 0)
        throwGenTL(GC_ERR_INVALID_PARAMETER, "incomplete image convert input");
    Image image{in.width, in.height, in.pixels, in.format, 0};
    image.pitch = in.linePitch ? *in.linePitch : in.width * bytesPerPixel(knownFormat(image.format));
    if (in.bufferSize && *in.bufferSize < image.pitch * (in.height - 1) + in.width * bytesPerPixel(knownFormat(image.format)))
        throwGenTL(GC_ERR_BUFFER_TOO_SMALL, "input buffer smaller than its image");
    return image;
}

static void convert(System *system, const ImageConvertInput &in, ImageConvertOutput &out, const ImageConvertROI &roi)
{
    Image src = inputImage(in);
    Layout from = layoutOf(src.format);
    if (!out.pixels || !out.format)
        throwGenTL(GC_ERR_INVALID_PARAMETER, "incomplete image convert output");
    Layout to = layoutOf(out.format);
    if (out.operation != IMAGE_CONVERT_OUTPUT_OPERATION_COPY)
        throwGenTL(GC_ERR_NOT_IMPLEMENTED, "image convert operation " + std::to_string(out.operation));
    size_t outPitch = static_cast<size_t>(out.width) * to.pixelBytes;
    size_t required = outPitch * out.height;
    if (out.size && *out.size < required)
        throwGenTL(GC_ERR_BUFFER_TOO_SMALL, "output buffer smaller than its image");
    if (roi.width < 0 || roi.height < 0 || roi.inOffsetX < 0 || roi.inOffsetY < 0 || roi.outOffsetX < 0 ||
        roi.outOffsetY < 0 || roi.inOffsetX + roi.width > src.width || roi.inOffsetY + roi.height > src.height ||
        roi.outOffsetX + roi.width > out.width || roi.outOffsetY + roi.height > out.height)
        throwGenTL(GC_ERR_INVALID_PARAMETER, "region of interest outside the images");
    // Each line goes through a scratch line of the producer's pool (see imagePrepareBuffers).
    std::lock_guard<std::recursive_mutex> lock(system->mutex);
    if (system->scratch.empty())
        system->scratch.emplace_back();
    std::vector<Pixel> &line = system->scratch.front();
    line.resize(roi.width);
    for (int y = 0; y < roi.height; ++y) {
        const unsigned char *s = src.pixels + (roi.inOffsetY + y) * src.pitch + roi.inOffsetX * from.pixelBytes;
        for (int x = 0; x < roi.width; ++x)
            line[x] = read(from, s + x * from.pixelBytes);
        unsigned char *d = out.pixels + (roi.outOffsetY + y) * outPitch + roi.outOffsetX * to.pixelBytes;
        for (int x = 0; x < roi.width; ++x)
            write(to, d + x * to.pixelBytes, line[x]);
    }
    if (out.size)
        *out.size = required;
}

EXPORT int Eur_EGenTL_imageConvert__from__ImageConvertInput_p__ImageConvertOutput_p(Module *gentl, ImageConvertInput *in, ImageConvertOutput *out)
{
    return guard([&] { convert(asSystem(gentl), *in, *out, ImageConvertROI{in->width, in->height, 0, 0, 0, 0}); });
}
EXPORT int Eur_EGenTL_imageConvert__from__ImageConvertInput_p__ImageConvertOutput_p__ImageConvertROI_p(Module *gentl, ImageConvertInput *in, ImageConvertOutput *out, ImageConvertROI *roi)
{
    return guard([&] { convert(asSystem(gentl), *in, *out, *roi); });
}

// The scratch pool of the conversions: at least count buffers of bufferSize bytes, or none.
EXPORT int Eur_EGenTL_imagePrepareBuffers__from__size_t__size_t(Module *gentl, size_t bufferSize, size_t count)
{
    return guard([&] {
        System *system = asSystem(gentl);
        std::lock_guard<std::recursive_mutex> lock(system->mutex);
        if (system->scratch.size() < count)
            system->scratch.resize(count);
        for (auto &b : system->scratch)
            if (b.size() < bufferSize / sizeof(Pixel) + 1)
                b.resize(bufferSize / sizeof(Pixel) + 1);
    });
}
EXPORT int Eur_EGenTL_imageTrimBuffers(Module *gentl)
{
    return guard([&] {
        System *system = asSystem(gentl);
        std::lock_guard<std::recursive_mutex> lock(system->mutex);
        system->scratch.clear();
    });
}

EXPORT int Eur_EGenTL_imageGetPixelFormat__from__uint64_t(Module *, uint64_t value, std::string **out)
{
    return guard([&] { *out = newString(pixelFormatName(value)); });
}
EXPORT int Eur_EGenTL_imageGetPixelFormatValue__from__const_char_p__unsigned_int(Module *, const char *format, unsigned int pfncNamespace, uint32_t *out)
{
    (void)pfncNamespace; // the values are those of the PFNC 32-bit namespace
    *out = pixelFormatValue(format);
    return 0;
}
EXPORT int Eur_EGenTL_imageGetBytesPerPixel__from__const_char_p(Module *, const char *format, uint32_t *out)
{
    return guard([&] { *out = bytesPerPixel(knownFormat(format)); });
}
EXPORT int Eur_EGenTL_imageGetBitsPerPixel__from__const_char_p(Module *, const char *format, uint32_t *out)
{
    return guard([&] { *out = bitsPerPixel(knownFormat(format)); });
}

// With index >= 0, the last run of N in the file name becomes the index, zero-padded to its length.
static std::string indexedPath(const std::string &path, int64_t index)
{
    if (index < 0)
        return path;
    size_t name = path.find_last_of('/') + 1;
    size_t end = path.find_last_of('N');
    if (end == std::string::npos || end < name)
        return path;
    size_t begin = end;
    while (begin > name && path[begin - 1] == 'N')
        --begin;
    std::string digits = std::to_string(index);
    if (digits.size() < end + 1 - begin)
        digits.insert(0, end + 1 - begin - digits.size(), '0');
    return path.substr(0, begin) + digits + path.substr(end + 1);
}

static std::string extensionOf(const std::string &path)
{
    size_t dot = path.find_last_of('.');
    std::string ext = dot == std::string::npos ? "" : path.substr(dot + 1);
    for (auto &c : ext)
        c = static_cast<char>(tolower(c));
    return ext;
}

static void put16(std::ostream &o, uint16_t v) { o.put(static_cast<char>(v & 0xff)).put(static_cast<char>(v >> 8)); }
static void put32(std::ostream &o, uint32_t v) { put16(o, v & 0xffff); put16(o, v >> 16); }

// The image as 8-bit samples: gray, or RGB.
static std::vector<unsigned char> samples8(const Image &image, bool gray)
{
    Layout l = layoutOf(image.format);
    Layout target = gray ? Layout{0, 0, 0, -1, true, 1, 1} : Layout{0, 1, 2, -1, false, 1, 3};
    std::vector<unsigned char> out(static_cast<size_t>(image.width) * image.height * target.pixelBytes);
    for (int y = 0; y < image.height; ++y)
        for (int x = 0; x < image.width; ++x)
            write(target, &out[(static_cast<size_t>(y) * image.width + x) * target.pixelBytes],
                  read(l, image.pixels + y * image.pitch + x * l.pixelBytes));
    return out;
}

static void saveBmp(std::ofstream &f, const Image &image, bool gray)
{
    std::vector<unsigned char> px = samples8(image, gray);
    unsigned channels = gray ? 1 : 3;
    uint32_t rowSize = (image.width * channels + 3) & ~3u;
    uint32_t palette = gray ? 256 * 4 : 0;
    uint32_t offset = 14 + 40 + palette;
    f << "BM";
    put32(f, offset + rowSize * image.height);
    put32(f, 0);
    put32(f, offset);
    put32(f, 40);
    put32(f, image.width);
    put32(f, image.height);
    put16(f, 1);
    put16(f, channels * 8);
    put32(f, 0);
    put32(f, rowSize * image.height);
    put32(f, 2835);
    put32(f, 2835);
    put32(f, gray ? 256 : 0);
    put32(f, 0);
    for (uint32_t i = 0; gray && i < 256; ++i)
        put32(f, i * 0x010101);
    std::vector<char> row(rowSize, 0);
    for (int y = image.height - 1; y >= 0; --y) { // bottom-up rows of BGR pixels
        for (int x = 0; x < image.width; ++x)
            for (unsigned c = 0; c < channels; ++c)
                row[x * channels + c] = px[(static_cast<size_t>(y) * image.width + x) * channels + (channels - 1 - c)];
        f.write(row.data(), row.size());
    }
}

static void saveTiff(std::ofstream &f, const Image &image, bool gray)
{
    bool wide = image.format == "Mono16";
    std::vector<unsigned char> px;
    if (wide) { // 16-bit gray samples, little-endian as the header says
        for (int y = 0; y < image.height; ++y)
            px.insert(px.end(), image.pixels + y * image.pitch, image.pixels + y * image.pitch + image.width * 2);
    } else {
        px = samples8(image, gray);
    }
    unsigned channels = gray ? 1 : 3, bits = wide ? 16 : 8;
    const uint16_t entries = 10;
    uint32_t ifd = 8, bitsAt = ifd + 2 + entries * 12 + 4, data = bitsAt + 8;
    f << "II";
    put16(f, 42);
    put32(f, ifd);
    put16(f, entries);
    auto entry = [&](uint16_t tag, uint16_t type, uint32_t count, uint32_t value) {
        put16(f, tag);
        put16(f, type);
        put32(f, count);
        put32(f, value);
    };
    entry(256, 4, 1, image.width);                                   // ImageWidth
    entry(257, 4, 1, image.height);                                  // ImageLength
    entry(258, 3, channels, channels == 1 ? bits : bitsAt);          // BitsPerSample
    entry(259, 3, 1, 1);                                             // Compression: none
    entry(262, 3, 1, gray ? 1 : 2);                                  // Photometric: BlackIsZero or RGB
    entry(273, 4, 1, data);                                          // StripOffsets
    entry(277, 3, 1, channels);                                      // SamplesPerPixel
    entry(278, 4, 1, image.height);                                  // RowsPerStrip
    entry(279, 4, 1, static_cast<uint32_t>(px.size()));              // StripByteCounts
    entry(284, 3, 1, 1);                                             // PlanarConfiguration: chunky
    put32(f, 0);
    for (int i = 0; i < 4; ++i)
        put16(f, bits);
    f.write(reinterpret_cast<const char *>(px.data()), px.size());
}

static void saveJpeg(const std::string &path, const Image &image, bool gray, int quality)
{
    std::vector<unsigned char> px = samples8(image, gray);
    FILE *file = fopen(path.c_str(), "wb");
    if (!file)
        throwGenTL(GC_ERR_IO, "cannot write " + path);
    jpeg_compress_struct jpeg;
    jpeg_error_mgr errors;
    jpeg.err = jpeg_std_error(&errors);
    jpeg_create_compress(&jpeg);
    jpeg_stdio_dest(&jpeg, file);
    jpeg.image_width = image.width;
    jpeg.image_height = image.height;
    jpeg.input_components = gray ? 1 : 3;
    jpeg.in_color_space = gray ? JCS_GRAYSCALE : JCS_RGB;
    jpeg_set_defaults(&jpeg);
    jpeg_set_quality(&jpeg, quality, TRUE);
    jpeg_start_compress(&jpeg, TRUE);
    while (jpeg.next_scanline < jpeg.image_height) {
        JSAMPROW row = &px[static_cast<size_t>(jpeg.next_scanline) * image.width * jpeg.input_components];
        jpeg_write_scanlines(&jpeg, &row, 1);
    }
    jpeg_finish_compress(&jpeg);
    jpeg_destroy_compress(&jpeg);
    fclose(file);
}

static void saveToDisk(const ImageConvertInput &in, const std::string &filePath, int64_t index, int quality)
{
    Image image = inputImage(in);
    bool gray = layoutOf(image.format).mono;
    std::string path = indexedPath(filePath, index);
    std::string ext = extensionOf(path);
    if (ext == "jpg" || ext == "jpeg") {
        saveJpeg(path, image, gray, quality > 0 && quality <= 100 ? quality : IMAGE_SAVE_TO_DISK_DEFAULT_QUALITY);
        return;
    }
    if (ext != "raw" && ext != "bmp" && ext != "tif" && ext != "tiff")
        throwGenTL(GC_ERR_INVALID_PARAMETER, "cannot save " + path + ": unknown file type");
    std::ofstream f(path, std::ios::binary);
    if (!f)
        throwGenTL(GC_ERR_IO, "cannot write " + path);
    if (ext == "raw") {
        size_t row = static_cast<size_t>(image.width) * layoutOf(image.format).pixelBytes;
        for (int y = 0; y < image.height; ++y)
            f.write(reinterpret_cast<const char *>(image.pixels + y * image.pitch), row);
    } else if (ext == "bmp") {
        saveBmp(f, image, gray);
    } else {
        saveTiff(f, image, gray);
    }
    if (!f)
        throwGenTL(GC_ERR_IO, "cannot write " + path);
}

EXPORT int Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p__int64_t(Module *, ImageConvertInput *in, const char *path, int64_t index)
{
    return guard([&] { saveToDisk(*in, path, index, IMAGE_SAVE_TO_DISK_DEFAULT_QUALITY); });
}
EXPORT int Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p__int64_t__ImageSaveToDiskParams_p(Module *, ImageConvertInput *in, const char *path, int64_t index, ImageSaveToDiskParams *params)
{
    return guard([&] { saveToDisk(*in, path, index, params->quality); });
}
