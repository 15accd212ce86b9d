/*
 * STAND-IN, NOT THE REAL DRIVER. Stand-in for "DLLCS", the direct 1394 driver layer of
 * Solmedor.net, built as libDLLCS.so: the SWIG-style entry points (CSharp_...) that the library
 * calls, over the simulated cameras of sim.c. There is no 1394 hardware and no driver.
 *
 * Handles (camera, isochronous receive engine, display) are small structs whose Unused field
 * holds a nonzero id that names a slot here. FiStartCamera writes the stream format, ISO channel
 * and speed and ISO_EN to the camera; an engine started on an adapter and channel receives the
 * frames of the started camera there: FiGetNextCompleteFrame computes them with sim_render at
 * the engine's format, paced at the camera's frame rate (kept within 5..60 fps) and gated by its
 * trigger, into a buffer that the engine owns. The display window is only recorded; displaying a
 * frame hands it to the conversion callback and draws nothing. The dialogs show nothing.
 *
 * Bus reset: when a camera leaves the bus (SimRemoveCamera), the bus reset callback is called
 * synchronously, on the thread that called SimRemoveCamera, with the camera's adapter index.
 */
#define _POSIX_C_SOURCE 200809L /* clock_gettime, clock_nanosleep */
#include "sim.h"
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define API(type, name) SIM_EXPORT type CSharp_##name
#define BIT(n) (0x80000000u >> (n))
#define REG(rel) (SIM_CSR_BASE + (rel))
#define REGISTER_SPACE 0xF0000000u /* the bits SolmedorCameraDLL ORs into Format 7 offsets */
#define SLOTS 64
#define CHANNELS 16                /* IIDC ISO_Channel is 4 bits */
#define SEARCH_FOR_CHANNEL 0xFF

/* STATUS_1394 values of src/DLL/SolmedorDLL.cs */
#define OK 0
#define S(v) ((int32_t)(v##u))
#define DEVICE_NOT_FOUND S(0xE0040550)
#define INSUFFICIENT_RESOURCES S(0xE0040700)
#define INVALID_HANDLE S(0xE0040C00)
#define CAMERA_READ_FAIL S(0xE0040C03)
#define CAMERA_WRITE_FAIL S(0xE0040C04)
#define FEATURE_INVALID_VALUE S(0xE0040C07)
#define UNDEFINED_OID S(0xE0040C08)
#define BUFFER_TOO_SMALL S(0xE0040A06)
#define INVALID_PARAMETER S(0xE0040E00)
#define TIMEOUT S(0xE0040E01)
#define CHANNEL_ALLOCATION_FAILED S(0xE0040E02)
#define ENGINE_STARTED S(0xE0040E07)
#define NOT_SUPPORTED S(0xE0041200)

enum { STARTUP_INFO_TAG = 0x53544931, FORMAT_7_STARTUP_INFO_TAG = 0x46374931 };
enum { OID_CAMERA_CUR_SPEED = 1, OID_CAMERA_VIDEO_FORMATS, OID_FORMAT_7_OFFSETS, OID_VENDOR_NAME,
       OID_MODEL_NAME, OID_CAMERA_SERIAL_NUMBER, OID_CSR_BASE_OFFSET,
       OID_MAX_MEMORY_CHANNEL_NUMBER, OID_EXTRA_PACKETS_PER_CYCLE };

/* ---- the structures the library wraps ---- */

typedef struct { int32_t Unused; } tagSolmeDor_CAMERA_HANDLE;
typedef tagSolmeDor_CAMERA_HANDLE tagSolmeDor_ISOCH_ENGINE_HANDLE, tagSolmeDor_DISPLAY_HANDLE,
    tagUBUI_SETTINGS_HANDLE, Handle;
typedef struct { uint8_t Bytes[8]; } SolmeDor_CAMERA_GUID;
typedef struct { int32_t x, y; } POINT;
typedef SIM_FPS_INFO SolmeDor_FPS_INFO;
typedef SIM_VIDEO_MODE_INFO SolmeDor_VIDEO_MODE_INFO;
typedef SIM_VIDEO_FORMAT_INFO SolmeDor_VIDEO_FORMAT_INFO;

/* Bits most significant first, as the IIDC inquiry registers: bit 7 of uMode is mode 0 and
 * FrameRate[m] holds mode m's rates; SupportedMode[f] is format f, slot 7 Format 7. */
typedef struct { uint8_t uMode, FrameRate[8]; } SolmeDor_CAMERA_SUPPORTED_MODE;
typedef struct {
    uint8_t uFormat;
    SolmeDor_CAMERA_SUPPORTED_MODE SupportedMode[8];
} SolmeDor_CAMERA_SUPPORTED_FORMAT;

typedef struct {
    uint32_t Tag, PixelsPerFrame;
    uint64_t BytesPerFrame;
    uint16_t ushImageWidth, ushImageHeight, ushLeftImagePosition, ushTopImagePosition;
    int32_t PixelFormat;
    uint16_t ushPacketSize, ushNumberOfPackets;
    uint8_t RawMode, RawConversion;
} SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO;

typedef struct {
    uint32_t Tag;
    int32_t VideoFormat, VideoMode, FrameRate;
    uint8_t ChannelNumber, IsochSyCode, TransmitSpeed;
    SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO *pFiFormat7StartupInfo;
} SolmeDor_CAMERA_STARTUP_INFO;

