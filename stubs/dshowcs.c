/*
 * STAND-IN, NOT THE REAL DRIVER. Stand-in for "DShowCS", the DirectShow layer of Solmedor.net,
 * built as libDShowCS.so: the SWIG-style entry points (CSharp_...) that the library calls,
 * over the simulated cameras of sim.c. It simulates a CFiCamera: a thread sends the camera's
 * computed frames at about its frame rate (kept within 5..60 fps) to the frame callback, converted
 * to the callback's pixel format, and the camera leaving the bus is reported to the removal
 * callback. There is no DirectShow graph: the preview window is recorded and never drawn into,
 * the property and stream-format dialogs show nothing, and the camera image list holds one blank
 * placeholder picture.
 *
 * Removal: SimRemoveCamera calls the removal callback of every CFiCamera of that camera
 * synchronously, on the thread that called SimRemoveCamera, after that object's stream thread has
 * stopped; the object may be deleted from inside the callback. From then on its calls fail.
 *
 * Strings returned as `string` (vendor and model) are malloc'd copies, since Mono frees what such
 * a function returns; the W string functions return static UTF-16 text.
 */
#define _POSIX_C_SOURCE 200809L /* strdup, clock_gettime, pthread_condattr_setclock */
#include "sim.h"
#include <dlfcn.h>
#include <errno.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <uchar.h>

#define API(type, name) SIM_EXPORT type CSharp_##name
#define S_OK 0
#define S_FALSE 1
#define E_FAIL ((int32_t)0x80004005)
#define BIT(n) (0x80000000u >> (n))
#define REG(rel) (SIM_CSR_BASE + (rel))
#define LOCK() pthread_mutex_lock(&mx)
#define UNLOCK() pthread_mutex_unlock(&mx)

typedef struct { uint8_t Bytes[8]; } CAMERA_GUID;
typedef struct {
    CAMERA_GUID CameraGuid;
    char szCameraVendor[64], szCameraModelName[64];
    int32_t uCameraSerial;
} Fi_VENDOR_INFO;
typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { int32_t cx, cy; } SIZE;
typedef struct { int32_t x, y; } POINT;
typedef struct { uint32_t UnitPacketBytes, MaxPacketBytes; } Fi_PACKET_INFO;
typedef struct {
    uint32_t biSize;
    int32_t biWidth, biHeight;
    uint16_t biPlanes, biBitCount;
    uint32_t biCompression, biSizeImage;
    int32_t biXPelsPerMeter, biYPelsPerMeter;
    uint32_t biClrUsed, biClrImportant;
} BITMAPINFOHEADER;

typedef int32_t (*FiCallbackEx)(uint32_t index, double sampleTime, void *buffer, void *bmih, void *context);
typedef void (*DeviceRemovalCallback)(void *camera, void *context);

typedef struct CFiCamera {
    struct CFiCamera *next, *nextRemoved;
    SimCamera *sim;                /* NULL when the constructor found no camera */
    Fi_VENDOR_INFO vendorInfo;     /* m_VendorInfo */
    uint8_t state;                 /* m_byCameraState: 0 NOT_RUNNING, 1 RUNNING */
    int gone, refs;                /* refs: the owner, the stream thread, a removal in progress */
    int running, threadAlive;
    pthread_t thread;
    pthread_cond_t wake;
    void *window;                  /* the preview window of InitStream, never drawn into */
    FiCallbackEx callback;
    int32_t callbackFormat;
    void *callbackContext;
    DeviceRemovalCallback removed;
    void *removedContext;
    int rawMode;                   /* SolmeDor raw mode, -1 until set: the camera's color filter */
    int32_t rawConversion;         /* 0 nearest neighbour, 1 bilinear */
    uint32_t frameNo;
} CFiCamera;

static pthread_mutex_t mx = PTHREAD_MUTEX_INITIALIZER;
static pthread_once_t setup = PTHREAD_ONCE_INIT;
static CFiCamera *cameras;         /* live objects */
static SIM_VIDEO_FORMAT_INFO formatInfo[3];
static const uint16_t resSizes[7][2] = {
    { 160, 120 }, { 320, 240 }, { 640, 480 }, { 800, 600 }, { 1024, 768 }, { 1280, 960 }, { 1600, 1200 }
};

/* ---- objects and removal ---- */

static void release(CFiCamera *c)
{
    int last;

    LOCK();
    last = --c->refs == 0;
    UNLOCK();
    if (last) {
        pthread_cond_destroy(&c->wake);
        free(c);
    }
}

static int alive(CFiCamera *c)
{
    int gone;

    LOCK();
    gone = !c || c->gone;
    UNLOCK();
    return !gone && sim_camera_present(c->sim);
}

/* Stops the stream thread and waits for it, unless it is the calling thread. */
static void stop_stream(CFiCamera *c)
{
    pthread_t t;

    LOCK();
    if (!c->running) {
        UNLOCK();
        return;
    }
    c->running = 0;
    t = c->thread;
    pthread_cond_signal(&c->wake);
    UNLOCK();
    if (pthread_equal(t, pthread_self()))
        pthread_detach(t);
    else
        pthread_join(t, NULL);
    sim_write_quad(c->sim, REG(0x614), 0); /* ISO_EN off */
}

static void on_removal(SimCamera *s, void *context)
{
    CFiCamera *c, *list = NULL;
    DeviceRemovalCallback cb;

    (void)context;
    LOCK();
    for (c = cameras; c; c = c->next) {
        if (c->sim == s && !c->gone) {
            c->gone = 1;
            c->refs++;
            c->nextRemoved = list;
            list = c;
        }
    }
    UNLOCK();
    while ((c = list)) {
        list = c->nextRemoved;
        stop_stream(c);
        LOCK();
        cb = c->removed;
        context = c->removedContext;
        UNLOCK();
        if (cb)
            cb(c, context);
        release(c);
    }
}

