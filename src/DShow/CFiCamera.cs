/*
 * Wraps a native camera object in a managed class. Each public constructor asks the interop layer
 * DShowCSPINVOKE for a new native object and keeps its pointer in swigCPtr. Each instance method
 * and property then forwards that handle and its arguments to a matching native entry point. Enum
 * arguments cross as ints and come back cast to their enums, and most results are int status codes
 * passed through unchanged. A camera built by a public constructor owns its native object, which
 * Dispose or the finalizer deletes once.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

/// <summary>
/// An instance holds only a native pointer and an ownership flag. No member copies native state
/// into managed fields, so each property read goes back to the native object.
/// </summary>
public class CFiCamera : IDisposable {
  /// <summary>
  /// Runs under a lock on the instance so that an explicit call and the finalizer cannot
  /// interleave. A second call finds a zero handle and does nothing beyond GC.SuppressFinalize, so
  /// Dispose may be called any number of times.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; wrappers built with cMemoryOwn false just drop their
        // handle. The flag is cleared before the delete call so that no later pass through here
        // can delete the same pointer again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_CFiCamera(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed. Members called afterwards still
        // forward this zero handle to native code rather than throwing ObjectDisposedException.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when nothing was freed, so the finalizer does not run later for an object
      // already disposed by hand.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor chains to the internal one with ownership true, so the new native
  /// object belongs to this wrapper. phr receives the status that the native constructor reports.
  /// The wrapper is built whatever that status is, so callers check phr before using the camera.
  /// </summary>
  public CFiCamera(out int phr) : this(DShowCSPINVOKE.new_CFiCamera__SWIG_0(out phr), true) {
  }

  /// <summary>
  /// Selects a camera by index; the index is passed on unchecked.
  /// </summary>
  public CFiCamera(uint uCameraIndex, out int phr) : this(DShowCSPINVOKE.new_CFiCamera__SWIG_1(uCameraIndex, out phr), true) {
  }

  /// <summary>
  /// The match and no-match arrays are passed as the raw pointers their wrappers hold, alongside
  /// the index.
  /// </summary>
  public CFiCamera(uint uCameraIndex, SWIGTYPE_p_p_wchar_t szMatchArray, SWIGTYPE_p_p_wchar_t szNoMatchArray, out int phr) : this(DShowCSPINVOKE.new_CFiCamera__SWIG_2(uCameraIndex, SWIGTYPE_p_p_wchar_t.getCPtr(szMatchArray), SWIGTYPE_p_p_wchar_t.getCPtr(szNoMatchArray), out phr), true) {
  }

  /// <summary>
  /// Unlike the other three constructors, this one checks for a pending native exception after
  /// construction. By then the chained constructor has already taken ownership, so if it throws,
  /// the finalizer still reaches Dispose and deletes the native object.
  /// </summary>
  public CFiCamera(CAMERA_GUID CameraGuid, out int phr) : this(DShowCSPINVOKE.new_CFiCamera__SWIG_3(CAMERA_GUID.getCPtr(CameraGuid), out phr), true) {
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A raw byte read and written directly on the native member. CAMERA_STATE below names the values
  /// 0 and 1, but the setter accepts any byte.
  /// </summary>
  public byte m_byCameraState {
    set {
      DShowCSPINVOKE.CFiCamera_m_byCameraState_set(swigCPtr, value);
    } 
    get {
      byte ret = DShowCSPINVOKE.CFiCamera_m_byCameraState_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A byte state kept natively beside the camera state. No constants are given for it here, and
  /// values pass through as they are.
  /// </summary>
  public byte m_byStreamState {
    set {
      DShowCSPINVOKE.CFiCamera_m_byStreamState_set(swigCPtr, value);
    } 
    get {
      byte ret = DShowCSPINVOKE.CFiCamera_m_byStreamState_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A flag stored as an int rather than a bool, so callers treat any nonzero value as set.
  /// m_bEnableOverlays follows the same rule.
  /// </summary>
  public int m_bCopyingCaptureFile {
    set {
      DShowCSPINVOKE.CFiCamera_m_bCopyingCaptureFile_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.CFiCamera_m_bCopyingCaptureFile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the pointer to the native member with ownership false, so disposing the
  /// returned object leaves the camera's memory alone, and a zero pointer gives null. The setter
  /// hands over the pointer held by the given wrapper.
  /// </summary>
  public Fi_VENDOR_INFO m_VendorInfo {
    set {
      DShowCSPINVOKE.CFiCamera_m_VendorInfo_set(swigCPtr, Fi_VENDOR_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CFiCamera_m_VendorInfo_get(swigCPtr);
      Fi_VENDOR_INFO ret = (cPtr == IntPtr.Zero) ? null : new Fi_VENDOR_INFO(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned value stored on the native member; nothing here checks its range.
  /// </summary>
  public uint m_uMaxChannel {
    set {
      DShowCSPINVOKE.CFiCamera_m_uMaxChannel_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.CFiCamera_m_uMaxChannel_get(swigCPtr);
      return ret;
    } 
  }

  public int m_bEnableOverlays {
    set {
      DShowCSPINVOKE.CFiCamera_m_bEnableOverlays_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.CFiCamera_m_bEnableOverlays_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returned as an opaque character-pointer wrapper, not a string. As with m_VendorInfo, it does
  /// not own the memory and is null when the native pointer is zero.
  /// </summary>
  public SWIGTYPE_p_CHAR m_szErrorMsg {
    set {
      DShowCSPINVOKE.CFiCamera_m_szErrorMsg_set(swigCPtr, SWIGTYPE_p_CHAR.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CFiCamera_m_szErrorMsg_get(swigCPtr);
      SWIGTYPE_p_CHAR ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CHAR(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as m_szErrorMsg: the setter passes the pointer held by the given wrapper, and the
  /// getter returns a non-owning wrapper or null.
  /// </summary>
  public SWIGTYPE_p_CHAR m_szLicenceString {
    set {
      DShowCSPINVOKE.CFiCamera_m_szLicenceString_set(swigCPtr, SWIGTYPE_p_CHAR.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CFiCamera_m_szLicenceString_get(swigCPtr);
      SWIGTYPE_p_CHAR ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CHAR(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses as an int. The getter casts the native int back without checking that it is a
  /// defined SolmeDor_LICENCE_TYPE member, so an unnamed value can come out.
  /// </summary>
  public SolmeDor_LICENCE_TYPE m_LicenceType {
    set {
      DShowCSPINVOKE.CFiCamera_m_LicenceType_set(swigCPtr, (int)value);
    } 
    get {
      SolmeDor_LICENCE_TYPE ret = (SolmeDor_LICENCE_TYPE)DShowCSPINVOKE.CFiCamera_m_LicenceType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposes the native graph pointer as a non-owning wrapper; the getter returns null when the
  /// native member is zero.
  /// </summary>
  public SWIGTYPE_p_IGraphBuilder m_pFilterGraph {
    set {
      DShowCSPINVOKE.CFiCamera_m_pFilterGraph_set(swigCPtr, SWIGTYPE_p_IGraphBuilder.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CFiCamera_m_pFilterGraph_get(swigCPtr);
      SWIGTYPE_p_IGraphBuilder ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IGraphBuilder(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This form takes only an output pixel format. The other InitStream forms add a preview window
  /// and rectangle, a capture file with a pixel format, a compressor name, an audio device name, or
  /// a port and profile index.
  /// </summary>
  public int InitStream(SolmeDor_PIXEL_FORMAT a_outputFormat) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_0(swigCPtr, (int)a_outputFormat);
    return ret;
  }

  /// <summary>
  /// The window handle goes by ref, so the native call can write a different handle back into the
  /// caller's variable. pPreviewWindowRect crosses as the pointer its wrapper holds.
  /// </summary>
  public int InitStream(ref IntPtr hPreviewWindow, RECT pPreviewWindowRect) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_1(swigCPtr, ref hPreviewWindow, RECT.getCPtr(pPreviewWindowRect));
    // Calls that take a ref window handle, and AllocVideoCaptureFile and SetTriggerModeReg, check
    // for an exception the native side queued during the call. They rethrow it here so it surfaces on
    // this thread instead of staying pending. The other overloads only return the int status.
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The capture file path is marshalled as a string on each call, and the format enum crosses as
  /// its int value.
  /// </summary>
  public int InitStream(string szVideoCaptureFile, SolmeDor_PIXEL_FORMAT a_captureFormat) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_2(swigCPtr, szVideoCaptureFile, (int)a_captureFormat);
    return ret;
  }

  public int InitStream(ref IntPtr hPreviewWindow, RECT pPreviewWindowRect, string szVideoCaptureFile, SolmeDor_PIXEL_FORMAT a_captureFormat) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_3(swigCPtr, ref hPreviewWindow, RECT.getCPtr(pPreviewWindowRect), szVideoCaptureFile, (int)a_captureFormat);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Capture file plus a compressor chosen by name; no pixel format is passed in this form.
  /// </summary>
  public int InitStream(string szVideoCaptureFile, string szVideoCompressorName) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_4(swigCPtr, szVideoCaptureFile, szVideoCompressorName);
    return ret;
  }

  public int InitStream(ref IntPtr hPreviewWindow, RECT pPreviewWindowRect, string szVideoCaptureFile, string szVideoCompressorName) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_5(swigCPtr, ref hPreviewWindow, RECT.getCPtr(pPreviewWindowRect), szVideoCaptureFile, szVideoCompressorName);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an audio capture device chosen by name to the file and compressor form.
  /// </summary>
  public int InitStream(string szVideoCaptureFile, string szVideoCompressorName, string szAudioCaptureDeviceName) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_6(swigCPtr, szVideoCaptureFile, szVideoCompressorName, szAudioCaptureDeviceName);
    return ret;
  }

  public int InitStream(ref IntPtr hPreviewWindow, RECT pPreviewWindowRect, string szVideoCaptureFile, string szVideoCompressorName, string szAudioCaptureDeviceName) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_7(swigCPtr, ref hPreviewWindow, RECT.getCPtr(pPreviewWindowRect), szVideoCaptureFile, szVideoCompressorName, szAudioCaptureDeviceName);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InitStream(ref IntPtr hPreviewWindow, RECT pPreviewWindowRect, uint XmitPort, uint ProfileIdx) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_8(swigCPtr, ref hPreviewWindow, RECT.getCPtr(pPreviewWindowRect), XmitPort, ProfileIdx);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Port and profile index pass through unchecked, without a preview window.
  /// </summary>
  public int InitStream(uint XmitPort, uint ProfileIdx) {
    int ret = DShowCSPINVOKE.CFiCamera_InitStream__SWIG_9(swigCPtr, XmitPort, ProfileIdx);
    return ret;
  }

  /// <summary>
  /// Status-only call. Nothing changes on the managed side, so the wrapper still owns its native
  /// object afterwards.
  /// </summary>
  public int ShutdownStream() {
    int ret = DShowCSPINVOKE.CFiCamera_ShutdownStream(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Frame size and buffer both come back through out ints filled by the native call; a_Format sets
  /// the pixel format requested, and the returned int is the status.
  /// </summary>
  public int GetNextFrameBuffer(out int a_pFrameSize, out int a_pFrameBuffer, SolmeDor_PIXEL_FORMAT a_Format) {
    int ret = DShowCSPINVOKE.CFiCamera_GetNextFrameBuffer(swigCPtr, out a_pFrameSize, out a_pFrameBuffer, (int)a_Format);
    return ret;
  }

  /// <summary>
  /// The delegate is handed to native code as a function pointer. This class does not store
  /// OnFrame, so the caller must keep the delegate referenced for as long as native code may call
  /// it, or the garbage collector can reclaim it.
  /// </summary>
  public int SetCallback(FiCallback OnFrame, SolmeDor_PIXEL_FORMAT format) {
    int ret = DShowCSPINVOKE.CFiCamera_SetCallback__SWIG_0(swigCPtr, OnFrame, (int)format);
    return ret;
  }

  /// <summary>
  /// Same as the other overload, with Context passed through to native code untouched.
  /// </summary>
  public int SetCallback(FiCallbackEx OnFrame, SolmeDor_PIXEL_FORMAT format, IntPtr Context) {
    int ret = DShowCSPINVOKE.CFiCamera_SetCallback__SWIG_1(swigCPtr, OnFrame, (int)format, Context);
    return ret;
  }

  /// <summary>
  /// Has no status result. The delegate lifetime rule from SetCallback applies to OnDeviceRemoved
  /// as well.
  /// </summary>
  public void SetDeviceRemovalCallback(DeviceRemovalCallback OnDeviceRemoved, IntPtr Context) {
    DShowCSPINVOKE.CFiCamera_SetDeviceRemovalCallback(swigCPtr, OnDeviceRemoved, Context);
  }

  /// <summary>
  /// Run, Pause and Stop each forward one native call and return its status. This class does not
  /// check the order of these calls relative to InitStream or to each other.
  /// </summary>
  public int Run() {
    int ret = DShowCSPINVOKE.CFiCamera_Run(swigCPtr);
    return ret;
  }

  public int Pause() {
    int ret = DShowCSPINVOKE.CFiCamera_Pause(swigCPtr);
    return ret;
  }

  public int Stop() {
    int ret = DShowCSPINVOKE.CFiCamera_Stop__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overload that takes a ref progress handle. Like the ref window calls, it rethrows a pending
  /// native exception.
  /// </summary>
  public int Stop(ref IntPtr hProgress) {
    int ret = DShowCSPINVOKE.CFiCamera_Stop__SWIG_1(swigCPtr, ref hProgress);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get, GetRange and Set each cover three property enums (FiExpoControlProperty,
  /// FiColorControlProperty and FiBasicControlProperty) in several forms. Values are floats for
  /// every property. The enum crosses as an int, so the overload chosen at compile time decides
  /// which native entry point reads the value.
  /// </summary>
  public int Get(FiExpoControlProperty property, out float plValue) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_0(swigCPtr, (int)property, out plValue);
    return ret;
  }

  public int Get(FiColorControlProperty property, out float plValue) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_1(swigCPtr, (int)property, out plValue);
    return ret;
  }

  public int Get(FiBasicControlProperty property, out float plValue) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_2(swigCPtr, (int)property, out plValue);
    return ret;
  }

  /// <summary>
  /// bAbsolute is passed on as a bool; this form returns no flags.
  /// </summary>
  public int Get(FiExpoControlProperty property, out float plValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_3(swigCPtr, (int)property, out plValue, bAbsolute);
    return ret;
  }

  public int Get(FiColorControlProperty property, out float plValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_4(swigCPtr, (int)property, out plValue, bAbsolute);
    return ret;
  }

  public int Get(FiBasicControlProperty property, out float plValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_5(swigCPtr, (int)property, out plValue, bAbsolute);
    return ret;
  }

  /// <summary>
  /// plFlags comes back as an int beside the value; the Set forms that take flags accept an int in
  /// the same way.
  /// </summary>
  public int Get(FiExpoControlProperty property, out float plValue, out int plFlags) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_6(swigCPtr, (int)property, out plValue, out plFlags);
    return ret;
  }

  public int Get(FiColorControlProperty property, out float plValue, out int plFlags) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_7(swigCPtr, (int)property, out plValue, out plFlags);
    return ret;
  }

  public int Get(FiBasicControlProperty property, out float plValue, out int plFlags) {
    int ret = DShowCSPINVOKE.CFiCamera_Get__SWIG_8(swigCPtr, (int)property, out plValue, out plFlags);
    return ret;
  }

  /// <summary>
  /// Both bounds are returned through out floats alongside the status, for the property enum that
  /// selects this overload.
  /// </summary>
  public int GetRange(FiExpoControlProperty property, out float plMinValue, out float plMaxValue) {
    int ret = DShowCSPINVOKE.CFiCamera_GetRange__SWIG_0(swigCPtr, (int)property, out plMinValue, out plMaxValue);
    return ret;
  }

  public int GetRange(FiColorControlProperty property, out float plMinValue, out float plMaxValue) {
    int ret = DShowCSPINVOKE.CFiCamera_GetRange__SWIG_1(swigCPtr, (int)property, out plMinValue, out plMaxValue);
    return ret;
  }

  public int GetRange(FiBasicControlProperty property, out float plMinValue, out float plMaxValue) {
    int ret = DShowCSPINVOKE.CFiCamera_GetRange__SWIG_2(swigCPtr, (int)property, out plMinValue, out plMaxValue);
    return ret;
  }

  public int GetRange(FiExpoControlProperty property, out float plMinValue, out float plMaxValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_GetRange__SWIG_3(swigCPtr, (int)property, out plMinValue, out plMaxValue, bAbsolute);
    return ret;
  }

  public int GetRange(FiColorControlProperty property, out float plMinValue, out float plMaxValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_GetRange__SWIG_4(swigCPtr, (int)property, out plMinValue, out plMaxValue, bAbsolute);
    return ret;
  }

  public int GetRange(FiBasicControlProperty property, out float plMinValue, out float plMaxValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_GetRange__SWIG_5(swigCPtr, (int)property, out plMinValue, out plMaxValue, bAbsolute);
    return ret;
  }

  /// <summary>
  /// The float is forwarded as given; this wrapper does not clamp it to the GetRange bounds.
  /// </summary>
  public int Set(FiExpoControlProperty property, float lValue) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_0(swigCPtr, (int)property, lValue);
    return ret;
  }

  public int Set(FiColorControlProperty property, float lValue) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_1(swigCPtr, (int)property, lValue);
    return ret;
  }

  public int Set(FiBasicControlProperty property, float lValue) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_2(swigCPtr, (int)property, lValue);
    return ret;
  }

  public int Set(FiExpoControlProperty property, float lValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_3(swigCPtr, (int)property, lValue, bAbsolute);
    return ret;
  }

  public int Set(FiColorControlProperty property, float lValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_4(swigCPtr, (int)property, lValue, bAbsolute);
    return ret;
  }

  public int Set(FiBasicControlProperty property, float lValue, bool bAbsolute) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_5(swigCPtr, (int)property, lValue, bAbsolute);
    return ret;
  }

  public int Set(FiExpoControlProperty property, float lValue, int lFlags) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_6(swigCPtr, (int)property, lValue, lFlags);
    return ret;
  }

  public int Set(FiColorControlProperty property, float lValue, int lFlags) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_7(swigCPtr, (int)property, lValue, lFlags);
    return ret;
  }

  public int Set(FiBasicControlProperty property, float lValue, int lFlags) {
    int ret = DShowCSPINVOKE.CFiCamera_Set__SWIG_8(swigCPtr, (int)property, lValue, lFlags);
    return ret;
  }

  /// <summary>
  /// Each conversion takes a property and a value in one unit and returns the other through an out
  /// float. There is one pair per property enum, plus a pair that takes a raw int property code.
  /// </summary>
  public int AbsoluteToRelative(FiExpoControlProperty property, float AbsoluteValue, out float RelativeValue) {
    int ret = DShowCSPINVOKE.CFiCamera_AbsoluteToRelative__SWIG_0(swigCPtr, (int)property, AbsoluteValue, out RelativeValue);
    return ret;
  }

  public int RelativeToAbsolute(FiExpoControlProperty property, float RelativeValue, out float AbsoluteValue) {
    int ret = DShowCSPINVOKE.CFiCamera_RelativeToAbsolute__SWIG_0(swigCPtr, (int)property, RelativeValue, out AbsoluteValue);
    return ret;
  }

  public int AbsoluteToRelative(FiColorControlProperty property, float AbsoluteValue, out float RelativeValue) {
    int ret = DShowCSPINVOKE.CFiCamera_AbsoluteToRelative__SWIG_1(swigCPtr, (int)property, AbsoluteValue, out RelativeValue);
    return ret;
  }

  public int RelativeToAbsolute(FiColorControlProperty property, float RelativeValue, out float AbsoluteValue) {
    int ret = DShowCSPINVOKE.CFiCamera_RelativeToAbsolute__SWIG_1(swigCPtr, (int)property, RelativeValue, out AbsoluteValue);
    return ret;
  }

  public int AbsoluteToRelative(FiBasicControlProperty property, float AbsoluteValue, out float RelativeValue) {
    int ret = DShowCSPINVOKE.CFiCamera_AbsoluteToRelative__SWIG_2(swigCPtr, (int)property, AbsoluteValue, out RelativeValue);
    return ret;
  }

  public int RelativeToAbsolute(FiBasicControlProperty property, float RelativeValue, out float AbsoluteValue) {
    int ret = DShowCSPINVOKE.CFiCamera_RelativeToAbsolute__SWIG_2(swigCPtr, (int)property, RelativeValue, out AbsoluteValue);
    return ret;
  }

  /// <summary>
  /// Raw int form: the property code passes straight through, with no enum to restrict it.
  /// </summary>
  public int AbsoluteToRelative(int property, float AbsoluteValue, out float RelativeValue) {
    int ret = DShowCSPINVOKE.CFiCamera_AbsoluteToRelative__SWIG_3(swigCPtr, property, AbsoluteValue, out RelativeValue);
    return ret;
  }

  public int RelativeToAbsolute(int property, float RelativeValue, out float AbsoluteValue) {
    int ret = DShowCSPINVOKE.CFiCamera_RelativeToAbsolute__SWIG_3(swigCPtr, property, RelativeValue, out AbsoluteValue);
    return ret;
  }

  /// <summary>
  /// The file size is passed as the pointer held by a wrapper, not as a managed number.
  /// </summary>
  public int AllocVideoCaptureFile(string szVideoCaptureFile, SWIGTYPE_p_DWORDLONG dwlFileSize) {
    int ret = DShowCSPINVOKE.CFiCamera_AllocVideoCaptureFile(swigCPtr, szVideoCaptureFile, SWIGTYPE_p_DWORDLONG.getCPtr(dwlFileSize));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SetVideoCaptureFile(string szVideoCaptureFile) {
    int ret = DShowCSPINVOKE.CFiCamera_SetVideoCaptureFile(swigCPtr, szVideoCaptureFile);
    return ret;
  }

  /// <summary>
  /// The encoder identifier crosses as the pointer from its GUID wrapper, not as a System.Guid.
  /// </summary>
  public int SaveFrame(string a_szSavePath, SWIGTYPE_p_GUID a_encoderClsid) {
    int ret = DShowCSPINVOKE.CFiCamera_SaveFrame(swigCPtr, a_szSavePath, SWIGTYPE_p_GUID.getCPtr(a_encoderClsid));
    return ret;
  }

  /// <summary>
  /// The three Is...Supported queries narrow step by step: format alone, then format with a
  /// resolution, then format, resolution and frame rate. Each returns an int.
  /// </summary>
  public int IsPixelFormatSupported(SolmeDor_PIXEL_FORMAT format) {
    int ret = DShowCSPINVOKE.CFiCamera_IsPixelFormatSupported(swigCPtr, (int)format);
    return ret;
  }

  public int IsResolutionSupported(SolmeDor_PIXEL_FORMAT format, SolmeDor_RES resolution) {
    int ret = DShowCSPINVOKE.CFiCamera_IsResolutionSupported(swigCPtr, (int)format, (int)resolution);
    return ret;
  }

  public int IsFrameRateSupported(SolmeDor_PIXEL_FORMAT format, SolmeDor_RES resolution, SolmeDor_FPS FrameRate) {
    int ret = DShowCSPINVOKE.CFiCamera_IsFrameRateSupported(swigCPtr, (int)format, (int)resolution, (int)FrameRate);
    return ret;
  }

  /// <summary>
  /// Out enums are filled directly by the native call, so a value with no named member can arrive
  /// here.
  /// </summary>
  public int GetCurrentPixelFormat(out SolmeDor_PIXEL_FORMAT format) {
    int ret = DShowCSPINVOKE.CFiCamera_GetCurrentPixelFormat(swigCPtr, out format);
    return ret;
  }

  public int GetCurrentResolution(out SolmeDor_RES resolution) {
    int ret = DShowCSPINVOKE.CFiCamera_GetCurrentResolution(swigCPtr, out resolution);
    return ret;
  }

  /// <summary>
  /// Width and height come back as bare uints with no status, unlike the enum getters above them.
  /// </summary>
  public uint GetCurrentResolutionWidth() {
    uint ret = DShowCSPINVOKE.CFiCamera_GetCurrentResolutionWidth(swigCPtr);
    return ret;
  }

  public uint GetCurrentResolutionHeight() {
    uint ret = DShowCSPINVOKE.CFiCamera_GetCurrentResolutionHeight(swigCPtr);
    return ret;
  }

  public int GetCurrentFrameRate(out SolmeDor_FPS pFrameRate) {
    int ret = DShowCSPINVOKE.CFiCamera_GetCurrentFrameRate(swigCPtr, out pFrameRate);
    return ret;
  }

  public int GetCurrentPacketSize(SolmeDor_PIXEL_FORMAT a_PixelFormat, SolmeDor_RES a_Res, RECT a_CustomRect) {
    int ret = DShowCSPINVOKE.CFiCamera_GetCurrentPacketSize(swigCPtr, (int)a_PixelFormat, (int)a_Res, RECT.getCPtr(a_CustomRect));
    return ret;
  }

  /// <summary>
  /// There are three ways to set the format: with a frame-rate enum, with a packet size, or with a
  /// custom rectangle and a packet size.
  /// </summary>
  public int SetStreamFormat(SolmeDor_PIXEL_FORMAT format, SolmeDor_RES resolution, SolmeDor_FPS FrameRate) {
    int ret = DShowCSPINVOKE.CFiCamera_SetStreamFormat__SWIG_0(swigCPtr, (int)format, (int)resolution, (int)FrameRate);
    return ret;
  }

  public int SetStreamFormat(SolmeDor_PIXEL_FORMAT format, SolmeDor_RES resolution, uint PacketSize) {
    int ret = DShowCSPINVOKE.CFiCamera_SetStreamFormat__SWIG_1(swigCPtr, (int)format, (int)resolution, PacketSize);
    return ret;
  }

  public int SetStreamFormat(SolmeDor_PIXEL_FORMAT format, SolmeDor_RES resolution, RECT CustomRect, uint PacketSize) {
    int ret = DShowCSPINVOKE.CFiCamera_SetStreamFormat__SWIG_2(swigCPtr, (int)format, (int)resolution, RECT.getCPtr(CustomRect), PacketSize);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created with ownership true, unlike the property getters above, so it
  /// is responsible for the native memory it points to. GetCustomUnitPos, GetCustomUnitSize,
  /// GetCustomMaxSize, GetCustomRect and SetCustomRect build their results the same way.
  /// </summary>
  public Fi_PACKET_INFO GetCustomPacketInfo(SolmeDor_PIXEL_FORMAT a_PixelFormat, SolmeDor_RES a_Res, RECT a_CustomRect) {
    Fi_PACKET_INFO ret = new Fi_PACKET_INFO(DShowCSPINVOKE.CFiCamera_GetCustomPacketInfo(swigCPtr, (int)a_PixelFormat, (int)a_Res, RECT.getCPtr(a_CustomRect)), true);
    return ret;
  }

  public POINT GetCustomUnitPos(SolmeDor_PIXEL_FORMAT a_PixelFormat, SolmeDor_RES a_Res) {
    POINT ret = new POINT(DShowCSPINVOKE.CFiCamera_GetCustomUnitPos(swigCPtr, (int)a_PixelFormat, (int)a_Res), true);
    return ret;
  }

  public SIZE GetCustomUnitSize(SolmeDor_PIXEL_FORMAT a_PixelFormat, SolmeDor_RES a_Res) {
    SIZE ret = new SIZE(DShowCSPINVOKE.CFiCamera_GetCustomUnitSize(swigCPtr, (int)a_PixelFormat, (int)a_Res), true);
    return ret;
  }

  public SIZE GetCustomMaxSize(SolmeDor_PIXEL_FORMAT a_PixelFormat, SolmeDor_RES a_Res) {
    SIZE ret = new SIZE(DShowCSPINVOKE.CFiCamera_GetCustomMaxSize(swigCPtr, (int)a_PixelFormat, (int)a_Res), true);
    return ret;
  }

  public RECT GetCustomRect(SolmeDor_PIXEL_FORMAT a_PixelFormat, SolmeDor_RES a_Res) {
    RECT ret = new RECT(DShowCSPINVOKE.CFiCamera_GetCustomRect(swigCPtr, (int)a_PixelFormat, (int)a_Res), true);
    return ret;
  }

  /// <summary>
  /// a_NewRect goes in as a pointer. The result is a new owned RECT wrapper, not a_NewRect itself.
  /// </summary>
  public RECT SetCustomRect(SolmeDor_PIXEL_FORMAT a_PixelFormat, SolmeDor_RES a_Res, RECT a_NewRect) {
    RECT ret = new RECT(DShowCSPINVOKE.CFiCamera_SetCustomRect(swigCPtr, (int)a_PixelFormat, (int)a_Res, RECT.getCPtr(a_NewRect)), true);
    return ret;
  }

  /// <summary>
  /// The memory channel goes through as a ushort; no range check is made here against m_uMaxChannel
  /// or GetNumOfMemoryPresets.
  /// </summary>
  public int LoadMemory(ushort a_uMemoryChannel) {
    int ret = DShowCSPINVOKE.CFiCamera_LoadMemory(swigCPtr, a_uMemoryChannel);
    return ret;
  }

  public int SaveMemory(ushort a_uMemoryChannel) {
    int ret = DShowCSPINVOKE.CFiCamera_SaveMemory(swigCPtr, a_uMemoryChannel);
    return ret;
  }

  /// <summary>
  /// Binds the preview window again. The ref handle may be rewritten by the native call.
  /// </summary>
  public int SetWindow(ref IntPtr hPreviewWindow, RECT pPreviewWindowRect) {
    int ret = DShowCSPINVOKE.CFiCamera_SetWindow(swigCPtr, ref hPreviewWindow, RECT.getCPtr(pPreviewWindowRect));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position and size are signed ints passed through as given.
  /// </summary>
  public int SetWindowPosition(int lLeft, int lTop, int lWidth, int lHeight) {
    int ret = DShowCSPINVOKE.CFiCamera_SetWindowPosition(swigCPtr, lLeft, lTop, lWidth, lHeight);
    return ret;
  }

  /// <summary>
  /// bEnable is an int flag forwarded unchanged.
  /// </summary>
  public int SetFullScreenMode(int bEnable) {
    int ret = DShowCSPINVOKE.CFiCamera_SetFullScreenMode(swigCPtr, bEnable);
    return ret;
  }

  /// <summary>
  /// byBlockMask, the position and the caption pass through. hParent goes by ref, and a pending
  /// native exception is rethrown.
  /// </summary>
  public int DisplayPropertyPages(byte byBlockMask, uint x, uint y, ref IntPtr hParent, string szCaption) {
    int ret = DShowCSPINVOKE.CFiCamera_DisplayPropertyPages__SWIG_0(swigCPtr, byBlockMask, x, y, ref hParent, szCaption);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, with a filter chosen by name.
  /// </summary>
  public int DisplayPropertyPages(string szFilterName, byte byBlockMask, uint x, uint y, ref IntPtr hParent, string szCaption) {
    int ret = DShowCSPINVOKE.CFiCamera_DisplayPropertyPages__SWIG_1(swigCPtr, szFilterName, byBlockMask, x, y, ref hParent, szCaption);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int DisplayStreamConfigPages(uint x, uint y, ref IntPtr hParent, string szCaption) {
    int ret = DShowCSPINVOKE.CFiCamera_DisplayStreamConfigPages(swigCPtr, x, y, ref hParent, szCaption);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int HasColorBarSupport() {
    int ret = DShowCSPINVOKE.CFiCamera_HasColorBarSupport(swigCPtr);
    return ret;
  }

  public int ShowColorBars(int a_bShow) {
    int ret = DShowCSPINVOKE.CFiCamera_ShowColorBars(swigCPtr, a_bShow);
    return ret;
  }

  /// <summary>
  /// The caller supplies the StringBuilder as the output buffer. Its capacity limits how many
  /// characters the marshaller lets native code write, and a_DescriptionLength reports the length
  /// back. GetEncodingProfileName works the same way.
  /// </summary>
  public int GetEncodingProfileDesc(uint a_ProfileIndex, System.Text.StringBuilder a_ProfileDescription, out uint a_DescriptionLength) {
    int ret = DShowCSPINVOKE.CFiCamera_GetEncodingProfileDesc(swigCPtr, a_ProfileIndex, a_ProfileDescription, out a_DescriptionLength);
    return ret;
  }

  public int GetEncodingProfileName(uint a_ProfileIndex, System.Text.StringBuilder a_ProfileName, out uint a_NameLength) {
    int ret = DShowCSPINVOKE.CFiCamera_GetEncodingProfileName(swigCPtr, a_ProfileIndex, a_ProfileName, out a_NameLength);
    return ret;
  }

  /// <summary>
  /// SetRawMode and SetRawModeConversion return nothing. To see what the native object kept, read
  /// the values back with GetRawMode and GetRawModeConversion.
  /// </summary>
  public void SetRawMode(byte a_RawMode) {
    DShowCSPINVOKE.CFiCamera_SetRawMode(swigCPtr, a_RawMode);
  }

  public byte GetRawMode() {
    byte ret = DShowCSPINVOKE.CFiCamera_GetRawMode(swigCPtr);
    return ret;
  }

  public void SetRawModeConversion(SolmeDor_RAW_MODE_CONVERSION a_RawModeConversion) {
    DShowCSPINVOKE.CFiCamera_SetRawModeConversion(swigCPtr, (int)a_RawModeConversion);
  }

  public SolmeDor_RAW_MODE_CONVERSION GetRawModeConversion() {
    SolmeDor_RAW_MODE_CONVERSION ret = (SolmeDor_RAW_MODE_CONVERSION)DShowCSPINVOKE.CFiCamera_GetRawModeConversion(swigCPtr);
    return ret;
  }

  public SolmeDor_LICENCE_TYPE GetLicenceType() {
    SolmeDor_LICENCE_TYPE ret = (SolmeDor_LICENCE_TYPE)DShowCSPINVOKE.CFiCamera_GetLicenceType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// arg0 is passed as given; the matching getter returns the value through an out int.
  /// </summary>
  public int SetYMono16SignificantBits(int arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_SetYMono16SignificantBits(swigCPtr, arg0);
    return ret;
  }

  public int GetYMono16SignificantBits(out int arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_GetYMono16SignificantBits(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// Enable16BitSwap takes an int flag and Is16BitSwapEnabled returns one; both go straight to
  /// native code.
  /// </summary>
  public int Enable16BitSwap(int arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_Enable16BitSwap(swigCPtr, arg0);
    return ret;
  }

  public int Is16BitSwapEnabled() {
    int ret = DShowCSPINVOKE.CFiCamera_Is16BitSwapEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The register struct is passed as the pointer held by its wrapper, so native code works on the
  /// caller's TRIGGER_REG memory rather than on a copy.
  /// </summary>
  public int GetTriggerModeReg(TRIGGER_REG arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_GetTriggerModeReg(swigCPtr, TRIGGER_REG.getCPtr(arg0));
    return ret;
  }

  public int SetTriggerModeReg(TRIGGER_REG arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_SetTriggerModeReg(swigCPtr, TRIGGER_REG.getCPtr(arg0));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IsTriggerModeSupported(SolmeDor_TRIGGER_MODE arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_IsTriggerModeSupported(swigCPtr, (int)arg0);
    return ret;
  }

  public int IsTriggerSourceSupported(SolmeDor_TRIGGER_SOURCE arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_IsTriggerSourceSupported(swigCPtr, (int)arg0);
    return ret;
  }

  /// <summary>
  /// arg0 is an int passed straight through; the result is the native status.
  /// </summary>
  public int SetSoftwareTrigger(int arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_SetSoftwareTrigger(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// ReadBlock and WriteBlock move data through the caller's IntPtr buffer, and arg1 is passed
  /// alongside it unchecked. The caller must size the buffer to match what the native call reads or
  /// writes.
  /// </summary>
  public int ReadBlock(int arg0, uint arg1, IntPtr arg2) {
    int ret = DShowCSPINVOKE.CFiCamera_ReadBlock(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  public int WriteBlock(int arg0, uint arg1, IntPtr arg2) {
    int ret = DShowCSPINVOKE.CFiCamera_WriteBlock(swigCPtr, arg0, arg1, arg2);
    return ret;
  }

  /// <summary>
  /// Single-int forms of the block calls. The value read comes back through an out int.
  /// </summary>
  public int ReadQuad(int arg0, out int arg1) {
    int ret = DShowCSPINVOKE.CFiCamera_ReadQuad(swigCPtr, arg0, out arg1);
    return ret;
  }

  public int WriteQuad(int arg0, int arg1) {
    int ret = DShowCSPINVOKE.CFiCamera_WriteQuad(swigCPtr, arg0, arg1);
    return ret;
  }

  /// <summary>
  /// Returns the native int directly, with no separate status.
  /// </summary>
  public int GetCommandRegBase() {
    int ret = DShowCSPINVOKE.CFiCamera_GetCommandRegBase(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Adapter info is written through the pointer held by the given wrapper.
  /// </summary>
  public int GetAdapterInfo(SolmeDor_ADAPTER_INFO arg0) {
    int ret = DShowCSPINVOKE.CFiCamera_GetAdapterInfo(swigCPtr, SolmeDor_ADAPTER_INFO.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Preset counts come back as uints, while the load and save calls below take a ushort channel.
  /// </summary>
  public uint GetNumOfRegistryPresets() {
    uint ret = DShowCSPINVOKE.CFiCamera_GetNumOfRegistryPresets(swigCPtr);
    return ret;
  }

  public uint GetNumOfMemoryPresets() {
    uint ret = DShowCSPINVOKE.CFiCamera_GetNumOfMemoryPresets(swigCPtr);
    return ret;
  }

  public int LoadPresetsFromRegistry(ushort a_uChannel) {
    int ret = DShowCSPINVOKE.CFiCamera_LoadPresetsFromRegistry(swigCPtr, a_uChannel);
    return ret;
  }

  public int SavePresetsToRegistry(ushort a_uChannel) {
    int ret = DShowCSPINVOKE.CFiCamera_SavePresetsToRegistry(swigCPtr, a_uChannel);
    return ret;
  }

  /// <summary>
  /// The file forms take no path argument here; only a status returns.
  /// </summary>
  public int LoadPresetsFromFile() {
    int ret = DShowCSPINVOKE.CFiCamera_LoadPresetsFromFile(swigCPtr);
    return ret;
  }

  public int SavePresetsToFile() {
    int ret = DShowCSPINVOKE.CFiCamera_SavePresetsToFile(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Used by the public constructors and by code that already holds a pointer. Passing false leaves
  /// deletion to whoever owns the pointer. HandleRef ties this wrapper to the pointer, so the
  /// wrapper stays alive until each native call that uses it returns.
  /// </summary>
  internal CFiCamera(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a missing camera argument reaches native code as a null pointer
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CFiCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: it runs the same Dispose, which takes the lock and deletes only if the wrapper
  /// still owns the native object.
  /// </summary>
  ~CFiCamera() {
    Dispose();
  }

  /// <summary>
  /// Values of m_byCameraState.
  /// </summary>
  public sealed class CAMERA_STATE {
    /// <summary>
    /// Stored as bytes to match m_byCameraState.
    /// </summary>
    public const byte NOT_RUNNING = 0;
    public const byte RUNNING = 1;
  }

  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose sets it to
  /// false before the delete call.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Becomes zero after Dispose. Each instance member passes it on as the native object pointer.
  /// </summary>
  private HandleRef swigCPtr;
}

}