typedef struct {
    void *pCameraFrameBuffer;
    uint32_t uFrameBufferBytes, uFrameWidth, uFrameHeight, uPackets;
    int32_t PixelFormat;
    Handle *hFrameRequest;
    uint8_t ChannelNumber, RawMode, RawConversion, uchReserved;
    uint32_t dwTimeStamp;
    int32_t SolmedorStatus;
} SolmeDor_CAMERA_FRAME;

typedef void (*CONVERSIONCALLBACK)(void *frame, void *context);
typedef void (*BUSRESETCALLBACK)(uint32_t adapterIndex, void *context);

/* ---- slots behind the handles (the id is the first member) ---- */

typedef struct {
    int32_t id;
    SimCamera *cam;
    int started;
    unsigned channel;
} Camera;

typedef struct {
    int32_t id;
    int started;
    unsigned adapter, channel, width, height, packets, frameNo;
    int pf;
    uint8_t rawMode;
    uint32_t extraPackets;
    size_t bytes;
    uint8_t *buf;
    struct timespec start, due;
} Engine;

typedef struct {
    int32_t id;
    void *window;
    CONVERSIONCALLBACK convert;
    void *context;
} Display;

static pthread_mutex_t mx = PTHREAD_MUTEX_INITIALIZER;
static Camera cameras[SLOTS];
static Engine engines[SLOTS];
static Display displays[SLOTS];
static int32_t lastId;
static BUSRESETCALLBACK busReset;
static void *busResetContext;

/* The slot a handle names, or NULL; callers hold mx. */
static void *find(void *table, size_t size, const Handle *h)
{
    char *p = table;
    unsigned i;

    for (i = 0; h && h->Unused && i < SLOTS; i++, p += size)
        if (*(int32_t *)p == h->Unused)
            return p;
    return NULL;
}

/* A free slot, cleared and given a new id in h, or NULL; callers hold mx. */
static void *take(void *table, size_t size, Handle *h)
{
    char *p = table;
    unsigned i;

    for (i = 0; h && i < SLOTS; i++, p += size) {
        if (!*(int32_t *)p) {
            memset(p, 0, size);
            *(int32_t *)p = h->Unused = ++lastId;
            return p;
        }
    }
    return NULL;
}

#define FIND(table, h) find(table, sizeof table[0], h)
#define TAKE(table, h) take(table, sizeof table[0], h)

static SimCamera *camera_of(const Handle *h)
{
    Camera *c;

    pthread_mutex_lock(&mx);
    c = FIND(cameras, h);
    pthread_mutex_unlock(&mx);
    return c ? c->cam : NULL;
}

/* A channel on the camera's adapter that no other started camera uses: want if free, else the
 * lowest free one; -1 if none. Callers hold mx. */
static int free_channel(const Camera *self, unsigned want)
{
    unsigned used = 0, i;

    for (i = 0; i < SLOTS; i++)
        if (cameras[i].id && &cameras[i] != self && cameras[i].started &&
            sim_adapter(cameras[i].cam) == sim_adapter(self->cam))
            used |= 1u << cameras[i].channel;
    if (want < CHANNELS && !(used & 1u << want))
        return (int)want;
    for (i = 0; i < CHANNELS; i++)
        if (!(used & 1u << i))
            return (int)i;
    return -1;
}

/* ---- bus, adapters and camera handles ---- */

static void on_removal(SimCamera *cam, void *context)
{
    BUSRESETCALLBACK cb;

    (void)context;
    pthread_mutex_lock(&mx);
    cb = busReset;
    context = busResetContext;
    pthread_mutex_unlock(&mx);
    if (cb)
        cb(sim_adapter(cam), context);
}

API(int32_t, FiSetBusResetCallback)(BUSRESETCALLBACK cb, void *context)
{
    pthread_mutex_lock(&mx);
    busReset = cb;
    busResetContext = context;
    pthread_mutex_unlock(&mx);
    sim_on_removal(on_removal, NULL);
    return OK;
}

API(int32_t, FiGetNumberOfAdapters)(uint32_t *count)
{
    *count = sim_adapter_count();
    return OK;
}

API(int32_t, FiGetCameraGuid)(uint32_t adapter, uint32_t index, SolmeDor_CAMERA_GUID *guid)
{
    SimCamera *s;
    unsigned i;

    if (!guid || !adapter || adapter > sim_adapter_count())
        return INVALID_PARAMETER;
    for (i = 0; (s = sim_camera_at(i)); i++) {
        if (sim_adapter(s) == adapter && index-- == 0) {
            memcpy(guid->Bytes, sim_guid(s), 8);
            return OK;
        }
    }
    return DEVICE_NOT_FOUND;
}

API(int32_t, FiOpenCameraHandleEx)(uint32_t adapter, Handle *h, SolmeDor_CAMERA_GUID *guid)
{
    SimCamera *s = guid ? sim_camera_by_guid(guid->Bytes) : NULL;
    Camera *c;

    if (!h)
        return INVALID_PARAMETER;
    if (!s || sim_adapter(s) != adapter)
        return DEVICE_NOT_FOUND;
    pthread_mutex_lock(&mx);
    if ((c = TAKE(cameras, h)))
        c->cam = s;
    pthread_mutex_unlock(&mx);
    return c ? OK : INSUFFICIENT_RESOURCES;
}

API(int32_t, FiCloseCameraHandle)(Handle *h)
{
    Camera *c;

    pthread_mutex_lock(&mx);
    if ((c = FIND(cameras, h)))
        c->id = h->Unused = 0;
    pthread_mutex_unlock(&mx);
    return c ? OK : INVALID_HANDLE;
}

API(int32_t, FiIsCameraConnected)(Handle *h)
{
    return sim_camera_present(camera_of(h));
}

/* ---- registers ---- */

