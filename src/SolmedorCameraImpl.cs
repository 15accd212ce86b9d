/*
 * Shared base of the camera backends, which reach the hardware only through the abstract register,
 * block, stream and format members. InitSharedValues must run once the camera is open: it fixes
 * the feature list and the trigger inquiry value, and it throws if the register cannot be read.
 * Each feature getter builds a new SolmedorFeature over this object with a fixed register triple,
 * unit and calculator, so feature objects hold no cached state between calls. Frames, buffers and
 * removal events are handed on to whatever Notifier is set at that moment, and Dispose stops the
 * stream before CleanUp releases backend resources.
 */
using System;
using System.Windows.Forms;

namespace Solmedor.net
{
    /// <summary>
    /// Base of the camera backends (DirectShow and the direct 1394 driver). It holds the state
    /// that SolmedorCamera, the features, the trigger and the stream formats share, builds the
    /// feature objects, and hands frames, buffers and removal on to the notifier.
    /// </summary>
    internal abstract class SolmedorCameraImpl : IDisposable
    {
        /// <summary>
        /// Low 32 bits of the address of the camera's initial register space; quadlet offsets
        /// that the camera reports are relative to it.
        /// </summary>
        internal const uint CAMERA_REGISTER_SPACE = 0xF0000000;

        internal SolmedorGUID _Guid;
        /// <summary>
        /// Dropped by CleanUp; backends that override CleanUp are expected to release their own
        /// resources besides this reference.
        /// </summary>
        internal SolmedorPreviewControl _PreviewControl;
        /// <summary>
        /// Frame that SetYMono16Parameters updates in place when it is set; null means the new
        /// parameters only reach frames made later.
        /// </summary>
        internal SolmedorFrame _Frame;
        /// <summary>
        /// Filled by InitSharedValues; each name matches a Get&lt;Name&gt; method below, and its
        /// order is the order features are listed in, as the tests expect for the colour group.
        /// </summary>
        internal string[] _FeatureNames;
        /// <summary>
        /// Trigger inquiry register, read once by InitSharedValues.
        /// </summary>
        internal uint _TriggerInq;
        /// <summary>
        /// Kept with _BitShiftCount so frames created later pick up the last values given to
        /// SetYMono16Parameters.
        /// </summary>
        internal bool _SwapEndianness;
        internal byte _BitShiftCount;

        /// <summary>
        /// True while FrameReceived or BufferReceived is hooked.
        /// </summary>
        internal bool Capture;
        /// <summary>
        /// True when frames go out as raw buffers (BufferReceived) instead of frame objects.
        /// </summary>
        internal bool Buffer;
        /// <summary>
        /// Read into a local before each call, so clearing it from another thread between the null
        /// check and the call cannot raise a null reference.
        /// </summary>
        internal ISolmedorCameraNotifier Notifier;

        private SolmedorRawConversion _RawConversion;

        internal SolmedorCameraImpl()
        {
        }

        internal SolmedorCameraImpl(SolmedorGUID guid, uint numOfAdapters)
        {
            _Guid = guid;
        }

        #region Backend Members