static void setup_once(void)
{
    unsigned f;

    for (f = 0; f < 3; f++)
        sim_init_format_info(&formatInfo[f], f);
    sim_on_removal(on_removal, NULL);
}

static CFiCamera *new_camera(SimCamera *s)
{
    CFiCamera *c = calloc(1, sizeof *c);
    pthread_condattr_t attr;

    pthread_condattr_init(&attr);
    pthread_condattr_setclock(&attr, CLOCK_MONOTONIC);
    pthread_cond_init(&c->wake, &attr);
    pthread_condattr_destroy(&attr);
    c->sim = s;
    c->gone = !s;
    c->refs = 1;
    c->rawMode = -1;
    c->rawConversion = 1;
    if (s) {
        memcpy(c->vendorInfo.CameraGuid.Bytes, sim_guid(s), 8);
        strncpy(c->vendorInfo.szCameraVendor, sim_vendor(s), 63);
        strncpy(c->vendorInfo.szCameraModelName, sim_model(s), 63);
        c->vendorInfo.uCameraSerial = (int32_t)sim_serial(s);
    }
    LOCK();
    c->next = cameras;
    cameras = c;
    UNLOCK();
    return c;
}

API(void *, new_CFiCamera__SWIG_1)(uint32_t index, int32_t *hr)
{
    SimCamera *s;

    pthread_once(&setup, setup_once);
    s = sim_camera_at(index);
    *hr = s ? S_OK : E_FAIL;
    return new_camera(s);
}

API(void *, new_CFiCamera__SWIG_3)(const CAMERA_GUID *guid, int32_t *hr)
{
    SimCamera *s;

    pthread_once(&setup, setup_once);
    s = guid ? sim_camera_by_guid(guid->Bytes) : NULL;
    *hr = s ? S_OK : S_FALSE;
    return new_camera(s);
}

API(void, delete_CFiCamera)(CFiCamera *c)
{
    CFiCamera **p;

    if (!c)
        return;
    LOCK();
    for (p = &cameras; *p != c; p = &(*p)->next)
        ;
    *p = c->next;
    c->callback = NULL;
    c->removed = NULL;
    UNLOCK();
    stop_stream(c);
    release(c);
}

API(void, CFiCamera_SetDeviceRemovalCallback)(CFiCamera *c, DeviceRemovalCallback cb, void *context)
{
    LOCK();
    c->removed = cb;
    c->removedContext = context;
    UNLOCK();
}

API(uint8_t, CFiCamera_m_byCameraState_get)(CFiCamera *c)
{
    uint8_t s;

    LOCK();
    s = c->state;
    UNLOCK();
    return s;
}

API(Fi_VENDOR_INFO *, CFiCamera_m_VendorInfo_get)(CFiCamera *c) { return &c->vendorInfo; }
API(char *, Fi_VENDOR_INFO_szCameraVendor_get)(Fi_VENDOR_INFO *v) { return strdup(v->szCameraVendor); }
API(char *, Fi_VENDOR_INFO_szCameraModelName_get)(Fi_VENDOR_INFO *v) { return strdup(v->szCameraModelName); }
API(int32_t, Fi_VENDOR_INFO_uCameraSerial_get)(Fi_VENDOR_INFO *v) { return v->uCameraSerial; }
API(CAMERA_GUID *, Fi_VENDOR_INFO_CameraGuid_get)(Fi_VENDOR_INFO *v) { return &v->CameraGuid; }
API(CAMERA_GUID *, new_CAMERA_GUID)(void) { return calloc(1, sizeof(CAMERA_GUID)); }
API(void, delete_CAMERA_GUID)(CAMERA_GUID *g) { free(g); }
API(uint8_t *, CAMERA_GUID_Bytes_get)(CAMERA_GUID *g) { return g->Bytes; }

/* ---- pixel formats ---- */

/* The raw mode set on the camera, else the camera's own color filter. */
static int raw_mode(CFiCamera *c)
{
    return c->rawMode >= 0 ? c->rawMode : sim_raw_mode(c->sim);
}

/* The callback gets the camera's own format, or RGB 24 from those that convert to it. */
static int deliverable(int own, int format)
{
    return own >= 0 && (format == own || (format == SIM_RGB_24 && (own <= SIM_RGB_24 || own == SIM_RAW_8)));
}

static int current_pixel_format(CFiCamera *c)
{
    int pf;

    sim_current_format(c->sim, NULL, NULL, NULL, NULL, NULL, &pf);
    return pf;
}

static void fill_bmih(BITMAPINFOHEADER *b, int format, unsigned w, unsigned h, size_t bytes)
{
    static const uint8_t bits[11] = { 8, 12, 16, 24, 24, 16, 48, 16, 48, 8, 16 };
    static const char fourcc[11][5] = { "Y800", "Y411", "UYVY", "IYU2", "", "Y16 ", "b48r", "Y16 ", "b48r", "BY8 ", "Y16 " };

    memset(b, 0, sizeof *b);
    b->biSize = sizeof *b;
    b->biWidth = (int32_t)w;
    b->biHeight = (int32_t)h;
    b->biPlanes = 1;
    b->biBitCount = bits[format];
    if (format != SIM_RGB_24)
        memcpy(&b->biCompression, fourcc[format], 4);
    b->biSizeImage = (uint32_t)bytes;
}

/* ---- streaming ---- */

static void grow(uint8_t **buffer, size_t *size, size_t need)
{
    if (*size < need)
        *buffer = realloc(*buffer, *size = need);
}

/* Sends frames until stopped. RGB 24 (B, G, R) and Y mono 16 (the camera's big-endian samples)
 * come as DIBs: rows bottom-up, each padded to 4 bytes, as the library reads them; any other
 * format comes as the camera sends it. */
