/*
 * Drives a native camera object through DirectShow. The constructors open the device by GUID or by
 * index, register a removal callback and copy the device's raw conversion setting into the base
 * property. Register access, format queries and memory presets forward to that object after
 * CheckCamera, and failing HRESULTs become exceptions or a false result. Run builds the stream
 * and, when Capture is set, a frame callback that passes each buffer, or a reused frame, to the
 * base class's handlers. Stop removes that callback and waits on the shared mutex so no delivery
 * is in progress, then stops the camera and shuts the stream down. After the device is removed the
 * camera field is null, and every member that calls CheckCamera throws from then on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Solmedor.net.DShow;

namespace Solmedor.net
{
    internal class SolmedorCameraDirectShow : SolmedorCameraImpl
    {
        /// <summary>
        /// The native camera object. It is null after device removal or CleanUp, and CheckCamera
        /// turns that null into an exception.
        /// </summary>
        private CFiCamera _Camera;
        /// <summary>
        /// Kept in a field so the delegate stays reachable for the garbage collector while the
        /// native side may still call it.
        /// </summary>
        private FiCallbackEx _FrameReceivedCallbackFunc;
        /// <summary>
        /// Kept in a field for the same reason as the frame callback delegate.
        /// </summary>
        private DeviceRemovalCallback _DeviceRemovedCallbackFunc;
        /// <summary>
        /// Set by DisplayProperties and cleared by DisplayCameraPropertyPagesFunc itself once the
        /// pages return.
        /// </summary>
        private System.Threading.Thread _PropertyPagesThread;

        /// <summary>
        /// Taken by the frame callback for each frame and by Stop while it stops the camera, so
        /// stopping does not overlap a frame delivery.
        /// </summary>
        private System.Threading.Mutex _Mutex = new System.Threading.Mutex();

        // by guid
        internal SolmedorCameraDirectShow(SolmedorGUID guid, uint numOfAdapters)
            : base(guid, numOfAdapters)
        {
            // S_FALSE from the native constructor means no camera matched the GUID and produces a
            // message without an HRESULT. Any other result except S_OK passes its HRESULT on. In
            // both cases the partly built object is disposed before the throw.
            int hr;
            CFiCamera cam = new CFiCamera((CAMERA_GUID)guid, out hr);

            if (hr != DShowCS.S_OK)
            {
                cam.Dispose();
                if (hr == DShowCS.S_FALSE)
                    throw new SolmedorException("Could not find camera object.");
                else
                    throw new SolmedorException("Could not create CFiCamera object.", hr);
            }

            _Camera = cam;
            // Storing the delegate before registering it keeps it alive for as long as this object
            // is.
            _DeviceRemovedCallbackFunc = DeviceRemovalCallbackFunc;
            _Camera.SetDeviceRemovalCallback(_DeviceRemovedCallbackFunc, IntPtr.Zero);
            InitSharedValues();

            // Reads the device's current raw conversion into the property. The setter override
            // also writes the value back to the device, so both sides start out equal.
            this.RawConversion = (SolmedorRawConversion)_Camera.GetRawModeConversion();
        }

        // by index
        internal SolmedorCameraDirectShow(uint index, uint numOfAdapters)
        {
            // Unlike the GUID constructor, every failure here, S_FALSE included, reports the index
            // and the HRESULT. The GUID is then taken from the device's vendor info because the
            // caller gave none.
            int hr;
            CFiCamera cam = new CFiCamera(index, out hr);

            if (hr != DShowCS.S_OK)
            {
                cam.Dispose();
                throw new SolmedorException(String.Format("Could not find camera with index {0}.", index), hr);
            }

            _Guid = new SolmedorGUID();
            _Guid.InitFromCAMERA_GUID(cam.m_VendorInfo.CameraGuid);
            _Camera = cam;
            _DeviceRemovedCallbackFunc = DeviceRemovalCallbackFunc;
            _Camera.SetDeviceRemovalCallback(_DeviceRemovedCallbackFunc, IntPtr.Zero);
            InitSharedValues();

            this.RawConversion = (SolmedorRawConversion)_Camera.GetRawModeConversion();
        }

        /// <summary>
        /// Called from the native side when the device leaves the bus. The camera is disposed and
        /// nulled first, so that later checked calls throw, and only then does OnCameraRemoved run.
        /// </summary>
        public void DeviceRemovalCallbackFunc(IntPtr camera, IntPtr context)
        {
            _Camera.Dispose();
            _Camera = null;

            OnCameraRemoved();
        }

        internal override string GetVendor()
        {
            CheckCamera();
            return _Camera.m_VendorInfo.szCameraVendor;
        }

        internal override string GetModel()
        {
            CheckCamera();
            return _Camera.m_VendorInfo.szCameraModelName;
        }

        internal override uint GetCommandRegBase()
        {
            CheckCamera();
            return (uint)_Camera.GetCommandRegBase();
        }

        /// <summary>
        /// The native call works on signed ints. Casting back to uint keeps the bit pattern, so -1
        /// becomes 0xFFFFFFFF. quad is assigned even when the read fails.
        /// </summary>
        internal override bool ReadQuad(uint offset, out uint quad)
        {
            CheckCamera();
            int q;
            bool success = _Camera.ReadQuad((int)offset, out q) == DShowCS.S_OK;
            quad = (uint)q;

            return success;
        }

        /// <summary>
        /// Reads one quadlet for each 4 bytes and stores it most significant byte first. For q =
        /// 0x11223344 the bytes become 11 22 33 44. With size 8 at offset 0x100, the reads hit
        /// 0x100 and 0x104 and fill bytes 0-3 and 4-7. A failed read returns false and leaves the
        /// buffer partly filled.
        /// </summary>
        internal override bool ReadBlock(uint offset, uint size, out byte[] buffer)
        {
            CheckCamera();
            buffer = new byte[size];

            for (uint i = offset; i < offset + size; i += 4)
            {
                int q;
                if (_Camera.ReadQuad((int)i, out q) != DShowCS.S_OK)
                    return false;

                int target = (int)(i - offset);
                buffer[target] = (byte)((q >> 24) & 0xff);
                buffer[target + 1] = (byte)((q >> 16) & 0xff);
                buffer[target + 2] = (byte)((q >> 8) & 0xff);
                buffer[target + 3] = (byte)((q >> 0) & 0xff);
            }

            return true;
        }

        internal override bool ReadFloat(uint offset, out float quad)
        {
            CheckCamera();
            return DShowCS.ReadFloat(_Camera, (int)offset, out quad) == DShowCS.S_OK;
        }

        internal override bool WriteQuad(uint offset, uint quad)
        {
            CheckCamera();
            return _Camera.WriteQuad((int)offset, (int)quad) == DShowCS.S_OK;
        }

        /// <summary>
        /// The inverse of ReadBlock. It packs each group of 4 buffer bytes, most significant first,
        /// into one quadlet and writes it at offset plus that byte index. It stops at the first
        /// failed write, and the quadlets already written stay written.
        /// </summary>
        internal override bool WriteBlock(uint offset, byte[] buffer)
        {
            CheckCamera();
            // Because size is a long, offset + size is computed as long, so the loop bound cannot
            // wrap around in uint arithmetic.
            long size = buffer.Length;
            for (uint i = offset; i < offset + size; i += 4)
            {
                int target = (int)(i - offset);
                int q = 0;
                q |= (buffer[target]) << 24;
                q |= (buffer[target + 1]) << 16;
                q |= (buffer[target + 2]) << 8;
                q |= (buffer[target + 3]);

                if (_Camera.WriteQuad((int)i, q) != DShowCS.S_OK)
                    return false;
            }

            return true;
        }

        internal override bool WriteFloat(uint offset, float quad)
        {
            CheckCamera();
            return DShowCS.WriteFloat(_Camera, (int)offset, quad) == DShowCS.S_OK;
        }

        internal override uint GetSerial()
        {
            CheckCamera();
            return (uint)_Camera.m_VendorInfo.uCameraSerial;
        }

        /// <summary>
        /// HRESULT convention: a negative value is a failure, so S_FALSE counts as success for both
        /// helpers.
        /// </summary>
        internal static bool FAILED(int hr)
        {
            return hr < 0;
        }

        internal static bool SUCCEEDED(int hr)
        {
            return hr >= 0;
        }

        /// <summary>
        /// A preview control, when set, gets the rendered stream. Without one, a stream is set up
        /// only if Capture is set. If neither applies, no stream is initialised here, but the
        /// camera is still started unless it is already running.
        /// </summary>
        internal override void Run()
        {
            CheckCamera();

            IntPtr hWnd = IntPtr.Zero;
            // Reading Handle creates the control's window if it does not exist yet. IsWindow then
            // rejects a handle that is not a live window.
            if (_PreviewControl != null)
            {
                hWnd = _PreviewControl.Handle;
                if (!IsWindow(hWnd))
                    throw new SolmedorException("Invalid control window.");
            }

            // The current RawConversion is pushed to the device before the stream is built, so the
            // stream uses that conversion.
            _Camera.SetRawModeConversion((SolmeDor_RAW_MODE_CONVERSION)RawConversion);

            SolmeDor_PIXEL_FORMAT fmt;
            int hr = _Camera.GetCurrentPixelFormat(out fmt);
            if (FAILED(hr))
                throw new SolmedorException("Could not get the current pixel format.", hr);

            // Outside Buffer mode, frames are wrapped in a SolmedorFrame, so every format except
            // Y_MONO_16 is requested as RGB_24. In Buffer mode the camera's own format is kept. A
            // Y_MONO_16 camera stays Y_MONO_16 in both modes.
            if (!Buffer && (fmt != SolmeDor_PIXEL_FORMAT.Y_MONO_16))
                fmt = SolmeDor_PIXEL_FORMAT.RGB_24;

            // A preview window takes precedence. With a window the stream is initialised for
            // rendering and fmt is not passed.
            if (hWnd != IntPtr.Zero)
                hr = _Camera.InitStream(ref hWnd, null);
            else if (Capture)
                hr = _Camera.InitStream(fmt);
            else
                hr = DShowCS.S_OK;

            if (FAILED(hr))
                throw new SolmedorException("Could not initialize stream.", hr);

            // The callback is registered with the chosen format and no context pointer.
            if (Capture)
            {
                _FrameReceivedCallbackFunc = FrameReceivedCallbackFunc;
                hr = _Camera.SetCallback(_FrameReceivedCallbackFunc, fmt, IntPtr.Zero);

                // The frame is created only after the callback was set. It is sized from the
                // current resolution, marked 16-bit only for Y_MONO_16, and reused for every
                // callback. If setting the callback failed, no frame is created and the method
                // throws.
                if (!FAILED(hr))
                    if (!Buffer)
                    {
                        _Frame = new SolmedorFrame(GetWidth(), GetHeight(), true, (fmt == SolmeDor_PIXEL_FORMAT.Y_MONO_16));
                        _Frame.SwapEndianness = _SwapEndianness;
                        _Frame.BitShiftCount = _BitShiftCount;
                    }
                if (FAILED(hr))
                    throw new SolmedorException("Could not set frame callback function.", hr);
            }

            // Run may be called while the camera is already running. In that case only the stream
            // and callback setup above is repeated, and the camera is not started again.
            if (_Camera.m_byCameraState != CFiCamera.CAMERA_STATE.RUNNING)
            {
                hr = _Camera.Run();
                if (FAILED(hr))
                    throw new SolmedorException("Could NOT start camera.", hr);
            }
        }

        /// <summary>
        /// Called from the native side for each frame. WaitOne(0) does not block: while Stop holds
        /// the mutex the frame is skipped. S_OK is returned in every case that does not throw.
        /// </summary>
        private int FrameReceivedCallbackFunc(uint index, double sampleTime, IntPtr buffer, IntPtr bmih, IntPtr context)
        {
            bool acquired = false;
            try
            {
                acquired = _Mutex.WaitOne(0, false);
                if (acquired)
                {
                    if (Buffer)
                        OnBufferReceived(buffer);
                    else
                    {
                        // The same _Frame object is pointed at each callback's buffer before the
                        // handlers receive it.
                        _Frame.SetBuffer(buffer);
                        OnFrameReceived(_Frame);
                    }
                }
                return DShowCS.S_OK;
            }
            finally
            {
                if (acquired)
                    _Mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// The stream shutdown and frame disposal at the end run even when the camera was not
        /// running.
        /// </summary>
        internal override void Stop()
        {
            CheckCamera();

            int hr;
            if (IsRunning())
            {
                // Removing the callback first stops new deliveries. The mutex wait that follows
                // lets a callback already in progress finish, for up to 20 seconds, before the
                // camera is stopped.
                hr = _Camera.SetCallback(null, SolmeDor_PIXEL_FORMAT.RGB_24, IntPtr.Zero);
                if (FAILED(hr))
                    throw new SolmedorException("Could remove frame callback.", hr);

                // wait until callback stopped
                _Mutex.WaitOne(20000, false);

                try
                {
                    hr = _Camera.Stop();
                }
                finally
                {
                    _Mutex.ReleaseMutex();
                }

                if (FAILED(hr))
                    throw new SolmedorException("Could not stop camera.", hr);
            }

            hr = _Camera.ShutdownStream();
            if (FAILED(hr))
                throw new SolmedorException("Could not shutdown stream.", hr);

            if (_Frame != null)
            {
                _Frame.Dispose();
                _Frame = null;
            }
        }

        /// <summary>
        /// Guard called by nearly every member. _Camera is null after device removal or CleanUp.
        /// </summary>
        private void CheckCamera()
        {
            if (_Camera == null)
                throw new SolmedorException("The camera has been removed from the bus.");
        }

        /// <summary>
        /// Any state other than NOT_RUNNING counts as running here, whereas Run starts the camera
        /// unless the state is exactly RUNNING.
        /// </summary>
        internal override bool IsRunning()
        {
            CheckCamera();
            return _Camera.m_byCameraState != CFiCamera.CAMERA_STATE.NOT_RUNNING;
        }

        /// <summary>
        /// The device's width is narrowed to 16 bits, and GetHeight does the same for the height.
        /// </summary>
        internal override UInt16 GetWidth()
        {
            CheckCamera();
            return (ushort)_Camera.GetCurrentResolutionWidth();
        }

        internal override UInt16 GetHeight()
        {
            CheckCamera();
            return (ushort)_Camera.GetCurrentResolutionHeight();
        }

        internal override void SelectStreamFormat()
        {
            CheckCamera();
            // Unlike DisplayProperties, this runs on the caller's thread.
            DShowCS.DisplayStreamConfigPages(_Camera, CreateFriendlyName());
        }

        internal override bool IsResolutionSupported(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution)
        {
            CheckCamera();

            // The native call reports support as nonzero. The Solmedor enums are cast to the
            // native ones by value.
            return _Camera.IsResolutionSupported((SolmeDor_PIXEL_FORMAT)pixelFormat, (SolmeDor_RES)resolution) != 0;
        }

        internal override bool IsFrameRateSupported(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate)
        {
            CheckCamera();

            return _Camera.IsFrameRateSupported( (SolmeDor_PIXEL_FORMAT)pixelFormat,
                                                 (SolmeDor_RES)resolution,
                                                 (SolmeDor_FPS)frameRate) != 0;
        }

        /// <summary>
        /// The height depends only on the resolution enum. The camera is not consulted, so no
        /// CheckCamera is needed and this still works after removal.
        /// </summary>
        internal override UInt16 GetFixedHeight(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution)
        {
            UInt16 width, height;
            SolmedorStreamFormat.GetResFromSolmedorRes(resolution, out width, out height);
            return height;
        }

        internal override UInt16 GetFixedWidth(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution)
        {
            UInt16 width, height;
            SolmedorStreamFormat.GetResFromSolmedorRes(resolution, out width, out height);
            return width;
        }

        /// <summary>
        /// Searches the static format table for the first mode whose width, height and pixel format
        /// all match. It checks formats 0 to 2 in order and, within each format, modes 0 to 7. None
        /// values and any resolution at or past Hardware are rejected before the search. The refs
        /// are written only on a match.
        /// </summary>
        private bool GetVideoFormatAndModeFromPixelFormatAndResolution(SolmedorPixelFormat pixelFormat, 
                                                                       SolmedorResolution resolution, 
                                                                       ref SolmeDor_VIDEO_FORMAT videoFormat,
                                                                       ref SolmeDor_VIDEO_MODE videoMode)
        {
            if (resolution >= SolmedorResolution.Hardware ||
                pixelFormat == SolmedorPixelFormat.None ||
                resolution == SolmedorResolution.None)
                return false;

            UInt16 width, height;
            SolmedorStreamFormat.GetResFromSolmedorRes(resolution, out width, out height);

            for (SolmeDor_VIDEO_FORMAT f = SolmeDor_VIDEO_FORMAT.Format_0; f <= SolmeDor_VIDEO_FORMAT.Format_2; ++f)
            {
                SolmeDor_VIDEO_FORMAT_INFO formatInfo = DShowCS.SolmeDor_VIDEO_FORMAT_INFO_ARRAY_getitem(
                                                                                    DShowCS.g_FormatInfo, (int)f);

                for (SolmeDor_VIDEO_MODE m = SolmeDor_VIDEO_MODE.Mode_0; m <= SolmeDor_VIDEO_MODE.Mode_7; ++m)
                {
                    SolmeDor_VIDEO_MODE_INFO modeInfo = DShowCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(formatInfo.Mode, 
                                                                                                 (int)m);

                    if (modeInfo.uWidth == width &&
                        modeInfo.uHeight == height &&
                        modeInfo.PixelFormat == (SolmeDor_PIXEL_FORMAT)pixelFormat)
                    {
                        videoFormat = f;
                        videoMode = m;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Finds the table entry for the matched format and mode, then indexes its per-rate entries
        /// by the frame rate's enum value. A combination missing from the table throws
        /// ArgumentException. The camera is not consulted.
        /// </summary>
        internal override UInt32 GetFixedPacketSize(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate)
        {
            SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
            SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

            if (!GetVideoFormatAndModeFromPixelFormatAndResolution(pixelFormat, resolution, ref videoFormat, ref videoMode))
                throw new ArgumentException();

            SolmeDor_FPS_INFO fpsInfo = DShowCS.SolmeDor_FPS_INFO_ARRAY_getitem( 
                                                DShowCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem( 
                                                    DShowCS.SolmeDor_VIDEO_FORMAT_INFO_ARRAY_getitem( 
                                                        DShowCS.g_FormatInfo, (int)videoFormat).Mode, 
                                                    (int)videoMode).FpsInfo, 
                                                (int)frameRate);

            return fpsInfo.uBytesPerPacket;
        }

        /// <summary>
        /// Same lookup as GetFixedPacketSize, but returns packets per frame instead of bytes per
        /// packet.
        /// </summary>
        internal override UInt32 GetFixedPacketsPerFrame(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate)
        {
            SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
            SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

            if (!GetVideoFormatAndModeFromPixelFormatAndResolution(pixelFormat, resolution, ref videoFormat, ref videoMode))
                throw new ArgumentException();

            SolmeDor_FPS_INFO fpsInfo = DShowCS.SolmeDor_FPS_INFO_ARRAY_getitem(
                                                DShowCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                                                    DShowCS.SolmeDor_VIDEO_FORMAT_INFO_ARRAY_getitem(
                                                        DShowCS.g_FormatInfo, (int)videoFormat).Mode,
                                                    (int)videoMode).FpsInfo,
                                                (int)frameRate);

            return fpsInfo.uPacketsPerFrame;
        }

        /// <summary>
        /// Both values are cast between native and Solmedor enums by value, so each pair of enums
        /// must share its numbering.
        /// </summary>
        internal override void GetCurrent(out SolmedorPixelFormat pixelFormat, out SolmedorResolution resolution)
        {
            CheckCamera();

            SolmeDor_PIXEL_FORMAT pf;
            int hr = _Camera.GetCurrentPixelFormat(out pf);
            if (FAILED(hr))
                throw new SolmedorException("Could not get the current pixel format.", hr);

            SolmeDor_RES res;
            hr = _Camera.GetCurrentResolution(out res);
            if (FAILED(hr))
                throw new SolmedorException("Could not get the current resolution.", hr);

            pixelFormat = (SolmedorPixelFormat) pf;
            resolution = (SolmedorResolution) res;
        }

        /// <summary>
        /// Fixed formats are set from pixel format, resolution and frame rate. The user-defined
        /// overload below sends a rectangle and packet size instead of a rate.
        /// </summary>
        internal override void SaveToCamera(SolmedorFixedStreamFormat streamFormat)
        {
            CheckCamera();

            int hr = _Camera.SetStreamFormat((SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat,
                                             (SolmeDor_RES)streamFormat.Resolution,
                                             (SolmeDor_FPS)streamFormat.FrameRate);
            if (FAILED(hr))
                throw new SolmedorException("Could not set the streaming format to the camera.", hr);
        }

        internal override void SaveToCamera(SolmedorUserDefinedStreamFormat streamFormat)
        {
            CheckCamera();

            int hr = _Camera.SetStreamFormat((SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat,
                                             (SolmeDor_RES)streamFormat.Resolution,
                                             (RECT)streamFormat._Rect,
                                             streamFormat._PacketSize);
            if (FAILED(hr))
                throw new SolmedorException("Could not set the streaming format to the camera.", hr);
        }

        internal override void InitFromCamera(SolmedorFixedStreamFormat streamFormat)
        {
            CheckCamera();

            // The device's current frame rate is checked against this format by GetValidFrameRate.
            // A None result throws and leaves streamFormat's frame rate and raw mode unchanged.
            SolmeDor_FPS frameRate;
            _Camera.GetCurrentFrameRate(out frameRate);

            SolmedorFrameRate validFrameRate = GetValidFrameRate( streamFormat, (SolmedorFrameRate)frameRate);

            if (validFrameRate == SolmedorFrameRate.None)
                throw new SolmedorException("Could not initialize stream format.");

            streamFormat.FrameRate = validFrameRate;
            streamFormat.SetRawMode( (SolmedorRawMode) _Camera.GetRawMode());
        }

        internal override void InitFromCamera(SolmedorUserDefinedStreamFormat streamFormat)
        {
            CheckCamera();

            // Fills the format's limits from the device for its pixel format and resolution:
            // maximum size, position and size units, current rectangle, and packet sizes. Native
            // sizes are narrowed to UInt16.
            streamFormat._MaxSize = (SolmedorUserDefinedStreamFormat.Size)_Camera.GetCustomMaxSize( (SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat, (SolmeDor_RES)streamFormat.Resolution);
            streamFormat._UnitPos = (SolmedorUserDefinedStreamFormat.Position)_Camera.GetCustomUnitPos( (SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat, (SolmeDor_RES)streamFormat.Resolution);
            streamFormat._UnitSize = (SolmedorUserDefinedStreamFormat.Size)_Camera.GetCustomUnitSize( (SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat, (SolmeDor_RES)streamFormat.Resolution);
            // The rectangle is read once and reused in both packet queries, so both describe the
            // same area.
            RECT rect = _Camera.GetCustomRect( (SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat, (SolmeDor_RES)streamFormat.Resolution);
            streamFormat._Rect = (SolmedorUserDefinedStreamFormat.Rectangle)rect;
            streamFormat._PacketSize = (UInt16)_Camera.GetCurrentPacketSize((SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat,
                                                                            (SolmeDor_RES)streamFormat.Resolution,
                                                                            rect);

            Fi_PACKET_INFO pktInfo = _Camera.GetCustomPacketInfo((SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat,
                                                                 (SolmeDor_RES)streamFormat.Resolution,
                                                                 rect);

            streamFormat._MaxPacketSize = (UInt16)pktInfo.MaxPacketBytes;
            streamFormat._UnitPacketSize = (UInt16)pktInfo.UnitPacketBytes;

            // A current packet size of 0 falls back to the maximum packet size. For example, 0
            // with a maximum of 4096 gives 4096.
            if (streamFormat._PacketSize == 0)
                streamFormat._PacketSize = streamFormat._MaxPacketSize;

            streamFormat.SetRawMode((SolmedorRawMode)_Camera.GetRawMode());
        }

        internal override void SetRawMode(SolmedorRawMode rawMode)
        {
            CheckCamera();

            // Auto is never sent to the device, so the camera keeps whatever raw mode it already
            // has.
            if(rawMode != SolmedorRawMode.Auto)
                _Camera.SetRawMode( (byte) rawMode);
        }

        internal override SolmedorRawConversion RawConversion
        {
            get
            {
                return base.RawConversion;
            }
            set
            {
                // CheckCamera runs before the base value changes, so on a removed camera the
                // stored value is left untouched.
                CheckCamera();
                base.RawConversion = value;
                _Camera.SetRawModeConversion((SolmeDor_RAW_MODE_CONVERSION)RawConversion);
            }
        }

        protected override void CleanUp()
        {
            // Base cleanup runs first. Nulling the fields afterwards makes a repeated call skip
            // these steps and makes later checked calls throw.
            base.CleanUp();

            if (_Camera != null)
            {
                _Camera.Dispose();
                _Camera = null;
            }

            if (_Frame != null)
            {
                _Frame.Dispose();
                _Frame = null;
            }
        }

        /// <summary>
        /// At most one property-page thread runs at a time. The field is cleared when the dialog
        /// returns. A removed camera is refused here, on the caller's thread.
        /// </summary>
        internal override void DisplayProperties()
        {
            CheckCamera();
            if (_PropertyPagesThread != null)
                return;

            _PropertyPagesThread = new System.Threading.Thread(DisplayCameraPropertyPagesFunc);

            _PropertyPagesThread.Start();
        }

        /// <summary>
        /// The thread is needed because the pages are shown modally and would otherwise block the
        /// caller.
        /// </summary>
        private void DisplayCameraPropertyPagesFunc()
        {
            // An exception escaping this thread would end the process, so none is let out.
            try
            {
                CheckCamera();
                IntPtr dialog = IntPtr.Zero;

                // Runs on the page thread and returns only when the pages close.
                _Camera.DisplayPropertyPages(0, 0, 0, ref dialog, CreateFriendlyName());
            }
            catch
            {
                // the camera left the bus or was disposed before the pages opened; no caller is
                // left to tell
            }

            // Reached whether or not the pages opened, because the catch swallows every exception.
            _PropertyPagesThread = null;
        }

        internal override uint GetMemoryPresetsCount()
        {
            CheckCamera();

            // The preset count comes straight from the device. The channel numbers that
            // SaveToMemory and LoadFromMemory pass are not checked against it here.
            return _Camera.GetNumOfMemoryPresets();
        }

        internal override void SaveToMemory(byte memoryChannel)
        {
            CheckCamera();

            // The channel goes to the device as given, and on failure the message names the
            // channel.
            int hr = _Camera.SaveMemory(memoryChannel);
            if (FAILED(hr))
                throw new SolmedorException(String.Format("Could not save settings to memory channel {0}.", memoryChannel), hr);
        }

        internal override void LoadFromMemory(byte memoryChannel)
        {
            CheckCamera();

            int hr = _Camera.LoadMemory(memoryChannel);
            if (FAILED(hr))
                throw new SolmedorException(String.Format("Could not load settings from memory channel {0}.", memoryChannel), hr);
        }

        /// <summary>
        /// A bus reset needs no handling here; device loss arrives through the removal callback
        /// instead.
        /// </summary>
        internal override void OnBusReset(UInt32 adapterIndex)
        {
        }
    }
}
