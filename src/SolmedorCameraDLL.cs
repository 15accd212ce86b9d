/*
 * Wraps one 1394 camera, reached through the DLLCS interop layer, behind the SolmedorCameraImpl
 * operations: opening it on one of several adapters, describing its fixed and format 7 video
 * modes, reading and writing its registers, and streaming frames. The constructor opens the handle
 * and fills _VideoFormats, _F7Offsets, _F7SupportedPixelFormats and _CameraStartupInfo, which the
 * query methods and the SaveToCamera overloads later read and update. Run expects a stream format
 * to have been chosen already. It starts the camera, optionally creates a display window, then
 * starts an isochronous receive engine and a background thread that pulls complete frames and
 * passes them to the display or to ConversionCallbackFunc. Stop tears these down again. CleanUp
 * null-checks each native object, so it also works after a constructor that failed partway.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solmedor.net.DLL;
using Solmedor.net.DShow;
using SolmeDor_VIDEO_FORMAT_INFO = Solmedor.net.DLL.SolmeDor_VIDEO_FORMAT_INFO;
using SolmeDor_VIDEO_MODE_INFO = Solmedor.net.DLL.SolmeDor_VIDEO_MODE_INFO;
using SolmeDor_CAMERA_FRAME = Solmedor.net.DLL.SolmeDor_CAMERA_FRAME;
using SWIGTYPE_p_unsigned_char = Solmedor.net.DLL.SWIGTYPE_p_unsigned_char;
using System.Threading;

namespace Solmedor.net
{
    /// <summary>
    /// Implements all the DLL related functions.
    /// </summary>
    internal class SolmedorCameraDLL : SolmedorCameraImpl
    {
        /// <summary>
        /// Open camera handle. A zero Unused field marks it as not open: the constructor tests this
        /// after the adapter scan, and CleanUpCamera sets it to zero after closing.
        /// </summary>
        tagSolmeDor_CAMERA_HANDLE _Camera;
        /// <summary>
        /// Receive engine for the isochronous stream. Run replaces it, CleanUpIsochEngine tears it
        /// down, and the display thread reads it on every frame.
        /// </summary>
        tagSolmeDor_ISOCH_ENGINE_HANDLE _IsochEngine;
        /// <summary>
        /// Display window handle, created only when Run has a preview control. While it is
        /// non-null, the display thread sends frames to it rather than calling
        /// ConversionCallbackFunc itself.
        /// </summary>
        tagSolmeDor_DISPLAY_HANDLE _Display;

        /// <summary>
        /// One-based number of the adapter the camera was opened on. Run starts the receive engine
        /// on it, and OnBusReset ignores resets on any other adapter.
        /// </summary>
        uint _AdapterIndex;

        /// <summary>
        /// Mode tables for fixed formats 0, 1 and 2, indexed by the SolmeDor_VIDEO_FORMAT value.
        /// Every width, height, pixel format, frame rate and packet lookup for those formats reads
        /// these entries.
        /// </summary>
        SolmeDor_VIDEO_FORMAT_INFO[] _VideoFormats = new SolmeDor_VIDEO_FORMAT_INFO[3];

        /// <summary>
        /// Register offset of each format 7 mode (index 0 to 7), read from the camera in the
        /// constructor. Entries of supported modes have CAMERA_REGISTER_SPACE ORed in.
        /// </summary>
        uint[] _F7Offsets = new uint[8];
        /// <summary>
        /// For each format 7 mode, the quadlet read at the mode's offset plus 0x14.
        /// IsResolutionSupported uses it as a pixel-format bit mask, with the highest bit for pixel
        /// format 0. Entries of unsupported modes stay zero.
        /// </summary>
        uint[] _F7SupportedPixelFormats = new uint[8];

        /// <summary>
        /// Current streaming settings. They are built from the camera in the constructor and passed
        /// to FiStartCamera, FiStartIsochReceiveEngine and the display. SaveToCamera replaces them
        /// only after the camera has accepted new values.
        /// </summary>
        SolmeDor_CAMERA_STARTUP_INFO _CameraStartupInfo;
        /// <summary>
        /// Format 7 part of the startup info; the constructor links it into
        /// _CameraStartupInfo.pFiFormat7StartupInfo.
        /// </summary>
        SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO _CameraF7StartupInfo;

        /// <summary>
        /// Unmanaged RGB buffer for frames converted in ConversionCallbackFunc. It is allocated on
        /// the first frame that needs conversion and reused until Stop or CleanUp frees it.
        /// </summary>
        IntPtr _FrameBuffer = IntPtr.Zero;

        /// <summary>
        /// Background frame loop started by Run. _KeepRunning is its stop flag, which Stop clears
        /// before joining the thread.
        /// </summary>
        Thread _DisplayThread;
        bool _KeepRunning;

        /// <summary>
        /// Creates a new Class and tries to connect to the solmedor camera with the given GUID
        /// </summary>
        /// <param name="guid">The GUID of the solmedor camera</param>
        /// <param name="numOfAdapters"></param>
        internal SolmedorCameraDLL(SolmedorGUID guid, uint numOfAdapters)
            : base(guid, numOfAdapters)
        {
            // Scratch pointer shared by the register reads below. Each explicit free is followed
            // by resetting it to IntPtr.Zero, and FreeHGlobal ignores IntPtr.Zero, so the finally
            // block frees only what is still allocated.
            IntPtr pPointer = IntPtr.Zero;
            try
            {
                // With zero adapters there is nothing to scan. The ArgumentException passes
                // through the catch below, so CleanUp still runs.
                if (numOfAdapters == 0)
                {
                    throw new ArgumentException("NumOfAdapters = 0!!!");
                }

                STATUS_1394 status;
                // One status per adapter at index adapter - 1, kept so that a failed scan can
                // report why an adapter refused.
                STATUS_1394[] cameraStatus = new STATUS_1394[numOfAdapters];

                _Camera = new tagSolmeDor_CAMERA_HANDLE();
                    // Scan thru the adapters until we find the indicated camera or until
                    //  we exhaust all the available adapters
                for (uint curAdapter = 1; curAdapter <= numOfAdapters; ++curAdapter)
                {
                    // Adapters are numbered from 1. The first adapter that opens the GUID wins and
                    // its number goes into _AdapterIndex. Later adapters are not tried, so their
                    // cameraStatus entries keep the default value.
                    status = DLLCS.FiOpenCameraHandleEx(curAdapter, ref _Camera, (SolmeDor_CAMERA_GUID)guid);
                    cameraStatus[curAdapter - 1] = status;
                    if (status == STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        _AdapterIndex = curAdapter;
                        break; // All done
                    }
                }

                // No adapter opened the camera, so the handle object is dropped and the statuses
                // choose the message. If every adapter reported DEVICE_NOT_FOUND, the camera is
                // reported as absent; otherwise the first adapter with a different status is
                // named. Example with three adapters reporting NOT_FOUND, NOT_INITIALIZED,
                // NOT_FOUND: the loop stops at i = 1 and the message names adapter 2 with
                // NOT_INITIALIZED.
                if (_Camera.Unused == 0)
                {
                    _Camera.Dispose();
                    _Camera = null;

                    uint i = 0;
                    for (i = 0; i < numOfAdapters; i++)
                    {
                        if (cameraStatus[i] != STATUS_1394.STATUS_1394_DEVICE_NOT_FOUND)
                        {
                            break;
                        }
                    }
                    if (i == numOfAdapters)
                    {
                        //STATUS_1394_DEVICE_NOT_FOUND here would mean that
                        //there was no camera with input GUID
                        //connected to the computer.
                        if (1 == numOfAdapters)
                        {
                            // The two messages differ only in whether one adapter or several were
                            // scanned.
                            throw new SolmedorException(String.Format("Camera with GUID [{0}] not found connected to your 1394 adapter.",
                                guid), STATUS_1394.STATUS_1394_DEVICE_NOT_FOUND);
                        }
                        else
                        {
                            throw new SolmedorException(String.Format("Camera with GUID [{0}] not found connected to any of your 1394 adapters.",
                                guid), STATUS_1394.STATUS_1394_DEVICE_NOT_FOUND);
                        }
                    }
                    else
                    {
                        //STATUS_1394_NOT_INITIALIZED probably means that
                        //another application is using the lib, DirectShow camera for instance.
                        throw new SolmedorException(String.Format(
                            "Could not acquire handle for camera with GUID [{0}] through adapter {1}.",
                            guid, i + 1), cameraStatus[i]);
                    }

                }
                
                //Read current speed of camera and set the read speed to the startup info struct
                pPointer = Marshal.AllocHGlobal(1);
                // A single byte holds the current transmit speed. It becomes
                // _CameraStartupInfo.TransmitSpeed, so FiStartCamera later receives the speed the
                // camera reports now.
                status = DLLCS.FiQueryCameraRegister(_Camera, (uint)DLLCS.OID_CAMERA_CUR_SPEED, pPointer, 1);
                if (status != STATUS_1394.STATUS_1394_SUCCESS)
                {
                    Marshal.FreeHGlobal(pPointer);
                    pPointer = IntPtr.Zero;
                    throw new SolmedorException("Failed reading the current transmission speed of the camera.", status);
                }

                _CameraStartupInfo = new SolmeDor_CAMERA_STARTUP_INFO();
                // Both structs get their tag values before use. The format 7 part is linked into
                // the startup info so that one object carries both to the DLLCS calls.
                _CameraStartupInfo.Tag = (uint)DLLCS.SolmeDor_CAMERA_STARTUP_INFO_TAG;
                _CameraF7StartupInfo = new SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO();
                _CameraF7StartupInfo.Tag = (uint)DLLCS.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_TAG;
                _CameraStartupInfo.pFiFormat7StartupInfo = _CameraF7StartupInfo;

                // Run passes this channel value to FiGetAvailableIsoChannel, and the channel it
                // returns replaces this one before the camera starts.
                _CameraStartupInfo.ChannelNumber = (byte)DLLCS.SolmeDor_SEARCH_FOR_CHANNEL;
                _CameraStartupInfo.TransmitSpeed = Marshal.ReadByte(pPointer);

                Marshal.FreeHGlobal(pPointer);
                pPointer = IntPtr.Zero;

                //Read the current startup information data from the camers
                status = DLLCS.FiGetCameraStartupInfo(_Camera, _CameraStartupInfo);
                if (status != STATUS_1394.STATUS_1394_SUCCESS)
                {
                    throw new SolmedorException("Failed reading the startup information of the camera.", status);
                }

                //Read the supported video formats and video modes from the camera.
                uint supportedFormatsSize = SolmeDor_CAMERA_SUPPORTED_FORMAT.SizeOf();
                // The buffer is sized by the wrapper's own SizeOf, so the register read and the
                // SolmeDor_CAMERA_SUPPORTED_FORMAT view created over it agree on the length.
                pPointer = Marshal.AllocHGlobal((Int32)supportedFormatsSize);
                status = DLLCS.FiQueryCameraRegister(_Camera, (uint)DLLCS.OID_CAMERA_VIDEO_FORMATS, pPointer, supportedFormatsSize);
                if (status != STATUS_1394.STATUS_1394_SUCCESS)
                {
                    Marshal.FreeHGlobal(pPointer);
                    pPointer = IntPtr.Zero;
                    throw new SolmedorException("Failed reading the supported video formats of the camera.", status);
                }

                // The wrapper is created over pPointer with its owning flag false; this method
                // frees pPointer itself.
                using (SolmeDor_CAMERA_SUPPORTED_FORMAT supportedFormats = new SolmeDor_CAMERA_SUPPORTED_FORMAT(pPointer, false))
                {
                    // Formats 0 to 2 each get an initialised entry in _VideoFormats whether or not
                    // the camera supports them, so later lookups for these formats find a filled
                    // entry.
                    for (SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0; videoFormat <= SolmeDor_VIDEO_FORMAT.Format_2; videoFormat++)
                    {
                        SolmeDor_VIDEO_FORMAT_INFO formatInfo = new SolmeDor_VIDEO_FORMAT_INFO();
                        DLLCS.FiInitFormatInfo(formatInfo, videoFormat);
                        _VideoFormats[(int)videoFormat] = formatInfo;

                        // Support flags are stored most significant bit first: Format_0 tests
                        // 0x80, Format_1 tests 0x40 and Format_2 tests 0x20. For example, a
                        // uFormat of 0xA0 means formats 0 and 2. Modes and frame rates below use
                        // the same 7 - index scheme.
                        uint bitMask = ((UInt32)1 << (7 - (int)(videoFormat)));
                        //Check if this video format is supported
                        if ((supportedFormats.uFormat & bitMask) != 0)
                        {
                            SolmeDor_CAMERA_SUPPORTED_MODE supportedModes = DLLCS.SolmeDor_CAMERA_SUPPORTED_MODE_ARRAY_getitem(
                                supportedFormats.SupportedMode, (int)videoFormat);

                            for (SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;
                                    videoMode <= SolmeDor_VIDEO_MODE.Mode_7; videoMode++)
                            {
                                //Check if this video mode is supported
                                bitMask = ((UInt32)1 << (7 - (int)(videoMode)));
                                if ((supportedModes.uMode & bitMask) != 0)
                                {
                                    // The mode entry is marked supported here. The explicit
                                    // write-back into formatInfo.Mode and the format's bSupported
                                    // flag happen only inside the frame-rate loop, that is, only
                                    // for modes whose frame-rate byte has at least one bit set.
                                    SolmeDor_VIDEO_MODE_INFO modeInfo = DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(formatInfo.Mode, (int)videoMode);
                                    modeInfo.bSupported = 1;
                                    // One frame-rate byte per mode. Each frame rate is tested at
                                    // bit (7 - its SolmeDor_FPS value), matching the format and
                                    // mode masks.
                                    Byte fpsFlags = DLLCS.UCHAR_ARRAY_getitem(supportedModes.FrameRate, (int)videoMode);
                                    for (SolmeDor_FPS fps = SolmeDor_FPS.fps_1_875; fps <= SolmeDor_FPS.fps_240; fps++)
                                    {
                                        //Check if this fps value for this video mode is supported
                                        bitMask = ((UInt32)1 << (7 - (int)(fps)));
                                        if ((fpsFlags & bitMask) != 0)
                                        {
                                            SolmeDor_FPS_INFO fpsInfo = DLLCS.SolmeDor_FPS_INFO_ARRAY_getitem(modeInfo.FpsInfo, (int)fps);
                                            fpsInfo.bSupported = 1;
                                            // Each supported frame rate is written back into the
                                            // mode's FpsInfo, and then the mode entry is written
                                            // back into the format's Mode array.
                                            DLLCS.SolmeDor_FPS_INFO_ARRAY_setitem(modeInfo.FpsInfo, (int)fps, fpsInfo);

                                            DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem(formatInfo.Mode, (int)videoMode, modeInfo);
                                            formatInfo.bSupported = 1;
                                        }//end if (Fps)
                                    }//end for (fps)
                                }//end if (videoMode)
                            }//end for (videoMode)
                        }//end if (videoFormat)
                    }//end for (videoFormat)

                    InitSharedValues();

                    // The format 7 mode mask comes from the same supported-format block. It is
                    // copied into a byte before that block's memory is freed below.
                    SolmeDor_CAMERA_SUPPORTED_MODE mode = DLLCS.SolmeDor_CAMERA_SUPPORTED_MODE_ARRAY_getitem(
                        supportedFormats.SupportedMode, (int)SolmeDor_VIDEO_FORMAT.Format_7);
                    Byte FormatSevenVideoModes = mode.uMode;

                    Marshal.FreeHGlobal(pPointer);
                    pPointer = IntPtr.Zero;
                    supportedFormats.Dispose();
                    //If camera supports video format 7, read some initial settings
                    if (FormatSevenVideoModes > 0)
                    {
                        // The 32 bytes hold eight 32-bit offsets, one per format 7 mode, read at i
                        // * 4. If this read fails, both the offsets and the pixel-format masks
                        // stay zero, and IsResolutionSupported then reports no format 7 support.
                        pPointer = Marshal.AllocHGlobal(32);
                        status = DLLCS.FiQueryCameraRegister(_Camera, (uint)DLLCS.OID_FORMAT_7_OFFSETS, pPointer, 32);
                        if (status == STATUS_1394.STATUS_1394_SUCCESS)
                        {
                            //Store all F7 offsets
                            for (int i = 0; i < 8; ++i)
                            {
                                _F7Offsets[i] = (uint)Marshal.ReadInt32(pPointer, i * 4);
                            }

                            //Store all F7 pixel formats
                            uint quad;
                            for (SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0; videoMode <= SolmeDor_VIDEO_MODE.Mode_7; videoMode++)
                            {
                                UInt32 bitMask = ((UInt32)1 << (7 - (int)(videoMode)));
                                //Check if this video mode is supported
                                if ((FormatSevenVideoModes & bitMask) != 0)
                                {
                                    // Only supported modes get CAMERA_REGISTER_SPACE ORed into
                                    // their offset. InitFromCamera later copies this combined
                                    // value into streamFormat.F7Offset.
                                    _F7Offsets[(int)videoMode] = _F7Offsets[(int)videoMode] | CAMERA_REGISTER_SPACE;
                                    UInt32 offsetTmp = _F7Offsets[(int)videoMode] |
                                        0x14u; //offset=14h
                                    // The quadlet at offset 0x14 of the mode becomes that mode's
                                    // entry in _F7SupportedPixelFormats.
                                    ReadQuad(offsetTmp, out quad);
                                    _F7SupportedPixelFormats[(int)videoMode] = quad;
                                }
                            }//for (SolmeDor_VIDEO_MODE videoMode...end
                        }//if (status=).end
                    }//if (FormatSevenVideoModes > 0).end
                }//using (SolmeDor_CAMERA_SUPPORTED_FORMAT supportedFormats)

                //Fill in some initial values
                RawConversion = SolmedorRawConversion.BilinearInterpolation;

                // The handler is added to the backing field directly. OnBusReset invokes it after
                // closing the handle, and it forwards to OnCameraRemoved.
                this._DeviceRemoval += new EventHandler(SolmedorCameraDLL_DeviceRemoval);
            }
            catch
            {
                // CleanUp null-checks every member, so it copes with a constructor that failed at
                // any step, including the ArgumentException for zero adapters.
                CleanUp();
                throw;
            }
            finally
            {
                Marshal.FreeHGlobal(pPointer);
            }
        }

        /// <summary>
        /// Runs the camera with current video settings.
        /// </summary>
        internal override void Run()
        {
            try
            {
                STATUS_1394 status;
                //First locate an available Iso channel
                if (!IsRunning())
                {
                    // If the camera is already running, starting it is skipped, so a repeated Run
                    // only rebuilds the display and receive engine. The channel request from the
                    // startup info is passed in, and the channel returned is stored back before
                    // FiStartCamera uses it.
                    Byte channelNr = _CameraStartupInfo.ChannelNumber;
                    status = DLLCS.FiGetAvailableIsoChannel(_Camera, ref channelNr);
                    if (status != STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        throw new SolmedorException("Failed to locate an available Iso channel.", status);
                    }
                    _CameraStartupInfo.ChannelNumber = channelNr;

                    //Start the camera
                    status = DLLCS.FiStartCamera(_Camera, _CameraStartupInfo);
                    if (status != STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        throw new SolmedorException("Could not start camera.", status);
                    }
                }

                //If datastreaming mode
                if (_PreviewControl != null)
                {
                    // The window handle is checked with IsWindow before the DLL receives it. An
                    // invalid window stops Run before any display is created.
                    IntPtr handle = _PreviewControl.Handle;
                    if (!IsWindow(handle))
                    {
                        throw new SolmedorException("Invalid control window.");
                    }

                    //Camera display setup
                    if (_Display != null)
                    {
                        // Any display left from an earlier Run is disposed before a new one is
                        // created.
                        _Display.Dispose();
                    }
                    _Display = new tagSolmeDor_DISPLAY_HANDLE();
                    Boolean stretch = false;
                    //Clip window coordinates are (0, 0) to set the connection between the frame buffer
                    // and the display area with a 1-1 pixel correspondence
                    status = DLLCS.FiCreateDisplayWindow(ref handle, ref _Display, _CameraStartupInfo,
                        new Point(0, 0), ref stretch);
                    if (status != STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        throw new SolmedorException("Could not create display window.", status);
                    }
                    status = DLLCS.FiShowDisplayWindow(_Display);
                    if (status != STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        throw new SolmedorException("Could not show display window.", status);
                    }
                    //if capture then call back with converted frame
                    if (Capture)
                    {
                        // Keeping the delegate in _ConversionCallbackFunc keeps it reachable for
                        // as long as this object lives, not just during the registering call. With
                        // Capture off, no callback is registered and the field is cleared.
                        _ConversionCallbackFunc = new CONVERSIONCALLBACK(ConversionCallbackFunc);
                        status = DLLCS.FiSetConversionCallback(_Display, _ConversionCallbackFunc, IntPtr.Zero);
                    }
                    else
                    {
                        _ConversionCallbackFunc = null;
                    }
                    // With Capture off, status still holds the FiShowDisplayWindow result, which
                    // has already passed, so this check can only fail on the callback
                    // registration.
                    if (status != STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        throw new SolmedorException("Could not set display callback function.", status);
                    }
                }

                // A receive engine left from an earlier Run is disposed without the stop calls,
                // and a new handle is then created.
                if (_IsochEngine != null)
                {
                    _IsochEngine.Dispose();
                }

                _IsochEngine = new tagSolmeDor_ISOCH_ENGINE_HANDLE();
                status = DLLCS.FiCreateIsochReceiveEngine(ref _IsochEngine);
                if (status != STATUS_1394.STATUS_1394_SUCCESS)
                {
                    throw new SolmedorException("Could not create isoch receive engine.", status);
                }

                bool isDualPacketSupported;

                // Dual packet mode is tried only under three conditions: the format is 7, the
                // camera reports the extra-packets feature, and
                // DShowCS.ubCalcIsoBandwidthPercentage gives at least 83.34 for the packet size at
                // the current speed. The && chain stops at the first false condition, so a failed
                // presence query skips this block instead of throwing.
                if (_CameraStartupInfo.VideoFormat == SolmeDor_VIDEO_FORMAT.Format_7
                    && DLLCS.FiGetSpecialFeaturePresence(_Camera,
                        (uint)DLLCS.OID_EXTRA_PACKETS_PER_CYCLE, out isDualPacketSupported) == STATUS_1394.STATUS_1394_SUCCESS
                    && isDualPacketSupported
                    && DShowCS.ubCalcIsoBandwidthPercentage(_CameraStartupInfo.TransmitSpeed,
                        _CameraStartupInfo.pFiFormat7StartupInfo.ushPacketSize) >= 83.34f)
                {

                    // The feature capabilities are read into a four-byte buffer and handed
                    // unchanged to the receive engine as its option value. The buffer is freed
                    // whether or not either call throws.
                    IntPtr pFeatureStates = Marshal.AllocHGlobal(4);
                    try
                    {
                        status = DLLCS.FiGetSpecialFeatureCaps(_Camera,
                            (uint)DLLCS.OID_EXTRA_PACKETS_PER_CYCLE, pFeatureStates);
                        if (status != STATUS_1394.STATUS_1394_SUCCESS)
                        {
                            throw new SolmedorException("Could not read dual packet mode caps.", status);
                        }

                        status = DLLCS.FiSetIsochEngineOption(_IsochEngine,
                            (uint)DLLCS.OID_EXTRA_PACKETS_PER_CYCLE, pFeatureStates);
                        if (status != STATUS_1394.STATUS_1394_SUCCESS)
                        {
                            throw new SolmedorException("Could not enable dual packet mode.", status);
                        }
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(pFeatureStates);
                    }
                }

                // The engine is started with the same startup info as the camera, on the adapter
                // where the camera was found.
                status = DLLCS.FiStartIsochReceiveEngine(_IsochEngine, _CameraStartupInfo, _AdapterIndex);
                if (status != STATUS_1394.STATUS_1394_SUCCESS)
                {
                    throw new SolmedorException("Could not start isoch receive engine.", status);
                }

                // The frame object is sized from the current settings. The last argument flags
                // 16-bit mono pixels, which GetPixelFormat takes from the format 7 info or from
                // the mode table.
                _Frame = new SolmedorFrame(this.GetWidth(), this.GetHeight(), false, GetPixelFormat(_CameraStartupInfo) == SolmeDor_PIXEL_FORMAT.Y_MONO_16);
                _Frame.SwapEndianness = _SwapEndianness;
                _Frame.BitShiftCount = _BitShiftCount;

                // The thread starts only after every handle it uses exists and _KeepRunning is
                // true, so its first loop check passes.
                this._DisplayThread = new Thread(this.WaitAndDisplayFrameFunc);
                _KeepRunning = true;
                this._DisplayThread.Start();
            }
            catch
            {
                // The failure path tears down the engine and display without rethrowing their own
                // errors, so the caller sees the exception that stopped Run. A camera started
                // above is left running.
                CleanUpIsochEngine(false);
                CleanUpDisplay(false);
                throw;
            }
        }

        /// <summary>
        /// Returns the pixel format from a camera startup info struct.
        /// </summary>
        /// <param name="csi"></param>
        /// <returns></returns>
        SolmeDor_PIXEL_FORMAT GetPixelFormat(SolmeDor_CAMERA_STARTUP_INFO csi)
        {
            // Format 7 keeps its pixel format in the format 7 startup info. Other formats look it
            // up in _VideoFormats, which covers only formats 0 to 2.
            if (csi.VideoFormat == SolmeDor_VIDEO_FORMAT.Format_7)
            {
                return csi.pFiFormat7StartupInfo.PixelFormat;
            }
            else
            {
                return DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                      _VideoFormats[(int)csi.VideoFormat].Mode,
                      (int)(csi.VideoMode)).PixelFormat;
            }
        }

        /// <summary>
        /// Registered conversion callback, or null when Capture was off at the last Run.
        /// </summary>
        CONVERSIONCALLBACK _ConversionCallbackFunc = null;

        /// <summary>
        /// Call back function for the conversion process.
        /// </summary>
        /// <param name="frame">The frame after conversion</param>
        /// <param name="context">Context pointer unused</param>
        private void ConversionCallbackFunc(IntPtr frame, IntPtr context)
        {
            //if buffered then callback data and leave
            if (Buffer)
            {
                // In buffered mode the raw frame pointer goes straight to OnBufferReceived,
                // without conversion and without touching _Frame.
                base.OnBufferReceived(frame);
                return;
            }

            // Wraps the native frame with its owning flag false. Disposing the wrapper in the
            // finally block releases only the wrapper object.
            SolmeDor_CAMERA_FRAME cameraFrame = new SolmeDor_CAMERA_FRAME(frame, false);
            try
            {
                if ((cameraFrame.PixelFormat != SolmeDor_PIXEL_FORMAT.RGB_24) &&
                   (cameraFrame.PixelFormat != SolmeDor_PIXEL_FORMAT.Y_MONO_16))
                {
                    // Any pixel format other than RGB_24 and 16-bit mono is converted to 24-bit
                    // RGB at three bytes per pixel; a 640 by 480 frame needs 921,600 bytes.
                    UInt32 bufferSize = cameraFrame.uFrameHeight * cameraFrame.uFrameWidth * 3;
                    // The buffer is allocated once and reused for later frames. Stop frees it, so
                    // the next Run sizes it from its own first converted frame.
                    if (_FrameBuffer == IntPtr.Zero)
                    {
                        _FrameBuffer = Marshal.AllocHGlobal((int)bufferSize);
                    }
                    // A failed conversion drops the frame, and no event is raised for it.
                    STATUS_1394 status = DLLCS.Yuv2Rgb(ref cameraFrame, _FrameBuffer, ref bufferSize);
                    if (status != STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        return;
                    }
                    // The wrapper is pointed at the RGB buffer so that the code below handles
                    // converted frames and native RGB frames the same way.
                    cameraFrame.pCameraFrameBuffer = _FrameBuffer;
                    cameraFrame.uFrameBufferBytes = bufferSize;
                    cameraFrame.PixelFormat = SolmeDor_PIXEL_FORMAT.RGB_24;
                }

                // _Frame receives only the buffer pointer before it is raised to listeners. When
                // the pointer is _FrameBuffer, the next conversion overwrites its contents.
                _Frame.SetBuffer(cameraFrame.pCameraFrameBuffer);
                OnFrameReceived(_Frame);
            }
            finally
            {
                cameraFrame.Dispose();
            }
        }

        /// <summary>
        /// Wait for a complete frame then tell the display engine to display
        /// </summary>
        private void WaitAndDisplayFrameFunc()
        {
            // One frame wrapper is reused for every wait, and it is disposed when the loop ends,
            // including on an exception.
            SolmeDor_CAMERA_FRAME CameraFrame = new SolmeDor_CAMERA_FRAME();
            try
            {
                while (_KeepRunning)
                {
                    // Waits up to 2000 ms, so after Stop clears _KeepRunning the loop ends within
                    // about one timeout. Any status other than success is ignored and the loop
                    // waits again.
                    STATUS_1394 status = DLLCS.FiGetNextCompleteFrame(ref CameraFrame, _IsochEngine, 2000);
                    //TIMEOUT is the only error that might be returned, this function is called once for
                    //every frame
                    if (status == STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        // A raw mode set through SetRawMode overrides the one the frame carries;
                        // Auto leaves the frame as delivered. The raw conversion method is applied
                        // to every frame.
                        if (_LastRawMode != SolmedorRawMode.Auto)
                        {
                            CameraFrame.RawMode = (Byte)_LastRawMode;
                        }

                        CameraFrame.RawConversion = (Byte)this.RawConversion;

                        // With a display window, the frame is drawn there, and when Capture is on
                        // the callback registered in Run is how converted frames reach
                        // ConversionCallbackFunc. Without a display, capture frames are handled on
                        // this thread by calling the callback with the frame's native pointer.
                        if (_Display != null)
                        {
                            DLLCS.FiDisplayCameraFrame(_Display, ref CameraFrame);
                        }
                        else if (Capture)
                        {
                            ConversionCallbackFunc(SolmeDor_CAMERA_FRAME.getCPtr(CameraFrame).Handle, IntPtr.Zero);
                        }
                    }
                }
            }
            finally
            {
                CameraFrame.Dispose();
            }
        }

        /// <summary>
        /// Stops the current video preview, as close to camera.Stop();videoControl.Reset() as possible
        /// </summary>
        internal override void Stop()
        {
            //Shut down isochronous data streaming thread
            _KeepRunning = false;

            // Waits at most 10 seconds for the loop to end; in normal cases the 2000 ms frame wait
            // is what bounds it. The thread reference is dropped either way.
            if (this._DisplayThread != null)
            {
                this._DisplayThread.Join(10000);
                this._DisplayThread = null;
            }

            // The RGB buffer is freed after the join. FreeHGlobal does nothing for IntPtr.Zero, so
            // no check is needed when no frame was converted.
            Marshal.FreeHGlobal(_FrameBuffer);
            _FrameBuffer = IntPtr.Zero;

            //Shut down data pipeline
            CleanUpIsochEngine(true);

            //Finally disable video display
            CleanUpDisplay(true);

            // The engine and display teardown above pass rethrow true, so their failures leave
            // Stop before the camera is stopped. The try/finally here disposes _Frame even when
            // FiStopCamera fails.
            try
            {
                STATUS_1394 status = DLLCS.FiStopCamera(_Camera);
                if (status != STATUS_1394.STATUS_1394_SUCCESS)
                {
                    throw new SolmedorException("Could not stop camera.", status);
                }
            }
            finally
            {
                //finally release the frame.
                if (_Frame != null)
                {
                    _Frame.Dispose();
                    _Frame = null;
                }
            }
        }

        /// <summary>
        /// Returns true if the camera is running.
        /// </summary>
        internal override Boolean IsRunning()
        {
            Boolean isRunning;
            // Throws instead of returning false when the camera cannot be queried, so Run treats a
            // camera it cannot reach as an error.
            STATUS_1394 status = DLLCS.FiIsCameraRunning(_Camera, out isRunning);
            if (status != STATUS_1394.STATUS_1394_SUCCESS)
            {
                throw new SolmedorException("Failure in communicating with the camera.", status);
            }
            return isRunning;
        }

        /// <summary>
        /// Gets the vendor name of the camera.
        /// </summary>
        /// <returns></returns>
        internal override String GetVendor()
        {
            IntPtr pPointer = IntPtr.Zero;
            try
            {
                //Read the camera's vendor name
                pPointer = Marshal.AllocHGlobal(64);
                // Reads up to 64 bytes and converts them as an ANSI string ending at the first
                // zero byte. A failed read returns the fixed fallback text instead of throwing.
                if (DLLCS.FiQueryCameraRegister(_Camera,
                    (uint)DLLCS.OID_VENDOR_NAME, pPointer, 64) == STATUS_1394.STATUS_1394_SUCCESS)
                {
                    return Marshal.PtrToStringAnsi(pPointer);
                }
                return "Vendor Unknown";
            }
            finally
            {
                Marshal.FreeHGlobal(pPointer);
            }
        }

        /// <summary>
        /// Gets the model name of the camera.
        /// </summary>
        /// <returns></returns>
        internal override String GetModel()
        {
            IntPtr pPointer = IntPtr.Zero;
            try
            {
                //Read the camera's model name
                pPointer = Marshal.AllocHGlobal(64);
                // Same 64-byte read and ANSI conversion as GetVendor, using the model name
                // register.
                if (DLLCS.FiQueryCameraRegister(_Camera,
                    (uint)DLLCS.OID_MODEL_NAME, pPointer, 64) == STATUS_1394.STATUS_1394_SUCCESS)
                {
                    return Marshal.PtrToStringAnsi(pPointer);
                }
                return "Model Unknown";
            }
            finally
            {
                Marshal.FreeHGlobal(pPointer);
            }
        }

        /// <summary>
        /// Gets the command registry base offset
        /// </summary>
        /// <returns></returns>
        internal override UInt32 GetCommandRegBase()
        {
            IntPtr pPointer = IntPtr.Zero;
            try
            {
                pPointer = Marshal.AllocHGlobal(4);
                // The four bytes are read as an Int32 and reinterpreted as unsigned. A failed read
                // returns 0.
                if (DLLCS.FiQueryCameraRegister(_Camera, (uint)DLLCS.OID_CSR_BASE_OFFSET, pPointer, 4) == STATUS_1394.STATUS_1394_SUCCESS)
                {
                    return (UInt32)Marshal.ReadInt32(pPointer);
                }
                return 0;
            }
            finally
            {
                Marshal.FreeHGlobal(pPointer);
            }
        }

        /// <summary>
        /// Get the camera serial number and return it
        /// If an error occured, return UInt32.MaxValue.
        /// </summary>
        /// <returns></returns>
        internal override UInt32 GetSerial()
        {
            IntPtr pPointer = IntPtr.Zero;
            try
            {
                //Read the camera's serial number
                pPointer = Marshal.AllocHGlobal(4);
                if (DLLCS.FiQueryCameraRegister(_Camera,
                    (uint)DLLCS.OID_CAMERA_SERIAL_NUMBER, pPointer, 4) == STATUS_1394.STATUS_1394_SUCCESS)
                {
                    // The serial number is read the same way as the command register base, as a
                    // reinterpreted Int32.
                    return (UInt32)Marshal.ReadInt32(pPointer);
                }
                return UInt32.MaxValue;
            }
            finally
            {
                Marshal.FreeHGlobal(pPointer);
            }
        }

        /// <summary>
        /// Return the width of the current streaming setting
        /// </summary>
        internal override UInt16 GetWidth()
        {
            // Formats 0 to 2 read the width from the mode table, format 7 reads it from the format
            // 7 startup info, and any other format returns 0.
            if (_CameraStartupInfo.VideoFormat <= SolmeDor_VIDEO_FORMAT.Format_2)
            {
                return (UInt16)DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                      _VideoFormats[(int)_CameraStartupInfo.VideoFormat].Mode,
                      (int)_CameraStartupInfo.VideoMode).uWidth;
            }
            else if (_CameraStartupInfo.VideoFormat == SolmeDor_VIDEO_FORMAT.Format_7)
            {
                return _CameraStartupInfo.pFiFormat7StartupInfo.ushImageWidth;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Return the height of the current streaming setting
        /// </summary>
        internal override UInt16 GetHeight()
        {
            // Uses the same selection as GetWidth but returns the height.
            if (_CameraStartupInfo.VideoFormat <= SolmeDor_VIDEO_FORMAT.Format_2)
            {
                return (UInt16)DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                      _VideoFormats[(int)_CameraStartupInfo.VideoFormat].Mode,
                      (int)_CameraStartupInfo.VideoMode).uHeight;
            }
            else if (_CameraStartupInfo.VideoFormat == SolmeDor_VIDEO_FORMAT.Format_7)
            {
                return _CameraStartupInfo.pFiFormat7StartupInfo.ushImageHeight;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Read quadlet at offset - used to read sensor values (not all attributes, such as video format settings)
        /// </summary>
        /// <param name="offset">The offset to read.</param>
        /// <param name="quad">The output data.</param>
        /// <returns>True if success.</returns>
        internal override bool ReadQuad(UInt32 offset, out UInt32 quad)
        {
            // Maps the DLLCS status to a bool. Callers that need an exception on failure use
            // ReadQuadThrow instead.
            return (DLLCS.FiReadQuad(_Camera, offset, out quad) == STATUS_1394.STATUS_1394_SUCCESS);
        }

        /// <summary>
        /// Reads a block from the camera from the sensor at the address offset
        /// </summary>
        /// <param name="offset">The offset to read.</param>
        /// <param name="size">The side of the memory block to be read.</param>
        /// <param name="buffer">The outdata</param>
        /// <returns>True if success.</returns>
        internal override bool ReadBlock(uint offset, uint size, out byte[] buffer)
        {
            //allocate memory
            IntPtr mem = Marshal.AllocHGlobal((int)size);
            // The byte-pointer wrapper is created with its owning flag false, so the memory is
            // freed below with FreeHGlobal.
            SWIGTYPE_p_unsigned_char tempBuf = new SWIGTYPE_p_unsigned_char(mem, false);

            bool result = DLLCS.FiReadBlock(_Camera, offset, tempBuf, size) == STATUS_1394.STATUS_1394_SUCCESS;

            //copy to the managed array
            buffer = new byte[size];
            // buffer is always allocated with size bytes but filled only on success, so a failed
            // read returns false together with an array of zeros.
            if (result)
            {
                Marshal.Copy(mem, buffer, 0, (int)size);
            }

            Marshal.FreeHGlobal(mem);

            return result;
        }

        /// <summary>
        /// Reads a float from the camera from the sensor at the address offset
        /// </summary>
        /// <param name="offset">The offset to read.</param>
        /// <param name="quad">The output data.</param>
        /// <returns>True if success.</returns>
        internal override bool ReadFloat(UInt32 offset, out Single quad)
        {
            return (DLLCS.FiReadFloat(_Camera, offset, out quad) == STATUS_1394.STATUS_1394_SUCCESS);
        }

        /// <summary>
        /// Writes a quadlet to the camera sensor at the offset.
        /// </summary>
        /// <param name="offset">The offset to set</param>
        /// <param name="quad">The data to write.</param>
        /// <returns>True if success.</returns>
        internal override bool WriteQuad(UInt32 offset, UInt32 quad)
        {
            return (DLLCS.FiWriteQuad(_Camera, offset, quad) == STATUS_1394.STATUS_1394_SUCCESS);
        }

        /// <summary>
        /// Writes a block to the camera sensor at the offset.
        /// </summary>
        /// <param name="offset">The offset to set</param>
        /// <param name="buffer">The data to write.</param>
        /// <returns>True if success.</returns>
        internal override bool WriteBlock(UInt32 offset, Byte[] buffer)
        {
            int size = buffer.Length;
            //Allocate some memory and copy all the bytes
            IntPtr mem = Marshal.AllocHGlobal(size);
            // The managed bytes are copied into unmanaged memory first, because the DLLCS call
            // takes a native byte pointer.
            Marshal.Copy(buffer, 0, mem, size);
            SWIGTYPE_p_unsigned_char tempBuf = new SWIGTYPE_p_unsigned_char(mem, false);

            bool result = DLLCS.FiWriteBlock(_Camera, offset, tempBuf, (uint)size) == STATUS_1394.STATUS_1394_SUCCESS;

            Marshal.FreeHGlobal(mem);

            return result;
        }

        /// <summary>
        /// Writes a float to the camera sensor at the offset.
        /// </summary>
        /// <param name="offset">The offset to set</param>
        /// <param name="quad">The data to write.</param>
        /// <returns>True if success.</returns>
        internal override bool WriteFloat(UInt32 offset, Single quad)
        {
            return (DLLCS.FiWriteFloat(_Camera, offset, quad) == STATUS_1394.STATUS_1394_SUCCESS);
        }

        /// <summary>
        /// Selects the desired format and mode for streaming. Will also
        /// write the selected settings in the camera startup info to the camera.
        /// </summary>
        internal override void SelectStreamFormat()
        {
            // The startup info is written only when FiSelectVideoFormat returns nonzero. A zero
            // return leaves the camera unchanged and raises no error.
            if (DLLCS.FiSelectVideoFormat(_Camera, _CameraStartupInfo) != 0)
            {
                STATUS_1394 status = DLLCS.FiSetCameraStartupInfo(_Camera, _CameraStartupInfo);
                if (status != STATUS_1394.STATUS_1394_SUCCESS)
                {
                    throw new SolmedorException("Could not set the video format to the camera.", status);
                }
            }
        }

        /// <summary>
        /// Check if a Fixed size stream format is supported by the camera.
        /// </summary>
        /// <param name="pixelFormat">Pixel format.</param>
        /// <param name="resolution">Resolution.</param>
        /// <returns>True if supported.</returns>
        internal override bool IsResolutionSupported(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution)
        {
            // None for either argument is rejected before any table lookup.
            if (resolution == SolmedorResolution.None || pixelFormat == SolmedorPixelFormat.None)
            {
                return false;
            }

            // Fixed resolutions come before MinF7Res in the enum. From MinF7Res upward, each value
            // maps to format 7 mode (value - MinF7Res) and is checked against that mode's
            // pixel-format mask.
            if (resolution < SolmedorResolution.MinF7Res)
            {
                SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
                SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

                // A fixed resolution is supported when an entry in formats 0 to 2 matches its size
                // and pixel format and the constructor marked that entry supported.
                if (!GetVideoFormatAndModeFromPixelFormatAndResolution(
                    pixelFormat, resolution, ref videoFormat, ref videoMode))
                {
                    return false;
                }

                return (DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                    _VideoFormats[(int)videoFormat].Mode, (int)videoMode).bSupported != 0);
            }
            else
            {
                // Example: for pixel format value 2 and the second format 7 resolution, the test
                // reads _F7SupportedPixelFormats[1] and checks bit 29 (1 << 29).
                return ((_F7SupportedPixelFormats[(int)resolution - (int)SolmedorResolution.MinF7Res] &
                    (1 << (31 - (int)pixelFormat))) != 0);
            }
        }//IsResolutionSupported.end

        /// <summary>
        /// Convert from pixelFormat and resolution to video format and video mode.
        /// </summary>
        bool GetVideoFormatAndModeFromPixelFormatAndResolution(SolmedorPixelFormat pixelFormat,
            SolmedorResolution resolution, ref SolmeDor_VIDEO_FORMAT videoFormat, ref SolmeDor_VIDEO_MODE videoMode)
        {
            // Format 7 resolutions and None have no fixed format and mode, so the method returns
            // false for them.
            if (resolution >= SolmedorResolution.MinF7Res || pixelFormat == SolmedorPixelFormat.None || resolution == SolmedorResolution.None)
            {
                return false;
            }
            UInt16 width;
            UInt16 height;
            // The resolution value becomes a width and height, and then formats 0 to 2 and modes 0
            // to 7 are scanned, 24 entries in all.
            SolmedorStreamFormat.GetResFromSolmedorRes(resolution, out width, out height);
            //Find video format and video mode
            for (SolmeDor_VIDEO_FORMAT vf = SolmeDor_VIDEO_FORMAT.Format_0; vf <= SolmeDor_VIDEO_FORMAT.Format_2; vf++)
            {
                for (SolmeDor_VIDEO_MODE vm = SolmeDor_VIDEO_MODE.Mode_0; vm <= SolmeDor_VIDEO_MODE.Mode_7; vm++)
                {
                    SolmeDor_VIDEO_MODE_INFO modeInfo = DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                        _VideoFormats[(int)vf].Mode, (int)vm);

                    // The first entry with equal width, height and pixel format wins. bSupported
                    // is not checked here, so callers such as IsResolutionSupported check it
                    // themselves. Pixel formats are compared as integers, so the two pixel-format
                    // enums must share their numbering.
                    if ((modeInfo.uWidth == width) && (modeInfo.uHeight == height) &&
                        (int)modeInfo.PixelFormat == (int)pixelFormat)
                    {
                        videoFormat = vf;
                        videoMode = vm;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Also specifying the pixel format will ensure that the height is modified
        /// to an valid value given the pixel format.
        /// </summary>
        internal override ushort GetFixedHeight(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution)
        {
            SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
            SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

            if (!GetVideoFormatAndModeFromPixelFormatAndResolution(
                pixelFormat, resolution, ref videoFormat, ref videoMode))
            {
                // An unknown combination throws ArgumentException without a message; the
                // fixed-format getters below behave the same way.
                throw new ArgumentException();
            }

            return (ushort)DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                _VideoFormats[(int)videoFormat].Mode, (int)videoMode).uHeight;
        }

        /// <summary>
        /// Also specifying the pixel format will ensure that the width is modified
        /// to an valid value given the pixel format.
        /// </summary>
        internal override ushort GetFixedWidth(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution)
        {
            SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
            SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

            if (!GetVideoFormatAndModeFromPixelFormatAndResolution(
                pixelFormat, resolution, ref videoFormat, ref videoMode))
            {
                throw new ArgumentException();
            }

            return (ushort)DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                _VideoFormats[(int)videoFormat].Mode, (int)videoMode).uWidth;
        }

        /// <summary>
        /// Check if the a fixed frame rate is supported for the pixel format resolution combination.
        /// </summary>
        internal override bool IsFrameRateSupported(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate)
        {
            SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
            SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

            if (!GetVideoFormatAndModeFromPixelFormatAndResolution(
                pixelFormat, resolution, ref videoFormat, ref videoMode))
            {
                throw new ArgumentException();
            }

            // The SolmedorFrameRate value indexes FpsInfo directly, so it must follow the
            // SolmeDor_FPS order used when the constructor built the table.
            return DLLCS.SolmeDor_FPS_INFO_ARRAY_getitem(
                DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                _VideoFormats[(int)videoFormat].Mode, (int)videoMode).FpsInfo, (int)frameRate)
                .bSupported != 0;
        }

        /// <summary>
        /// Get the bytes per packet.
        /// </summary>
        internal override uint GetFixedPacketSize(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate)
        {
            SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
            SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

            if (!GetVideoFormatAndModeFromPixelFormatAndResolution(
                pixelFormat, resolution, ref videoFormat, ref videoMode))
            {
                throw new ArgumentException();
            }

            // Bytes per packet comes from the same FpsInfo entry that IsFrameRateSupported checks.
            return DLLCS.SolmeDor_FPS_INFO_ARRAY_getitem(
                DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                _VideoFormats[(int)videoFormat].Mode, (int)videoMode).FpsInfo, (int)frameRate)
                .uBytesPerPacket;
        }

        /// <summary>
        /// Get the packets per frame.
        /// </summary>
        internal override uint GetFixedPacketsPerFrame(SolmedorPixelFormat pixelFormat, SolmedorResolution resolution, SolmedorFrameRate frameRate)
        {
            SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
            SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

            if (!GetVideoFormatAndModeFromPixelFormatAndResolution(
                pixelFormat, resolution, ref videoFormat, ref videoMode))
            {
                throw new ArgumentException();
            }

            // Packets per frame is read from the FpsInfo entry for this frame rate.
            return DLLCS.SolmeDor_FPS_INFO_ARRAY_getitem(
                DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(
                _VideoFormats[(int)videoFormat].Mode, (int)videoMode).FpsInfo, (int)frameRate)
                .uPacketsPerFrame;
        }

        /// <summary>
        /// Get the current stream format.
        /// </summary>
        /// <param name="pixelFormat">The current pixel format.</param>
        /// <param name="resolution">THe current resolution</param>
        internal override void GetCurrent(out SolmedorPixelFormat pixelFormat, out SolmedorResolution resolution)
        {
            if (_CameraStartupInfo.VideoFormat <= SolmeDor_VIDEO_FORMAT.Format_2)
            {
                SolmeDor_VIDEO_MODE_INFO modeInfo = DLLCS.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(_VideoFormats[(int)_CameraStartupInfo.VideoFormat].Mode, (int)_CameraStartupInfo.VideoMode);
                // The resolution is recovered from the mode's width and height through
                // SolmedorStreamFormat.GetSolmedorResFromRes.
                pixelFormat = (SolmedorPixelFormat)modeInfo.PixelFormat;
                SolmedorStreamFormat.GetSolmedorResFromRes((ushort)modeInfo.uWidth, (ushort)modeInfo.uHeight, out resolution);
            }
            else if (_CameraStartupInfo.VideoFormat == SolmeDor_VIDEO_FORMAT.Format_7)
            {
                // The format 7 pixel format is cast to SolmedorPixelFormat by its numeric value.
                pixelFormat = (SolmedorPixelFormat)_CameraStartupInfo.pFiFormat7StartupInfo.PixelFormat;
                // Format 7 modes map back onto the resolution enum in sequence from MinF7Res,
                // which is the reverse of the resolution - MinF7Res mapping used elsewhere.
                resolution = (SolmedorResolution)((int)(_CameraStartupInfo.VideoMode) + (int)(SolmedorResolution.MinF7Res));
            }
            else
            {
                throw new NotImplementedException("Only video formats 0, 1, 2 and 7 are implemented.");
            }
        }

        /// <summary>
        /// Update the current settings to the camera.
        /// </summary>
        /// <param name="streamFormat">The fixed size stream format.</param>
        /// <remarks>Needed startup info has already been stored with SelectStreamFormat().</remarks>
        internal override void SaveToCamera(SolmedorFixedStreamFormat streamFormat)
        {
            SolmeDor_VIDEO_FORMAT videoFormat = SolmeDor_VIDEO_FORMAT.Format_0;
            SolmeDor_VIDEO_MODE videoMode = SolmeDor_VIDEO_MODE.Mode_0;

            if (!GetVideoFormatAndModeFromPixelFormatAndResolution(
                streamFormat.PixelFormat, streamFormat.Resolution, ref videoFormat, ref videoMode))
            {
                throw new ArgumentException();
            }

            // Changes are prepared on a copy, and _CameraStartupInfo is updated only after the
            // camera accepts them, so a failure leaves the cached settings untouched.
            using (SolmeDor_CAMERA_STARTUP_INFO tempStartupInfo = new SolmeDor_CAMERA_STARTUP_INFO())
            {
                SolmeDor_CAMERA_STARTUP_INFO.Copy(tempStartupInfo, _CameraStartupInfo);
                // The frame rate is cast between the two enums by value.
                tempStartupInfo.FrameRate = (SolmeDor_FPS)streamFormat.FrameRate;
                tempStartupInfo.VideoFormat = videoFormat;
                tempStartupInfo.VideoMode = videoMode;

                STATUS_1394 status = DLLCS.FiSetCameraStartupInfo(_Camera, tempStartupInfo);
                if (status != STATUS_1394.STATUS_1394_SUCCESS)
                {
                    throw new SolmedorException("Could not set camera startup info.", status);
                }
                SolmeDor_CAMERA_STARTUP_INFO.Copy(_CameraStartupInfo, tempStartupInfo);
            }
        }

        /// <summary>
        /// Raw mode chosen by the caller; Auto means frames keep the raw mode they arrive with. The
        /// display thread reads it on every frame.
        /// </summary>
        SolmedorRawMode _LastRawMode = SolmedorRawMode.Auto;
        internal override void SetRawMode(SolmedorRawMode rawMode)
        {
            _LastRawMode = rawMode;
        }

        /// <summary>
        /// Update the current settings to the camera.
        /// </summary>
        /// <param name="streamFormat">The user defined stream format.</param>
        internal override void SaveToCamera(SolmedorUserDefinedStreamFormat streamFormat)
        {
            //Apply size and possition changes, to using-data first - to obtain said changes in the
            //startup info
            SaveF7SizePos(streamFormat);

            // The format 7 values in streamFormat._F7InitialValues, just updated by SaveF7SizePos,
            // are copied into a temporary struct, so the camera write does not touch them
            // directly.
            using (SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO tempF7StartupInfo = new SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO())
            {
                SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO.Copy(tempF7StartupInfo,
                    (SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO)streamFormat._F7InitialValues);

                using (SolmeDor_CAMERA_STARTUP_INFO tempStartupInfo = new SolmeDor_CAMERA_STARTUP_INFO())
                {
                    SolmeDor_CAMERA_STARTUP_INFO.Copy(tempStartupInfo, _CameraStartupInfo);
                    tempStartupInfo.VideoFormat = SolmeDor_VIDEO_FORMAT.Format_7;
                    // Format 7 resolutions map to modes in order from MinF7Res, so MinF7Res + 2
                    // selects Mode_2.
                    tempStartupInfo.VideoMode = (SolmeDor_VIDEO_MODE)(streamFormat.Resolution - SolmedorResolution.MinF7Res);

                    tempStartupInfo.pFiFormat7StartupInfo = tempF7StartupInfo;

                    STATUS_1394 status = DLLCS.FiSetCameraStartupInfo(_Camera, tempStartupInfo);
                    if (status != STATUS_1394.STATUS_1394_SUCCESS)
                    {
                        throw new SolmedorException("Could not set the F7 info to the camera.", status);
                    }

                    // After a successful write the temporary values become current. The original
                    // format 7 object is held aside because copying tempStartupInfo may also copy
                    // its format 7 link, which points at tempF7StartupInfo, and the using block
                    // disposes that struct. The values are copied into the original object and the
                    // link to it is restored.
                    SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO f7OriginalInfo =
                        _CameraStartupInfo.pFiFormat7StartupInfo;
                    SolmeDor_CAMERA_STARTUP_INFO.Copy(_CameraStartupInfo, tempStartupInfo);
                    SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO.Copy(f7OriginalInfo, tempF7StartupInfo);

                    _CameraStartupInfo.pFiFormat7StartupInfo = f7OriginalInfo;
                }//using (SolmeDor_CAMERA_STARTUP_INFO tempStartupInfo).end
            }//using (SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO tempF7StartupInfo).end
        }

        /// <summary>
        /// Save size and position with inbuilt attributes.
        /// </summary>
        /// <param name="streamFormat">Format info</param>
        void SaveF7SizePos(SolmedorUserDefinedStreamFormat streamFormat)
        {
            // sInfo holds the format 7 values last read from or written to the camera. Each
            // register is written only when the requested value differs from sInfo, and sInfo is
            // updated after each write.
            SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO sInfo = (SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO)streamFormat._F7InitialValues;
            bool sizeOrPosChange = false;

            //If position have changed
            if ((sInfo.ushLeftImagePosition != streamFormat._Rect.Left) ||
                (sInfo.ushTopImagePosition != streamFormat._Rect.Top))
            {
                // Left and top share one register. They are packed through CAM_REGISTER's
                // F7ImagePos fields and written as one quadlet.
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.F7ImagePos.LeftPos = streamFormat._Rect.Left;
                    csr.F7ImagePos.TopPos = streamFormat._Rect.Top;
                    // WriteQuadThrow ORs ImagePosition into the mode's base offset and throws if
                    // the write fails, which leaves sInfo unchanged for this register.
                    WriteQuadThrow(streamFormat.F7Offset, SolmedorF7RegisterOffset.ImagePosition, csr.AsULONG);
                    sInfo.ushLeftImagePosition = streamFormat._Rect.Left;
                    sInfo.ushTopImagePosition = streamFormat._Rect.Top;
                }
                sizeOrPosChange = true;
            }//end if.

            //If something changed in the packet size, image width or image height - write to camera
            if ((sInfo.ushImageWidth != streamFormat.Width) ||
                (sInfo.ushImageHeight != streamFormat.Height) ||
                (sInfo.ushPacketSize != streamFormat.PacketSize))
            {
                // Width and height share one register. A packet size change also triggers this
                // write but is only recorded in sInfo; it reaches the camera with the format 7
                // startup info in SaveToCamera.
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.F7ImageSize.ImageWidth = streamFormat.Width;
                    csr.F7ImageSize.ImageHeight = streamFormat.Height;
                    WriteQuadThrow(streamFormat.F7Offset, SolmedorF7RegisterOffset.ImageSize, csr.AsULONG);
                    sInfo.ushImageWidth = streamFormat.Width;
                    sInfo.ushImageHeight = streamFormat.Height;
                    sInfo.ushPacketSize = streamFormat.PacketSize;
                }
                sizeOrPosChange = true;
            }//end if

            if (!sizeOrPosChange)
            {//If there was no change in packet size, pos or size return
                return;
            }//end if.

            //If something changed then some inquiry values might have changed
            SetAndWait(streamFormat);//But only if value changed

            uint quad;
            // Maximum and unit bytes per packet are read back into streamFormat after the new
            // settings have been applied.
            ReadQuadThrow(streamFormat.F7Offset, SolmedorF7RegisterOffset.BytesPerPacket_Inq, out quad);
            using (CAM_REGISTER csr = new CAM_REGISTER())
            {
                csr.AsULONG = quad;
                streamFormat._MaxPacketSize = (ushort)csr.F7BytesPerPackInq.MaxBytesPerPacket;
                streamFormat._UnitPacketSize = (ushort)csr.F7BytesPerPackInq.UnitBytesPerPacket;
            }

            // A packet size of zero or above the new maximum is replaced by the camera's
            // recommended size, or by the maximum when the recommended size is 0. Example:
            // requested 4096, maximum 2048, recommended 1600 gives 1600; with a recommended size
            // of 0 it gives 2048.
            if ((streamFormat.PacketSize <= 0) || (streamFormat.PacketSize > streamFormat._MaxPacketSize))
            {
                ReadQuadThrow(streamFormat.F7Offset, SolmedorF7RegisterOffset.BytesPerPacket, out quad);
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    streamFormat.PacketSize = (UInt16)(
                        (csr.F7BytesPerPacket.RecPacketBytes != 0) ? csr.F7BytesPerPacket.RecPacketBytes : streamFormat.MaxPacketSize);
                    sInfo.ushPacketSize = streamFormat.PacketSize;
                }
            }//end if.
        }

        void WriteQuadThrow(UInt32 baseOffset, SolmedorF7RegisterOffset offset, UInt32 quad)
        {
            // The register address is formed with OR, not addition, so it equals base plus offset
            // only when their bits do not overlap; for example, 0x1000 | 0x14 = 0x1014. The
            // exception message carries the combined address.
            UInt32 offsetTmp = baseOffset | (UInt32)offset;
            if (!WriteQuad(offsetTmp, quad))
            {
                throw new SolmedorException(String.Format("Could not write register at offset 0x{0:X} to camera.",
                    offsetTmp));
            }
        }

        void ReadQuadThrow(UInt32 baseOffset, SolmedorF7RegisterOffset offset, out UInt32 quad)
        {
            // Builds the address with the same OR rule as WriteQuadThrow and throws instead of
            // returning false on failure.
            UInt32 offsetTmp = baseOffset | (UInt32)offset;
            if (!ReadQuad(offsetTmp, out quad))
            {
                throw new SolmedorException(String.Format("Could not read register at offset 0x{0:X} from camera.",
                    offsetTmp));
            }
        }

        /// <summary>
        /// Checks that the frame rate in the startup info of the camera is valid for the
        /// stream format, and stores a valid frame rate in the stream format.
        /// </summary>
        internal override void InitFromCamera(SolmedorFixedStreamFormat streamFormat)
        {
            // The camera's current frame rate is checked against the stream format. A result of
            // None means there is no usable rate, and the method throws.
            SolmedorFrameRate validFrameRate = GetValidFrameRate(streamFormat, (SolmedorFrameRate)_CameraStartupInfo.FrameRate);
            if (validFrameRate == SolmedorFrameRate.None)
            {
                throw new SolmedorException("Could not initialize stream format.");
            }
            streamFormat.FrameRate = validFrameRate;
            //Set raw mode to none to let the camera handle whatever we set.
            streamFormat.SetRawMode(SolmedorRawMode.None);
        }

        void SetAndWait(SolmedorUserDefinedStreamFormat streamFormat)
        {
            // When the mode has no value-setting register, a single 30 ms pause is the only wait.
            if (!streamFormat._HasValueSetting)
            {//Don't wait if camera do not have value setting.
                Thread.Sleep(30);//See 1394 specification
                return;
            }

            // Setting_1 is written to apply the values, and the same register is then polled up to
            // ten times, 30 ms apart, until the camera clears the bit. A set error flag throws; if
            // the bit is still set after ten reads, the method returns without an error.
            using (CAM_REGISTER csr = new CAM_REGISTER())
            {
                csr.AsULONG = 0;
                csr.ValueSetting.Setting_1 = 1;
                WriteQuadThrow(streamFormat.F7Offset, SolmedorF7RegisterOffset.ValueSetting, csr.AsULONG);

                uint quad;
                for (int i = 0; i < 10; ++i)
                {//Look 10 times max
                    ReadQuadThrow(streamFormat.F7Offset, SolmedorF7RegisterOffset.ValueSetting, out quad);
                    csr.AsULONG = quad;

                    if (csr.ValueSetting.Setting_1 == 0)
                    {
                        if (csr.ValueSetting.ErrorFlag_1 != 0)
                        {
                            throw new SolmedorException("There was an error setting the value to the camera.");
                        }
                        return;
                    }//end if.

                    Thread.Sleep(30);//See 1394 specification
                }//for.end
            }//using (CAM_REGISTER csr)
        }//SetAndWait.end

        /// <summary>
        /// Selects the pixel format in the camera, then reads the format 7 settings of the
        /// camera and stores them in the stream format.
        /// </summary>
        internal override void InitFromCamera(SolmedorUserDefinedStreamFormat streamFormat)
        {
            //Store fields from _CameraStartupInfo and fill in some fields
            streamFormat.F7Offset = _F7Offsets[(int)streamFormat.Resolution - (int)SolmedorResolution.MinF7Res];
            // A new format 7 startup struct collects the values read below. It ends up as
            // streamFormat._F7InitialValues, which SaveF7SizePos later compares against.
            SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO tempF7StartupInfo = new SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO();
            tempF7StartupInfo.Tag = (UInt32)DLLCS.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_TAG;
            tempF7StartupInfo.PixelFormat = (SolmeDor_PIXEL_FORMAT)streamFormat.PixelFormat;

            uint quad;
            // The presence bit must be stored in _HasValueSetting before SetAndWait runs below,
            // because SetAndWait uses it to decide whether to poll.
            ReadQuadThrow(streamFormat.F7Offset, SolmedorF7RegisterOffset.ValueSetting, out quad);
            using (CAM_REGISTER csr = new CAM_REGISTER())
            {
                csr.AsULONG = quad;
                streamFormat._HasValueSetting = csr.ValueSetting.Presence != 0;
            }

            // The pixel format is written as the mode's color coding and applied before any size
            // or packet register is read, so those reads return the limits for this pixel format.
            using (CAM_REGISTER csr = new CAM_REGISTER())
            {
                csr.AsULONG = 0;
                csr.ColorCoding.PixelFormat = (byte)streamFormat.PixelFormat;
                WriteQuadThrow(streamFormat.F7Offset, SolmedorF7RegisterOffset.ColorCodingID, csr.AsULONG);
            }
            SetAndWait(streamFormat);

            //Store new fields
            UInt32 offsetTmp = streamFormat.F7Offset;
            // Each read from here on is optional. A failed read leaves the matching field at its
            // previous value, or at zero in the new startup struct, and nothing is thrown. The
            // register at the base offset itself holds the maximum image size.
            if (ReadQuad(offsetTmp, out quad))
            {
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    streamFormat._MaxSize.Width = (UInt16)csr.F7ImageSizeInq.MaxHorizontal;
                    streamFormat._MaxSize.Height = (UInt16)csr.F7ImageSizeInq.MaxVertical;
                }
            }

            offsetTmp = streamFormat.F7Offset | 0x04u; //Unit size inquiry
            if (ReadQuad(offsetTmp, out quad))
            {
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    streamFormat._UnitSize.Width = (UInt16)csr.F7UnitSizeInq.HorizontalUnit;
                    streamFormat._UnitSize.Height = (UInt16)csr.F7UnitSizeInq.VerticalUnit;
                }
            }

            offsetTmp = streamFormat.F7Offset | (UInt32)SolmedorF7RegisterOffset.UnitPosition_Inq;
            if (ReadQuad(offsetTmp, out quad))
            {
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    streamFormat._UnitPos.X = (UInt16)csr.F7UnitPosInq.HorizontalUnitPosition;
                    streamFormat._UnitPos.Y = (UInt16)csr.F7UnitPosInq.VerticalUnitPosition;
                }
            }

            //Store new startup info fields
            offsetTmp = streamFormat.F7Offset | (UInt32)SolmedorF7RegisterOffset.ImagePosition;
            if (ReadQuad(offsetTmp, out quad))
            {
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    tempF7StartupInfo.ushLeftImagePosition = (UInt16)csr.F7ImagePos.LeftPos;
                    tempF7StartupInfo.ushTopImagePosition = (UInt16)csr.F7ImagePos.TopPos;
                }
            }

            offsetTmp = streamFormat.F7Offset | (UInt32)SolmedorF7RegisterOffset.ImageSize;
            if (ReadQuad(offsetTmp, out quad))
            {
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    tempF7StartupInfo.ushImageWidth = (UInt16)csr.F7ImageSize.ImageWidth;
                    tempF7StartupInfo.ushImageHeight = (UInt16)csr.F7ImageSize.ImageHeight;
                }
            }

            offsetTmp = streamFormat.F7Offset | (UInt32)SolmedorF7RegisterOffset.BytesPerPacket_Inq;
            if (ReadQuad(offsetTmp, out quad))
            {
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    streamFormat._MaxPacketSize = (ushort)csr.F7BytesPerPackInq.MaxBytesPerPacket;
                    streamFormat._UnitPacketSize = (ushort)csr.F7BytesPerPackInq.UnitBytesPerPacket;
                }
            }

            offsetTmp = streamFormat.F7Offset | (UInt32)SolmedorF7RegisterOffset.BytesPerPacket;
            if (ReadQuad(offsetTmp, out quad))
            {
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    // The packet size falls back in order: the current size, then the recommended
                    // size, then the maximum from the inquiry read above.
                    tempF7StartupInfo.ushPacketSize = (ushort)(
                        (csr.F7BytesPerPacket.PacketSize != 0) ? csr.F7BytesPerPacket.PacketSize : (
                        (csr.F7BytesPerPacket.RecPacketBytes != 0) ? csr.F7BytesPerPacket.RecPacketBytes : streamFormat._MaxPacketSize));
                }
            }

            // The rectangle is rebuilt from position and size; for example, left 16 and width 640
            // give Right 656.
            streamFormat._Rect.Left = tempF7StartupInfo.ushLeftImagePosition;
            streamFormat._Rect.Right = (ushort)(tempF7StartupInfo.ushImageWidth + streamFormat._Rect.Left);
            streamFormat._Rect.Top = tempF7StartupInfo.ushTopImagePosition;
            streamFormat._Rect.Bottom = (ushort)(tempF7StartupInfo.ushImageHeight + streamFormat._Rect.Top);
            streamFormat._PacketSize = tempF7StartupInfo.ushPacketSize;
            // SaveF7SizePos and the user-defined SaveToCamera read this struct as the camera's
            // last known format 7 values.
            streamFormat._F7InitialValues = tempF7StartupInfo;

            //Raw mode
            offsetTmp = streamFormat.F7Offset | (UInt32)SolmedorF7RegisterOffset.ColorFilterID;
            if (ReadQuad(offsetTmp, out quad))
            {
                using (CAM_REGISTER csr = new CAM_REGISTER())
                {
                    csr.AsULONG = quad;
                    // The color filter ID sets the stream format's raw mode.
                    streamFormat.SetRawMode(RawModeFromColorFilterID(csr.ColorFilterID.ColorFilter));
                }
            }
        }

        private static SolmedorRawMode RawModeFromColorFilterID(uint colorFilterID)
        {
            // IDs 0 to 3 map to RGGB, GBRG, GRBG and BGGR respectively, and any other ID gives
            // None.
            switch (colorFilterID)
            {
                case 0: return SolmedorRawMode.RGGB;
                case 2: return SolmedorRawMode.GRBG;
                case 1: return SolmedorRawMode.GBRG;
                case 3: return SolmedorRawMode.BGGR;
                default: return SolmedorRawMode.None;
            }
        }

        /// <summary>
        /// Open a dialog listing all valid properties of the camera which can be adjusted.
        /// </summary>
        internal override void DisplayProperties()
        {
            tagUBUI_SETTINGS_HANDLE settingsHandle = new tagUBUI_SETTINGS_HANDLE();
            // The returned status is not examined, and the settings handle is disposed as soon as
            // the call returns.
            DLLCS.FiOpenCameraSettings(_Camera, ref settingsHandle);
            settingsHandle.Dispose();
        }

        /// <summary>
        /// Get the number of possible memory presets.
        /// </summary>
        internal override uint GetMemoryPresetsCount()
        {
            //Find out how many memory channels we have
            IntPtr pPtr = Marshal.AllocHGlobal(4);
            try
            {
                STATUS_1394 status = DLLCS.FiQueryCameraRegister(_Camera,
                    (uint)DLLCS.OID_MAX_MEMORY_CHANNEL_NUMBER, pPtr, 4);
                if (status == STATUS_1394.STATUS_1394_SUCCESS)
                {
                    uint memChannelsTmp = (UInt32)Marshal.ReadInt32(pPtr);
                    // The register value is reduced by one, so 3 gives 2, while 0 stays 0 instead
                    // of wrapping. A camera without the feature reports 0 presets, and any other
                    // failure throws.
                    return (memChannelsTmp > 0) ? memChannelsTmp - 1: 0 ;
                }
                else if (status == STATUS_1394.SolmeDor_STATUS_CAMERA_UNSUPPORTED_FEATURE)
                {
                    return 0;
                }
                else
                {
                    throw new SolmedorException("Could not get the number of presets from the camera.", status);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pPtr);
            }
        }

        /// <summary>
        /// Save current camera settings into a memory channel.
        /// </summary>
        /// <param name="memoryChannel">The memory channel</param>
        internal override void SaveToMemory(Byte memoryChannel)
        {
            // The channel number is passed on as given, with no range check against
            // GetMemoryPresetsCount.
            STATUS_1394 status = DLLCS.FiSaveToCameraMemoryChannel(_Camera, memoryChannel);
            if (status != STATUS_1394.STATUS_1394_SUCCESS)
            {
                throw new SolmedorException("Could not save values to memory channel.", status);
            }
        }

        /// <summary>
        /// Load camera setting from memory channel to the camera.
        /// </summary>
        /// <param name="memoryChannel">The memory channel</param>
        internal override void LoadFromMemory(Byte memoryChannel)
        {
            STATUS_1394 status = DLLCS.FiLoadFromCameraMemoryChannel(_Camera, memoryChannel);
            if (status != STATUS_1394.STATUS_1394_SUCCESS)
            {
                throw new SolmedorException("Could not load values from memory channel.", status);
            }
        }

        /// <summary>
        /// Backing delegate for DeviceRemoval. The constructor adds its own handler to it, and
        /// OnBusReset invokes it.
        /// </summary>
        EventHandler _DeviceRemoval;

        /// <summary>
        /// Event invoked when a camera is removed from the device.
        /// Note that internally, all you can really do is dispose the device instance.
        /// </summary>
        private event EventHandler DeviceRemoval
        {
            // Synchronized accessors lock on the instance while a handler is added or removed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DeviceRemoval += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DeviceRemoval -= value;
            }
        }

        void SolmedorCameraDLL_DeviceRemoval(object sender, EventArgs e)
        {
            // Turns the device-removal event into the base class's camera-removed notification.
            OnCameraRemoved();
        }

        /// <summary>
        /// Called when a bus reset occurs. Will check if the camera is disconnected.
        /// </summary>
        /// <param name="adapterIndex"></param>
        internal override void OnBusReset(uint adapterIndex)
        {
            // There is nothing to check when no handle is open, including after an earlier reset
            // has already closed it.
            if (_Camera == null || _Camera.Unused == 0)
            {
                return;
            }
            
            if (adapterIndex != _AdapterIndex)
            {
                return;
            }

            // A nonzero result means the camera is still connected, so nothing changes.
            if (DLLCS.FiIsCameraConnected(_Camera) != 0)
            {
                return;
            }

            // The handle is closed before the event is raised, so handlers see a camera already
            // marked closed. The delegate is copied into a local before the null check and invoked
            // with null event args.
            CleanUpCamera();

            EventHandler handler = _DeviceRemoval;
            if (handler != null)
            {
                handler(this, null);
            }
        }

        protected override void CleanUp()
        {
            // Releases in order: the startup structs, the mode tables, the receive engine, the
            // display, the RGB buffer, the frame, the camera handle, and then the base class.
            // Engine and display errors are swallowed so that the remaining steps still run.
            if (_CameraF7StartupInfo != null)
            {
                _CameraF7StartupInfo.Dispose();
                _CameraF7StartupInfo = null;
            }
            if (_CameraStartupInfo != null)
            {
                _CameraStartupInfo.Dispose();
                _CameraStartupInfo = null;
            }

            for (int i = 0; i < 3; i++)
            {
                if (_VideoFormats[i] != null)
                {
                    _VideoFormats[i].Dispose();
                    _VideoFormats[i] = null;
                }
            }

            CleanUpIsochEngine(false);

            CleanUpDisplay(false);

            if (_FrameBuffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_FrameBuffer);
                _FrameBuffer = IntPtr.Zero;
            }

            if (this._Frame != null)
            {
                this._Frame.Dispose();
                this._Frame = null;
            }

            if (_Camera != null)
            {
                // The handle is closed through CleanUpCamera before its wrapper is disposed.
                CleanUpCamera();
                _Camera.Dispose();
                _Camera = null;
            }

            base.CleanUp();
        }

        /// <summary>
        /// When rethrow is false, close failures are swallowed. The handle is then not disposed
        /// and stays set, because the throw skips the dispose.
        /// </summary>
        private void CleanUpDisplay(bool rethrow)
        {
            try
            {
                if (_Display != null)
                {
                    // FiCloseDisplayWindow is called only when Unused is nonzero; otherwise the
                    // wrapper is just disposed.
                    if (_Display.Unused != 0)
                    {
                        STATUS_1394 status = DLLCS.FiCloseDisplayWindow(_Display);
                        if (status != STATUS_1394.STATUS_1394_SUCCESS)
                        {
                            throw new SolmedorException("Could not close display window.", status);
                        }
                    }

                    _Display.Dispose();
                    _Display = null;
                }
            }
            catch
            {
                if (rethrow)
                {
                    throw;
                }
            }
        }

        private void CleanUpIsochEngine(bool rethrow)
        {
            try
            {
                if (_IsochEngine != null)
                {
                    // The engine is stopped, cleaned up and deleted in that order. Each step
                    // throws on failure, which skips the remaining steps and the dispose; with
                    // rethrow false the handle then stays set, as in CleanUpDisplay.
                    if (_IsochEngine.Unused != 0)
                    {
                        STATUS_1394 status = DLLCS.FiStopIsochReceiveEngine(_IsochEngine);
                        if (status != STATUS_1394.STATUS_1394_SUCCESS)
                        {
                            throw new SolmedorException("Could not stop isoch receive engine.", status);
                        }

                        status = DLLCS.FiCleanupIsochReceiveEngine(_IsochEngine);
                        if (status != STATUS_1394.STATUS_1394_SUCCESS)
                        {
                            throw new SolmedorException("Could not clean up isoch receive engine.", status);
                        }

                        status = DLLCS.FiDeleteIsochReceiveEngine(_IsochEngine);
                        if (status != STATUS_1394.STATUS_1394_SUCCESS)
                        {
                            throw new SolmedorException("Could not delete isoch receive engine.", status);
                        }
                    }//end if.
                    _IsochEngine.Dispose();
                    _IsochEngine = null;
                }//end if.
            }
            catch
            {
                if (rethrow)
                {
                    throw;
                }
            }
        }

        private void CleanUpCamera()
        {
            if (_Camera != null)
            {
                // Zeroing Unused after FiCloseCameraHandle marks the handle closed, so OnBusReset
                // and a later CleanUp do not close it again. The close status is ignored, and the
                // wrapper is not disposed here.
                if (_Camera.Unused != 0)
                {
                    DLLCS.FiCloseCameraHandle(_Camera);
                    _Camera.Unused = 0;
                }
            }
        }
    }
}