static void *stream_main(void *arg)
{
    CFiCamera *c = arg;
    uint8_t *raw = NULL, *rgb = NULL, *dib = NULL;
    size_t rawSize = 0, rgbSize = 0, dibSize = 0;
    struct timespec start, due, now;
    BITMAPINFOHEADER bmih;

    clock_gettime(CLOCK_MONOTONIC, &start);
    due = start;
    LOCK();
    while (c->running) {
        FiCallbackEx cb;
        void *context, *buffer;
        int32_t format;
        int pf, mode, bilinear;
        unsigned w, h, y;
        uint32_t no;
        size_t line, stride, bytes;

        clock_gettime(CLOCK_MONOTONIC, &now);
        sim_next_frame_due(c->sim, &due, &now);
        while (c->running && pthread_cond_timedwait(&c->wake, &mx, &due) != ETIMEDOUT)
            ;
        if (!c->running || !sim_trigger_gate(c->sim))
            continue;
        sim_current_format(c->sim, NULL, NULL, NULL, &w, &h, &pf);
        cb = c->callback;
        format = c->callbackFormat;
        context = c->callbackContext;
        no = c->frameNo++;
        mode = raw_mode(c);
        bilinear = c->rawConversion != 0;
        bytes = sim_frame_bytes(pf, w, h);
        if (!cb || !bytes || !deliverable(pf, format))
            continue;
        UNLOCK();

        grow(&raw, &rawSize, bytes);
        sim_render(c->sim, no, pf, w, h, raw);
        buffer = raw;
        line = bytes / h;
        if (format == SIM_RGB_24) {
            line = (size_t)w * 3;
            grow(&rgb, &rgbSize, line * h);
            if (pf == SIM_RAW_8)
                sim_debayer(raw, w, h, mode, bilinear, rgb);
            else
                sim_to_rgb24(pf, w, h, raw, rgb);
            buffer = rgb;
        }
        if (format == SIM_RGB_24 || format == SIM_Y_MONO_16) {
            stride = (line + 3) & ~(size_t)3;
            grow(&dib, &dibSize, stride * h);
            for (y = 0; y < h; y++) {
                memcpy(dib + (h - 1 - y) * stride, (uint8_t *)buffer + y * line, line);
                memset(dib + (h - 1 - y) * stride + line, 0, stride - line);
            }
            buffer = dib;
            bytes = stride * h;
        }
        fill_bmih(&bmih, format, w, h, bytes);
        clock_gettime(CLOCK_MONOTONIC, &now);
        cb(no, sim_ns_between(&start, &now) / 1e9, buffer, &bmih, context);
        LOCK();
    }
    c->threadAlive = 0;
    c->state = 0;
    UNLOCK();
    free(raw);
    free(rgb);
    free(dib);
    release(c);
    return NULL;
}

API(int32_t, CFiCamera_InitStream__SWIG_0)(CFiCamera *c, int32_t format)
{
    return alive(c) && deliverable(current_pixel_format(c), format) ? S_OK : E_FAIL;
}

API(int32_t, CFiCamera_InitStream__SWIG_1)(CFiCamera *c, void **window, RECT *rect)
{
    (void)rect;
    if (!alive(c))
        return E_FAIL;
    LOCK();
    c->window = window ? *window : NULL;
    UNLOCK();
    return S_OK;
}

API(int32_t, CFiCamera_SetCallback__SWIG_1)(CFiCamera *c, FiCallbackEx cb, int32_t format, void *context)
{
    if (cb && !(alive(c) && deliverable(current_pixel_format(c), format)))
        return E_FAIL;
    LOCK();
    c->callback = cb;
    c->callbackFormat = format;
    c->callbackContext = context;
    UNLOCK();
    return S_OK;
}

API(int32_t, CFiCamera_Run)(CFiCamera *c)
{
    unsigned w, h;
    int pf, r = S_OK;

    if (!alive(c))
        return E_FAIL;
    sim_current_format(c->sim, NULL, NULL, NULL, &w, &h, &pf);
    if (!sim_frame_bytes(pf, w, h))
        return E_FAIL;
    LOCK();
    if (c->threadAlive) {
        r = c->running ? S_OK : E_FAIL; /* E_FAIL: still stopping */
    } else {
        c->running = c->threadAlive = c->state = 1;
        c->refs++;
        if (pthread_create(&c->thread, NULL, stream_main, c)) {
            c->running = c->threadAlive = c->state = 0;
            c->refs--;
            r = E_FAIL;
        }
    }
    UNLOCK();
    if (r == S_OK)
        sim_write_quad(c->sim, REG(0x614), BIT(0)); /* ISO_EN on */
    return r;
}

API(int32_t, CFiCamera_Stop__SWIG_0)(CFiCamera *c)
{
    stop_stream(c);
    return S_OK;
}

API(int32_t, CFiCamera_ShutdownStream)(CFiCamera *c)
{
    stop_stream(c);
    LOCK();
    c->window = NULL;
    c->callback = NULL;
    UNLOCK();
    return S_OK;
}

/* ---- stream formats ---- */

/* The IIDC format and mode (formats 0..2) with the size of res and the pixel format pf. */
static int fixed_mode(int32_t pf, int32_t res, unsigned *format, unsigned *mode)
{
    unsigned f, m, w, h;
    int p;

    for (f = 0; res >= 0 && res < 7 && f < 3; f++) {
        for (m = 0; m < 8; m++) {
            if (!sim_mode_info(f, m, &w, &h, &p) && w == resSizes[res][0] && h == resSizes[res][1] && p == pf) {
                *format = f;
                *mode = m;
                return 0;
            }
        }
    }
    return -1;
}