        internal abstract string GetVendor();
        internal abstract string GetModel();
        internal abstract uint GetSerial();
        internal abstract uint GetCommandRegBase();
        /// <summary>
        /// Returns false instead of throwing when the read fails; callers turn that into an
        /// exception where they need the value, as InitSharedValues does.
        /// </summary>
        internal abstract bool ReadQuad(uint offset, out uint quad);
        internal abstract bool WriteQuad(uint offset, uint quad);
        internal abstract bool ReadBlock(uint offset, uint size, out byte[] buffer);
        internal abstract bool WriteBlock(uint offset, byte[] buffer);
        internal abstract bool ReadFloat(uint offset, out float quad);
        internal abstract bool WriteFloat(uint offset, float quad);
        internal abstract void Run();
        internal abstract void Stop();
        internal abstract bool IsRunning();
        internal abstract ushort GetWidth();
        internal abstract ushort GetHeight();
        internal abstract void SelectStreamFormat();
        internal abstract bool IsResolutionSupported(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution);
        internal abstract bool IsFrameRateSupported(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate);
        internal abstract ushort GetFixedWidth(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution);
        internal abstract ushort GetFixedHeight(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution);
        internal abstract uint GetFixedPacketSize(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate);
        internal abstract uint GetFixedPacketsPerFrame(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate);
        internal abstract void GetCurrent(out SolmedorPixelFormat pixelFormat, out SolmedorResolution resolution);
        internal abstract void SaveToCamera(SolmedorFixedStreamFormat streamFormat);
        internal abstract void SaveToCamera(SolmedorUserDefinedStreamFormat streamFormat);
        internal abstract void InitFromCamera(SolmedorFixedStreamFormat streamFormat);
        internal abstract void InitFromCamera(SolmedorUserDefinedStreamFormat streamFormat);
        internal abstract void SetRawMode(SolmedorRawMode rawMode);
        internal abstract void DisplayProperties();
        internal abstract uint GetMemoryPresetsCount();
        internal abstract void SaveToMemory(byte memoryChannel);
        internal abstract void LoadFromMemory(byte memoryChannel);
        /// <summary>
        /// Called with the index of the adapter whose bus was reset, so the backend can find its
        /// camera again.
        /// </summary>
        internal abstract void OnBusReset(uint adapterIndex);

        /// <summary>
        /// Virtual so a backend can push a new conversion to its pipeline when it is set; the base
        /// only stores it.
        /// </summary>
        internal virtual SolmedorRawConversion RawConversion
        {
            get { return _RawConversion; }
            set { _RawConversion = value; }
        }

        #endregion
        #region Shared Values

        /// <summary>
        /// Reads what every backend needs once the camera is open: the feature list and the
        /// trigger inquiry register.
        /// </summary>
        protected void InitSharedValues()
        {
            _FeatureNames = new string[] {
                "AutoExposure", "Shutter", "Gain", "Iris",
                "ColorUB", "ColorVR", "Hue", "Saturation",
                "Focus", "Zoom", "Brightness", "Sharpness", "Gamma" };

            uint quad;
            // The offset is relative to the command register base, so the read targets that
            // camera's trigger inquiry quadlet; a failed read aborts opening rather than leaving
            // _TriggerInq at zero.
            if (!ReadQuad(GetCommandRegBase() + (uint)SolmedorRegisterOffset.Trigger_Inq, out quad))
                throw new SolmedorException("Could not read the trigger inquiry register.");
            _TriggerInq = quad;
        }

        /// <summary>
        /// Returns frameRate when the format accepts it, otherwise the fastest rate it accepts, or
        /// None when it accepts none.
        /// </summary>
        protected SolmedorFrameRate GetValidFrameRate(SolmedorFixedStreamFormat streamFormat, SolmedorFrameRate frameRate)
        {
            // A requested rate outside fps1_875 to fps240, None included, always falls through to
            // the search below.
            if (frameRate >= SolmedorFrameRate.fps1_875 && frameRate <= SolmedorFrameRate.fps240 &&
                streamFormat.IsFrameRateSupported(frameRate))
                return frameRate;

            // Walks down through the enum values, so the first hit is the fastest supported rate;
            // for example, with fps60 asked for and only fps7_5, fps15 and fps30 supported, it
            // returns fps30.
            for (SolmedorFrameRate fps = SolmedorFrameRate.fps240; fps >= SolmedorFrameRate.fps1_875; --fps)
            {
                if (streamFormat.IsFrameRateSupported(fps))
                    return fps;
            }
            return SolmedorFrameRate.None;
        }

        internal string CreateFriendlyName()
        {
            // Yields "<vendor> <model> [<GUID>]", which is the form the tests expect from
            // SolmedorCamera.ToString.
            return string.Format("{0} {1} [{2}]", GetVendor(), GetModel(), GetGUID());
        }