API(int32_t, FiReadQuad)(Handle *h, uint32_t offset, uint32_t *quad)
{
    SimCamera *s = camera_of(h);

    return !s ? INVALID_HANDLE : sim_read_quad(s, offset, quad) ? CAMERA_READ_FAIL : OK;
}

API(int32_t, FiWriteQuad)(Handle *h, uint32_t offset, uint32_t quad)
{
    SimCamera *s = camera_of(h);

    return !s ? INVALID_HANDLE : sim_write_quad(s, offset, quad) ? CAMERA_WRITE_FAIL : OK;
}

API(int32_t, FiReadFloat)(Handle *h, uint32_t offset, float *value)
{
    SimCamera *s = camera_of(h);

    return !s ? INVALID_HANDLE : sim_read_float(s, offset, value) ? CAMERA_READ_FAIL : OK;
}

API(int32_t, FiWriteFloat)(Handle *h, uint32_t offset, float value)
{
    SimCamera *s = camera_of(h);

    return !s ? INVALID_HANDLE : sim_write_float(s, offset, value) ? CAMERA_WRITE_FAIL : OK;
}

/* Block transfers: whole quadlets, each most significant byte first as on the bus. */
API(int32_t, FiReadBlock)(Handle *h, uint32_t offset, uint8_t *buf, uint32_t size)
{
    SimCamera *s = camera_of(h);
    uint32_t i, q;

    if (!s)
        return INVALID_HANDLE;
    if (!buf || size % 4)
        return INVALID_PARAMETER;
    for (i = 0; i < size; i += 4) {
        if (sim_read_quad(s, offset + i, &q))
            return CAMERA_READ_FAIL;
        buf[i] = (uint8_t)(q >> 24);
        buf[i + 1] = (uint8_t)(q >> 16);
        buf[i + 2] = (uint8_t)(q >> 8);
        buf[i + 3] = (uint8_t)q;
    }
    return OK;
}

API(int32_t, FiWriteBlock)(Handle *h, uint32_t offset, const uint8_t *buf, uint32_t size)
{
    SimCamera *s = camera_of(h);
    uint32_t i;

    if (!s)
        return INVALID_HANDLE;
    if (!buf || size % 4)
        return INVALID_PARAMETER;
    for (i = 0; i < size; i += 4)
        if (sim_write_quad(s, offset + i, (uint32_t)buf[i] << 24 | (uint32_t)buf[i + 1] << 16 |
                                              (uint32_t)buf[i + 2] << 8 | buf[i + 3]))
            return CAMERA_WRITE_FAIL;
    return OK;
}

/* The quadlet at offset, 0 when nothing answers there. */
static uint32_t quad(SimCamera *s, uint32_t offset)
{
    uint32_t q;

    return sim_read_quad(s, offset, &q) ? 0 : q;
}

static void supported_formats(SimCamera *s, SolmeDor_CAMERA_SUPPORTED_FORMAT *sf)
{
    unsigned f, m;

    memset(sf, 0, sizeof *sf);
    sf->uFormat = (uint8_t)(quad(s, REG(0x100)) >> 24);          /* V_FORMAT_INQ */
    for (f = 0; f < 8; f++) {
        if (!(sf->uFormat & 0x80 >> f))
            continue;
        sf->SupportedMode[f].uMode = (uint8_t)(quad(s, REG(0x180 + 4 * f)) >> 24); /* V_MODE_INQ_f */
        for (m = 0; f < 6 && m < 8; m++)                     /* V_RATE_INQ_f_m */
            sf->SupportedMode[f].FrameRate[m] = (uint8_t)(quad(s, REG(0x200 + 32 * f + 4 * m)) >> 24);
    }
}

API(int32_t, FiQueryCameraRegister)(Handle *h, uint32_t oid, void *buf, uint32_t size)
{
    SimCamera *s = camera_of(h);
    uint32_t q[8], n = 4;
    uint8_t speed;
    const void *src = q;
    SolmeDor_CAMERA_SUPPORTED_FORMAT sf;
    unsigned m;

    if (!s)
        return INVALID_HANDLE;
    if (!sim_camera_present(s))
        return CAMERA_READ_FAIL;
    switch (oid) {
    case OID_CAMERA_CUR_SPEED:
        speed = (uint8_t)sim_bits(quad(s, REG(0x60C)), 6, 7); /* ISO_Speed */
        src = &speed;
        n = 1;
        break;
    case OID_CAMERA_VIDEO_FORMATS:
        supported_formats(s, &sf);
        src = &sf;
        n = sizeof sf;
        break;
    case OID_FORMAT_7_OFFSETS:
        for (m = 0; m < 8; m++)
            q[m] = sim_f7_offset(s, m) & ~REGISTER_SPACE;
        n = sizeof q;
        break;
    case OID_VENDOR_NAME:
    case OID_MODEL_NAME:
        src = oid == OID_VENDOR_NAME ? sim_vendor(s) : sim_model(s);
        n = (uint32_t)strlen(src) + 1;
        break;
    case OID_CAMERA_SERIAL_NUMBER:
        q[0] = sim_serial(s);
        break;
    case OID_CSR_BASE_OFFSET:
        q[0] = SIM_CSR_BASE;
        break;
    case OID_MAX_MEMORY_CHANNEL_NUMBER: /* channels with the factory one, 0 */
        q[0] = sim_memory_channels(s) + 1;
        break;
    default:
        return UNDEFINED_OID;
    }
    if (!buf || size < n)
        return BUFFER_TOO_SMALL;
    memcpy(buf, src, n);
    return OK;
}