/* A Format 7 CSR of the mode of res (7..14), 0 when there is none. */
static uint32_t f7_reg(CFiCamera *c, int32_t res, uint32_t rel)
{
    uint32_t off = res >= 7 && res <= 14 && alive(c) ? sim_f7_offset(c->sim, (unsigned)res - 7) : 0, q = 0;

    if (off)
        sim_read_quad(c->sim, off + rel, &q);
    return q;
}

API(int32_t, CFiCamera_IsResolutionSupported)(CFiCamera *c, int32_t pf, int32_t res)
{
    unsigned f, m;

    if (res >= 7)
        return pf >= 0 && pf <= 10 && (f7_reg(c, res, 0x14) & BIT(pf));
    return alive(c) && !fixed_mode(pf, res, &f, &m) && sim_camera_supports(c->sim, f, m, 8);
}

API(int32_t, CFiCamera_IsFrameRateSupported)(CFiCamera *c, int32_t pf, int32_t res, int32_t fps)
{
    unsigned f, m;

    if (res >= 7) /* Format 7 has no fixed rates */
        return CSharp_CFiCamera_IsResolutionSupported(c, pf, res);
    return alive(c) && fps >= 0 && fps < 8 && !fixed_mode(pf, res, &f, &m) &&
           sim_camera_supports(c->sim, f, m, (unsigned)fps);
}

API(int32_t, CFiCamera_GetCurrentPixelFormat)(CFiCamera *c, int32_t *pf)
{
    *pf = alive(c) ? current_pixel_format(c) : -1;
    return *pf >= 0 ? S_OK : E_FAIL;
}

API(int32_t, CFiCamera_GetCurrentResolution)(CFiCamera *c, int32_t *res)
{
    unsigned f, m, w, h;
    int i;

    *res = -1;
    if (!alive(c))
        return E_FAIL;
    sim_current_format(c->sim, &f, &m, NULL, &w, &h, NULL);
    for (i = 0; i < 7 && f != 7; i++)
        if (resSizes[i][0] == w && resSizes[i][1] == h)
            *res = i;
    if (f == 7)
        *res = 7 + (int32_t)m;
    return *res >= 0 ? S_OK : E_FAIL;
}

API(uint32_t, CFiCamera_GetCurrentResolutionWidth)(CFiCamera *c)
{
    unsigned w = 0;

    if (alive(c))
        sim_current_format(c->sim, NULL, NULL, NULL, &w, NULL, NULL);
    return w;
}

API(uint32_t, CFiCamera_GetCurrentResolutionHeight)(CFiCamera *c)
{
    unsigned h = 0;

    if (alive(c))
        sim_current_format(c->sim, NULL, NULL, NULL, NULL, &h, NULL);
    return h;
}

API(int32_t, CFiCamera_GetCurrentFrameRate)(CFiCamera *c, int32_t *fps)
{
    unsigned r = 0;

    if (!alive(c)) {
        *fps = -1;
        return E_FAIL;
    }
    sim_current_format(c->sim, NULL, NULL, &r, NULL, NULL, NULL);
    *fps = (int32_t)r;
    return S_OK;
}

static int running(CFiCamera *c)
{
    int r;

    LOCK();
    r = c->threadAlive;
    UNLOCK();
    return r;
}

/* Fixed formats; refused while streaming, as a running DirectShow graph refuses it. */
API(int32_t, CFiCamera_SetStreamFormat__SWIG_0)(CFiCamera *c, int32_t pf, int32_t res, int32_t fps)
{
    unsigned f, m;

    if (!alive(c) || running(c) || fps < 0 || fps > 7 || fixed_mode(pf, res, &f, &m) ||
        !sim_camera_supports(c->sim, f, m, (unsigned)fps))
        return E_FAIL;
    sim_write_quad(c->sim, REG(0x608), f << 29);
    sim_write_quad(c->sim, REG(0x604), m << 29);
    sim_write_quad(c->sim, REG(0x600), (uint32_t)fps << 29);
    return S_OK;
}

/* Format 7 value setting: the camera checks and applies the staged values; returns its error
 * flags (ErrorFlag_1 bit 8: region or pixel format, ErrorFlag_2 bit 9: packet size). */
static uint32_t f7_set(SimCamera *s, uint32_t off)
{
    uint32_t q = 0;

    sim_read_quad(s, off + 0x7C, &q);
    if (q & BIT(0))
        sim_write_quad(s, off + 0x7C, BIT(1));
    sim_read_quad(s, off + 0x7C, &q);
    return q & (BIT(8) | BIT(9));
}

/* Format 7: pixel format, region (right and bottom exclusive) and packet size (0: the
 * recommended one). A setting the camera refuses is undone and gives E_FAIL. */
API(int32_t, CFiCamera_SetStreamFormat__SWIG_2)(CFiCamera *c, int32_t pf, int32_t res, RECT *r, uint32_t packetSize)
{
    static const uint32_t staged[4] = { 0x08, 0x0C, 0x10, 0x44 };
    uint32_t off, old[4], q;
    unsigned i;

    if (!r || pf < 0 || pf > 10 || r->left < 0 || r->top < 0 || r->right < r->left || r->bottom < r->top ||
        !(f7_reg(c, res, 0x14) & BIT(pf)) || running(c))
        return E_FAIL;
    off = sim_f7_offset(c->sim, (unsigned)res - 7);
    for (i = 0; i < 4; i++)
        sim_read_quad(c->sim, off + staged[i], &old[i]);
    sim_write_quad(c->sim, off + 0x10, (uint32_t)pf << 24);
    sim_write_quad(c->sim, off + 0x08, (uint32_t)r->left << 16 | (uint32_t)r->top);
    sim_write_quad(c->sim, off + 0x0C, (uint32_t)(r->right - r->left) << 16 | (uint32_t)(r->bottom - r->top));
    if (!(f7_set(c->sim, off) & BIT(8))) {
        sim_read_quad(c->sim, off + 0x44, &q);
        sim_write_quad(c->sim, off + 0x44, (packetSize ? packetSize : q & 0xFFFF) << 16);
        if (!f7_set(c->sim, off)) {
            sim_write_quad(c->sim, REG(0x608), 7u << 29);
            sim_write_quad(c->sim, REG(0x604), (uint32_t)(res - 7) << 29);
            return S_OK;
        }
    }
    for (i = 0; i < 4; i++)
        sim_write_quad(c->sim, off + staged[i], old[i]);
    f7_set(c->sim, off);
    return E_FAIL;
}