        /// <summary>
        /// Tells whether the handle names a live window of this process.
        /// </summary>
        protected static bool IsWindow(IntPtr handle)
        {
            // FromHandle returns null for a handle that no Control of this process owns, so
            // foreign windows count as not live.
            Control control = Control.FromHandle(handle);
            return control != null && !control.IsDisposed && control.IsHandleCreated;
        }

        /// <summary>
        /// Cameras whose shutter works but does not report on/off.
        /// </summary>
        internal bool IsSpecialHitachiCamera()
        {
            // Upper-casing before Contains makes the match case-insensitive and lets the name
            // appear anywhere in the vendor string.
            return GetVendor().ToUpper().Contains("HITACHI");
        }

        /// <summary>
        /// The maker's own cameras, whose AutoExposure feature is not offered.
        /// </summary>
        internal bool IsSpecialWelraviaCamera()
        {
            // Unlike the check above, this needs the whole vendor string to match after
            // upper-casing.
            return GetVendor().ToUpper() == "WELRAVIA";
        }

        internal SolmedorGUID GetGUID()
        {
            return _Guid;
        }

        internal SolmedorTrigger GetTrigger()
        {
            // A new trigger object on each call, reading and writing through this backend.
            return new SolmedorTrigger(this);
        }

        /// <summary>
        /// The stream format the camera is set to now. Setting one saves it to the camera.
        /// </summary>
        internal SolmedorStreamFormat StreamFormat
        {
            get
            {
                SolmedorPixelFormat pixelFormat;
                SolmedorResolution resolution;
                // Asks the backend each time, so the result follows changes made through dialogs
                // or other format objects.
                GetCurrent(out pixelFormat, out resolution);
                return new SolmedorStreamFormat(this, pixelFormat, resolution);
            }
            set
            {
                // Nothing is kept here; the format's own Save writes it to the camera.
                value.Save();
            }
        }

        internal void SetYMono16Parameters(bool swapEndianness, byte bitShiftCount)
        {
            _SwapEndianness = swapEndianness;
            _BitShiftCount = bitShiftCount;
            // Copied to a local so a frame swapped in or out on another thread cannot become null
            // between the check and the two writes.
            SolmedorFrame frame = _Frame;
            if (frame != null)
            {
                frame.SwapEndianness = swapEndianness;
                frame.BitShiftCount = bitShiftCount;
            }
        }

        #endregion
        #region Features

        // SolmedorCamera.GetFeature finds these by name through reflection.

        internal SolmedorFeature GetAutoExposure()
        {
            // AutoExposure, Shutter and Gain pass a calculator for converting values; the other
            // features pass 0.
            return new SolmedorFeature(this, SolmedorFeatureGroup.Exposure, "AutoExposure", SolmedorRegisterOffset.Exposure_Inq,
                SolmedorRegisterOffset.Exposure, SolmedorRegisterOffset.Exposure_Abs, SolmedorFeatureUnit.ExposureValue, CameraSettingsCalculator.EXPOSURE_CALCULATOR);
        }

