/*
 * Declares the driver's 32-bit status codes as one int-backed enum, plus three cdecl callback
 * signatures for display, conversion and bus-reset notifications. Success is 0, and every failure
 * code is written as an unchecked hex constant. The delegates pass frames, handles and caller
 * context only as raw IntPtr values, and the receiving code decides what they point to.
 */
using System;
using System.Runtime.InteropServices;
namespace Solmedor.net.DLL
{
    /// <summary>
    /// Status codes from the native driver. STATUS_1394_ and SolmeDor_ names are interleaved in one
    /// ascending numeric sequence, so check a new code against both families to avoid reusing a
    /// value.
    /// </summary>
    public enum STATUS_1394 : int
    {
        /// <summary>
        /// Success is the only non-negative member. Every other member has its top bit set, so a
        /// status returned as an int can be tested with a sign check as well as by equality.
        /// </summary>
        STATUS_1394_SUCCESS                 = 0x00000000,
        /// <summary>
        /// This shares 0 with STATUS_1394_SUCCESS, and Enum.ToString on a 0 value may return either
        /// name. Compare values, not names.
        /// </summary>
        SolmeDor_STATUS_SUCCESS                = 0x00000000,

        /// <summary>
        /// The unchecked cast reinterprets the bits as a signed int, so 0xE0040100 (3758358784
        /// unsigned) becomes -536608512. Without unchecked the constant would not compile, because
        /// it exceeds int.MaxValue.
        /// </summary>
        STATUS_1394_ABORTED                 = unchecked((int)0xE0040100),
        STATUS_1394_ADAPTER_ERROR           = unchecked((int)0xE0040200),
        STATUS_1394_ALREADY_OPEN            = unchecked((int)0xE0040250),
        STATUS_1394_BR_LIMIT                = unchecked((int)0xE0040270),
        STATUS_1394_BUS_RESET               = unchecked((int)0xE0040300),
        STATUS_1394_CONFLICT                = unchecked((int)0xE0040350),
        STATUS_1394_CRC_ERROR               = unchecked((int)0xE0040370),
        STATUS_1394_CRITICAL_ADAPTER_ERROR  = unchecked((int)0xE0040400),
        STATUS_1394_DEVICE_BUSY             = unchecked((int)0xE0040500),
        STATUS_1394_DEVICE_NOT_FOUND        = unchecked((int)0xE0040550),
        STATUS_1394_DMA_LIMIT               = unchecked((int)0xE0040560),
        STATUS_1394_DMA_ERROR               = unchecked((int)0xE0040572),
        STATUS_1394_DRIVER_INTERNAL_ERROR   = unchecked((int)0xE0040600),
        STATUS_1394_DUPLICATE_CHANNEL       = unchecked((int)0xE0040639),
        STATUS_1394_FIFO_OVERRUN            = unchecked((int)0xE0040645),
        STATUS_1394_FIFO_UNDERRUN           = unchecked((int)0xE0040658),
        STATUS_1394_GAP_COUNT_ERROR         = unchecked((int)0xE0040671),
        STATUS_1394_INCORRECT_RESPONSE      = unchecked((int)0xE00406B2),
        STATUS_1394_INSUFFICIENT_RESOURCES  = unchecked((int)0xE0040700),
        STATUS_1394_INVALID_BUFFER_SIZE     = unchecked((int)0xE0040800),

#region Invalid_Multiple_Definitions

        STATUS_1394_INVALID_CHANNEL_TYPE    = unchecked((int)0xE0040900),
        STATUS_1394_INVALID_CHANNEL_STATE   = unchecked((int)0xE0040A00),
        /// <summary>
        /// SolmeDor_ codes take the low bits above a STATUS_1394_ value. For example, 0xE0040A01 to
        /// 0xE0040A06 sit just above STATUS_1394_INVALID_CHANNEL_STATE at 0xE0040A00.
        /// </summary>
        SolmeDor_STATUS_INVALID_PARAMETER      = unchecked((int)0xE0040A01),
        SolmeDor_STATUS_NO_MEMORY              = unchecked((int)0xE0040A02),
        SolmeDor_STATUS_INTERNAL_ERROR         = unchecked((int)0xE0040A03),
        SolmeDor_STATUS_ACCESS_VIOLATION       = unchecked((int)0xE0040A04),
        SolmeDor_STATUS_UNSUCCESSFUL           = unchecked((int)0xE0040A05),
        SolmeDor_BUFFER_TOO_SMALL              = unchecked((int)0xE0040A06),

        STATUS_1394_INVALID_DEVICE_STATE    = unchecked((int)0xE0040B00),
        STATUS_1394_INVALID_HANDLE          = unchecked((int)0xE0040C00),
        /// <summary>
        /// The SolmeDor_ codes C01 to C08 follow STATUS_1394_INVALID_HANDLE at C00 and must end
        /// before STATUS_1394_INVALID_ISOCHRONOUS_BUFFERS at D00.
        /// </summary>
        SolmeDor_STATUS_BUS_RESET                          = unchecked((int)0xE0040C01),
        SolmeDor_STATUS_ADAPTER_ERROR                      = unchecked((int)0xE0040C02),
        SolmeDor_STATUS_CAMERA_READ_FAIL                   = unchecked((int)0xE0040C03),
        SolmeDor_STATUS_CAMERA_WRITE_FAIL                  = unchecked((int)0xE0040C04),
        SolmeDor_STATUS_CAMERA_ALREADY_RUNNING             =  unchecked((int)0xE0040C05),
        SolmeDor_STATUS_CAMERA_UNSUPPORTED_FEATURE         = unchecked((int)0xE0040C06),
        SolmeDor_STATUS_FEATURE_INVALID_VALUE              =  unchecked((int)0xE0040C07),
        SolmeDor_STATUS_UNDEFINED_OID                      =  unchecked((int)0xE0040C08),