static SIZE *new_size(uint32_t q)
{
    SIZE *s = malloc(sizeof *s);

    s->cx = (int32_t)(q >> 16);
    s->cy = (int32_t)(q & 0xFFFF);
    return s;
}

API(SIZE *, CFiCamera_GetCustomMaxSize)(CFiCamera *c, int32_t pf, int32_t res)
{
    (void)pf;
    return new_size(f7_reg(c, res, 0x00));
}

API(SIZE *, CFiCamera_GetCustomUnitSize)(CFiCamera *c, int32_t pf, int32_t res)
{
    (void)pf;
    return new_size(f7_reg(c, res, 0x04));
}

/* UNIT_POSITION_INQ; 0 means the size unit (IIDC). */
API(POINT *, CFiCamera_GetCustomUnitPos)(CFiCamera *c, int32_t pf, int32_t res)
{
    POINT *p = calloc(1, sizeof *p);
    uint32_t q = f7_reg(c, res, 0x4C), unit = f7_reg(c, res, 0x04);

    (void)pf;
    p->x = (int32_t)(q >> 16 ? q >> 16 : unit >> 16);
    p->y = (int32_t)(q & 0xFFFF ? q & 0xFFFF : unit & 0xFFFF);
    return p;
}

API(RECT *, CFiCamera_GetCustomRect)(CFiCamera *c, int32_t pf, int32_t res)
{
    RECT *r = calloc(1, sizeof *r);
    uint32_t pos = f7_reg(c, res, 0x08), size = f7_reg(c, res, 0x0C);

    (void)pf;
    r->left = (int32_t)(pos >> 16);
    r->top = (int32_t)(pos & 0xFFFF);
    r->right = r->left + (int32_t)(size >> 16);
    r->bottom = r->top + (int32_t)(size & 0xFFFF);
    return r;
}

/* The packet figures the camera reports for the mode (PACKET_PARA_INQ, BYTE_PER_PACKET). */
API(int32_t, CFiCamera_GetCurrentPacketSize)(CFiCamera *c, int32_t pf, int32_t res, RECT *r)
{
    (void)pf, (void)r;
    return (int32_t)(f7_reg(c, res, 0x44) >> 16);
}

API(Fi_PACKET_INFO *, CFiCamera_GetCustomPacketInfo)(CFiCamera *c, int32_t pf, int32_t res, RECT *r)
{
    Fi_PACKET_INFO *p = calloc(1, sizeof *p);
    uint32_t q = f7_reg(c, res, 0x40);

    (void)pf, (void)r;
    p->UnitPacketBytes = q >> 16;
    p->MaxPacketBytes = q & 0xFFFF;
    return p;
}

API(void, CFiCamera_SetRawMode)(CFiCamera *c, uint8_t mode)
{
    LOCK();
    c->rawMode = mode <= 4 ? mode : 0;
    UNLOCK();
}

API(uint8_t, CFiCamera_GetRawMode)(CFiCamera *c)
{
    uint8_t mode = 0;

    if (alive(c)) {
        LOCK();
        mode = (uint8_t)raw_mode(c);
        UNLOCK();
    }
    return mode;
}

API(void, CFiCamera_SetRawModeConversion)(CFiCamera *c, int32_t conversion)
{
    LOCK();
    c->rawConversion = conversion;
    UNLOCK();
}

API(int32_t, CFiCamera_GetRawModeConversion)(CFiCamera *c)
{
    int32_t conversion;

    LOCK();
    conversion = c->rawConversion;
    UNLOCK();
    return conversion;
}

/* ---- registers, memory channels, dialogs ---- */

API(int32_t, CFiCamera_ReadQuad)(CFiCamera *c, int32_t offset, int32_t *value)
{
    uint32_t q = 0;
    int r = alive(c) ? sim_read_quad(c->sim, (uint32_t)offset, &q) : -1;

    *value = (int32_t)q;
    return r ? E_FAIL : S_OK;
}

API(int32_t, CFiCamera_WriteQuad)(CFiCamera *c, int32_t offset, int32_t value)
{
    return alive(c) && !sim_write_quad(c->sim, (uint32_t)offset, (uint32_t)value) ? S_OK : E_FAIL;
}

API(int32_t, ReadFloat)(CFiCamera *c, int32_t offset, float *value)
{
    *value = 0;
    return alive(c) && !sim_read_float(c->sim, (uint32_t)offset, value) ? S_OK : E_FAIL;
}

API(int32_t, WriteFloat)(CFiCamera *c, int32_t offset, float value)
{
    return alive(c) && !sim_write_float(c->sim, (uint32_t)offset, value) ? S_OK : E_FAIL;
}

API(int32_t, CFiCamera_GetCommandRegBase)(CFiCamera *c)
{
    (void)c;
    return (int32_t)SIM_CSR_BASE;
}

API(uint32_t, CFiCamera_GetNumOfMemoryPresets)(CFiCamera *c)
{
    return alive(c) ? sim_memory_channels(c->sim) : 0;
}

API(int32_t, CFiCamera_SaveMemory)(CFiCamera *c, uint16_t channel)
{
    return alive(c) && !sim_save_memory(c->sim, channel) ? S_OK : E_FAIL;
}

