/*
 * STAND-IN, NOT THE REAL DRIVER. Simulation core shared by the stand-in native layers of
 * Solmedor.net (libDShowCS.so and libDLLCS.so): a simulated IEEE 1394 bus with IIDC cameras,
 * read from the camera file (its format is described at the top of cameras.txt).
 *
 * Each camera answers in an IIDC register space at SIM_CSR_BASE that keeps what is written and
 * acts on it as a camera does (one-push, memory channels, Format 7 value setting, software
 * trigger, absolute values), and its frames are computed from its registers. Offsets from
 * SIM_CSR_BASE:
 *   0x100..0x8FC        IIDC inquiry, status and control registers (the inquiry registers
 *                       0x100..0x5FC and 0x700..0x7FC are read only)
 *   0x1000 + 16 * i     absolute value CSRs of feature i: min, max (read only), value, as floats
 *   0x2000 + 0x100 * m  Format 7 CSRs of mode m
 * Nothing else answers.
 */
#define _GNU_SOURCE /* dladdr */
#include "sim.h"
#include <dlfcn.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define SPAN 0x3000u                /* register space that answers, from SIM_CSR_BASE */
#define ABS(i) (0x1000u + 16u * (i)) /* absolute value CSRs of feature i */
#define F7(m) (0x2000u + 0x100u * (m)) /* Format 7 CSRs of mode m */
#define BIT(n) (0x80000000u >> (n))
#define Q(c, rel) ((c)->reg[(rel) / 4])
#define NFEAT 64                    /* feature registers 0x500..0x5FC, 0x700.., 0x800..0x8FC */
#define TRIGGER 12                  /* the trigger's feature index (0x530, 0x830) */
#define MAXMEM 15                   /* memory channels (4-bit channel numbers) */
#define MAXCAMS 32
#define LOCK() pthread_mutex_lock(&lk)
#define UNLOCK() pthread_mutex_unlock(&lk)
#define F7_UNIT_BYTES 4             /* Format 7 packet size unit */
#define F7_MAX_BYTES 4096           /* largest isochronous packet at S400 */

struct SimCamera {
    int present, hasCurrent;
    uint8_t guid[8];
    char vendor[64], model[64];
    uint32_t serial;
    unsigned adapter, memChannels;
    int swTrigger;                  /* a software trigger waits for its frame */
    uint32_t reg[SPAN / 4];
    uint8_t mapped[SPAN / 4];
    uint32_t factory[NFEAT], memory[MAXMEM][NFEAT]; /* feature control registers 0x800.. */
};

static pthread_mutex_t lk = PTHREAD_MUTEX_INITIALIZER;
static pthread_once_t once = PTHREAD_ONCE_INIT;
static SimCamera *pool[2 * MAXCAMS]; /* every camera ever read; never freed (layers keep pointers) */
static SimCamera *bus[MAXCAMS];      /* the cameras of the file, in its order */
static unsigned npool, nbus, nadapters = 1;
static sim_removal_fn listener;
static void *listenerContext;

static const char *const featureNames[NFEAT] = {
    "Brightness", "AutoExposure", "Sharpness", "WhiteBalance", "Hue", "Saturation", "Gamma",
    "Shutter", "Gain", "Iris", "Focus", "Temperature", "Trigger", "TriggerDelay", "WhiteShading",
    "FrameRate", [32] = "Zoom", "Pan", "Tilt", "OpticalFilter"
};
static const char *const pixelNames[11] = {
    "Y_MONO", "YUV_411", "YUV_422", "YUV_444", "RGB_24", "Y_MONO_16", "RGB_48", "S_Y_MONO_16",
    "S_RGB_48", "RAW_8", "RAW_16"
};
static const char *const rateNames[8] = { "1.875", "3.75", "7.5", "15", "30", "60", "120", "240" };
static const char cfaNames[4][5] = { "RGGB", "GBRG", "GRBG", "BGGR" }; /* IIDC COLOR_FILTER_ID */

/* IIDC formats 0 to 2: size and pixel format of each mode (format 0 mode 7 is reserved). */
static const struct { uint16_t w, h; int8_t pf; } fixedModes[3][8] = {
    { { 160, 120, SIM_YUV_444 }, { 320, 240, SIM_YUV_422 }, { 640, 480, SIM_YUV_411 },
      { 640, 480, SIM_YUV_422 }, { 640, 480, SIM_RGB_24 }, { 640, 480, SIM_Y_MONO },
      { 640, 480, SIM_Y_MONO_16 }, { 0, 0, -1 } },
    { { 800, 600, SIM_YUV_422 }, { 800, 600, SIM_RGB_24 }, { 800, 600, SIM_Y_MONO },
      { 1024, 768, SIM_YUV_422 }, { 1024, 768, SIM_RGB_24 }, { 1024, 768, SIM_Y_MONO },
      { 800, 600, SIM_Y_MONO_16 }, { 1024, 768, SIM_Y_MONO_16 } },
    { { 1280, 960, SIM_YUV_422 }, { 1280, 960, SIM_RGB_24 }, { 1280, 960, SIM_Y_MONO },
      { 1600, 1200, SIM_YUV_422 }, { 1600, 1200, SIM_RGB_24 }, { 1600, 1200, SIM_Y_MONO },
      { 1280, 960, SIM_Y_MONO_16 }, { 1600, 1200, SIM_Y_MONO_16 } },
};

/* ---- IIDC format tables ---- */

int sim_mode_info(unsigned format, unsigned mode, unsigned *width, unsigned *height, int *pixelFormat)
{
    if (format > 2 || mode > 7 || !fixedModes[format][mode].w)
        return -1;
    *width = fixedModes[format][mode].w;
    *height = fixedModes[format][mode].h;
    *pixelFormat = fixedModes[format][mode].pf;
    return 0;
}

/* Lines a packet carries, in sixteenths of a line. As in the IIDC tables, at 30 fps a frame
 * takes about 240 packets (height / 15 lines, down to a half line), and each rate step doubles. */
