/*
 * Defines public enums for resolutions, pixel formats, frame rates, trigger settings, raw pattern
 * handling and camera register offsets. Most use -1 for an unset choice and match a SolmeDor_ enum
 * value for value, while the register enum holds byte offsets grouped by feature.
 */
using Solmedor.net.DLL;

namespace Solmedor.net
{
    /// <summary>
    /// Values mirror SolmeDor_RES, so a cast between the two keeps its meaning. None = -1 matches
    /// res_none.
    /// </summary>
    public enum SolmedorResolution
    {
        res160x120 = 0,
        res320x240 = 1,
        res640x480 = 2,
        res800x600 = 3,
        res1024x768 = 4,
        res1280x960 = 5,
        res1600x1200 = 6,
        /// <summary>
        /// Variable, MinF7Res and Hardware all equal 7, so converting 7 back to a name may return
        /// any of the three.
        /// </summary>
        Variable = 7,
        Variable_1 = 8,
        Variable_2 = 9,
        Variable_3 = 10,
        Variable_4 = 11,
        Variable_5 = 12,
        Variable_6 = 13,
        Variable_7 = 14,
        /// <summary>
        /// The first Format 7 (user-defined) resolution; the values from here up are Format 7
        /// modes 0 to 7.
        /// </summary>
        MinF7Res = 7,
        /// <summary>
        /// Resolutions defined by the camera hardware (Format 7) start here.
        /// </summary>
        Hardware = 7,
        /// <summary>
        /// -1 lies outside the 0 to 14 range, so an unset resolution never collides with a real
        /// one.
        /// </summary>
        None = -1
    }
    /// <summary>
    /// Mirrors SolmeDor_PIXEL_FORMAT value for value, with None in place of pixel_format_none.
    /// </summary>
    public enum SolmedorPixelFormat
    {
        Y_MONO = 0,
        YUV_411 = 1,
        YUV_422 = 2,
        YUV_444 = 3,
        RGB_24 = 4,
        Y_MONO_16 = 5,
        RGB_48 = 6,
        S_Y_MONO_16 = 7,
        S_RGB_48 = 8,
        RAW_8 = 9,
        RAW_16 = 10,
        /// <summary>
        /// RGB at 16 bits a channel, the same value as RGB_48.
        /// </summary>
        RGB_16 = 6,

        None = -1
    };
    public enum SolmedorFrameRate
    {
        fps1_875 = 0,
        fps3_75 = 1,
        fps7_5 = 2,
        fps15 = 3,
        fps30 = 4,
        fps60 = 5,
        fps120 = 6,
        fps240 = 7,
        None = -1
    };
    /// <summary>
    /// Values 4 to 6 are skipped so that Source_SW lines up with
    /// SolmeDor_TRIGGER_SOURCE.TriggerSourceSW at 7.
    /// </summary>
    public enum SolmedorTriggerSource
    {
        Source_0 = 0,
        Source_1 = 1,
        Source_2 = 2,
        Source_3 = 3,
        Source_SW = 7,
        None = -1
    }
    public enum SolmedorTriggerMode
    {
        Mode_0=0,
        Mode_1=1,
        Mode_2=2,
        Mode_3=3,
        Mode_4=4,
        Mode_5=5,
        Mode14=14,
        Mode15 = 15,
        None=-1
    };
    public enum SolmedorRawMode
    {
        /// <summary>
        /// Unlike the other enums here, None is 0 and -1 means Auto. As a result
        /// default(SolmedorRawMode) is None, while default(SolmedorResolution) is res160x120.
        /// </summary>
        Auto = -1,
        None = 0,
        RGGB = 1,
        GRBG = 2,
        GBRG = 3,
        BGGR = 4
    };
    /// <summary>
    /// SmoothHueTransition = 2 has no counterpart in SolmeDor_RAW_MODE_CONVERSION.
    /// </summary>
    public enum SolmedorRawConversion
    {
        NearestNeighbor = 0,
        BilinearInterpolation = 1,
        SmoothHueTransition = 2
    };
    /// <summary>
    /// Byte offsets spaced 4 bytes apart. The _Inq, _Abs and unsuffixed blocks share one layout at
    /// the bases 0x500, 0x700 and 0x800. For example, Gain is slot 8, so 0x500 + 8*4 = 0x520 gives
    /// Gain_Inq, and 0x720 and 0x820 give its other two registers.
    /// </summary>
    public enum SolmedorRegisterOffset : uint
    {
        Initialize = 0x000,
        FeaturePresent1 = 0x404,
        FeaturePresent2 = 0x408,