API(int32_t, CFiCamera_LoadMemory)(CFiCamera *c, uint16_t channel)
{
    return alive(c) && !sim_load_memory(c->sim, channel) ? S_OK : E_FAIL;
}

API(int32_t, CFiCamera_DisplayPropertyPages__SWIG_0)(CFiCamera *c, uint8_t mask, uint32_t x, uint32_t y,
                                                     void **parent, const char16_t *caption)
{
    (void)mask, (void)x, (void)y, (void)parent, (void)caption;
    return alive(c) ? S_OK : E_FAIL;
}

API(int32_t, DisplayStreamConfigPages)(CFiCamera *c, const char16_t *caption)
{
    (void)caption;
    return alive(c) ? S_OK : E_FAIL;
}

/* ---- constants, tables and names ---- */

API(int32_t, S_OK_get)(void) { return S_OK; }
API(int32_t, S_FALSE_get)(void) { return S_FALSE; }
API(int32_t, E_FAIL_get)(void) { return E_FAIL; }
API(int32_t, ILD_TRANSPARENT_get)(void) { return 1; }
API(int32_t, ILD_PRESERVEALPHA_get)(void) { return 0x1000; }
/* Read by DShowCS's static constructor: the stand-in's frame save flags and the 1394 cycle. */
API(int32_t, SolmeDor_SAVE_FLAGS_RGB_get)(void) { return 1; }
API(int32_t, SolmeDor_SAVE_FLAGS_JPEG_get)(void) { return 2; }
API(int32_t, SolmeDor_SAVE_FLAGS_GIF_get)(void) { return 4; }
API(int32_t, SolmeDor_SAVE_FLAGS_TIFF_get)(void) { return 8; }
API(int32_t, SolmeDor_SAVE_FLAGS_PNG_get)(void) { return 16; }
API(int32_t, SolmeDor_ISOCH_CYCLE_TIME_get)(void) { return 125; } /* microseconds */

API(SIM_VIDEO_FORMAT_INFO *, g_FormatInfo_get)(void)
{
    pthread_once(&setup, setup_once);
    return formatInfo;
}

