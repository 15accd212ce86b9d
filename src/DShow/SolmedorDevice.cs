/*
 * Declares integer enums and cdecl callback signatures for camera control properties, filter
 * states, pixel formats, video formats and modes, frame rates, resolutions, trigger settings,
 * camera models and licence types. Many enums rely on implicit numbering, so a member's value is
 * its position after the last explicit value. Several are kept numerically equal to the Solmedor*
 * enums, so a plain cast converts between them. The callback delegates receive frame data as
 * IntPtr buffers and return an int to their caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow
{
    /// <summary>
    /// Members take the implicit values 0 to 3. Inserting or reordering a member shifts every later
    /// value, which changes the meaning of any number already stored or exchanged.
    /// </summary>
    public enum FiColorControlProperty
    {
        FiColorControl_UB = 0,
        FiColorControl_VR,
        FiColorControl_Hue,
        FiColorControl_Saturation
    };
    public enum FiBasicControlProperty
    {
        FiBasicControl_Focus = 0,
        FiBasicControl_Zoom,
        FiBasicControl_Brightness,
        FiBasicControl_Sharpness,
        FiBasicControl_Gamma
    };
    public enum FiExpoControlProperty
    {
        FiExpoControl_Autoexp = 0,
        FiExpoControl_Shutter,
        FiExpoControl_Gain,
        FiExpoControl_Iris
    };
    public enum FILTER_STATE 
    {
        State_Stopped,
        State_Paused,
        State_Running
    };
    public enum SolmeDor_ADAPTER_PLATFORM
    {
        SolmeDor_ADAPTER_PLATFORM_UBCORE,
        SolmeDor_ADAPTER_PLATFORM_MSSTACK
    };

    /// <summary>
    /// This uses cdecl like the other callbacks here. Keep the delegate instance referenced while
    /// native code may call it, or it can be collected.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void DeviceRemovalCallback(IntPtr camera, IntPtr context);
    /// <summary>
    /// Returns an int to its native caller. index and sampleTime arrive by value, while buffer and
    /// bmih arrive as raw pointers that must be read through Marshal or unsafe code.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int FiCallback(UInt32 index,
                                    Double sampleTime, 
                                    IntPtr buffer,
                                    IntPtr bmih
                                    );
    /// <summary>
    /// Takes the same parameters as FiCallback plus a trailing context pointer. The two delegates
    /// are distinct types, so a FiCallback instance cannot be passed where a FiCallbackEx is
    /// expected.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int FiCallbackEx(UInt32 index,
                                      Double sampleTime,
                                      IntPtr buffer,
                                      IntPtr bmih,
                                      IntPtr context
                                      );
    /// <summary>
    /// kUnread is 0, so default(NodeType) reads as kUnread; the remaining members run from 1 to 10
    /// in order.
    /// </summary>
    public enum NodeType
    {
        kUnread = 0,
        kReadError,
        kUnknown,
        kFireNet,
        kMsFireNet,
        kCamera,
        kPrinter,
        kHardDisk,
        kAVC,
        kMLAN,
        kFireSpy
    };
    /// <summary>
    /// Only 0 and 1 exist here. SolmedorRawConversion.SmoothHueTransition (2) has no member in this
    /// enum.
    /// </summary>
    public enum SolmeDor_RAW_MODE_CONVERSION
    {
        /// <summary>
        /// bilinear_interpolation is 1, equal to SolmedorRawConversion.BilinearInterpolation.
        /// </summary>
        nearest_neighbour_replication,
        bilinear_interpolation
    };
    /// <summary>
    /// ILLEGAL_PIXEL_FORMAT and pixel_format_none share -1, so Y_MONO resumes at 0. This gives
    /// Y_MONO_16_SIGNED = 7, RGB_48_SIGNED = 8 and RAW_16 = 10, matching SolmedorPixelFormat value for
    /// value.
    /// </summary>
    public enum SolmeDor_PIXEL_FORMAT
    {
        ILLEGAL_PIXEL_FORMAT = -1,
        pixel_format_none = -1,
        Y_MONO,
        YUV_411,
        YUV_422,
        YUV_444,
        RGB_24,
        Y_MONO_16,
        RGB_48,
        Y_MONO_16_SIGNED,
        /// <summary>
        /// An alias does not advance the implicit counter. S_Y_MONO_16 equals Y_MONO_16_SIGNED (7),
        /// and RGB_48_SIGNED still follows at 8.
        /// </summary>
        S_Y_MONO_16 = Y_MONO_16_SIGNED,
        RGB_48_SIGNED,
        S_RGB_48 = RGB_48_SIGNED,
        /// <summary>
        /// RAW_8 takes 9, one past RGB_48_SIGNED, because the alias S_RGB_48 sits on 8 without
        /// moving the count.
        /// </summary>
        RAW_8,
        RAW_16
    };

    public enum SolmeDor_VIDEO_MODE
    {
        Mode_0,
        Mode_1,
        Mode_2,
        Mode_3,
        Mode_4,
        Mode_5,
        Mode_6,
        Mode_7
    }
    public enum SolmeDor_VIDEO_FORMAT
    {
        Format_0 = 0,
        Format_1,
        Format_2,
        /// <summary>
        /// Formats 3 to 5 have no member, so casting 3 gives an unnamed value for which
        /// Enum.IsDefined returns false. Format_7 follows at 7.
        /// </summary>
        Format_6 = 6,
        Format_7
    }
    /// <summary>
    /// Values 4 to 6 are unused. TriggerSourceSW is 7, matching SolmedorTriggerSource.Source_SW.
    /// </summary>
    public enum SolmeDor_TRIGGER_SOURCE
    {
        TriggerSource0,
        TriggerSource1,
        TriggerSource2,
        TriggerSource3,
        TriggerSourceSW = 7
    }
    public enum SolmeDor_TRIGGER_MODE
    {
        TriggerMode0 = 0,
        TriggerMode1,
        TriggerMode2,
        TriggerMode3,
        TriggerMode4,
        TriggerMode5,
        /// <summary>
        /// Values 6 to 13 are skipped, and TriggerMode15 follows at 15. This matches
        /// SolmedorTriggerMode.Mode14 and Mode15.
        /// </summary>
        TriggerMode14 = 14,
        TriggerMode15
    }
    /// <summary>
    /// fps_none is -1 and fps_1_875 restarts at 0, matching SolmedorFrameRate. Each later step doubles
    /// the rate, for example 1.875 to 3.75.
    /// </summary>
    public enum SolmeDor_FPS
    {
        fps_none = -1,
        fps_1_875 = 0,
        fps_3_75,
        fps_7_5,
        fps_15,
        fps_30,
        fps_60,
        fps_120,
        /// <summary>
        /// fps_240 ends the sequence at 7, the same value as SolmedorFrameRate.fps240.
        /// </summary>
        fps_240
    }
    /// <summary>
    /// res_variable through res_variable_7 occupy 7 to 14, matching SolmedorResolution.
    /// </summary>
    public enum SolmeDor_RES
    {
        res_none = -1,
        res_160x120 = 0,
        res_320x240,
        res_640x480,
        res_800x600,
        res_1024x768,
        res_1280x960,
        res_1600x1200,
        /// <summary>
        /// Set explicitly to 7, which is the value it would take implicitly after res_1600x1200 at
        /// 6.
        /// </summary>
        res_variable = 7,
        res_variable_1,
        res_variable_2,
        res_variable_3,
        res_variable_4,
        res_variable_5,
        res_variable_6,
        res_variable_7
    }
    /// <summary>
    /// Generic is 0, and each later model takes the next integer in line order, ending at 133. A
    /// new model must be appended at the end to keep the existing values.
    /// </summary>
    public enum SolmeDor_CAMERA_MODEL
    {
        Generic = 0,
        SONY_DFW_V500,
        SONY_DFW_VL500,
        SONY_XCD_X700,
        SONY_DFW_V300,
        SONY_DFW_X700,
        SONY_DFW_X710,
        SONY_XCD_SX900,
        SONY_DFW_SX900,
        SONY_DFW_SX910,
        SONY_XCD_X710,
        SONY_XCD_X710CR,
        SONY_XCD_SX910,
        SONY_XCD_SX910CR,
        SONY_XCD_V50,
        SONY_XCD_V50CR,
        Basler_A301b,
        Basler_A302b,
        Basler_A301f,
        Basler_A302fs,
        Basler_A101f,
        Basler_A102k,
        Basler_A102kc,
        Basler_A102f,
        Basler_A102fc,
        Basler_A311f,
        Basler_A311fc,
        Basler_A312f,
        Basler_A312fc,
        Basler_A601f,
        Basler_A601fc,
        Basler_A602f,
        Basler_A602fc,
        Basler_A622f,
        Basler_A631f,
        Basler_A631fc,
        Basler_A641f,
        Basler_A641fc,
        AVT_Dolphin_F145b,
        AVT_D1,
        AVT_D2,
        AVT_Marlin_F145C2,
        AVT_Marlin_F033B,
        AVT_Marlin_F033C,
        AVT_Marlin_F046B,
        AVT_Marlin_F046C,
        AVT_Marlin_F080B,
        AVT_Marlin_F080C,
        AVT_Dolphin_F201c,
        AVT_Marlin_F145B2,
        JVC_KYF75U,
        JVC_KYF1030,
        Hamamatsu_C8484_05G,
        Hamamatsu_C8484_15G,
        PointGrey_DragonFly,
        PointGrey_FireFly,
        PointGrey_Scorpion,
        Welravia_Solmedor,
        Welravia_Solmedor400,
        Welravia_Solmedor_BBW,
        Welravia_Solmedor_BCL,
        Welravia_Solmedor_BCR,
        Welravia_Solmedor_501c,
        Welravia_Solmedor_501b,
        Welravia_Solmedor_601c,
        Welravia_Solmedor_601b,
        Welravia_Solmedor_701c,
        Welravia_Solmedor_701b,
        Welravia_Solmedor_801c,
        Welravia_Solmedor_801b,
        Welravia_Industrial,
        CCD_Direct_Micropix,
        Cohu7700,
        ISGCorp_CAC1030,
        Teli_CSB4000F,
        iRez_StealthFire,
        iRez_StealthFire2,
        OrangeMicro_IBot,
        Ads_Pyro,
        Apple_iSight,
        PixeLINK_A741,
        Hitachi_HVF31F,
        Hitachi_HVF22F,
        Hitachi_KP120F,
        IMI_IMC_50FT,
        IMI_IMC_70FT,
        IMI_IMC_42FT,
        IMI_IMC_35FT,
        IMI_IMC_36FT,
        IMI_IMC_40FT,
        IMI_IMC_80F,
        IMI_IMC_80FT,
        IMI_IMC_81FT,
        IMI_IMC_140F,
        IMI_IMC_140FT,
        IMI_IMC_141FT,
        IMI_IMC_146FT,
        IMI_IMC_200FT,
        IMI_IMC_201FT,
        IMI_IMB_50FT,
        IMI_IMB_70FT,
        IMI_IMB_42FT,
        IMI_IMB_35FT,
        IMI_IMB_36FT,
        IMI_IMB_40FT,
        IMI_IMB_80FT,
        IMI_IMB_81FT,
        IMI_IMB_140FT,
        IMI_IMB_141FT,
        IMI_IMB_146FT,
        IMI_IMB_201FT,
        Foculus_FO113B,
        Foculus_FO114B,
        Foculus_FO124B,
        Foculus_FO134B,
        Foculus_FO234B,
        Foculus_FO322B,
        Foculus_FO323B,
        Foculus_FO430B,
        Foculus_FO432B,
        Foculus_FO442B,
        Foculus_FO531B,
        Foculus_FO113C,
        Foculus_FO114C,
        Foculus_FO124C,
        Foculus_FO134C,
        Foculus_FO234C,
        Foculus_FO322C,
        Foculus_FO323C,
        Foculus_FO430C,
        Foculus_FO432C,
        Foculus_FO442C,
        Foculus_FO531C,
        Foculus_FO113T
    }
    public enum SolmeDor_TIMEBASE_ID
    {
        TimeBase0,
        TimeBase1,
        TimeBase2,
        TimeBase3,
        TimeBase4,
        TimeBase5,
        TimeBase6,
        TimeBase7,
        TimeBase8,
        TimeBase9
    }
    /// <summary>
    /// The members take 0 to 4 in declaration order.
    /// </summary>
    public enum SolmeDor_TIME_UNIT
    {
        ks,
        s,
        ms,
        us,
        ps
    }

    /// <summary>
    /// The values are 0 to 6 in declaration order, so inserting a member renumbers every later one.
    /// </summary>
    public enum SolmeDor_LICENCE_TYPE
    {
        LICENCE_TYPE_HASP_VGA,
        LICENCE_TYPE_HASP_PRO,
        LICENCE_TYPE_UB_ADAPTER,
        LICENCE_TYPE_UB_CAMERA,
        LICENCE_TYPE_PK,
        LICENCE_TYPE_OEM,
        LICENCE_TYPE_DEMO
    }
/// <summary>
/// Uses cdecl and returns an int. It takes the buffer, bmih and context pointers in that order.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int YuvToRgbCallback(IntPtr buffer, IntPtr bmih, IntPtr context);

    /// <summary>
    /// Numbered 0 to 5 independently of SolmedorPixelFormat and SolmeDor_PIXEL_FORMAT. Here 0 is
    /// FormatRGB32, but there it is Y_MONO, so values must not be cast between them.
    /// </summary>
    public enum PixelFormat
    {
        FormatRGB32,
        FormatY800,
        FormatY444,
        FormatY422,
        FormatY411,
        FormatY160
    };

    }
