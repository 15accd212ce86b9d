/*
 * STAND-IN, NOT THE REAL DRIVER. Simulated IEEE 1394 bus and IIDC cameras shared by the two
 * stand-in native layers of Solmedor.net (libDShowCS.so and libDLLCS.so). The real layers talk
 * to FireWire hardware; these simulate it so that the library's own code runs whole.
 *
 * Each library is built with its own copy of sim.c, so each layer sees its own bus.
 * The cameras come from a text file named by the environment variable SOLMEDOR_SIM_CAMERAS
 * (stubs/cameras.txt in the README's commands), read on first use.
 */
#ifndef SOLMEDOR_SIM_H
#define SOLMEDOR_SIM_H

#include <stddef.h>
#include <stdint.h>
#include <time.h>

#define SIM_EXPORT __attribute__((visibility("default")))

/* Command register base (IIDC "initial register space" CSR base) of every simulated camera. */
#define SIM_CSR_BASE 0xF0F00000u

/* IIDC pixel formats, numbered as SolmeDor_PIXEL_FORMAT / SolmedorPixelFormat. */
enum { SIM_Y_MONO = 0, SIM_YUV_411, SIM_YUV_422, SIM_YUV_444, SIM_RGB_24, SIM_Y_MONO_16, SIM_RGB_48,
       SIM_S_Y_MONO_16, SIM_S_RGB_48, SIM_RAW_8, SIM_RAW_16 };

typedef struct SimCamera SimCamera;

/* IIDC format table entries. Both layers hand pointers into these to the managed wrappers, and
 * the DLL side's mode entries are read through the DShow side's SolmeDor_FPS_INFO accessors, so
 * both libraries use these same layouts for SolmeDor_FPS_INFO, SolmeDor_VIDEO_MODE_INFO and
 * SolmeDor_VIDEO_FORMAT_INFO. */
typedef struct {
    int32_t bSupported;
    int32_t fps;              /* SolmeDor_FPS */
    int32_t MinRate;          /* TRANSMIT_SPEED: 0 = S100, 1 = S200, 2 = S400 */
    uint32_t uPacketsPerFrame;
    uint32_t uBytesPerPacket;
} SIM_FPS_INFO;

typedef struct {
    int32_t bSupported;
    int32_t VideoMode;        /* SolmeDor_VIDEO_MODE */
    int32_t PixelFormat;      /* SolmeDor_PIXEL_FORMAT */
    uint32_t uWidth;
    uint32_t uHeight;
    SIM_FPS_INFO FpsInfo[8];
} SIM_VIDEO_MODE_INFO;

typedef struct {
    int32_t bSupported;
    int32_t VideoFormat;      /* SolmeDor_VIDEO_FORMAT */
    SIM_VIDEO_MODE_INFO Mode[8];
} SIM_VIDEO_FORMAT_INFO;

/* Fills info with the IIDC table of format 0, 1 or 2 (sizes, pixel formats, packet sizes and
 * packets per frame at each rate); bSupported stays 0 everywhere. */
void sim_init_format_info(SIM_VIDEO_FORMAT_INFO *info, unsigned format);

/* ---- bus ---- */
unsigned sim_adapter_count(void);                      /* 1394 adapters (at least 1) */
unsigned sim_camera_count(void);                       /* cameras currently on the bus */
SimCamera *sim_camera_at(unsigned index);              /* index-th camera on the bus, NULL past the end */
SimCamera *sim_camera_by_guid(const uint8_t guid[8]);  /* NULL when no camera on the bus has it */
int sim_camera_present(const SimCamera *cam);          /* 0 once removed from the bus */

/* ---- identity ---- */
const uint8_t *sim_guid(const SimCamera *cam);         /* 8 bytes, most significant first */
const char *sim_vendor(const SimCamera *cam);
const char *sim_model(const SimCamera *cam);
uint32_t sim_serial(const SimCamera *cam);
unsigned sim_adapter(const SimCamera *cam);            /* 1-based adapter the camera hangs on */

/* ---- register space (absolute offsets such as SIM_CSR_BASE + 0x800) ----
 * Returns 0 on success, -1 when the camera has left the bus or nothing answers at the offset.
 * Writes keep what is written and act as an IIDC camera does (one-push clears once done,
 * Format 7 value setting, memory save, software trigger). */
int sim_read_quad(SimCamera *cam, uint32_t offset, uint32_t *value);
int sim_write_quad(SimCamera *cam, uint32_t offset, uint32_t value);
int sim_read_float(SimCamera *cam, uint32_t offset, float *value);
int sim_write_float(SimCamera *cam, uint32_t offset, float value);

/* ---- memory channels (IIDC Memory_Save / Mem_Save_Ch / Cur_Mem_Ch) ---- */
unsigned sim_memory_channels(const SimCamera *cam);    /* highest channel number, 0 if none */
int sim_save_memory(SimCamera *cam, unsigned channel); /* 0 ok, -1 refused */
int sim_load_memory(SimCamera *cam, unsigned channel);