        internal SolmedorFeature GetShutter()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Exposure, "Shutter", SolmedorRegisterOffset.Shutter_Inq,
                SolmedorRegisterOffset.Shutter, SolmedorRegisterOffset.Shutter_Abs, SolmedorFeatureUnit.Time, CameraSettingsCalculator.SHUTTER_CALCULATOR);
        }

        internal SolmedorFeature GetGain()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Exposure, "Gain", SolmedorRegisterOffset.Gain_Inq,
                SolmedorRegisterOffset.Gain, SolmedorRegisterOffset.Gain_Abs, SolmedorFeatureUnit.Decibel, CameraSettingsCalculator.GAIN_CALCULATOR);
        }

        internal SolmedorFeature GetIris()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Exposure, "Iris", SolmedorRegisterOffset.Iris_Inq,
                SolmedorRegisterOffset.Iris, SolmedorRegisterOffset.Iris_Abs, SolmedorFeatureUnit.FStops, 0);
        }

        internal SolmedorFeature GetColorUB()
        {
            // ColorUB and ColorVR both use the WhiteBalance registers, so a change made through
            // one shows up through the other.
            return new SolmedorFeature(this, SolmedorFeatureGroup.Color, "ColorUB", SolmedorRegisterOffset.WhiteBalance_Inq,
                SolmedorRegisterOffset.WhiteBalance, SolmedorRegisterOffset.WhiteBalance_Abs, SolmedorFeatureUnit.Kelvin, 0);
        }

        internal SolmedorFeature GetColorVR()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Color, "ColorVR", SolmedorRegisterOffset.WhiteBalance_Inq,
                SolmedorRegisterOffset.WhiteBalance, SolmedorRegisterOffset.WhiteBalance_Abs, SolmedorFeatureUnit.Kelvin, 0);
        }

        internal SolmedorFeature GetHue()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Color, "Hue", SolmedorRegisterOffset.Hue_Inq,
                SolmedorRegisterOffset.Hue, SolmedorRegisterOffset.Hue_Abs, SolmedorFeatureUnit.Degree, 0);
        }

        internal SolmedorFeature GetSaturation()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Color, "Saturation", SolmedorRegisterOffset.Saturation_Inq,
                SolmedorRegisterOffset.Saturation, SolmedorRegisterOffset.Saturation_Abs, SolmedorFeatureUnit.None, 0);
        }

        internal SolmedorFeature GetFocus()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Basic, "Focus", SolmedorRegisterOffset.Focus_Inq,
                SolmedorRegisterOffset.Focus, SolmedorRegisterOffset.Focus_Abs, SolmedorFeatureUnit.Distance, 0);
        }

        internal SolmedorFeature GetZoom()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Basic, "Zoom", SolmedorRegisterOffset.Zoom_Inq,
                SolmedorRegisterOffset.Zoom, SolmedorRegisterOffset.Zoom_Abs, SolmedorFeatureUnit.None, 0);
        }

        internal SolmedorFeature GetBrightness()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Basic, "Brightness", SolmedorRegisterOffset.Brightness_Inq,
                SolmedorRegisterOffset.Brightness, SolmedorRegisterOffset.Brightness_Abs, SolmedorFeatureUnit.None, 0);
        }

        internal SolmedorFeature GetSharpness()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Basic, "Sharpness", SolmedorRegisterOffset.Sharpness_Inq,
                SolmedorRegisterOffset.Sharpness, SolmedorRegisterOffset.Sharpness_Abs, SolmedorFeatureUnit.None, 0);
        }

        internal SolmedorFeature GetGamma()
        {
            return new SolmedorFeature(this, SolmedorFeatureGroup.Basic, "Gamma", SolmedorRegisterOffset.Gamma_Inq,
                SolmedorRegisterOffset.Gamma, SolmedorRegisterOffset.Gamma_Abs, SolmedorFeatureUnit.None, 0);
        }

        #endregion
        #region Notifications

        protected void OnFrameReceived(SolmedorFrame frame)
        {
            ISolmedorCameraNotifier notifier = Notifier;
            if (notifier != null)
                notifier.OnFrameReceived(frame);
        }

        protected void OnBufferReceived(IntPtr buffer)
        {
            ISolmedorCameraNotifier notifier = Notifier;
            if (notifier != null)
                notifier.OnBufferReceived(buffer);
        }

        protected void OnCameraRemoved()
        {
            ISolmedorCameraNotifier notifier = Notifier;
            if (notifier != null)
                notifier.OnCameraRemoved();
        }

        #endregion
        #region IDisposable Members

        /// <summary>
        /// Stops the stream if it can, then releases the backend's resources.
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Stop may throw once the camera has left the bus; swallowing that keeps CleanUp
                // and SuppressFinalize reachable.
                Stop();
            }
            catch
            {
                // a camera that has left the bus cannot be stopped
            }
            CleanUp();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Backends override this to release their own resources; the base only drops the preview
        /// control reference.
        /// </summary>
        protected virtual void CleanUp()
        {
            _PreviewControl = null;
        }

        #endregion
    }
}