static unsigned lines16(unsigned height, unsigned fps)
{
    unsigned at30 = height / 15 / 8 * 8;
    return fps >= 4 ? at30 << (fps - 4) : at30 >> (4 - fps);
}

uint32_t sim_bytes_per_packet(unsigned format, unsigned mode, unsigned fps)
{
    unsigned w, h, l;
    int pf;
    uint32_t line;

    if (fps > 7 || sim_mode_info(format, mode, &w, &h, &pf))
        return 0;
    l = lines16(h, fps);
    line = (uint32_t)sim_frame_bytes(pf, w, 1);
    /* defined when a packet is whole quadlets, fits S400 and a frame is whole packets */
    if (!l || line * l % 64 || line * l / 16 > F7_MAX_BYTES || h * 16 % l)
        return 0;
    return line * l / 16;
}

uint32_t sim_packets_per_frame(unsigned format, unsigned mode, unsigned fps)
{
    return sim_bytes_per_packet(format, mode, fps) ? fixedModes[format][mode].h * 16 / lines16(fixedModes[format][mode].h, fps) : 0;
}

void sim_init_format_info(SIM_VIDEO_FORMAT_INFO *info, unsigned format)
{
    unsigned m, r, w, h;
    int pf;

    memset(info, 0, sizeof *info);
    info->VideoFormat = (int32_t)format;
    for (m = 0; m < 8; m++) {
        SIM_VIDEO_MODE_INFO *mi = &info->Mode[m];
        mi->VideoMode = (int32_t)m;
        mi->PixelFormat = -1;
        if (!sim_mode_info(format, m, &w, &h, &pf)) {
            mi->PixelFormat = pf;
            mi->uWidth = w;
            mi->uHeight = h;
        }
        for (r = 0; r < 8; r++) {
            SIM_FPS_INFO *fi = &mi->FpsInfo[r];
            fi->fps = (int32_t)r;
            fi->uBytesPerPacket = sim_bytes_per_packet(format, m, r);
            fi->uPacketsPerFrame = sim_packets_per_frame(format, m, r);
            fi->MinRate = fi->uBytesPerPacket <= 1024 ? 0 : fi->uBytesPerPacket <= 2048 ? 1 : 2;
        }
    }
}

