/*
 * Converts camera settings between relative and absolute values for exposure, shutter and gain,
 * with one formula family per model code. Create is the only way to get an instance, and it
 * applies several checks in order. It checks the calculator ID, requires the camera's vendor to be
 * in a fixed list, and maps the camera's model string to a model code through a case-insensitive
 * table. It reads one extra register for AVT models only, and keeps the calculator only if
 * converting relative 0 succeeds. RelativeToAbsolute and AbsoluteToRelative dispatch on the
 * calculator ID to per-quantity methods, which switch on the model code and return false for
 * unsupported pairs. Shutter absolute values are in seconds while the formulas work in
 * microseconds, and Dispose releases the held register wrapper.
 */
using System;
using System.Collections.Generic;
using Solmedor.net.DShow;

namespace Solmedor.net
{
    internal class CameraSettingsCalculator : IDisposable
    {
        #region static members

        /// <summary>
        /// Offset passed to camera.ReadQuad in Create, and only when the model code is AVT; the
        /// 32-bit result goes into _TimeBaseReg.
        /// </summary>
        private const uint TIMEBASE_REG_OFFSET = 0xF0F00808;

        /// <summary>
        /// Microseconds to seconds, so 1500000 becomes 1.5. Every shutter branch ends with this,
        /// which is why shutter absolute values are in seconds.
        /// </summary>
        private float us2s(float microseconds) { return microseconds / 1000000; }
        /// <summary>
        /// Inverse of us2s, so 0.002 s becomes 2000. ShutterAbsoluteToRelative applies it first so
        /// its formulas work in microseconds like the forward ones.
        /// </summary>
        private float s2us(float seconds) { return seconds * 1000000; }

        #endregion

        #region inner structures

        /// <summary>
        /// One row of the model table built in Create. Description is compared, upper-cased, with
        /// the camera's upper-cased model string, and Code picks the formula branch in every
        /// conversion method.
        /// </summary>
        private class SupportedModel
        {
            public string Description;
            public byte Code;
        }

        #endregion

        #region constants

        /// <summary>
        /// Calculator IDs accepted by Create and stored in _CalcID. Any other value makes Create
        /// return null and the public conversion methods return false.
        /// </summary>
        internal const byte EXPOSURE_CALCULATOR = 1;
        internal const byte SHUTTER_CALCULATOR = 2;
        internal const byte GAIN_CALCULATOR = 3;

        /// <summary>
        /// Model codes stored in _Code. Several table descriptions share one code, and only the
        /// code decides which formula a conversion uses.
        /// </summary>
        private const byte WELRAVIA_SOLMEDOR = 1;
        private const byte IREZ_STEALTHFIRE = 2;
        private const byte ORANGEMICRO_IBOT = 3;
        private const byte SONY_V300 = 4;
        private const byte SONY_V500 = 5;
        private const byte SONY_X700 = 6;
        private const byte SONY_SX900 = 7;
        private const byte BASLER = 8;
        private const byte AVT = 9;
        private const byte WELRAVIA_INDUSTRIAL = 10;
        
        #endregion

        /// <summary>
        /// Holds the register read in Create for AVT models; for every other model AsULONG stays 0.
        /// The AVT shutter branch reads it, and Dispose releases it.
        /// </summary>
        DSHOW_CAM_REGISTER _TimeBaseReg;
        
        /// <summary>
        /// Selects the quantity (exposure, shutter or gain) that both public conversion methods
        /// dispatch on.
        /// </summary>
        byte _CalcID;
        /// <summary>
        /// Model code from the table, choosing the formula inside each quantity's method.
        /// </summary>
        byte _Code;