        //INQ
        Brightness_Inq 		= 0x500,
        Exposure_Inq 		= 0x504,
        Sharpness_Inq 		= 0x508,
        WhiteBalance_Inq 	= 0x50C,
        Hue_Inq 			= 0x510,
        Saturation_Inq 		= 0x514,
        Gamma_Inq 			= 0x518,
        Shutter_Inq 		= 0x51C,
        Gain_Inq 			= 0x520,
        Iris_Inq 			= 0x524,
        Focus_Inq 			= 0x528,
        Temperature_Ing 	= 0x52C,
        Trigger_Inq 		= 0x530,

        /// <summary>
        /// Zoom, Pan and Tilt start a second group at 0x80 into each block, so 0x580, 0x780 and
        /// 0x880 refer to the same slot.
        /// </summary>
        Zoom_Inq 			= 0x580,
        Pan_Inq 			= 0x584,
        Tilt_Inq 			= 0x588,

        /// <summary>
        /// These control registers are packed from 0x600 to 0x62C with no gaps, and none of them
        /// has an _Inq or _Abs counterpart.
        /// </summary>
        CurrentVFrmRate     = 0x600,
        CurrentVMode        = 0x604,
        CurrentVFormat      = 0x608,
        IsoChannel          = 0x60C,
        CameraPower         = 0x610,
        IsoEnable           = 0x614,
        MemorySave          = 0x618,
        OneShot             = 0x61C,
        MemorySaveChannel   = 0x620,
        CurrentMemChannel   = 0x624,
        VModeErrorStatus    = 0x628,
        SoftwareTrigger     = 0x62C,

        //availableAbs
        Brightness_Abs 		= 0x700,
        Exposure_Abs 		= 0x704,
        Sharpness_Abs 		= 0x708,
        WhiteBalance_Abs 	= 0x70C,
        Hue_Abs 			= 0x710,
        Saturation_Abs 		= 0x714,
        Gamma_Abs 			= 0x718 ,
        Shutter_Abs 		= 0x71C,
        Gain_Abs 			= 0x720,
        Iris_Abs 			= 0x724,
        Focus_Abs 			= 0x728,
        Temperature_Abs 	= 0x72C,
        Trigger_Abs 		= 0x730,
        /// <summary>
        /// TriggerDelay_Abs through FrameTime_Abs, along with OpticalFilter_Abs, exist only in the
        /// _Abs block; their slots in the other blocks have no member.
        /// </summary>
        TriggerDelay_Abs 	= 0x734,
        WhiteShading_Abs 	= 0x738,
        FrameTime_Abs 		= 0x73C,

        Zoom_Abs 			= 0x780,
        Pan_Abs 			= 0x784,
        Tilt_Abs 			= 0x788,
        OpticalFilter_Abs 	= 0x78C,

        /// <summary>
        /// CaptureSize_Abs and CaptureQuality_Abs start a third group at 0xC0, and only in the _Abs
        /// block.
        /// </summary>
        CaptureSize_Abs 	= 0x7C0,
        CaptureQuality_Abs 	= 0x7C4,


        // availableRel
        Brightness 		= 0x800,
        Exposure 		= 0x804,
        Sharpness 		= 0x808,
        WhiteBalance 	= 0x80C,
        Hue 			= 0x810,
        Saturation 		= 0x814,
        Gamma 			= 0x818,
        Shutter 		= 0x81C,
        Gain 			= 0x820,
        Iris 			= 0x824,
        Focus 			= 0x828,
        Temperature 	= 0x82C,
        Trigger 		= 0x830,

        Zoom 			= 0x880,
        Pan 			= 0x884,
        Tilt 			= 0x888,
    }
}