        STATUS_1394_INVALID_ISOCHRONOUS_BUFFERS = unchecked((int)0xE0040D00),

        SolmeDor_STATUS_DDRAWINITFAILED				= unchecked((int)0xE0040D01),
        SolmeDor_STATUS_WINDOW_TOO_SMALL				= unchecked((int)0xE0040D02),
        SolmeDor_STATUS_DISPLAY_TOO_SMALL				= unchecked((int)0xE0040D03),
        SolmeDor_STATUS_NO_STRETCHING_SUPPORT			= unchecked((int)0xE0040D04),

        /// <summary>
        /// This sits at offset 0x47 in the 0xE0040D00 block, above the SolmeDor_ display codes at
        /// D01 to D04. Any new code in that block must stay below D47.
        /// </summary>
        STATUS_1394_INVALID_OFFSET          = unchecked((int)0xE0040D47),
        STATUS_1394_INVALID_PARAMETER       = unchecked((int)0xE0040E00),
        /// <summary>
        /// This is a different code from STATUS_1394_TIMEOUT (0xE0041400), so an equality check
        /// against one does not match the other.
        /// </summary>
        SolmeDor_STATUS_TIMEOUT                = unchecked((int)0xE0040E01),
        SolmeDor_CHANNEL_ALLOCATION_FAILED     = unchecked((int)0xE0040E02),
        /// <summary>
        /// This has the same value as SolmeDor_CHANNEL_ALLOCATION_FAILED. Either spelling matches a
        /// returned 0xE0040E02, and converting that value back to a name may give either one.
        /// </summary>
        SolmeDor_CHANNEL_ALOCATION_FAILED      = unchecked((int)0xE0040E02),  // with typo
        SolmeDor_STATUS_COULD_NOT_QUEUE_FRAMES = unchecked((int)0xE0040E03),
        SolmeDor_NO_FRAMES_RECEIVED            = unchecked((int)0xE0040E04),
        SolmeDor_STATUS_BAD_FRAME              = unchecked((int)0xE0040E05),
        SolmeDor_STATUS_NO_FRAMES_ALOCATED     = unchecked((int)0xE0040E06),
        SolmeDor_STATUS_ENGINE_STARTED         = unchecked((int)0xE0040E07),
        SolmeDor_STATUS_FRAMES_ALREADY_ALLOCATED       = unchecked((int)0xE0040E08),
        /// <summary>
        /// 0xE0040E09 is the last code used in this block before STATUS_1394_INVALID_REQUEST at
        /// 0xE0040F00. It is a separate code from STATUS_1394_LONG_PACKET at 0xE0040F8A.
        /// </summary>
        SolmeDor_STATUS_LONG_PACKET                = unchecked((int)0xE0040E09),
        STATUS_1394_INVALID_REQUEST         = unchecked((int)0xE0040F00),
        STATUS_1394_INVALID_RESPONSE        = unchecked((int)0xE0040F50),
        STATUS_1394_LOCK_FAILED             = unchecked((int)0xE0040F73),
        STATUS_1394_LONG_PACKET             = unchecked((int)0xE0040F8A),
        STATUS_1394_NO_MEMORY               = unchecked((int)0xE0041000),
        STATUS_1394_NOT_FOUND               = unchecked((int)0xE0041070),
        STATUS_1394_NOT_IMPLEMENTED         = unchecked((int)0xE0041100),
        STATUS_1394_NOT_SUPPORTED           = unchecked((int)0xE0041200),
        STATUS_1394_OLDER_VERSION           = unchecked((int)0xE0041242),
        STATUS_1394_PENDING                 = unchecked((int)0xE0041300),
        STATUS_1394_SELFID_ERROR            = unchecked((int)0xE0041313),
        STATUS_1394_SIZE_LIMITATION         = unchecked((int)0xE004132A),
        STATUS_1394_SPEED_LIMITATION        = unchecked((int)0xE0041350),
        STATUS_1394_TIMEOUT                 = unchecked((int)0xE0041400),
        STATUS_1394_TOPOLOGY_ERROR          = unchecked((int)0xE0041409),
        STATUS_1394_TRANSACTION_FAILED      = unchecked((int)0xE0041433),
        STATUS_1394_UNSOLICITED_RESPONSE    = unchecked((int)0xE0041450),
        STATUS_1394_UNSUCCESSFUL            = unchecked((int)0xE0041500)
#endregion
    };
    /// <summary>
    /// This is marshaled as a cdecl function pointer, and native code holds only that pointer. The
    /// managed delegate instance must stay referenced for as long as the driver may call it;
    /// otherwise the garbage collector can reclaim it and the call lands on freed memory.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void DISPLAYCALLBACK(IntPtr displayHandle, IntPtr frame, IntPtr context);
    /// <summary>
    /// The same marshaling and lifetime rule as DISPLAYCALLBACK applies, without the display
    /// handle. Both frame and context arrive as raw pointers.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void CONVERSIONCALLBACK(IntPtr frame, IntPtr context);
    /// <summary>
    /// Called after a bus reset on the 1394 adapter adapterIndex (1-based), possibly from a driver
    /// thread. The same calling convention and lifetime rules as DISPLAYCALLBACK apply.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void BUSRESETCALLBACK(uint adapterIndex, IntPtr context);


}