/* Dual-packet mode: every simulated camera offers one extra packet per cycle. */
API(int32_t, FiGetSpecialFeaturePresence)(Handle *h, uint32_t oid, int32_t *present)
{
    if (!camera_of(h))
        return INVALID_HANDLE;
    *present = oid == OID_EXTRA_PACKETS_PER_CYCLE;
    return OK;
}

API(int32_t, FiGetSpecialFeatureCaps)(Handle *h, uint32_t oid, uint32_t *caps)
{
    if (!camera_of(h))
        return INVALID_HANDLE;
    if (oid != OID_EXTRA_PACKETS_PER_CYCLE)
        return UNDEFINED_OID;
    *caps = 1;
    return OK;
}

/* ---- memory channels and dialogs ---- */

API(int32_t, FiSaveToCameraMemoryChannel)(Handle *h, uint32_t channel)
{
    SimCamera *s = camera_of(h);

    return !s ? INVALID_HANDLE : sim_save_memory(s, channel) ? CAMERA_WRITE_FAIL : OK;
}

API(int32_t, FiLoadFromCameraMemoryChannel)(Handle *h, uint32_t channel)
{
    SimCamera *s = camera_of(h);

    return !s ? INVALID_HANDLE : sim_load_memory(s, channel) ? CAMERA_WRITE_FAIL : OK;
}

/* No dialog: nothing is chosen. */
API(int32_t, FiSelectVideoFormat)(Handle *h, SolmeDor_CAMERA_STARTUP_INFO *info)
{
    (void)h;
    (void)info;
    return 0;
}

API(int32_t, FiOpenCameraSettings)(Handle *h, Handle *settings)
{
    (void)settings;
    return camera_of(h) ? OK : INVALID_HANDLE;
}

/* ---- stream format ---- */

API(int32_t, FiInitFormatInfo)(SolmeDor_VIDEO_FORMAT_INFO *info, int32_t format)
{
    if (!info || format < 0 || format > 2)
        return INVALID_PARAMETER;
    sim_init_format_info(info, (unsigned)format);
    return OK;
}

API(int32_t, FiGetCameraStartupInfo)(Handle *h, SolmeDor_CAMERA_STARTUP_INFO *info)
{
    SimCamera *s = camera_of(h);
    SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO *f7;
    unsigned f, m, r;
    uint32_t b;

    if (!s)
        return INVALID_HANDLE;
    if (!info)
        return INVALID_PARAMETER;
    if (!sim_camera_present(s))
        return CAMERA_READ_FAIL;
    sim_current_format(s, &f, &m, &r, NULL, NULL, NULL);
    info->VideoFormat = (int32_t)f;
    info->VideoMode = (int32_t)m;
    info->FrameRate = (int32_t)r;
    if (f == 7 && (f7 = info->pFiFormat7StartupInfo) && (b = sim_f7_offset(s, m))) {
        f7->ushLeftImagePosition = (uint16_t)(quad(s, b + 0x08) >> 16);
        f7->ushTopImagePosition = (uint16_t)quad(s, b + 0x08);
        f7->ushImageWidth = (uint16_t)(quad(s, b + 0x0C) >> 16);
        f7->ushImageHeight = (uint16_t)quad(s, b + 0x0C);
        f7->PixelFormat = (int32_t)(quad(s, b + 0x10) >> 24);
        f7->PixelsPerFrame = quad(s, b + 0x34);
        f7->BytesPerFrame = (uint64_t)quad(s, b + 0x38) << 32 | quad(s, b + 0x3C);
        f7->ushPacketSize = (uint16_t)(quad(s, b + 0x44) >> 16);
        f7->ushNumberOfPackets = (uint16_t)quad(s, b + 0x48);
    }
    return OK;
}

/* Writes the format, mode and rate of info to the camera; for Format 7 also the mode's pixel
 * format, position, size and packet size, applied through VALUE_SETTING when it is present. */
static int32_t set_startup(SimCamera *s, const SolmeDor_CAMERA_STARTUP_INFO *info)
{
    const SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO *f7 = info->pFiFormat7StartupInfo;
    unsigned f = (unsigned)info->VideoFormat, m = (unsigned)info->VideoMode;
    uint32_t b = 0;

    if (f == 7 ? !f7 || !(b = sim_f7_offset(s, m)) : !sim_camera_supports(s, f, m, (unsigned)info->FrameRate))
        return INVALID_PARAMETER;
    if (f == 7 && (sim_write_quad(s, b + 0x10, (uint32_t)f7->PixelFormat << 24) ||
                   sim_write_quad(s, b + 0x08, (uint32_t)f7->ushLeftImagePosition << 16 | f7->ushTopImagePosition) ||
                   sim_write_quad(s, b + 0x0C, (uint32_t)f7->ushImageWidth << 16 | f7->ushImageHeight) ||
                   (f7->ushPacketSize && sim_write_quad(s, b + 0x44, (uint32_t)f7->ushPacketSize << 16)) ||
                   ((quad(s, b + 0x7C) & BIT(0)) && sim_write_quad(s, b + 0x7C, BIT(1)))))
        return CAMERA_WRITE_FAIL;
    if (f == 7 && (quad(s, b + 0x7C) & (BIT(8) | BIT(9)))) /* ErrorFlag_1, _2 */
        return FEATURE_INVALID_VALUE;
    if (sim_write_quad(s, REG(0x608), f << 29) || sim_write_quad(s, REG(0x604), m << 29) ||
        (f != 7 && sim_write_quad(s, REG(0x600), (uint32_t)info->FrameRate << 29)))
        return CAMERA_WRITE_FAIL;
    return OK;
}