        /// <summary>
        /// Returns a ready calculator, or null in four cases: the ID is unknown, the vendor is not
        /// listed, the model matches no table entry, or the self-test fails or throws. Vendor and
        /// model are checked independently: any listed vendor passes, and the model alone sets the
        /// code.
        /// </summary>
        internal static CameraSettingsCalculator Create(SolmedorCameraImpl camera, byte calcID)
        {
            if (calcID != EXPOSURE_CALCULATOR && calcID != SHUTTER_CALCULATOR && calcID != GAIN_CALCULATOR)
                return null;

            // The match is exact after upper-casing the camera's vendor, so "Sony" passes but
            // "Sony Corp" does not.
            String[] knownVendors = { "WELRAVIA", "IREZ", "ORANGEMICRO", "SONY", "AVT", "BASLER" };
            List<String> listOfVendors = new List<String>(knownVendors);
            String vendorName = camera.GetVendor().ToUpper();

            if (listOfVendors.Find(delegate(String v) { return (v == vendorName); }) == null)
                return null;

            // The table is rebuilt on each call. Entries that share a code behave identically, so
            // repeated descriptions change nothing.
            List<SupportedModel> supportedModels = new List<SupportedModel>();

            supportedModels.Add(new SupportedModel { Description = "Fire-i BBW", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-i BBW 1.3", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-i BCL", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-i BCL 1.2", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-i BCR", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-i BCR 1.2", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 1.2", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-i BCL 1.2", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-I 400", Code = WELRAVIA_SOLMEDOR });
            supportedModels.Add(new SupportedModel { Description = "Fire-i400", Code = WELRAVIA_SOLMEDOR });

            supportedModels.Add(new SupportedModel { Description = "Fire-i 501b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 601b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 702b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 520b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 620b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 820b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 630b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 580b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 785b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 501c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 601c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 702c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 520c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 620c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 820c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 630c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 580c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 785c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 511b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 701b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 810b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 521b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 720b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 530b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 830b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 780b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 980b", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 511c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 701c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 810c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 521c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 720c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 530c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 830c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 780c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i 980c", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i VGAb", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i VGAc", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i XGAb", Code = WELRAVIA_INDUSTRIAL });
            supportedModels.Add(new SupportedModel { Description = "Fire-i XGAc", Code = WELRAVIA_INDUSTRIAL });

            supportedModels.Add(new SupportedModel { Description = "StealthFire", Code = IREZ_STEALTHFIRE });
            supportedModels.Add(new SupportedModel { Description = "StealthFire2", Code = IREZ_STEALTHFIRE });

            supportedModels.Add(new SupportedModel { Description = "IBOT", Code = ORANGEMICRO_IBOT });

            supportedModels.Add(new SupportedModel { Description = "V500", Code = SONY_V500 });
            supportedModels.Add(new SupportedModel { Description = "V 500", Code = SONY_V500 });
            supportedModels.Add(new SupportedModel { Description = "VL500", Code = SONY_V500 });

            supportedModels.Add(new SupportedModel { Description = "XCD-X700", Code = SONY_X700 });
            supportedModels.Add(new SupportedModel { Description = "DFW-X700", Code = SONY_X700 });

            supportedModels.Add(new SupportedModel { Description = "XCD-SX900", Code = SONY_SX900 });
            supportedModels.Add(new SupportedModel { Description = "DFW-SX900", Code = SONY_SX900 });

            supportedModels.Add(new SupportedModel { Description = "DFW-V300", Code = SONY_V300 });

            supportedModels.Add(new SupportedModel { Description = "A301b", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A302b", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A301f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A302fs", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A101f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A102k", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A102kc", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A102f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A102fc", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A311f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A311fc", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A312f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A312fc", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A601f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A601fc", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A602f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A602fc", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A622f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A631f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A631fc", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A641f", Code = BASLER });
            supportedModels.Add(new SupportedModel { Description = "A641fc", Code = BASLER });

            supportedModels.Add(new SupportedModel { Description = "Marlin F145B2", Code = AVT });
            supportedModels.Add(new SupportedModel { Description = "Marlin F046C", Code = AVT });
            supportedModels.Add(new SupportedModel { Description = "Marlin F145C2", Code = AVT });
            supportedModels.Add(new SupportedModel { Description = "Marlin F046B", Code = AVT });
            supportedModels.Add(new SupportedModel { Description = "Marlin F033C", Code = AVT });
            supportedModels.Add(new SupportedModel { Description = "Marlin F033B", Code = AVT });
            supportedModels.Add(new SupportedModel { Description = "Marlin F080C", Code = AVT });
            supportedModels.Add(new SupportedModel { Description = "Marlin F080B", Code = AVT });
            
            String modelName = camera.GetModel().ToUpper();

            // Find returns the first entry whose whole upper-cased Description equals the model.
            // "XCD-X700" and "DFW-X700" both give SONY_X700, but a model string with extra
            // characters after "XCD-X700" matches nothing and Create returns null.
            SupportedModel supportedModel = supportedModels.Find(delegate(SupportedModel m) { return (m.Description.ToUpper() == modelName); });
            
            if (supportedModel == null)
                return null;

            byte modelCode = supportedModel.Code;

            CameraSettingsCalculator calculator = new CameraSettingsCalculator(calcID, modelCode);
            // Cleared before the optional read, so non-AVT calculators and AVT ones whose read
            // fails or throws start from a zero register.
            calculator._TimeBaseReg.AsULONG = 0;
            UInt32 timeBase;

            // read timebase register
            if (modelCode == AVT)
            {
                // An exception from the read is swallowed like a false return. The register keeps
                // its zero value, and the self-test below decides whether the calculator is kept.
                try
                {
                    // ReadQuad reports success by its return value, and timeBase is copied into
                    // the register only when it returns true.
                    if (camera.ReadQuad(TIMEBASE_REG_OFFSET, out timeBase))
                        calculator._TimeBaseReg.AsULONG = timeBase;
                }
                catch
                {
                    // nothing to do
                }
            }

            float absolute;

            // The self-test requires converting relative 0 to succeed, so only ID/model pairs
            // whose conversion accepts 0 survive. For example, an exposure calculator for a BASLER
            // model gets false and Create returns null.
            try
            {
                // test is camera is working and calculation are correct
                if (calculator.RelativeToAbsolute(0, out absolute))
                    return calculator;
            }
            catch
            {
                // a self-test that throws is treated like one that returns false
            }

            // On the failure path the register wrapper is released here, because the caller never
            // receives this instance to dispose it.
            calculator.Dispose();
            return null;
        }

        /// <summary>
        /// Private, so every instance passes through Create's checks and self-test.
        /// </summary>
        private CameraSettingsCalculator(byte calcID, byte code)
        {
            _CalcID = calcID;
            _Code = code;
            _TimeBaseReg = new DSHOW_CAM_REGISTER();
        }

        /// <summary>
        /// Dispatches on _CalcID. On every path that returns false in the helpers below, absolute
        /// keeps the 0 set here.
        /// </summary>
        internal bool RelativeToAbsolute(float relative, out float absolute)
        {
            // Needed because an out parameter must be definitely assigned before it can be passed
            // by ref to the helpers.
            absolute = 0;

            switch (_CalcID)
            {
                case EXPOSURE_CALCULATOR:
                    return ExposureRelativeToAbsolute(relative, ref absolute);
                case SHUTTER_CALCULATOR:
                    return ShutterRelativeToAbsolute(relative, ref absolute);
                case GAIN_CALCULATOR:
                    return GainRelativeToAbsolute(relative, ref absolute);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Exposure is a fixed offset: V300 relative 100 gives 0, and V500 relative 128 gives 0.
        /// Every other model returns false.
        /// </summary>
        private bool ExposureRelativeToAbsolute(float relative, ref float absolute)
        {
            switch (_Code)
            {
                case SONY_V300: absolute = relative - 100; break;
                case SONY_V500: absolute = relative - 128; break;
                default:
                    return false;
            }
            return true;
        }

        private bool ShutterRelativeToAbsolute(float relative, ref float absolute)
        {
            switch (_Code)
            {
                // V300 is linear. Relative 199 gives (0*64+35)/1.2 ≈ 29.17 µs, and each further
                // step adds 64/1.2 ≈ 53.3 µs.
                case SONY_V300: absolute = us2s(((relative - 199) * 64 + 35) / 1.2f); break;
                case SONY_V500:
                    // V500 has four zones. From 1952 to 2047 it counts in 1/30 s steps (2000 gives
                    // 48/30 s = 1.6 s), and 2048 is fixed at 33300.035 µs. Values above 2048 and
                    // below 2572 use (425 + (2573 - r)*780)*1000/12288 (2560 gives ≈ 859.8 µs),
                    // and 2572 to 2575 are fixed at 100, 50, 20 and 10 µs. The (int) casts send
                    // fractions such as 2048.5 to the fixed entries; below 1952 returns false.
                    if (relative < 2048 && relative >= 1952)
                        absolute = (2048 - relative) * 1000000 / 30;
                    else if (2048 == (int)relative)
                        absolute = 33300.035f;
                    else if (relative < 2572 && relative > 2048)
                        absolute = ((425 + (2573 - relative) * 780) * 1000) / 12288f;
                    else if (2572 == (int)relative)
                        absolute = 100;
                    else if (2573 == (int)relative)
                        absolute = 50;
                    else if (2574 == (int)relative)
                        absolute = 20;
                    else if (2575 == (int)relative)
                        absolute = 10;
                    else
                        return false;
                    // All V500 zones above produce microseconds, so one conversion to seconds
                    // serves them all.
                    absolute = us2s(absolute);
                    break;
                case SONY_X700:
                    // X700 below 2048: each step is 957600*2/28.636362 ≈ 66880 µs, so 2047 gives
                    // about 0.0669 s. From 2048 to 2847, 2847 gives (489+1197)*2/28.636362 ≈ 117.8
                    // µs. 2848 to 2850 are fixed at 50, 20 and 10 µs, and anything higher returns
                    // false.
                    if (relative < 2048)
                        absolute = (2048 - relative) * 957600 * 2 / 28.636362f;
                    else if (relative >= 2048 && relative < 2848)
                        absolute = (489 + 1197 * (2848 - relative)) * 2 / 28.636362f;
                    else if (2848 == (int)relative)
                        absolute = 50;
                    else if (2849 == (int)relative)
                        absolute = 20;
                    else if (2850 == (int)relative)
                        absolute = 10;
                    else
                        return false;                    
                    absolute = us2s(absolute);
                    break;
                case SONY_SX900:
                    // SX900 follows the X700 pattern with larger constants. 2047 gives about
                    // 133517 µs, 3115 gives (584+1790)*2/28.636362 ≈ 165.8 µs, and 3116 to 3119
                    // are fixed at 100, 50, 20 and 10 µs.
                    if (relative < 2048)
                        absolute = (2048 - relative) * 1911720 * 2 / 28.636362f;
                    else if (relative >= 2048 && relative < 3116)
                        absolute = (584 + 1790 * (3116 - relative)) * 2 / 28.636362f;
                    else if (3116 == (int)relative)
                        absolute = 100;
                    else if (3117 == (int)relative)
                        absolute = 50;
                    else if (3118 == (int)relative)
                        absolute = 20;
                    else if (3119 == (int)relative)
                        absolute = 10;
                    else
                        return false;                    
                    absolute = us2s(absolute);
                    break;
                // These three codes share one piecewise-linear curve. Raw units grow 16 per step,
                // plus 16 more past 128, 32 more past 191 and 64 more past 383, then are scaled by
                // 0.9873 and offset by 292.47513 µs. Relative 200 gives 3200+1152+288 = 4640
                // units, and 4640*0.9873 + 292.475 ≈ 4873.5 µs ≈ 0.00487 s.
                case WELRAVIA_SOLMEDOR:
                case IREZ_STEALTHFIRE:
                case ORANGEMICRO_IBOT:
                    absolute = (292.47513f + 0.9873f * (relative * 16 + Math.Max(0, relative - 128) * 16 + Math.Max(0, relative - 191) * 32 + Math.Max(0, relative - 383) * 64));
                    absolute = us2s(absolute);
                    break;
                case BASLER:
                    // 20 µs for each step plus one, so relative 49 gives 1000 µs = 0.001 s.
                    absolute = us2s(20 * (1 + relative));
                    break;
                case AVT:
                    // Fails when the register's Presence field is 0. Otherwise TimeBaseID picks a
                    // multiplier from the table below and 24 µs is added: TimeBaseID 2 (multiplier
                    // 5) with relative 100 gives 524 µs.
                    if (0 == _TimeBaseReg.AVTTimeBase.Presence)
                        return false;
                    uint[] timeBaseMultipliers = new uint[]{ 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000 };
                    absolute = us2s(relative * timeBaseMultipliers[_TimeBaseReg.AVTTimeBase.TimeBaseID] + 24);
                    break;
                case WELRAVIA_INDUSTRIAL:
                    // Eight segments, each starting where the previous one ends. The steps are 1
                    // µs up to 500, 10 µs up to 1000, and 100 µs up to 1705 (76000 µs), then 1 ms
                    // up to 2399 (0.77 s). After that come 10 ms steps up to 2902, 100 ms up to
                    // 3304, 1 s up to 3508 and 10 s up to 3843 (3600 s); above 3843 returns false.
                    if (relative <= 500)
                        absolute = us2s(relative);
                    else if (relative <= 1000)
                        absolute = us2s((relative - 500) * 10 + 500);
                    else if (relative <= 1705)
                        absolute = us2s((relative - 1000) * 100 + 5500);
                    else if (relative <= 2399)
                        absolute = us2s(((relative - 1705) + 76) * 1000);
                    else if (relative <= 2902)
                        absolute = us2s(((relative - 2399) * 10 + 770) * 1000);
                    else if (relative <= 3304)
                        absolute = us2s(((relative - 2902) * 100 + 5800) * 1000);
                    else if (relative <= 3508)
                        absolute = us2s(((relative - 3304) * 1000 + 46000) * 1000);
                    else if (relative <= 3843)
                        absolute = us2s(((relative - 3508) * 10 + 250) * 1000000);
                    else
                        return false;
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only V300, V500, X700 and SX900 have a gain conversion; every other model returns false.
        /// </summary>
        private bool GainRelativeToAbsolute(float relative, ref float absolute)
        {
            switch (_Code)
            {
                case SONY_V300:
                    // V300 gain is stepped. 256 to 447 gives -3, then each band of 128 steps adds
                    // 1.5, from 0 at 448 to 575 up to 18 at 1984 to 2111. 2112 to 2304 gives 21,
                    // and any other value returns false.
                    if (256 <= relative && relative <= 447)
                        absolute = -3;
                    else if (448 <= relative && relative <= 575)
                        absolute = 0;
                    else if (576 <= relative && relative <= 703)
                        absolute = 1.5f;
                    else if (704 <= relative && relative <= 831)
                        absolute = 3;
                    else if (832 <= relative && relative <= 959)
                        absolute = 4.5f;
                    else if (960 <= relative && relative <= 1087)
                        absolute = 6;
                    else if (1088 <= relative && relative <= 1215)
                        absolute = 7.5f;
                    else if (1216 <= relative && relative <= 1343)
                        absolute = 9;
                    else if (1344 <= relative && relative <= 1471)
                        absolute = 10.5f;
                    else if (1472 <= relative && relative <= 1599)
                        absolute = 12;
                    else if (1600 <= relative && relative <= 1727)
                        absolute = 13.5f;
                    else if (1728 <= relative && relative <= 1855)
                        absolute = 15;
                    else if (1856 <= relative && relative <= 1983)
                        absolute = 16.5f;
                    else if (1984 <= relative && relative <= 2111)
                        absolute = 18;
                    else if (2112 <= relative && relative <= 2304)
                        absolute = 21;
                    else
                        return false;
                    break;
                case SONY_V500:
                    // V500 gain passes through unchanged.
                    absolute = relative;
                    break;
                case SONY_X700:
                case SONY_SX900:
                    // 0.1 per step centred on 2048, so 2148 gives 10 and 1948 gives -10.
                    absolute = (relative - 2048) * 0.1f;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Mirrors RelativeToAbsolute with the same dispatch on _CalcID. relative is set to 0 first
        /// for the same definite-assignment reason.
        /// </summary>
        internal bool AbsoluteToRelative(float absolute, out float relative)
        {
            relative = 0;

            switch (_CalcID)
            {
                case EXPOSURE_CALCULATOR:
                    return ExposureAbsoluteToRelative(absolute, ref relative);
                case SHUTTER_CALCULATOR:
                    return ShutterAbsoluteToRelative(absolute, ref relative);
                case GAIN_CALCULATOR:
                    return GainAbsoluteToRelative(absolute, ref relative);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Undoes the exposure offsets: V300 absolute 0 gives 100, and V500 absolute 0 gives 128.
        /// </summary>
        private bool ExposureAbsoluteToRelative(float absolute, ref float relative)
        {
            switch (_Code)
            {
                case SONY_V300: relative = absolute + 100; break;
                case SONY_V500: relative = absolute + 128; break;
                default:
                    return false;
            }

            return true;
        }

        private bool ShutterAbsoluteToRelative(float absolute, ref float relative)
        {
            // The input is in seconds and is converted once to microseconds, the unit the forward
            // formulas produce before us2s.
            float value = s2us(absolute);
            
            switch (_Code)
            {
                // Inverts the V300 formula: 29.1667 µs gives 199 + (35 - 35)/64 = 199.
                case SONY_V300: relative = 199 + (1.2f * value - 35) / 64; break;
                case SONY_V500:
                    if (33333.2f >= value && value <= 3200000)
                        relative = 2048 - 30 * value / 1000000;
                    else if (33300 < value && 33300.1 > value)
                        relative = 2048;
                    else if (33297 > value && value > 100)
                        relative = (float)(2573.0 - ((12288 - value)/1000 - 425) / 780.0);
                    else if (100 == value)
                        relative = 2572;
                    else if (50.0 == value)
                        relative = 2573;
                    else if (20 == value)
                        relative = 2574;
                    else if (10 == value)
                        relative = 2575;
                    break;
                case SONY_X700:
                    // Inverts the X700 zone below 2048: 66880 µs gives 2048 -
                    // 28.636363*66880/2/957600 ≈ 2047.
                    if (value > 66879)
                        relative = (float)(2048 - (28.636363) * value / 2 / 957600);
                    else if (117 < value && 66915 > value)
                        relative = 2848 - ((28.636362f - value) / 2 - 489) / 1197;
                    else if (50 == value)
                        relative = 2848;
                    else if (20 == value)
                        relative = 2849;
                    else if (10 == value)
                        relative = 2850;                    
                    break;
                case SONY_SX900:
                    // Same inversion for SX900's zone below 2048, so about 133517 µs gives 2047.
                    if (value > 133516)
                        relative = 2048 - 28.636362f * value / 2 / 1911720;
                    else if (165 < value && 133500 > value)
                        relative = 3116 - ((28.636362f - value) / 2 - 584) / 1790;
                    else if (100 == value)
                        relative = 3116;
                    else if (50 == value)
                        relative = 3117;
                    else if (20 == value)
                        relative = 3118;
                    else if (10 == value)
                        relative = 3119;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Only V500, X700 and SX900 are handled. V300's stepped gain has no case here, so it
        /// returns false.
        /// </summary>
        private bool GainAbsoluteToRelative(float absolute, ref float relative)
        {
            switch (_Code)
            {
                case SONY_V500: relative = absolute; break;
                // Reverses (relative - 2048) * 0.1, so absolute 10 gives 100 + 2048 = 2148.
                case SONY_X700: relative = absolute / 0.1f + 2048; break;
                case SONY_SX900: relative = absolute / 0.1f + 2048; break;
                default:
                    return false;
            }

            return true;
        }

        #region implementation of IDisposable Pattern

        /// <summary>
        /// The null check makes calls after the first do nothing, so the register wrapper is
        /// released only once.
        /// </summary>
        public void Dispose()
        {
            if (_TimeBaseReg != null)
            {
                _TimeBaseReg.Dispose();
                _TimeBaseReg = null;
            }
        }

        #endregion
    }
}