size_t sim_frame_bytes(int pixelFormat, unsigned width, unsigned height)
{
    static const uint8_t num[11] = { 1, 3, 2, 3, 3, 2, 6, 2, 6, 1, 2 };
    static const uint8_t den[11] = { 1, 2, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

    if (pixelFormat < 0 || pixelFormat > 10)
        return 0;
    return (size_t)width * height * num[pixelFormat] / den[pixelFormat];
}

/* ---- register helpers (callers hold lk) ---- */

static float getf(const SimCamera *c, uint32_t rel)
{
    float f;
    memcpy(&f, &c->reg[rel / 4], 4);
    return f;
}

static void setf(SimCamera *c, uint32_t rel, float f)
{
    memcpy(&c->reg[rel / 4], &f, 4);
}

/* The absolute value follows the raw value linearly over their ranges, and back. */
static void abs_from_raw(SimCamera *c, unsigned i)
{
    uint32_t inq = Q(c, 0x500 + 4 * i);
    float lo = getf(c, ABS(i)), hi = getf(c, ABS(i) + 4);
    unsigned min = sim_bits(inq, 8, 19), max = sim_bits(inq, 20, 31);
    unsigned raw = sim_bits(Q(c, 0x800 + 4 * i), 20, 31);

    if (i != TRIGGER && (inq & BIT(1)))
        setf(c, ABS(i) + 8, max > min ? lo + (hi - lo) * ((float)raw - min) / (max - min) : lo);
}

static void raw_from_abs(SimCamera *c, unsigned i)
{
    uint32_t inq = Q(c, 0x500 + 4 * i);
    float lo = getf(c, ABS(i)), hi = getf(c, ABS(i) + 4), v = getf(c, ABS(i) + 8);
    unsigned min = sim_bits(inq, 8, 19), max = sim_bits(inq, 20, 31);
    float raw = hi > lo ? min + (v - lo) / (hi - lo) * (max - min) + 0.5f : min;

    raw = raw < min ? min : raw > max ? max : raw;
    Q(c, 0x800 + 4 * i) = sim_set_bits(Q(c, 0x800 + 4 * i), 20, 31, (uint32_t)raw);
}

static int current_f7_mode(const SimCamera *c)
{
    return sim_bits(Q(c, 0x608), 0, 2) == 7 ? (int)sim_bits(Q(c, 0x604), 0, 2) : -1;
}

/* Format 7 value setting: checks the region and the pixel format, updates the inquiry values
 * that depend on them, checks the packet size, and reports in VALUE_SETTING's error flags. */
static void f7_apply(SimCamera *c, unsigned m)
{
    uint32_t b = F7(m), err = 0;
    unsigned mw = Q(c, b) >> 16, mh = Q(c, b) & 0xFFFF, uw = Q(c, b + 4) >> 16, uh = Q(c, b + 4) & 0xFFFF;
    unsigned px = Q(c, b + 0x4C) >> 16, py = Q(c, b + 0x4C) & 0xFFFF;
    unsigned left = Q(c, b + 8) >> 16, top = Q(c, b + 8) & 0xFFFF;
    unsigned w = Q(c, b + 0xC) >> 16, h = Q(c, b + 0xC) & 0xFFFF, pf = Q(c, b + 0x10) >> 24;
    unsigned bpp = Q(c, b + 0x44) >> 16;

    px = px ? px : uw;
    py = py ? py : uh;
    if (pf > 10 || !(Q(c, b + 0x14) & BIT(pf)) || !w || !h || w % uw || h % uh || left % px ||
        top % py || left + w > mw || top + h > mh) {
        err |= BIT(8);
    } else {
        uint64_t total = sim_frame_bytes((int)pf, w, h);
        uint32_t max = total < F7_MAX_BYTES ? (uint32_t)(total + 3) & ~3u : F7_MAX_BYTES;
        uint32_t rec = (uint32_t)((total * 30 + 7999) / 8000 + 3) & ~3u; /* about 30 fps */

        rec = rec > max ? max : rec;
        Q(c, b + 0x34) = w * h;
        Q(c, b + 0x38) = (uint32_t)(total >> 32);
        Q(c, b + 0x3C) = (uint32_t)total;
        Q(c, b + 0x40) = F7_UNIT_BYTES << 16 | max;
        Q(c, b + 0x44) = bpp << 16 | rec;
    }
    if (!bpp || bpp % F7_UNIT_BYTES || bpp > (Q(c, b + 0x40) & 0xFFFF))
        err |= BIT(9);
    else if (!err) /* PACKET_PER_FRAME_INQ */
        Q(c, b + 0x48) = (uint32_t)((((uint64_t)Q(c, b + 0x38) << 32 | Q(c, b + 0x3C)) + bpp - 1) / bpp);
    Q(c, b + 0x7C) = (Q(c, b + 0x7C) & BIT(0)) | err;
}

static int save_memory(SimCamera *c, unsigned ch)
{
    unsigned i;

    if (!ch || ch > c->memChannels)
        return -1;
    for (i = 0; i < NFEAT; i++)
        c->memory[ch - 1][i] = Q(c, 0x800 + 4 * i);
    return 0;
}

/* Channel 0 holds the factory settings. */
static int load_memory(SimCamera *c, unsigned ch)
{
    unsigned i;

    if (ch > c->memChannels)
        return -1;
    for (i = 0; i < NFEAT; i++) {
        Q(c, 0x800 + 4 * i) = ch ? c->memory[ch - 1][i] : c->factory[i];
        abs_from_raw(c, i);
    }
    Q(c, 0x624) = ch << 28;
    return 0;
}

static int write_reg(SimCamera *c, uint32_t rel, uint32_t v)
{
    uint32_t *q = &c->reg[rel / 4];

    if (rel < 0x600 || (rel >= 0x700 && rel < 0x800) || rel == 0x628)
        return 0; /* inquiry and status: read only */
    if (rel >= 0x800 && rel < 0x900) {
        unsigned i = (rel - 0x800) / 4;
        if (!(Q(c, 0x500 + 4 * i) & BIT(0)))
            return 0; /* absent feature */
        *q = v | BIT(0);
        if (i != TRIGGER)
            *q &= ~BIT(5); /* a one-push adjustment is done at once */
        else if (!(v & BIT(6)))
            c->swTrigger = 0, Q(c, 0x62C) = 0; /* trigger off: a pending software trigger lapses */
        abs_from_raw(c, i);
        return 0;
    }
    if (rel >= ABS(0) && rel < ABS(NFEAT)) {
        if ((rel - ABS(0)) % 16 == 8) {
            *q = v;
            raw_from_abs(c, (rel - ABS(0)) / 16);
        }
        return 0;
    }
    if (rel >= F7(0)) {
        unsigned m = (rel - F7(0)) / 0x100;
        uint32_t r = rel - F7(m), setting = Q(c, F7(m) + 0x7C) & BIT(0);
        switch (r) {
        case 0x08: case 0x0C: case 0x10:
            *q = v;
            break;
        case 0x44: /* RecBytePerPacket (bits 16-31) is the camera's */
            *q = (v & 0xFFFF0000u) | (*q & 0xFFFF);
            break;
        case 0x7C:
            if (setting && (v & BIT(1)))
                f7_apply(c, m);
            return 0;
        default:
            return 0;
        }
        if (!setting) /* without value setting the camera applies every write */
            f7_apply(c, m);
        return 0;
    }
    switch (rel) {
    case 0x618:
        *q = 0;
        return v & BIT(0) ? save_memory(c, sim_bits(Q(c, 0x620), 0, 3)) : 0;
    case 0x624:
        return load_memory(c, v >> 28);
    case 0x62C: {
        uint32_t t = Q(c, 0x830);
        c->swTrigger = (v & BIT(0)) && (t & BIT(6)) && sim_bits(t, 8, 10) == 7;
        *q = c->swTrigger ? BIT(0) : 0;
        return 0;
    }
    default:
        *q = v;
        return 0;
    }
}

static int answers(const SimCamera *c, uint32_t offset)
{
    uint32_t rel = offset - SIM_CSR_BASE;
    return c && c->present && rel < SPAN && !(rel & 3) && c->mapped[rel / 4];
}

/* ---- the camera file ---- */

static char *word(char **s)
{
    char *p = *s + strspn(*s, " \t\r\n"), *e;

    if (!*p)
        return NULL;
    e = p + strcspn(p, " \t\r\n");
    if (*e)
        *e++ = 0;
    *s = e;
    return p;
}

static int number(const char *s, unsigned *v)
{
    char *e;
    unsigned long n;

    if (!s)
        return -1;
    n = strtoul(s, &e, 0);
    *v = (unsigned)n;
    return *e || e == s || n > 0xFFFFFFFFul ? -1 : 0;
}

static int lookup(const char *s, const char *const *names, int n)
{
    int i;

    for (i = 0; s && i < n; i++)
        if (names[i] && !strcasecmp(s, names[i]))
            return i;
    return -1;
}

static int has_word(char *s, const char *w)
{
    char *p;

    for (p = s; (p = strstr(p, w)); p++)
        if ((p == s || p[-1] == ' ' || p[-1] == '\t') && strchr(" \t\r\n", p[strlen(w)]))
            return 1;
    return 0;
}

/* Value of "key=value" among the words of s, copied to buf; NULL when absent. */
static char *option(const char *s, const char *key, char *buf, size_t n)
{
    const char *p = s;
    size_t k = strlen(key);

    while ((p = strstr(p, key))) {
        if ((p == s || p[-1] == ' ' || p[-1] == '\t') && p[k] == '=') {
            p += k + 1;
            snprintf(buf, n, "%.*s", (int)strcspn(p, " \t\r\n"), p);
            return buf;
        }
        p++;
    }
    return NULL;
}

/* Inquiry bits from flag words: BIT(k) when names[k] is among the words of s. */
static uint32_t flags(char *s, const char *const names[8])
{
    uint32_t q = 0;
    unsigned k;

    for (k = 0; k < 8; k++)
        q |= names[k] && has_word(s, names[k]) ? BIT(k) : 0;
    return q;
}

/* Bits of a comma-separated list of numbers 0..max (or "sw", which stands for 7), from BIT(at). */
static int list_bits(char *list, unsigned max, unsigned at, uint32_t *q, int *first)
{
    char *t, *save;
    unsigned v;

    for (*first = -1, t = strtok_r(list, ",", &save); t; t = strtok_r(NULL, ",", &save)) {
        v = 7;
        if ((strcasecmp(t, "sw") || max != 3) && (number(t, &v) || v > max))
            return -1;
        *q |= BIT(at + v);
        *first = *first < 0 ? (int)v : *first;
    }
    return *first < 0 ? -1 : 0;
}

static const char *parse_fixed(SimCamera *c, char *s)
{
    unsigned f, m, w, h;
    int pf, r;
    char *t;

    if (number(word(&s), &f) || number(word(&s), &m) || sim_mode_info(f, m, &w, &h, &pf))
        return "fixed: no such IIDC format and mode";
    while ((t = word(&s))) {
        if ((r = lookup(t, rateNames, 8)) < 0 || !sim_bytes_per_packet(f, m, (unsigned)r))
            return "fixed: frame rate not defined for this mode";
        Q(c, 0x200 + 32 * f + 4 * m) |= BIT(r);
    }
    Q(c, 0x100) |= BIT(f);
    Q(c, 0x180 + 4 * f) |= BIT(m);
    return NULL;
}

static const char *parse_format7(SimCamera *c, char *s)
{
    unsigned m, w, h, uw, uh, px, py, filter = 0, rel;
    char buf[128], *list, *t, *save;
    int pf, first = -1;
    uint32_t b;

    if (number(word(&s), &m) || m > 7)
        return "format7: bad mode";
    b = F7(m);
    if (!option(s, "max", buf, sizeof buf) || sscanf(buf, "%ux%u", &w, &h) != 2 ||
        !option(s, "unit", buf, sizeof buf) || sscanf(buf, "%ux%u", &uw, &uh) != 2 || !uw || !uh)
        return "format7: needs max=WxH and unit=WxH";
    px = uw, py = uh;
    if (option(s, "pos", buf, sizeof buf) && sscanf(buf, "%ux%u", &px, &py) != 2)
        return "format7: bad pos=WxH";
    if (option(s, "filter", buf, sizeof buf) && (number(buf, &filter) || filter > 3))
        return "format7: bad filter";
    for (rel = b; rel < b + 0x80; rel += 4)
        c->mapped[rel / 4] = 1;
    if (!(list = option(s, "formats", buf, sizeof buf)))
        return "format7: needs formats=";
    for (t = strtok_r(list, ",", &save); t; t = strtok_r(NULL, ",", &save)) {
        if ((pf = lookup(t, pixelNames, 11)) < 0)
            return "format7: unknown pixel format";
        Q(c, b + 0x14) |= BIT(pf);
        first = first < 0 ? pf : first;
    }
    if (first < 0)
        return "format7: needs a pixel format";
    Q(c, b) = w << 16 | h;
    Q(c, b + 4) = uw << 16 | uh;
    Q(c, b + 0x4C) = px << 16 | py;
    Q(c, b + 0xC) = w << 16 | h;
    Q(c, b + 0x10) = (uint32_t)first << 24;
    Q(c, b + 0x54) = filter << 24;
    Q(c, b + 0x7C) = has_word(s, "valuesetting") ? BIT(0) : 0;
    Q(c, 0x100) |= BIT(7);
    Q(c, 0x19C) |= BIT(m);
    Q(c, 0x2E0 + 4 * m) = (SIM_CSR_BASE + b - 0xF0000000u) / 4;
    return NULL;
}

static const char *parse_feature(SimCamera *c, char *s)
{
    static const char *const names[8] = { NULL, NULL, NULL, "onepush", "readout", "onoff", "auto", "manual" };
    unsigned min, max, u, v, i;
    float lo, hi;
    char buf[64], *name = word(&s), *value;
    int n = lookup(name, featureNames, NFEAT);

    if (n < 0 || n == TRIGGER)
        return "feature: unknown feature name";
    i = (unsigned)n;
    if (number(word(&s), &min) || number(word(&s), &max) || !(value = word(&s)) || min > max || max > 0xFFF)
        return "feature: needs MIN MAX VALUE (0..4095)";
    if (sscanf(value, "%u/%u", &u, &v) == 2 && u <= 0xFFF && v <= 0xFFF)
        u = u << 12 | v;
    else if (number(value, &u) || u > 0xFFF)
        return "feature: bad value (N or U/V, 0..4095)";
    Q(c, 0x500 + 4 * i) = BIT(0) | flags(s, names) | min << 12 | max;
    Q(c, 0x800 + 4 * i) = BIT(0) | (has_word(s, "off") ? 0 : BIT(6)) | (u & 0xFFFFFF);
    if (option(s, "abs", buf, sizeof buf)) {
        if (sscanf(buf, "%f:%f", &lo, &hi) != 2)
            return "feature: bad abs=MIN:MAX";
        Q(c, 0x500 + 4 * i) |= BIT(1);
        Q(c, 0x700 + 4 * i) = (SIM_CSR_BASE + ABS(i) - 0xF0000000u) / 4;
        setf(c, ABS(i), lo);
        setf(c, ABS(i) + 4, hi);
        c->mapped[ABS(i) / 4] = c->mapped[ABS(i) / 4 + 1] = c->mapped[ABS(i) / 4 + 2] = 1;
    }
    return NULL;
}

/* Trigger inquiry: sources 0..3 at bits 8..11 and the software source (7) at bit 15, modes at
 * bits 16..31; the control register starts at the first source and mode listed. */
static const char *parse_trigger(SimCamera *c, char *s)
{
    static const char *const names[8] = { NULL, NULL, NULL, NULL, "readout", "onoff", "polarity", "valueread" };
    char sources[64], modes[64];
    int firstSource, firstMode;
    uint32_t inq = BIT(0) | flags(s, names);

    if (!option(s, "sources", sources, sizeof sources) || list_bits(sources, 3, 8, &inq, &firstSource))
        return "trigger: needs sources= of 0..3 and sw";
    if (!option(s, "modes", modes, sizeof modes) || list_bits(modes, 15, 16, &inq, &firstMode))
        return "trigger: needs modes= of 0..15";
    Q(c, 0x530) = inq;
    Q(c, 0x830) = sim_set_bits(sim_set_bits(BIT(0), 8, 10, (uint32_t)firstSource), 12, 15, (uint32_t)firstMode);
    return NULL;
}

static const char *parse_line(SimCamera *c, const char *key, char *s)
{
    unsigned v[2];
    int r = 0;
    char *t;

    if (!strcmp(key, "vendor") || !strcmp(key, "model")) {
        s += strspn(s, " \t");
        s[strcspn(s, "\r\n")] = 0;
        snprintf(!strcmp(key, "vendor") ? c->vendor : c->model, 64, "%s", s);
        return NULL;
    }
    if (!strcmp(key, "serial"))
        return number(word(&s), &c->serial) ? "serial: bad number" : NULL;
    if (!strcmp(key, "adapter"))
        return number(word(&s), &c->adapter) || !c->adapter ? "adapter: 1 or more" : NULL;
    if (!strcmp(key, "memory"))
        return number(word(&s), &c->memChannels) || c->memChannels > MAXMEM ? "memory: 0..15" : NULL;
    if (!strcmp(key, "fixed"))
        return parse_fixed(c, s);
    if (!strcmp(key, "format7"))
        return parse_format7(c, s);
    if (!strcmp(key, "feature"))
        return parse_feature(c, s);
    if (!strcmp(key, "trigger"))
        return parse_trigger(c, s);
    if (!strcmp(key, "current")) {
        if (number(word(&s), &v[0]) || number(word(&s), &v[1]) || v[0] > 7 || v[1] > 7)
            return "current: needs FORMAT MODE [RATE]";
        if ((t = word(&s)) && (r = lookup(t, rateNames, 8)) < 0)
            return "current: bad frame rate";
        Q(c, 0x600) = (uint32_t)r << 29;
        Q(c, 0x604) = v[1] << 29;
        Q(c, 0x608) = v[0] << 29;
        c->hasCurrent = 1;
        return NULL;
    }
    return "unknown keyword";
}

/* Registers that follow from the parsed ones, the factory settings and the memory channels. */
static void finish(SimCamera *c)
{
    unsigned i, f, m;

    c->adapter = c->adapter ? c->adapter : 1;
    for (i = 0; i < NFEAT; i++)
        if (Q(c, 0x500 + 4 * i) & BIT(0))
            Q(c, i < 32 ? 0x404 : 0x408) |= BIT(i % 32);
    Q(c, 0x400) = c->memChannels;          /* BASIC_FUNC_INQ: Mem_Channel, bits 28-31 */
    Q(c, 0x60C) = sim_set_bits(0, 6, 7, 2); /* iso channel 0 at S400 */
    Q(c, 0x610) = BIT(0);                   /* camera power on */
    for (m = 0; m < 8; m++) {
        if (Q(c, 0x19C) & BIT(m)) {
            f7_apply(c, m);
            Q(c, F7(m) + 0x44) = (Q(c, F7(m) + 0x44) & 0xFFFF) * 0x10001u; /* recommended size */
            f7_apply(c, m);
        }
    }
    for (f = 0; f < 3 && !c->hasCurrent; f++) {
        for (m = 0; m < 8 && !c->hasCurrent; m++) {
            uint32_t rates = Q(c, 0x200 + 32 * f + 4 * m);
            if (rates) {
                for (i = 7; !(rates & BIT(i)); i--)
                    ;
                Q(c, 0x600) = i << 29;
                Q(c, 0x604) = m << 29;
                Q(c, 0x608) = f << 29;
                c->hasCurrent = 1;
            }
        }
    }
    for (m = 0; m < 8 && !c->hasCurrent; m++) {
        if (Q(c, 0x19C) & BIT(m)) {
            Q(c, 0x604) = m << 29;
            Q(c, 0x608) = 7u << 29;
            c->hasCurrent = 1;
        }
    }
    for (i = 0; i < NFEAT; i++) {
        abs_from_raw(c, i);
        c->factory[i] = Q(c, 0x800 + 4 * i);
    }
    for (i = 0; i < MAXMEM; i++)
        memcpy(c->memory[i], c->factory, sizeof c->factory);
}

static void camera_file(char *path, size_t n)
{
    const char *env = getenv("SOLMEDOR_SIM_CAMERAS");
    Dl_info info;
    const char *slash;

    if (env && *env) {
        snprintf(path, n, "%s", env);
    } else if (dladdr((void *)camera_file, &info) && info.dli_fname && (slash = strrchr(info.dli_fname, '/'))) {
        snprintf(path, n, "%.*s/cameras.txt", (int)(slash - info.dli_fname), info.dli_fname);
    } else {
        snprintf(path, n, "cameras.txt");
    }
}

/* Reads the camera file and puts its cameras on the bus. A camera known before (by its GUID)
 * keeps its structure, which the layers may still point to; the others leave the bus. */
static void load(void)
{
    char path[4096], buf[512], *s, *key, *g;
    const char *err;
    SimCamera *cur = NULL, *fresh[MAXCAMS];
    unsigned n = 0, adapters = 0, line = 0, i, j, k;
    FILE *f;

    camera_file(path, sizeof path);
    if (!(f = fopen(path, "r")))
        fprintf(stderr, "solmedor sim: cannot read the camera file %s\n", path);
    while (f && fgets(buf, sizeof buf, f)) {
        line++;
        buf[strcspn(buf, "#")] = 0;
        s = buf;
        if (!(key = word(&s)))
            continue;
        err = NULL;
        if (!strcmp(key, "adapters")) {
            err = number(word(&s), &adapters) ? "adapters: bad number" : NULL;
        } else if (!strcmp(key, "camera")) {
            if (cur)
                finish(cur);
            cur = NULL;
            if (n == MAXCAMS) {
                err = "too many cameras";
            } else if (!(g = word(&s)) || strlen(g) != 16 || strspn(g, "0123456789abcdefABCDEF") != 16) {
                err = "camera: needs a GUID of 16 hex digits";
            } else {
                cur = fresh[n++] = calloc(1, sizeof *cur);
                for (k = 0; k < 8; k++)
                    sscanf(g + 2 * k, "%2hhx", &cur->guid[k]);
                for (k = 0x100; k < 0x900; k += 4)
                    cur->mapped[k / 4] = 1;
            }
        } else if (!cur) {
            err = "expected a camera line";
        } else {
            err = parse_line(cur, key, s);
        }
        if (err)
            fprintf(stderr, "solmedor sim: %s:%u: %s\n", path, line, err);
    }
    if (cur)
        finish(cur);
    if (f)
        fclose(f);

    for (i = 0; i < npool; i++)
        pool[i]->present = 0;
    nbus = 0;
    nadapters = adapters;
    for (i = 0; i < n; i++) {
        SimCamera *c = fresh[i];
        for (j = 0; j < npool && memcmp(pool[j]->guid, c->guid, 8); j++)
            ;
        if (j < npool && pool[j]->present) {
            fprintf(stderr, "solmedor sim: %s: GUID given twice\n", path);
            free(c);
            continue;
        }
        if (j < npool) {
            memcpy(pool[j], c, sizeof *c);
            free(c);
            c = pool[j];
        } else if (npool < sizeof pool / sizeof *pool) {
            pool[npool++] = c;
        } else {
            free(c);
            continue;
        }
        c->present = 1;
        bus[nbus++] = c;
        nadapters = !adapters && c->adapter > nadapters ? c->adapter : nadapters;
    }
    nadapters = nadapters ? nadapters : 1;
}

static void first_load(void)
{
    LOCK();
    load();
    UNLOCK();
}

#define ENSURE() pthread_once(&once, first_load)

/* ---- bus ---- */

unsigned sim_adapter_count(void)
{
    ENSURE();
    return nadapters;
}

unsigned sim_camera_count(void)
{
    unsigned i, n = 0;

    ENSURE();
    LOCK();
    for (i = 0; i < nbus; i++)
        n += bus[i]->present;
    UNLOCK();
    return n;
}

SimCamera *sim_camera_at(unsigned index)
{
    SimCamera *c = NULL;
    unsigned i;

    ENSURE();
    LOCK();
    for (i = 0; i < nbus && !c; i++)
        if (bus[i]->present && index-- == 0)
            c = bus[i];
    UNLOCK();
    return c;
}

SimCamera *sim_camera_by_guid(const uint8_t guid[8])
{
    SimCamera *c = NULL;
    unsigned i;

    ENSURE();
    LOCK();
    for (i = 0; guid && i < nbus && !c; i++)
        if (bus[i]->present && !memcmp(bus[i]->guid, guid, 8))
            c = bus[i];
    UNLOCK();
    return c;
}

int sim_camera_present(const SimCamera *cam)
{
    int p;

    LOCK();
    p = cam && cam->present;
    UNLOCK();
    return p;
}

/* ---- identity ---- */

const uint8_t *sim_guid(const SimCamera *cam) { return cam->guid; }
const char *sim_vendor(const SimCamera *cam) { return cam->vendor; }
const char *sim_model(const SimCamera *cam) { return cam->model; }
uint32_t sim_serial(const SimCamera *cam) { return cam->serial; }
unsigned sim_adapter(const SimCamera *cam) { return cam->adapter; }

/* ---- register space ---- */

int sim_read_quad(SimCamera *cam, uint32_t offset, uint32_t *value)
{
    int ok;

    LOCK();
    if ((ok = answers(cam, offset)))
        *value = cam->reg[(offset - SIM_CSR_BASE) / 4];
    UNLOCK();
    return ok ? 0 : -1;
}

int sim_write_quad(SimCamera *cam, uint32_t offset, uint32_t value)
{
    int r = -1;

    LOCK();
    if (answers(cam, offset))
        r = write_reg(cam, offset - SIM_CSR_BASE, value);
    UNLOCK();
    return r;
}

int sim_read_float(SimCamera *cam, uint32_t offset, float *value)
{
    uint32_t q;

    if (sim_read_quad(cam, offset, &q))
        return -1;
    memcpy(value, &q, 4);
    return 0;
}

int sim_write_float(SimCamera *cam, uint32_t offset, float value)
{
    uint32_t q;

    memcpy(&q, &value, 4);
    return sim_write_quad(cam, offset, q);
}

/* ---- memory channels ---- */

unsigned sim_memory_channels(const SimCamera *cam)
{
    return cam->memChannels;
}

int sim_save_memory(SimCamera *cam, unsigned channel)
{
    int r;

    LOCK();
    r = cam->present ? save_memory(cam, channel) : -1;
    UNLOCK();
    return r;
}

int sim_load_memory(SimCamera *cam, unsigned channel)
{
    int r;

    LOCK();
    r = cam->present && channel ? load_memory(cam, channel) : -1;
    UNLOCK();
    return r;
}

/* ---- formats ---- */

int sim_camera_supports(const SimCamera *cam, unsigned format, unsigned mode, unsigned fps)
{
    int ok;

    LOCK();
    ok = cam->present && format <= 7 && mode <= 7 && (Q(cam, 0x100) & BIT(format)) &&
         (Q(cam, 0x180 + 4 * format) & BIT(mode));
    if (ok && format < 7) {
        uint32_t rates = Q(cam, 0x200 + 32 * format + 4 * mode);
        ok = fps == 8 ? rates != 0 : fps < 8 && (rates & BIT(fps));
    }
    UNLOCK();
    return ok;
}

uint32_t sim_f7_offset(const SimCamera *cam, unsigned mode)
{
    return mode <= 7 && (Q(cam, 0x19C) & BIT(mode)) ? SIM_CSR_BASE + F7(mode) : 0;
}

static void current_format(SimCamera *c, unsigned *f, unsigned *m, unsigned *fps, unsigned *w,
                           unsigned *h, int *pf)
{
    *f = sim_bits(Q(c, 0x608), 0, 2);
    *m = sim_bits(Q(c, 0x604), 0, 2);
    *fps = sim_bits(Q(c, 0x600), 0, 2);
    *w = *h = 0;
    *pf = -1;
    if (!c->present)
        return;
    if (*f == 7 && (Q(c, 0x19C) & BIT(*m))) {
        *w = Q(c, F7(*m) + 0xC) >> 16;
        *h = Q(c, F7(*m) + 0xC) & 0xFFFF;
        *pf = (int)(Q(c, F7(*m) + 0x10) >> 24);
    } else if (sim_mode_info(*f, *m, w, h, pf)) {
        *w = *h = 0;
        *pf = -1;
    }
}

void sim_current_format(SimCamera *cam, unsigned *format, unsigned *mode, unsigned *fps,
                        unsigned *width, unsigned *height, int *pixelFormat)
{
    unsigned f, m, r, w, h;
    int pf;

    LOCK();
    current_format(cam, &f, &m, &r, &w, &h, &pf);
    UNLOCK();
    if (format)
        *format = f;
    if (mode)
        *mode = m;
    if (fps)
        *fps = r;
    if (width)
        *width = w;
    if (height)
        *height = h;
    if (pixelFormat)
        *pixelFormat = pf;
}

double sim_frame_rate(SimCamera *cam)
{
    double r = 0;
    int m;

    LOCK();
    if (cam->present && (m = current_f7_mode(cam)) >= 0)
        r = Q(cam, F7(m) + 0x48) ? 8000.0 / Q(cam, F7(m) + 0x48) : 0;
    else if (cam->present)
        r = 1.875 * (1 << sim_bits(Q(cam, 0x600), 0, 2));
    UNLOCK();
    return r;
}

void sim_add_ns(struct timespec *t, int64_t ns)
{
    ns += t->tv_nsec;
    t->tv_sec += ns / 1000000000;
    t->tv_nsec = ns % 1000000000;
}

int64_t sim_ns_between(const struct timespec *a, const struct timespec *b)
{
    return (int64_t)(b->tv_sec - a->tv_sec) * 1000000000 + (b->tv_nsec - a->tv_nsec);
}

void sim_next_frame_due(SimCamera *cam, struct timespec *due, const struct timespec *now)
{
    double fps = sim_frame_rate(cam);

    sim_add_ns(due, (int64_t)(1e9 / (fps < 5 ? 5 : fps > 60 ? 60 : fps)));
    if (sim_ns_between(due, now) > 500000000) /* fell behind: start over */
        *due = *now;
}

int sim_trigger_gate(SimCamera *cam)
{
    uint32_t t;
    int go;

    LOCK();
    t = Q(cam, 0x830);
    go = cam->present && (!(t & BIT(6)) || (sim_bits(t, 8, 10) == 7 && cam->swTrigger));
    if (go && (t & BIT(6))) {
        cam->swTrigger = 0;
        Q(cam, 0x62C) = 0;
    }
    UNLOCK();
    return go;
}

/* ---- frames ---- */

static uint8_t clamp8(int32_t t)
{
    return t < 0 ? 0 : t >= (255 << 16) ? 255 : (uint8_t)(t >> 16);
}

/* ITU-R BT.601 with full-range Y, as IIDC cameras send it; writes B, G, R. */
static void yuv_bgr(int y, int u, int v, uint8_t *out)
{
    out[0] = clamp8((y << 16) + 116130 * (u - 128) + 32768);
    out[1] = clamp8((y << 16) - 22554 * (u - 128) - 46802 * (v - 128) + 32768);
    out[2] = clamp8((y << 16) + 91881 * (v - 128) + 32768);
}

static void put16(uint8_t *p, unsigned v)
{
    p[0] = (uint8_t)(v >> 8); /* big-endian, as IIDC sends it */
    p[1] = (uint8_t)v;
}

/* Y runs with the Brightness value, the position and the frame number; U across, V down. */
void sim_render(SimCamera *cam, uint32_t frameNo, int pixelFormat, unsigned width, unsigned height, uint8_t *out)
{
    unsigned x, y, k, brightness = 0, filter = 0;
    int m;

    LOCK();
    if (cam->present) {
        brightness = sim_bits(Q(cam, 0x800), 20, 31);
        if ((m = current_f7_mode(cam)) >= 0)
            filter = sim_bits(Q(cam, F7(m) + 0x54), 0, 7) & 3;
    }
    UNLOCK();

    for (y = 0; y < height; y++) {
        for (x = 0; x < width; x++) {
            size_t i = (size_t)y * width + x;
            int Y = (int)((brightness + x + y + frameNo) & 0xFF);
            int U = (int)(x * 255 / (width > 1 ? width - 1 : 1)), V = (int)(y * 255 / (height > 1 ? height - 1 : 1));
            char color = cfaNames[filter][(y & 1) * 2 + (x & 1)];
            uint8_t bgr[3], raw, *p;

            yuv_bgr(Y, U, V, bgr);
            raw = color == 'R' ? bgr[2] : color == 'G' ? bgr[1] : bgr[0];
            switch (pixelFormat) {
            case SIM_Y_MONO:
                out[i] = (uint8_t)Y;
                break;
            case SIM_YUV_411: /* U Y Y V Y Y */
                p = out + i / 4 * 6;
                k = (unsigned)(i % 4);
                p[1 + k + (k >= 2)] = (uint8_t)Y;
                if (!k) {
                    p[0] = (uint8_t)U;
                    p[3] = (uint8_t)V;
                }
                break;
            case SIM_YUV_422: /* U Y V Y */
                p = out + i / 2 * 4;
                p[1 + 2 * (i % 2)] = (uint8_t)Y;
                if (!(i % 2)) {
                    p[0] = (uint8_t)U;
                    p[2] = (uint8_t)V;
                }
                break;
            case SIM_YUV_444: /* U Y V */
                out[3 * i] = (uint8_t)U;
                out[3 * i + 1] = (uint8_t)Y;
                out[3 * i + 2] = (uint8_t)V;
                break;
            case SIM_RGB_24:
                for (k = 0; k < 3; k++)
                    out[3 * i + k] = bgr[2 - k];
                break;
            case SIM_Y_MONO_16:
            case SIM_S_Y_MONO_16:
                put16(out + 2 * i, (unsigned)Y * 257);
                break;
            case SIM_RGB_48:
            case SIM_S_RGB_48:
                for (k = 0; k < 3; k++)
                    put16(out + 6 * i + 2 * k, bgr[2 - k] * 257u);
                break;
            case SIM_RAW_8:
                out[i] = raw;
                break;
            case SIM_RAW_16:
                put16(out + 2 * i, raw * 257u);
                break;
            }
        }
    }
}

int sim_to_rgb24(int pixelFormat, unsigned width, unsigned height, const uint8_t *in, uint8_t *out)
{
    size_t n = (size_t)width * height, i;
    unsigned k;

    switch (pixelFormat) {
    case SIM_Y_MONO:
        for (i = 0; i < n; i++)
            out[3 * i] = out[3 * i + 1] = out[3 * i + 2] = in[i];
        return 0;
    case SIM_YUV_411:
        for (i = 0; i + 4 <= n; i += 4, in += 6)
            for (k = 0; k < 4; k++)
                yuv_bgr(in[1 + k + (k >= 2)], in[0], in[3], out + 3 * (i + k));
        return 0;
    case SIM_YUV_422:
        for (i = 0; i + 2 <= n; i += 2, in += 4)
            for (k = 0; k < 2; k++)
                yuv_bgr(in[1 + 2 * k], in[0], in[2], out + 3 * (i + k));
        return 0;
    case SIM_YUV_444:
        for (i = 0; i < n; i++, in += 3)
            yuv_bgr(in[1], in[0], in[2], out + 3 * i);
        return 0;
    case SIM_RGB_24:
        for (i = 0; i < n; i++, in += 3)
            for (k = 0; k < 3; k++)
                out[3 * i + k] = in[2 - k];
        return 0;
    default:
        return -1;
    }
}

/* SolmeDor raw mode (1 RGGB, 2 GRBG, 3 GBRG, 4 BGGR, 0 none) to IIDC COLOR_FILTER_ID. */
static const int8_t filterOfRawMode[5] = { -1, 0, 2, 1, 3 };
/* IIDC COLOR_FILTER_ID to SolmeDor raw mode. */
static const uint8_t rawModeOfFilter[4] = { 1, 3, 2, 4 };

int sim_raw_mode(SimCamera *cam)
{
    int m, mode = 0;

    LOCK();
    if (cam->present && (m = current_f7_mode(cam)) >= 0 && sim_f7_offset(cam, (unsigned)m))
        mode = rawModeOfFilter[sim_bits(Q(cam, F7(m) + 0x54), 0, 7) & 3];
    UNLOCK();
    return mode;
}

/* A pixel keeps its own sample for its color; the other colors are averaged over the pixel's 2x2
 * cell (nearest neighbour) or its 3x3 neighbourhood (bilinear). filter -1: no color filter, gray. */
static unsigned color_at(int filter, unsigned x, unsigned y)
{
    char color = cfaNames[filter][(y & 1) * 2 + (x & 1)];

    return color == 'R' ? 2 : color == 'G' ? 1 : 0; /* index in B, G, R */
}

void sim_debayer(const uint8_t *in, unsigned w, unsigned h, int rawMode, int bilinear, uint8_t *out)
{
    unsigned x, y, sx, sy, k;
    int filter = rawMode >= 0 && rawMode <= 4 ? filterOfRawMode[rawMode] : -1;

    for (y = 0; y < h; y++) {
        for (x = 0; x < w; x++) {
            unsigned sum[3] = { 0 }, n[3] = { 0 };
            unsigned x0 = bilinear ? (x ? x - 1 : 0) : x & ~1u, y0 = bilinear ? (y ? y - 1 : 0) : y & ~1u;
            unsigned x1 = bilinear ? x + 1 : x0 + 1, y1 = bilinear ? y + 1 : y0 + 1;
            uint8_t *p = out + 3 * ((size_t)y * w + x), own = in[(size_t)y * w + x];

            if (filter < 0) {
                p[0] = p[1] = p[2] = own;
                continue;
            }
            for (sy = y0; sy <= y1 && sy < h; sy++) {
                for (sx = x0; sx <= x1 && sx < w; sx++) {
                    k = color_at(filter, sx, sy);
                    sum[k] += in[(size_t)sy * w + sx];
                    n[k]++;
                }
            }
            for (k = 0; k < 3; k++)
                p[k] = (uint8_t)(n[k] ? sum[k] / n[k] : 0);
            p[color_at(filter, x, y)] = own;
        }
    }
}

/* ---- removal ---- */

void sim_on_removal(sim_removal_fn fn, void *context)
{
    LOCK();
    listener = fn;
    listenerContext = context;
    UNLOCK();
}

SIM_EXPORT int SimRemoveCamera(const uint8_t guid[8])
{
    SimCamera *c = sim_camera_by_guid(guid);
    sim_removal_fn fn;
    void *context;

    if (!c)
        return -1;
    LOCK();
    c->present = 0;
    fn = listener;
    context = listenerContext;
    UNLOCK();
    if (fn)
        fn(c, context);
    return 0;
}

SIM_EXPORT void SimResetBus(void)
{
    ENSURE();
    LOCK();
    load();
    UNLOCK();
}