API(int32_t, FiSetCameraStartupInfo)(Handle *h, SolmeDor_CAMERA_STARTUP_INFO *info)
{
    SimCamera *s = camera_of(h);

    return !s ? INVALID_HANDLE : !info ? INVALID_PARAMETER : set_startup(s, info);
}

/* ---- streaming ---- */

API(int32_t, FiGetAvailableIsoChannel)(Handle *h, uint8_t *channel)
{
    Camera *c;
    int ch = -1;

    pthread_mutex_lock(&mx);
    if ((c = FIND(cameras, h)) && (ch = free_channel(c, *channel)) >= 0)
        *channel = (uint8_t)ch;
    pthread_mutex_unlock(&mx);
    return !c ? INVALID_HANDLE : ch < 0 ? CHANNEL_ALLOCATION_FAILED : OK;
}

/* Sets the stream format, ISO channel and speed, then ISO_EN. A channel of
 * SolmeDor_SEARCH_FOR_CHANNEL (or one in use) is replaced in info by a free one. */
API(int32_t, FiStartCamera)(Handle *h, SolmeDor_CAMERA_STARTUP_INFO *info)
{
    SimCamera *s = camera_of(h);
    Camera *c;
    int32_t st;
    int ch = -1;

    if (!s)
        return INVALID_HANDLE;
    if (!info)
        return INVALID_PARAMETER;
    if ((st = set_startup(s, info)))
        return st;
    pthread_mutex_lock(&mx);
    if ((c = FIND(cameras, h)) && (ch = free_channel(c, info->ChannelNumber)) >= 0) {
        info->ChannelNumber = (uint8_t)ch;
        c->channel = (unsigned)ch;
        c->started = 1;
    }
    pthread_mutex_unlock(&mx);
    if (!c)
        return INVALID_HANDLE;
    if (ch < 0)
        return CHANNEL_ALLOCATION_FAILED;
    if (sim_write_quad(s, REG(0x60C), (uint32_t)ch << 28 | (uint32_t)(info->TransmitSpeed & 3) << 24) ||
        sim_write_quad(s, REG(0x614), BIT(0)))
        return CAMERA_WRITE_FAIL;
    return OK;
}

API(int32_t, FiStopCamera)(Handle *h)
{
    SimCamera *s;
    Camera *c;

    pthread_mutex_lock(&mx);
    if ((c = FIND(cameras, h)))
        c->started = 0;
    s = c ? c->cam : NULL;
    pthread_mutex_unlock(&mx);
    return !s ? INVALID_HANDLE : sim_write_quad(s, REG(0x614), 0) ? CAMERA_WRITE_FAIL : OK;
}

API(int32_t, FiIsCameraRunning)(Handle *h, int32_t *running)
{
    SimCamera *s = camera_of(h);
    uint32_t q;

    if (!s)
        return INVALID_HANDLE;
    if (sim_read_quad(s, REG(0x614), &q))
        return CAMERA_READ_FAIL;
    *running = (q & BIT(0)) != 0;
    return OK;
}

/* ---- isochronous receive engine ---- */

API(int32_t, FiCreateIsochReceiveEngine)(Handle *h)
{
    Engine *e;

    pthread_mutex_lock(&mx);
    e = TAKE(engines, h);
    pthread_mutex_unlock(&mx);
    return e ? OK : INSUFFICIENT_RESOURCES;
}

API(int32_t, FiSetIsochEngineOption)(Handle *h, uint32_t oid, const uint32_t *value)
{
    Engine *e;
    int32_t st = OK;

    pthread_mutex_lock(&mx);
    if (!(e = FIND(engines, h)))
        st = INVALID_HANDLE;
    else if (oid != OID_EXTRA_PACKETS_PER_CYCLE || !value)
        st = UNDEFINED_OID;
    else
        e->extraPackets = *value;
    pthread_mutex_unlock(&mx);
    return st;
}

/* The engine takes its frame size and pixel format from info, as the camera sends them. */
API(int32_t, FiStartIsochReceiveEngine)(Handle *h, SolmeDor_CAMERA_STARTUP_INFO *info, uint32_t adapter)
{
    const SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO *f7 = info ? info->pFiFormat7StartupInfo : NULL;
    unsigned w = 0, hgt = 0, packets = 0;
    int pf = -1;
    size_t bytes;
    Engine *e;
    int32_t st = OK;

    if (!info)
        return INVALID_PARAMETER;
    if (info->VideoFormat == 7 && f7) {
        w = f7->ushImageWidth;
        hgt = f7->ushImageHeight;
        pf = f7->PixelFormat;
    } else if (!sim_mode_info((unsigned)info->VideoFormat, (unsigned)info->VideoMode, &w, &hgt, &pf)) {
        packets = sim_packets_per_frame((unsigned)info->VideoFormat, (unsigned)info->VideoMode,
                                        (unsigned)info->FrameRate);
    }
    if (!(bytes = sim_frame_bytes(pf, w, hgt)))
        return INVALID_PARAMETER;
    if (info->VideoFormat == 7)
        packets = f7->ushPacketSize ? (unsigned)((bytes + f7->ushPacketSize - 1) / f7->ushPacketSize) : 0;
    pthread_mutex_lock(&mx);
    if (!(e = FIND(engines, h))) {
        st = INVALID_HANDLE;
    } else if (e->started) {
        st = ENGINE_STARTED;
    } else if (!(e->buf = realloc(e->buf, bytes))) {
        st = INSUFFICIENT_RESOURCES;
    } else {
        e->started = 1;
        e->adapter = adapter;
        e->channel = info->ChannelNumber;
        e->width = w;
        e->height = hgt;
        e->pf = pf;
        e->bytes = bytes;
        e->packets = packets;
        e->rawMode = info->VideoFormat == 7 ? f7->RawMode : 0;
        clock_gettime(CLOCK_MONOTONIC, &e->start);
        e->due = e->start;
    }
    pthread_mutex_unlock(&mx);
    return st;
}