/* getitem hands out a copy, which the managed wrapper owns and deletes. */
#define ARRAY_ITEM(T, name)                                                               \
    API(T *, name##_ARRAY_getitem)(const T *a, int32_t i)                                 \
    {                                                                                     \
        T *copy = malloc(sizeof *copy);                                                   \
        *copy = a[i];                                                                     \
        return copy;                                                                      \
    }                                                                                     \
    API(void, delete_##name)(T *p) { free(p); }
ARRAY_ITEM(SIM_VIDEO_FORMAT_INFO, SolmeDor_VIDEO_FORMAT_INFO)
ARRAY_ITEM(SIM_VIDEO_MODE_INFO, SolmeDor_VIDEO_MODE_INFO)
ARRAY_ITEM(SIM_FPS_INFO, SolmeDor_FPS_INFO)

API(SIM_VIDEO_MODE_INFO *, SolmeDor_VIDEO_FORMAT_INFO_Mode_get)(SIM_VIDEO_FORMAT_INFO *f) { return f->Mode; }
API(SIM_FPS_INFO *, SolmeDor_VIDEO_MODE_INFO_FpsInfo_get)(SIM_VIDEO_MODE_INFO *m) { return m->FpsInfo; }
API(uint32_t, SolmeDor_VIDEO_MODE_INFO_uWidth_get)(SIM_VIDEO_MODE_INFO *m) { return m->uWidth; }
API(uint32_t, SolmeDor_VIDEO_MODE_INFO_uHeight_get)(SIM_VIDEO_MODE_INFO *m) { return m->uHeight; }
API(int32_t, SolmeDor_VIDEO_MODE_INFO_PixelFormat_get)(SIM_VIDEO_MODE_INFO *m) { return m->PixelFormat; }
API(int32_t, SolmeDor_FPS_INFO_bSupported_get)(SIM_FPS_INFO *f) { return f->bSupported; }
API(void, SolmeDor_FPS_INFO_bSupported_set)(SIM_FPS_INFO *f, int32_t v) { f->bSupported = v; }
API(uint32_t, SolmeDor_FPS_INFO_uBytesPerPacket_get)(SIM_FPS_INFO *f) { return f->uBytesPerPacket; }
API(uint32_t, SolmeDor_FPS_INFO_uPacketsPerFrame_get)(SIM_FPS_INFO *f) { return f->uPacketsPerFrame; }

API(const char16_t *, FiPixelFormatStringW)(int32_t pf)
{
    static const char16_t *const names[11] = {
        u"Y Mono 8", u"YUV 4:1:1", u"YUV 4:2:2", u"YUV 4:4:4", u"RGB 24", u"Y Mono 16", u"RGB 48",
        u"Signed Y Mono 16", u"Signed RGB 48", u"Raw 8", u"Raw 16"
    };
    return pf >= 0 && pf < 11 ? names[pf] : u"Unknown";
}

API(const char16_t *, FiResolutionStringW)(int32_t res)
{
    static const char16_t *const names[15] = {
        u"160x120", u"320x240", u"640x480", u"800x600", u"1024x768", u"1280x960", u"1600x1200",
        u"Format 7 Mode 0", u"Format 7 Mode 1", u"Format 7 Mode 2", u"Format 7 Mode 3",
        u"Format 7 Mode 4", u"Format 7 Mode 5", u"Format 7 Mode 6", u"Format 7 Mode 7"
    };
    return res >= 0 && res < 15 ? names[res] : u"Unknown";
}

API(const char16_t *, FiFpsStringW)(int32_t fps)
{
    static const char16_t *const names[8] = {
        u"1.875 fps", u"3.75 fps", u"7.5 fps", u"15 fps", u"30 fps", u"60 fps", u"120 fps", u"240 fps"
    };
    return fps >= 0 && fps < 8 ? names[fps] : u"Unknown";
}

/* Share of an isochronous cycle (125 us) that packets of this size take: the largest packet
 * at each speed fills a cycle (S100 1024 bytes, S200 2048, S400 4096, S800 8192, ...). */
API(float, ubCalcIsoBandwidthPercentage)(uint8_t speed, uint32_t packetSize)
{
    return speed > 5 ? 0.0f : (float)packetSize * 100.0f / (float)(1024u << speed);
}

/* ---- structures handed to the library ---- */

#define FIELD(T, field, type)                                                             \
    API(type, T##_##field##_get)(T *p) { return p->field; }                              \
    API(void, T##_##field##_set)(T *p, type v) { p->field = v; }
FIELD(RECT, left, int32_t)
FIELD(RECT, top, int32_t)
FIELD(RECT, right, int32_t)
FIELD(RECT, bottom, int32_t)
API(RECT *, new_RECT)(void) { return calloc(1, sizeof(RECT)); }
API(void, delete_RECT)(RECT *r) { free(r); }
API(int32_t, SIZE_cx_get)(SIZE *s) { return s->cx; }
API(int32_t, SIZE_cy_get)(SIZE *s) { return s->cy; }
API(void, delete_SIZE)(SIZE *s) { free(s); }
API(int32_t, POINT_x_get)(POINT *p) { return p->x; }
API(int32_t, POINT_y_get)(POINT *p) { return p->y; }
API(void, delete_POINT)(POINT *p) { free(p); }
API(uint32_t, Fi_PACKET_INFO_UnitPacketBytes_get)(Fi_PACKET_INFO *p) { return p->UnitPacketBytes; }
API(uint32_t, Fi_PACKET_INFO_MaxPacketBytes_get)(Fi_PACKET_INFO *p) { return p->MaxPacketBytes; }
API(void, delete_Fi_PACKET_INFO)(Fi_PACKET_INFO *p) { free(p); }

/* ---- register views: every view of CAM_REGISTER and DSHOW_CAM_REGISTER is the one quadlet,
 *      its fields IIDC bit ranges (bit 0 the most significant) ---- */

#define REGISTER(T)                                                                       \
    API(uint32_t *, new_##T)(void) { return calloc(1, sizeof(uint32_t)); }                \
    API(void, delete_##T)(uint32_t *q) { free(q); }                                       \
    API(uint32_t, T##_AsULONG_get)(uint32_t *q) { return *q; }                            \
    API(void, T##_AsULONG_set)(uint32_t *q, uint32_t v) { *q = v; }
#define VIEW(T, view) API(uint32_t *, T##_##view##_get)(uint32_t *q) { return q; }
#define GET(T, field, from, to)                                                           \
    API(uint32_t, T##_##field##_get)(uint32_t *q) { return sim_bits(*q, from, to); }
#define SET(T, field, from, to)                                                           \
    API(void, T##_##field##_set)(uint32_t *q, uint32_t v) { *q = sim_set_bits(*q, from, to, v); }
#define GETSET(T, field, from, to) GET(T, field, from, to) SET(T, field, from, to)

REGISTER(CAM_REGISTER)
VIEW(CAM_REGISTER, Brightness)
VIEW(CAM_REGISTER, WhiteBalance)
VIEW(CAM_REGISTER, Feature)
VIEW(CAM_REGISTER, F7ImageSizeInq)
VIEW(CAM_REGISTER, F7UnitSizeInq)
VIEW(CAM_REGISTER, F7ImagePos)
VIEW(CAM_REGISTER, F7ImageSize)
VIEW(CAM_REGISTER, F7BytesPerPackInq)
VIEW(CAM_REGISTER, F7BytesPerPacket)
VIEW(CAM_REGISTER, F7UnitPosInq)
VIEW(CAM_REGISTER, ColorCoding)
VIEW(CAM_REGISTER, ColorFilterID)
VIEW(CAM_REGISTER, ValueSetting)
VIEW(CAM_REGISTER, Trigger)
API(void, CAM_REGISTER_Trigger_set)(uint32_t *q, const uint32_t *v) { *q = *v; }
REGISTER(DSHOW_CAM_REGISTER)
VIEW(DSHOW_CAM_REGISTER, AVTTimeBase)
VIEW(DSHOW_CAM_REGISTER, TriggerInq)

GETSET(FEATURE_REGISTER, PresenceInq, 0, 0)
GET(FEATURE_REGISTER, AbsControlInq, 1, 1)
GET(FEATURE_REGISTER, OnePush, 3, 3)
GET(FEATURE_REGISTER, ReadOut_Inq, 4, 4)
GETSET(FEATURE_REGISTER, OnOff, 5, 5)
GET(FEATURE_REGISTER, AutoMode, 6, 6)
GET(FEATURE_REGISTER, ManualMode, 7, 7)
GET(FEATURE_REGISTER, MIN_Value, 8, 19)
GET(FEATURE_REGISTER, MAX_Value, 20, 31)
GETSET(BRIGHTNESS_REGISTER, AbsControl, 1, 1)
GETSET(BRIGHTNESS_REGISTER, OnePush, 5, 5)
GETSET(BRIGHTNESS_REGISTER, OnOff, 6, 6)
GETSET(BRIGHTNESS_REGISTER, AutoMode, 7, 7)
GETSET(BRIGHTNESS_REGISTER, Value, 20, 31)
GET(WHITE_BALANCE_REGISTER, AbsControl, 1, 1)
GETSET(WHITE_BALANCE_REGISTER, UValue, 8, 19)
GET(TRIGGER_INQ_REG, Presence, 0, 0)
GET(TRIGGER_INQ_REG, AbsControl, 1, 1)
GET(TRIGGER_INQ_REG, ReadOut, 4, 4)
GET(TRIGGER_INQ_REG, OnOff, 5, 5)
GET(TRIGGER_INQ_REG, Polarity, 6, 6)
GET(TRIGGER_INQ_REG, ValueRead, 7, 7)
GET(TRIGGER_INQ_REG, TriggerSource, 8, 15)
GET(TRIGGER_INQ_REG, TriggerMode, 16, 31)
GETSET(TRIGGER_REG, AbsControl, 1, 1)
GETSET(TRIGGER_REG, OnOff, 6, 6)
GETSET(TRIGGER_REG, TriggerPolarity, 7, 7)
GETSET(TRIGGER_REG, TriggerSource, 8, 10)
GETSET(TRIGGER_REG, TriggerValue, 11, 11)
GETSET(TRIGGER_REG, TriggerMode, 12, 15)
GETSET(TRIGGER_REG, Parameter, 20, 31)
GET(AVT_TIMEBASE_REGISTER, Presence, 0, 0)
GET(AVT_TIMEBASE_REGISTER, TimeBaseID, 28, 31)
GET(F7_IMAGE_SIZE_INQ_REG, MaxHorizontal, 0, 15)
GET(F7_IMAGE_SIZE_INQ_REG, MaxVertical, 16, 31)
GET(F7_UNIT_SIZE_INQ_REG, HorizontalUnit, 0, 15)
GET(F7_UNIT_SIZE_INQ_REG, VerticalUnit, 16, 31)
GET(F7_UNIT_POS_INQ_REG, HorizontalUnitPosition, 0, 15)
GET(F7_UNIT_POS_INQ_REG, VerticalUnitPosition, 16, 31)
GETSET(F7_IMAGE_POS_REG, LeftPos, 0, 15)
GETSET(F7_IMAGE_POS_REG, TopPos, 16, 31)
GETSET(F7_IMAGE_SIZE_REG, ImageWidth, 0, 15)
GETSET(F7_IMAGE_SIZE_REG, ImageHeight, 16, 31)
GET(F7_BYTES_PER_PACKET_INQ_REG, UnitBytesPerPacket, 0, 15)
GET(F7_BYTES_PER_PACKET_INQ_REG, MaxBytesPerPacket, 16, 31)
GET(F7_BYTES_PER_PACKET_REG, PacketSize, 0, 15)
GET(F7_BYTES_PER_PACKET_REG, RecPacketBytes, 16, 31)
SET(COLOR_CODING_REG, PixelFormat, 0, 7)
GET(COLOR_FILTER_REG, ColorFilter, 0, 7)
GET(F7_VALUE_SETTING_REG, Presence, 0, 0)
GETSET(F7_VALUE_SETTING_REG, Setting_1, 1, 1)
GET(F7_VALUE_SETTING_REG, ErrorFlag_1, 8, 8)

/* ---- camera image lists (host): one blank picture ---- */

typedef struct { uint32_t size; } ImageList;

API(int32_t, ubInitCameraImageList)(void) { return 1; }

API(ImageList *, ubCreateCameraImageList)(uint32_t size)
{
    ImageList *l = malloc(sizeof *l);
    l->size = size;
    return l;
}

API(uint32_t, ubGetCameraImageIndexW)(const char16_t *description, const uint8_t *guid)
{
    (void)description, (void)guid;
    return 0;
}

API(int32_t, ImageList_Draw)(ImageList *l, int32_t i, void **dc, int32_t x, int32_t y, uint32_t style)
{
    (void)l, (void)i, (void)dc, (void)x, (void)y, (void)style;
    return 1;
}

API(int32_t, ImageList_Destroy)(ImageList *l)
{
    free(l);
    return 1;
}

/* Mono's Icon.FromHandle reads the handle as a libgdiplus image (an HICON that libgdiplus made),
 * so the blank icon is made by libgdiplus, loaded already in a process that uses System.Drawing.
 * One icon a size is kept: Icon objects from FromHandle never destroy the handle under Mono. */
API(void *, ImageList_GetIcon)(ImageList *l, int32_t i, uint32_t flags)
{
    static struct { uint32_t size; void *icon; } icons[8];
    static unsigned n;
    struct { uint32_t version; void *debugCallback; int32_t noThread, noCodecs; } in = { 1, NULL, 0, 0 };
    uintptr_t token;
    void *gdip, *bitmap = NULL, *icon = NULL;
    unsigned k;

    (void)i, (void)flags;
    LOCK();
    for (k = 0; k < n && icons[k].size != l->size; k++)
        ;
    if (k < n) {
        icon = icons[k].icon;
    } else if ((gdip = dlopen("libgdiplus.so.0", RTLD_NOW))) {
        int (*startup)(uintptr_t *, const void *, void *) = (int (*)(uintptr_t *, const void *, void *))dlsym(gdip, "GdiplusStartup");
        int (*fromScan0)(int32_t, int32_t, int32_t, int32_t, void *, void **) =
            (int (*)(int32_t, int32_t, int32_t, int32_t, void *, void **))dlsym(gdip, "GdipCreateBitmapFromScan0");
        int (*toIcon)(void *, void **) = (int (*)(void *, void **))dlsym(gdip, "GdipCreateHICONFromBitmap");
        int (*dispose)(void *) = (int (*)(void *))dlsym(gdip, "GdipDisposeImage");

        if (startup && fromScan0 && toIcon && dispose && !startup(&token, &in, NULL) &&
            !fromScan0((int32_t)l->size, (int32_t)l->size, 0, 0x26200A /* 32bpp ARGB */, NULL, &bitmap)) {
            if (toIcon(bitmap, &icon))
                icon = NULL;
            dispose(bitmap);
        }
        if (icon && n < 8) {
            icons[n].size = l->size;
            icons[n++].icon = icon;
        }
    }
    UNLOCK();
    return icon;
}
