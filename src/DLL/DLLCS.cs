namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;
using Solmedor.net.DShow;

/// <summary>
/// Static entry points over the native 1394 driver library. Each method forwards to DLLCSPINVOKE
/// and converts wrapper objects to native pointers. Status codes come back unchanged as STATUS_1394;
/// the wrappers never throw on a failing status.
/// </summary>
public class DLLCS {
  /// <summary>
  /// Returns a copy of the entry, owned by the returned wrapper.
  /// </summary>
  public static SolmeDor_CAMERA_SUPPORTED_MODE SolmeDor_CAMERA_SUPPORTED_MODE_ARRAY_getitem(SolmeDor_CAMERA_SUPPORTED_MODE ary, int index) {
    SolmeDor_CAMERA_SUPPORTED_MODE ret = new SolmeDor_CAMERA_SUPPORTED_MODE(DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_MODE_ARRAY_getitem(SolmeDor_CAMERA_SUPPORTED_MODE.getCPtr(ary), index), true);
    return ret;
  }

  /// <summary>
  /// Returns a copy of the entry, owned by the returned wrapper; changes reach the array only
  /// through SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem.
  /// </summary>
  public static SolmeDor_VIDEO_MODE_INFO SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(SolmeDor_VIDEO_MODE_INFO ary, int index) {
    SolmeDor_VIDEO_MODE_INFO ret = new SolmeDor_VIDEO_MODE_INFO(DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(SolmeDor_VIDEO_MODE_INFO.getCPtr(ary), index), true);
    return ret;
  }

  public static void SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem(SolmeDor_VIDEO_MODE_INFO ary, int index, SolmeDor_VIDEO_MODE_INFO value) {
    DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem(SolmeDor_VIDEO_MODE_INFO.getCPtr(ary), index, SolmeDor_VIDEO_MODE_INFO.getCPtr(value));
  }

  /// <summary>
  /// The mode entries' rate table uses the DirectShow layer's SolmeDor_FPS_INFO layout, so the
  /// copy is handed out as that wrapper and freed through it.
  /// </summary>
  public static SolmeDor_FPS_INFO SolmeDor_FPS_INFO_ARRAY_getitem(SolmeDor_FPS_INFO ary, int index) {
    SolmeDor_FPS_INFO ret = new SolmeDor_FPS_INFO(DLLCSPINVOKE.SolmeDor_FPS_INFO_ARRAY_getitem(SolmeDor_FPS_INFO.getCPtr(ary), index), true);
    return ret;
  }

  public static void SolmeDor_FPS_INFO_ARRAY_setitem(SolmeDor_FPS_INFO ary, int index, SolmeDor_FPS_INFO value) {
    DLLCSPINVOKE.SolmeDor_FPS_INFO_ARRAY_setitem(SolmeDor_FPS_INFO.getCPtr(ary), index, SolmeDor_FPS_INFO.getCPtr(value));
  }

  public static byte UCHAR_ARRAY_getitem(SWIGTYPE_p_unsigned_char ary, int index) {
    byte ret = DLLCSPINVOKE.UCHAR_ARRAY_getitem(SWIGTYPE_p_unsigned_char.getCPtr(ary), index);
    return ret;
  }

  public static readonly int SolmeDor_CAMERA_STARTUP_INFO_TAG = DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_TAG_get();
  public static readonly int SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_TAG = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_TAG_get();
  public static readonly int SolmeDor_SEARCH_FOR_CHANNEL = DLLCSPINVOKE.SolmeDor_SEARCH_FOR_CHANNEL_get();

  /// <summary>
  /// Object identifiers for FiQueryCameraRegister and the special-feature calls.
  /// </summary>
  public static readonly int OID_CAMERA_CUR_SPEED = DLLCSPINVOKE.OID_CAMERA_CUR_SPEED_get();
  public static readonly int OID_CAMERA_VIDEO_FORMATS = DLLCSPINVOKE.OID_CAMERA_VIDEO_FORMATS_get();
  public static readonly int OID_FORMAT_7_OFFSETS = DLLCSPINVOKE.OID_FORMAT_7_OFFSETS_get();
  public static readonly int OID_VENDOR_NAME = DLLCSPINVOKE.OID_VENDOR_NAME_get();
  public static readonly int OID_MODEL_NAME = DLLCSPINVOKE.OID_MODEL_NAME_get();
  public static readonly int OID_CAMERA_SERIAL_NUMBER = DLLCSPINVOKE.OID_CAMERA_SERIAL_NUMBER_get();
  public static readonly int OID_CSR_BASE_OFFSET = DLLCSPINVOKE.OID_CSR_BASE_OFFSET_get();
  public static readonly int OID_MAX_MEMORY_CHANNEL_NUMBER = DLLCSPINVOKE.OID_MAX_MEMORY_CHANNEL_NUMBER_get();
  public static readonly int OID_EXTRA_PACKETS_PER_CYCLE = DLLCSPINVOKE.OID_EXTRA_PACKETS_PER_CYCLE_get();