/* stop, cleanup (frees the frame buffer) and delete */
static int32_t engine_step(Handle *h, int step)
{
    Engine *e;

    pthread_mutex_lock(&mx);
    if ((e = FIND(engines, h))) {
        e->started = 0;
        if (step > 0) {
            free(e->buf);
            e->buf = NULL;
        }
        if (step > 1)
            e->id = h->Unused = 0;
    }
    pthread_mutex_unlock(&mx);
    return e ? OK : INVALID_HANDLE;
}

API(int32_t, FiStopIsochReceiveEngine)(Handle *h) { return engine_step(h, 0); }
API(int32_t, FiCleanupIsochReceiveEngine)(Handle *h) { return engine_step(h, 1); }
API(int32_t, FiDeleteIsochReceiveEngine)(Handle *h) { return engine_step(h, 2); }

/* The started camera that sends on the engine's adapter and channel, if it streams; mx held. */
static SimCamera *sender(const Engine *e)
{
    unsigned i;
    uint32_t q;

    for (i = 0; i < SLOTS; i++) {
        const Camera *c = &cameras[i];
        if (c->id && c->started && c->channel == e->channel && sim_adapter(c->cam) == e->adapter)
            return sim_read_quad(c->cam, REG(0x614), &q) || !(q & BIT(0)) ? NULL : c->cam;
    }
    return NULL;
}

API(int32_t, FiGetNextCompleteFrame)(SolmeDor_CAMERA_FRAME *frame, Handle *h, uint32_t timeout)
{
    struct timespec deadline, now, until;
    Engine *e;
    SimCamera *s;
    int32_t st = TIMEOUT;

    clock_gettime(CLOCK_MONOTONIC, &deadline);
    sim_add_ns(&deadline, (int64_t)timeout * 1000000);
    pthread_mutex_lock(&mx);
    for (;;) {
        if (!(e = FIND(engines, h)) || !frame) {
            st = INVALID_HANDLE;
            break;
        }
        s = e->started ? sender(e) : NULL;
        clock_gettime(CLOCK_MONOTONIC, &now);
        if (s && sim_ns_between(&e->due, &now) >= 0) {
            sim_next_frame_due(s, &e->due, &now);
            if (!sim_trigger_gate(s))
                continue;
            sim_render(s, e->frameNo, e->pf, e->width, e->height, e->buf);
            memset(frame, 0, sizeof *frame);
            frame->pCameraFrameBuffer = e->buf;
            frame->uFrameBufferBytes = (uint32_t)e->bytes;
            frame->uFrameWidth = e->width;
            frame->uFrameHeight = e->height;
            frame->uPackets = e->packets;
            frame->PixelFormat = e->pf;
            frame->ChannelNumber = (uint8_t)e->channel;
            frame->RawMode = e->rawMode ? e->rawMode : (uint8_t)sim_raw_mode(s);
            frame->dwTimeStamp = (uint32_t)(sim_ns_between(&e->start, &now) / 1000000);
            e->frameNo++;
            st = OK;
            break;
        }
        if (sim_ns_between(&now, &deadline) <= 0)
            break;
        until = now;
        sim_add_ns(&until, 10000000); /* look again at least every 10 ms */
        if (sim_ns_between(&deadline, &until) > 0)
            until = deadline;
        if (s && sim_ns_between(&e->due, &until) > 0)
            until = e->due;
        pthread_mutex_unlock(&mx);
        clock_nanosleep(CLOCK_MONOTONIC, TIMER_ABSTIME, &until, NULL);
        pthread_mutex_lock(&mx);
    }
    pthread_mutex_unlock(&mx);
    return st;
}

/* 24-bit B, G, R, top row first; RAW 8 by the frame's RawMode and RawConversion. */
API(int32_t, Yuv2Rgb)(SolmeDor_CAMERA_FRAME *frame, uint8_t *rgb, uint32_t *size)
{
    uint32_t need;

    if (!frame || !size || !frame->pCameraFrameBuffer ||
        frame->uFrameBufferBytes < sim_frame_bytes(frame->PixelFormat, frame->uFrameWidth, frame->uFrameHeight))
        return INVALID_PARAMETER;
    need = frame->uFrameWidth * frame->uFrameHeight * 3;
    if (!rgb || *size < need) {
        *size = need;
        return BUFFER_TOO_SMALL;
    }
    if (frame->PixelFormat == SIM_RAW_8)
        sim_debayer(frame->pCameraFrameBuffer, frame->uFrameWidth, frame->uFrameHeight, frame->RawMode,
                    frame->RawConversion != 0, rgb);
    else if (sim_to_rgb24(frame->PixelFormat, frame->uFrameWidth, frame->uFrameHeight, frame->pCameraFrameBuffer, rgb))
        return NOT_SUPPORTED;
    *size = need;
    return OK;
}

/* ---- display window: recorded, never drawn into ---- */