/* ---- IIDC format tables (formats 0..2, modes 0..7, rates 0..7) ---- */
int sim_mode_info(unsigned format, unsigned mode, unsigned *width, unsigned *height, int *pixelFormat); /* 0 ok, -1 no such mode */
uint32_t sim_bytes_per_packet(unsigned format, unsigned mode, unsigned fps); /* 0 when the rate is not defined */
uint32_t sim_packets_per_frame(unsigned format, unsigned mode, unsigned fps);
int sim_camera_supports(const SimCamera *cam, unsigned format, unsigned mode, unsigned fps); /* fps 8 = any rate */
uint32_t sim_f7_offset(const SimCamera *cam, unsigned mode); /* absolute offset of a Format 7 mode's CSRs, 0 if absent */

/* ---- current stream format, kept in the IIDC registers 0x600 (rate), 0x604 (mode), 0x608 (format);
 *      for Format 7 the size and pixel format come from the mode's CSRs ---- */
void sim_current_format(SimCamera *cam, unsigned *format, unsigned *mode, unsigned *fps,
                        unsigned *width, unsigned *height, int *pixelFormat);

/* ---- frames ---- */
size_t sim_frame_bytes(int pixelFormat, unsigned width, unsigned height);
/* Computes frame number frameNo of the camera at the given size and pixel format from its
 * registers (brightness and others) and the counter; out holds sim_frame_bytes() bytes. */
void sim_render(SimCamera *cam, uint32_t frameNo, int pixelFormat, unsigned width, unsigned height, uint8_t *out);
/* Converts Y mono 8, YUV 4:1:1, 4:2:2 (U Y V Y), 4:4:4 (U Y V) and RGB 24 to 24-bit pixels in
 * the Windows bitmap order B, G, R, top row first. Returns 0, or -1 for another pixel format. */
int sim_to_rgb24(int pixelFormat, unsigned width, unsigned height, const uint8_t *in, uint8_t *out);
/* Bayer RAW 8 to B, G, R, top row first, laid out as SolmeDor raw mode rawMode says (1 RGGB,
 * 2 GRBG, 3 GBRG, 4 BGGR; 0 or another value: no color filter, gray); bilinear 0 averages over
 * 2x2 cells (nearest neighbour), else over 3x3 neighbourhoods. */
void sim_debayer(const uint8_t *in, unsigned width, unsigned height, int rawMode, int bilinear, uint8_t *out);
/* The camera's own Bayer layout as a SolmeDor raw mode, from its current Format 7 mode's
 * COLOR_FILTER_ID; 0 when it is not in Format 7 or the register can't be read. */
int sim_raw_mode(SimCamera *cam);

/* ---- removal ---- */
typedef void (*sim_removal_fn)(SimCamera *cam, void *context);
void sim_on_removal(sim_removal_fn fn, void *context);  /* one listener per layer */

/* Exported from both libraries for tests and users of the stand-in:
 * SimRemoveCamera takes the camera with this GUID off the bus (0 ok, -1 not found);
 * SimResetBus reads the camera file again, with every camera back and its registers fresh. */
SIM_EXPORT int SimRemoveCamera(const uint8_t guid[8]);
SIM_EXPORT void SimResetBus(void);

/* ---- additions (sim.c) ---- */

/* IIDC bit fields of a quadlet, bit 0 being the most significant: bits from..to (to >= from). */
static inline uint32_t sim_bits(uint32_t q, unsigned from, unsigned to)
{
    return (q >> (31 - to)) & (0xFFFFFFFFu >> (31 - (to - from)));
}
static inline uint32_t sim_set_bits(uint32_t q, unsigned from, unsigned to, uint32_t v)
{
    uint32_t m = (0xFFFFFFFFu >> (31 - (to - from))) << (31 - to);
    return (q & ~m) | ((v << (31 - to)) & m);
}

/* Frames a second the camera sends in its current format: the IIDC rate (register 0x600) for
 * formats 0 to 2, 8000 packets a second over the packets a frame for Format 7; 0 if removed. */
double sim_frame_rate(SimCamera *cam);

/* Frame pacing, on CLOCK_MONOTONIC readings: moves *due on by one frame at the camera's rate,
 * held to 5..60 fps; a due time still more than half a second behind now (the stream fell
 * behind) starts over at now. sim_ns_between gives b - a in nanoseconds. */
void sim_next_frame_due(SimCamera *cam, struct timespec *due, const struct timespec *now);
void sim_add_ns(struct timespec *t, int64_t ns);
int64_t sim_ns_between(const struct timespec *a, const struct timespec *b);

/* Says whether the camera sends a frame now, as its trigger (IIDC 0x830) decides: 1 when the
 * trigger is off; with the trigger on and the software source (7), 1 once for every software
 * trigger (0x62C bit 0 set while the trigger was on), which this call uses up and clears; 0 with
 * the trigger on and an external source, since no external signal arrives on the simulated bus. */
int sim_trigger_gate(SimCamera *cam);

/* The removal listener (sim_on_removal) runs synchronously on the thread that calls
 * SimRemoveCamera, after the camera has left the bus, with no lock of sim.c held. */

#endif