  public static STATUS_1394 FiGetNumberOfAdapters(out uint numOfAdapters) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiGetNumberOfAdapters(out numOfAdapters);
    return ret;
  }

  /// <summary>
  /// Fills guid with the cameraIndex-th camera (0-based) of adapter adapterIndex (1-based).
  /// Returns STATUS_1394_DEVICE_NOT_FOUND past the adapter's last camera.
  /// </summary>
  public static STATUS_1394 FiGetCameraGuid(uint adapterIndex, uint cameraIndex, SolmeDor_CAMERA_GUID guid) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiGetCameraGuid(adapterIndex, cameraIndex, SolmeDor_CAMERA_GUID.getCPtr(guid));
    return ret;
  }

  /// <summary>
  /// Registers the one bus reset callback of the process; null removes it. The caller keeps the
  /// delegate alive for as long as it is registered.
  /// </summary>
  public static STATUS_1394 FiSetBusResetCallback(BUSRESETCALLBACK callback, IntPtr context) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiSetBusResetCallback(callback, context);
    return ret;
  }

  /// <summary>
  /// On success the handle's Unused field is nonzero.
  /// </summary>
  public static STATUS_1394 FiOpenCameraHandleEx(uint adapterIndex, ref tagSolmeDor_CAMERA_HANDLE hCamera, SolmeDor_CAMERA_GUID guid) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiOpenCameraHandleEx(adapterIndex, tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), SolmeDor_CAMERA_GUID.getCPtr(guid));
    return ret;
  }

  public static STATUS_1394 FiCloseCameraHandle(tagSolmeDor_CAMERA_HANDLE hCamera) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiCloseCameraHandle(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera));
    return ret;
  }

  /// <summary>
  /// Returns nonzero while the camera is on the bus.
  /// </summary>
  public static int FiIsCameraConnected(tagSolmeDor_CAMERA_HANDLE hCamera) {
    int ret = DLLCSPINVOKE.FiIsCameraConnected(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera));
    return ret;
  }

  /// <summary>
  /// Copies the value of oid into buffer, which holds uSize bytes.
  /// </summary>
  public static STATUS_1394 FiQueryCameraRegister(tagSolmeDor_CAMERA_HANDLE hCamera, uint oid, IntPtr buffer, uint uSize) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiQueryCameraRegister(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), oid, buffer, uSize);
    return ret;
  }

  public static STATUS_1394 FiGetSpecialFeaturePresence(tagSolmeDor_CAMERA_HANDLE hCamera, uint oid, out bool present) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiGetSpecialFeaturePresence(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), oid, out present);
    return ret;
  }

  public static STATUS_1394 FiGetSpecialFeatureCaps(tagSolmeDor_CAMERA_HANDLE hCamera, uint oid, IntPtr caps) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiGetSpecialFeatureCaps(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), oid, caps);
    return ret;
  }

  public static STATUS_1394 FiReadQuad(tagSolmeDor_CAMERA_HANDLE hCamera, uint offset, out uint quad) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiReadQuad(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), offset, out quad);
    return ret;
  }

  public static STATUS_1394 FiWriteQuad(tagSolmeDor_CAMERA_HANDLE hCamera, uint offset, uint quad) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiWriteQuad(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), offset, quad);
    return ret;
  }

  public static STATUS_1394 FiReadFloat(tagSolmeDor_CAMERA_HANDLE hCamera, uint offset, out float value) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiReadFloat(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), offset, out value);
    return ret;
  }

  public static STATUS_1394 FiWriteFloat(tagSolmeDor_CAMERA_HANDLE hCamera, uint offset, float value) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiWriteFloat(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), offset, value);
    return ret;
  }

  /// <summary>
  /// Block transfers move whole quadlets, each as four bytes most significant first.
  /// </summary>
  public static STATUS_1394 FiReadBlock(tagSolmeDor_CAMERA_HANDLE hCamera, uint offset, SWIGTYPE_p_unsigned_char buffer, uint uSize) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiReadBlock(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), offset, SWIGTYPE_p_unsigned_char.getCPtr(buffer), uSize);
    return ret;
  }

  public static STATUS_1394 FiWriteBlock(tagSolmeDor_CAMERA_HANDLE hCamera, uint offset, SWIGTYPE_p_unsigned_char buffer, uint uSize) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiWriteBlock(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), offset, SWIGTYPE_p_unsigned_char.getCPtr(buffer), uSize);
    return ret;
  }

  public static STATUS_1394 FiInitFormatInfo(SolmeDor_VIDEO_FORMAT_INFO formatInfo, SolmeDor_VIDEO_FORMAT videoFormat) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiInitFormatInfo(SolmeDor_VIDEO_FORMAT_INFO.getCPtr(formatInfo), (int)videoFormat);
    return ret;
  }

  /// <summary>
  /// Reads the camera's current format, mode and frame rate into startupInfo, and for Format 7
  /// the size, position, pixel format and packet size into its pFiFormat7StartupInfo.
  /// </summary>
  public static STATUS_1394 FiGetCameraStartupInfo(tagSolmeDor_CAMERA_HANDLE hCamera, SolmeDor_CAMERA_STARTUP_INFO startupInfo) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiGetCameraStartupInfo(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), SolmeDor_CAMERA_STARTUP_INFO.getCPtr(startupInfo));
    return ret;
  }

  public static STATUS_1394 FiSetCameraStartupInfo(tagSolmeDor_CAMERA_HANDLE hCamera, SolmeDor_CAMERA_STARTUP_INFO startupInfo) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiSetCameraStartupInfo(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), SolmeDor_CAMERA_STARTUP_INFO.getCPtr(startupInfo));
    return ret;
  }

  /// <summary>
  /// Returns nonzero when the user chose a format, which is then in startupInfo.
  /// </summary>
  public static int FiSelectVideoFormat(tagSolmeDor_CAMERA_HANDLE hCamera, SolmeDor_CAMERA_STARTUP_INFO startupInfo) {
    int ret = DLLCSPINVOKE.FiSelectVideoFormat(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), SolmeDor_CAMERA_STARTUP_INFO.getCPtr(startupInfo));
    return ret;
  }

  public static STATUS_1394 FiOpenCameraSettings(tagSolmeDor_CAMERA_HANDLE hCamera, ref tagUBUI_SETTINGS_HANDLE hSettings) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiOpenCameraSettings(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), tagUBUI_SETTINGS_HANDLE.getCPtr(hSettings));
    return ret;
  }

  public static STATUS_1394 FiSaveToCameraMemoryChannel(tagSolmeDor_CAMERA_HANDLE hCamera, uint channel) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiSaveToCameraMemoryChannel(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), channel);
    return ret;
  }

  public static STATUS_1394 FiLoadFromCameraMemoryChannel(tagSolmeDor_CAMERA_HANDLE hCamera, uint channel) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiLoadFromCameraMemoryChannel(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), channel);
    return ret;
  }

  /// <summary>
  /// channel goes in as the wanted channel (or SolmeDor_SEARCH_FOR_CHANNEL) and comes back as a
  /// free one.
  /// </summary>
  public static STATUS_1394 FiGetAvailableIsoChannel(tagSolmeDor_CAMERA_HANDLE hCamera, ref byte channel) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiGetAvailableIsoChannel(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), ref channel);
    return ret;
  }

  public static STATUS_1394 FiStartCamera(tagSolmeDor_CAMERA_HANDLE hCamera, SolmeDor_CAMERA_STARTUP_INFO startupInfo) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiStartCamera(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), SolmeDor_CAMERA_STARTUP_INFO.getCPtr(startupInfo));
    return ret;
  }

  public static STATUS_1394 FiStopCamera(tagSolmeDor_CAMERA_HANDLE hCamera) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiStopCamera(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera));
    return ret;
  }

  public static STATUS_1394 FiIsCameraRunning(tagSolmeDor_CAMERA_HANDLE hCamera, out bool running) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiIsCameraRunning(tagSolmeDor_CAMERA_HANDLE.getCPtr(hCamera), out running);
    return ret;
  }

  public static STATUS_1394 FiCreateIsochReceiveEngine(ref tagSolmeDor_ISOCH_ENGINE_HANDLE hEngine) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiCreateIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE.getCPtr(hEngine));
    return ret;
  }

  public static STATUS_1394 FiSetIsochEngineOption(tagSolmeDor_ISOCH_ENGINE_HANDLE hEngine, uint oid, IntPtr value) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiSetIsochEngineOption(tagSolmeDor_ISOCH_ENGINE_HANDLE.getCPtr(hEngine), oid, value);
    return ret;
  }

  /// <summary>
  /// The engine receives the stream described by startupInfo on its channel of adapter
  /// adapterIndex (1-based).
  /// </summary>
  public static STATUS_1394 FiStartIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE hEngine, SolmeDor_CAMERA_STARTUP_INFO startupInfo, uint adapterIndex) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiStartIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE.getCPtr(hEngine), SolmeDor_CAMERA_STARTUP_INFO.getCPtr(startupInfo), adapterIndex);
    return ret;
  }

  public static STATUS_1394 FiStopIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE hEngine) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiStopIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE.getCPtr(hEngine));
    return ret;
  }

  public static STATUS_1394 FiCleanupIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE hEngine) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiCleanupIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE.getCPtr(hEngine));
    return ret;
  }

  public static STATUS_1394 FiDeleteIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE hEngine) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiDeleteIsochReceiveEngine(tagSolmeDor_ISOCH_ENGINE_HANDLE.getCPtr(hEngine));
    return ret;
  }

  /// <summary>
  /// Waits up to uTimeout milliseconds for the next complete frame and describes it in frame. The
  /// frame buffer belongs to the engine and stays valid until the next call or the engine's
  /// deletion. Returns SolmeDor_STATUS_TIMEOUT when no frame came.
  /// </summary>
  public static STATUS_1394 FiGetNextCompleteFrame(ref SolmeDor_CAMERA_FRAME frame, tagSolmeDor_ISOCH_ENGINE_HANDLE hEngine, uint uTimeout) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiGetNextCompleteFrame(SolmeDor_CAMERA_FRAME.getCPtr(frame), tagSolmeDor_ISOCH_ENGINE_HANDLE.getCPtr(hEngine), uTimeout);
    return ret;
  }

  /// <summary>
  /// Converts the frame to 24-bit B, G, R pixels, top row first. size goes in as the capacity of
  /// rgbBuffer and comes back as the bytes needed or written.
  /// </summary>
  public static STATUS_1394 Yuv2Rgb(ref SolmeDor_CAMERA_FRAME frame, IntPtr rgbBuffer, ref uint size) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.Yuv2Rgb(SolmeDor_CAMERA_FRAME.getCPtr(frame), rgbBuffer, ref size);
    return ret;
  }

  public static STATUS_1394 FiCreateDisplayWindow(ref IntPtr hWnd, ref tagSolmeDor_DISPLAY_HANDLE hDisplay, SolmeDor_CAMERA_STARTUP_INFO startupInfo, System.Drawing.Point clip, ref bool stretch) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiCreateDisplayWindow(ref hWnd, tagSolmeDor_DISPLAY_HANDLE.getCPtr(hDisplay), SolmeDor_CAMERA_STARTUP_INFO.getCPtr(startupInfo), clip, ref stretch);
    return ret;
  }

  public static STATUS_1394 FiShowDisplayWindow(tagSolmeDor_DISPLAY_HANDLE hDisplay) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiShowDisplayWindow(tagSolmeDor_DISPLAY_HANDLE.getCPtr(hDisplay));
    return ret;
  }

  /// <summary>
  /// callback is called with each displayed frame; the caller keeps the delegate alive while the
  /// display exists.
  /// </summary>
  public static STATUS_1394 FiSetConversionCallback(tagSolmeDor_DISPLAY_HANDLE hDisplay, CONVERSIONCALLBACK callback, IntPtr context) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiSetConversionCallback(tagSolmeDor_DISPLAY_HANDLE.getCPtr(hDisplay), callback, context);
    return ret;
  }

  public static STATUS_1394 FiDisplayCameraFrame(tagSolmeDor_DISPLAY_HANDLE hDisplay, ref SolmeDor_CAMERA_FRAME frame) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiDisplayCameraFrame(tagSolmeDor_DISPLAY_HANDLE.getCPtr(hDisplay), SolmeDor_CAMERA_FRAME.getCPtr(frame));
    return ret;
  }

  public static STATUS_1394 FiCloseDisplayWindow(tagSolmeDor_DISPLAY_HANDLE hDisplay) {
    STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.FiCloseDisplayWindow(tagSolmeDor_DISPLAY_HANDLE.getCPtr(hDisplay));
    return ret;
  }

}

}