API(int32_t, FiCreateDisplayWindow)(void **window, Handle *h, SolmeDor_CAMERA_STARTUP_INFO *info,
                                    POINT clip, int32_t *stretch)
{
    Display *d = NULL;

    (void)info;
    (void)clip;
    (void)stretch;
    if (!window || !*window)
        return INVALID_PARAMETER;
    pthread_mutex_lock(&mx);
    if ((d = TAKE(displays, h)))
        d->window = *window;
    pthread_mutex_unlock(&mx);
    return d ? OK : INSUFFICIENT_RESOURCES;
}

API(int32_t, FiShowDisplayWindow)(Handle *h)
{
    Display *d;

    pthread_mutex_lock(&mx);
    d = FIND(displays, h);
    pthread_mutex_unlock(&mx);
    return d ? OK : INVALID_HANDLE;
}

API(int32_t, FiSetConversionCallback)(Handle *h, CONVERSIONCALLBACK cb, void *context)
{
    Display *d;

    pthread_mutex_lock(&mx);
    if ((d = FIND(displays, h))) {
        d->convert = cb;
        d->context = context;
    }
    pthread_mutex_unlock(&mx);
    return d ? OK : INVALID_HANDLE;
}

API(int32_t, FiDisplayCameraFrame)(Handle *h, SolmeDor_CAMERA_FRAME *frame)
{
    Display *d;
    CONVERSIONCALLBACK cb = NULL;
    void *context = NULL;

    pthread_mutex_lock(&mx);
    if ((d = FIND(displays, h))) {
        cb = d->convert;
        context = d->context;
    }
    pthread_mutex_unlock(&mx);
    if (!d || !frame)
        return !d ? INVALID_HANDLE : INVALID_PARAMETER;
    if (cb)
        cb(frame, context);
    return OK;
}

API(int32_t, FiCloseDisplayWindow)(Handle *h)
{
    Display *d;

    pthread_mutex_lock(&mx);
    if ((d = FIND(displays, h)))
        d->id = h->Unused = 0;
    pthread_mutex_unlock(&mx);
    return d ? OK : INVALID_HANDLE;
}

/* ---- constants ---- */

#define CONSTANT(name, value) API(int32_t, name##_get)(void) { return value; }
CONSTANT(SolmeDor_CAMERA_STARTUP_INFO_TAG, STARTUP_INFO_TAG)
CONSTANT(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_TAG, FORMAT_7_STARTUP_INFO_TAG)
CONSTANT(SolmeDor_SEARCH_FOR_CHANNEL, SEARCH_FOR_CHANNEL)
CONSTANT(OID_CAMERA_CUR_SPEED, OID_CAMERA_CUR_SPEED)
CONSTANT(OID_CAMERA_VIDEO_FORMATS, OID_CAMERA_VIDEO_FORMATS)
CONSTANT(OID_FORMAT_7_OFFSETS, OID_FORMAT_7_OFFSETS)
CONSTANT(OID_VENDOR_NAME, OID_VENDOR_NAME)
CONSTANT(OID_MODEL_NAME, OID_MODEL_NAME)
CONSTANT(OID_CAMERA_SERIAL_NUMBER, OID_CAMERA_SERIAL_NUMBER)
CONSTANT(OID_CSR_BASE_OFFSET, OID_CSR_BASE_OFFSET)
CONSTANT(OID_MAX_MEMORY_CHANNEL_NUMBER, OID_MAX_MEMORY_CHANNEL_NUMBER)
CONSTANT(OID_EXTRA_PACKETS_PER_CYCLE, OID_EXTRA_PACKETS_PER_CYCLE)

/* ---- structures handed to the library: new, delete, fields, arrays ---- */

#define NEW_DELETE(T)                                                       \
    API(void *, new_##T)(void) { return calloc(1, sizeof(T)); }             \
    API(void, delete_##T)(T *p) { free(p); }
#define FIELD(T, field, type)                                               \
    API(type, T##_##field##_get)(T *p) { return p->field; }                 \
    API(void, T##_##field##_set)(T *p, type v) { p->field = v; }
/* An array member: the getter points into the struct, the setter copies the whole array. */
#define ARRAY_FIELD(T, field, E)                                            \
    API(E *, T##_##field##_get)(T *p) { return p->field; }                  \
    API(void, T##_##field##_set)(T *p, const E *v) { if (v) memcpy(p->field, v, sizeof p->field); }
/* getitem hands out a malloc'd copy that the managed wrapper owns and deletes with free. */
#define ARRAY_GETITEM(T)                                                    \
    API(T *, T##_ARRAY_getitem)(const T *a, int32_t i)                       \
    {                                                                       \
        T *p = malloc(sizeof *p);                                           \
        if (p)                                                              \
            *p = a[i];                                                      \
        return p;                                                           \
    }
#define ARRAY_SETITEM(T) \
    API(void, T##_ARRAY_setitem)(T *a, int32_t i, const T *v) { if (v) a[i] = *v; }

NEW_DELETE(tagSolmeDor_CAMERA_HANDLE)
FIELD(tagSolmeDor_CAMERA_HANDLE, Unused, int32_t)
NEW_DELETE(tagSolmeDor_ISOCH_ENGINE_HANDLE)
FIELD(tagSolmeDor_ISOCH_ENGINE_HANDLE, Unused, int32_t)
NEW_DELETE(tagSolmeDor_DISPLAY_HANDLE)
FIELD(tagSolmeDor_DISPLAY_HANDLE, Unused, int32_t)
NEW_DELETE(tagUBUI_SETTINGS_HANDLE)
FIELD(tagUBUI_SETTINGS_HANDLE, Unused, int32_t)

NEW_DELETE(SolmeDor_CAMERA_GUID)
ARRAY_FIELD(SolmeDor_CAMERA_GUID, Bytes, uint8_t)
API(uint8_t, UCHAR_ARRAY_getitem)(const uint8_t *a, int32_t i) { return a[i]; }

NEW_DELETE(SolmeDor_CAMERA_SUPPORTED_MODE)
FIELD(SolmeDor_CAMERA_SUPPORTED_MODE, uMode, uint8_t)
ARRAY_FIELD(SolmeDor_CAMERA_SUPPORTED_MODE, FrameRate, uint8_t)
ARRAY_GETITEM(SolmeDor_CAMERA_SUPPORTED_MODE)
NEW_DELETE(SolmeDor_CAMERA_SUPPORTED_FORMAT)
FIELD(SolmeDor_CAMERA_SUPPORTED_FORMAT, uFormat, uint8_t)
ARRAY_FIELD(SolmeDor_CAMERA_SUPPORTED_FORMAT, SupportedMode, SolmeDor_CAMERA_SUPPORTED_MODE)
API(uint32_t, SolmeDor_CAMERA_SUPPORTED_FORMAT_SizeOf)(void) { return sizeof(SolmeDor_CAMERA_SUPPORTED_FORMAT); }

NEW_DELETE(SolmeDor_VIDEO_FORMAT_INFO)
FIELD(SolmeDor_VIDEO_FORMAT_INFO, bSupported, int32_t)
FIELD(SolmeDor_VIDEO_FORMAT_INFO, VideoFormat, int32_t)
ARRAY_FIELD(SolmeDor_VIDEO_FORMAT_INFO, Mode, SolmeDor_VIDEO_MODE_INFO)
NEW_DELETE(SolmeDor_VIDEO_MODE_INFO)
FIELD(SolmeDor_VIDEO_MODE_INFO, bSupported, int32_t)
FIELD(SolmeDor_VIDEO_MODE_INFO, VideoMode, int32_t)
FIELD(SolmeDor_VIDEO_MODE_INFO, PixelFormat, int32_t)
FIELD(SolmeDor_VIDEO_MODE_INFO, uWidth, uint32_t)
FIELD(SolmeDor_VIDEO_MODE_INFO, uHeight, uint32_t)
ARRAY_FIELD(SolmeDor_VIDEO_MODE_INFO, FpsInfo, SolmeDor_FPS_INFO)
ARRAY_GETITEM(SolmeDor_VIDEO_MODE_INFO)
ARRAY_SETITEM(SolmeDor_VIDEO_MODE_INFO)
ARRAY_GETITEM(SolmeDor_FPS_INFO)
ARRAY_SETITEM(SolmeDor_FPS_INFO)

NEW_DELETE(SolmeDor_CAMERA_STARTUP_INFO)
FIELD(SolmeDor_CAMERA_STARTUP_INFO, Tag, uint32_t)
FIELD(SolmeDor_CAMERA_STARTUP_INFO, VideoFormat, int32_t)
FIELD(SolmeDor_CAMERA_STARTUP_INFO, VideoMode, int32_t)
FIELD(SolmeDor_CAMERA_STARTUP_INFO, FrameRate, int32_t)
FIELD(SolmeDor_CAMERA_STARTUP_INFO, ChannelNumber, uint8_t)
FIELD(SolmeDor_CAMERA_STARTUP_INFO, IsochSyCode, uint8_t)
FIELD(SolmeDor_CAMERA_STARTUP_INFO, TransmitSpeed, uint8_t)
FIELD(SolmeDor_CAMERA_STARTUP_INFO, pFiFormat7StartupInfo, SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO *)
API(void, SolmeDor_CAMERA_STARTUP_INFO_Copy)(SolmeDor_CAMERA_STARTUP_INFO *d, const SolmeDor_CAMERA_STARTUP_INFO *s) { *d = *s; }

NEW_DELETE(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, Tag, uint32_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, PixelsPerFrame, uint32_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, BytesPerFrame, uint64_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, ushImageWidth, uint16_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, ushImageHeight, uint16_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, ushLeftImagePosition, uint16_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, ushTopImagePosition, uint16_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, PixelFormat, int32_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, ushPacketSize, uint16_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, ushNumberOfPackets, uint16_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, RawMode, uint8_t)
FIELD(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO, RawConversion, uint8_t)
API(void, SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Copy)(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO *d,
                                                      const SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO *s) { *d = *s; }

NEW_DELETE(SolmeDor_CAMERA_FRAME)
FIELD(SolmeDor_CAMERA_FRAME, pCameraFrameBuffer, void *)
FIELD(SolmeDor_CAMERA_FRAME, uFrameBufferBytes, uint32_t)
FIELD(SolmeDor_CAMERA_FRAME, uFrameWidth, uint32_t)
FIELD(SolmeDor_CAMERA_FRAME, uFrameHeight, uint32_t)
FIELD(SolmeDor_CAMERA_FRAME, uPackets, uint32_t)
FIELD(SolmeDor_CAMERA_FRAME, PixelFormat, int32_t)
FIELD(SolmeDor_CAMERA_FRAME, hFrameRequest, Handle *)
FIELD(SolmeDor_CAMERA_FRAME, ChannelNumber, uint8_t)
FIELD(SolmeDor_CAMERA_FRAME, RawMode, uint8_t)
FIELD(SolmeDor_CAMERA_FRAME, RawConversion, uint8_t)
FIELD(SolmeDor_CAMERA_FRAME, uchReserved, uint8_t)
FIELD(SolmeDor_CAMERA_FRAME, dwTimeStamp, uint32_t)
FIELD(SolmeDor_CAMERA_FRAME, SolmedorStatus, int32_t)
