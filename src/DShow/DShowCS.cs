/*
 * Exposes one static facade over a native camera and video-capture library, where every method
 * hands its arguments to a matching DShowCSPINVOKE entry point and returns that result with little
 * or no change. Wrapper objects go in as raw native pointers through getCPtr, enums go in as int,
 * and returned pointers come back as new wrapper objects, with a zero pointer turned into null in
 * most cases. The only shared state is the set of static readonly constants, read from the native
 * side once when the class is first used, and the native global behind g_FormatInfo. The typed
 * arrays follow a fixed order: allocate with a new_*_ARRAY method, read and write slots with the
 * matching getitem and setitem, then release with the matching delete_*_ARRAY. A few calls also
 * check for an exception the native layer left pending and throw it in the caller's thread.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A stateless static class, so any thread-safety depends only on the native functions it calls.
/// </summary>
public class DShowCS {
  /// <summary>
  /// Asks the native side for a block of nelements bytes. A zero pointer becomes null, so check for
  /// null before use. The wrapper is built with false and does not free the block, so
  /// delete_UCHAR_ARRAY must be called. For example, new_UCHAR_ARRAY(4) followed by
  /// UCHAR_ARRAY_setitem for indexes 0 to 3 fills four bytes, and one delete_UCHAR_ARRAY call
  /// releases them.
  /// </summary>
  public static SWIGTYPE_p_unsigned_char new_UCHAR_ARRAY(int nelements) {
    IntPtr cPtr = DShowCSPINVOKE.new_UCHAR_ARRAY(nelements);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Releases the block behind the wrapper's native pointer. Call it once per allocation. After the
  /// call, every wrapper that holds the same pointer still refers to memory that has been released.
  /// </summary>
  public static void delete_UCHAR_ARRAY(SWIGTYPE_p_unsigned_char ary) {
    DShowCSPINVOKE.delete_UCHAR_ARRAY(SWIGTYPE_p_unsigned_char.getCPtr(ary));
  }

  /// <summary>
  /// Reads one byte at index from the native block. The index goes through unchanged, and nothing
  /// on the managed side checks it against the size used at allocation, so the caller must keep it
  /// within 0 to nelements-1.
  /// </summary>
  public static byte UCHAR_ARRAY_getitem(SWIGTYPE_p_unsigned_char ary, int index) {
    byte ret = DShowCSPINVOKE.UCHAR_ARRAY_getitem(SWIGTYPE_p_unsigned_char.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Writes one byte in place in the native block. The same index range applies as for
  /// UCHAR_ARRAY_getitem.
  /// </summary>
  public static void UCHAR_ARRAY_setitem(SWIGTYPE_p_unsigned_char ary, int index, byte value) {
    DShowCSPINVOKE.UCHAR_ARRAY_setitem(SWIGTYPE_p_unsigned_char.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Same ownership rule as new_UCHAR_ARRAY. The returned wrapper does not own the block, so pair
  /// it with delete_SolmeDor_VIDEO_FORMAT_INFO_ARRAY.
  /// </summary>
  public static SolmeDor_VIDEO_FORMAT_INFO new_SolmeDor_VIDEO_FORMAT_INFO_ARRAY(int nelements) {
    IntPtr cPtr = DShowCSPINVOKE.new_SolmeDor_VIDEO_FORMAT_INFO_ARRAY(nelements);
    SolmeDor_VIDEO_FORMAT_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_VIDEO_FORMAT_INFO(cPtr, false);
    return ret;
  }

  public static void delete_SolmeDor_VIDEO_FORMAT_INFO_ARRAY(SolmeDor_VIDEO_FORMAT_INFO ary) {
    DShowCSPINVOKE.delete_SolmeDor_VIDEO_FORMAT_INFO_ARRAY(SolmeDor_VIDEO_FORMAT_INFO.getCPtr(ary));
  }

  /// <summary>
  /// Unlike the allocator, this wraps the returned pointer with true as the ownership flag, so the
  /// wrapper takes charge of whatever the native getter returned. It is a new object on each call,
  /// and the zero-pointer-to-null guard used elsewhere is not applied.
  /// </summary>
  public static SolmeDor_VIDEO_FORMAT_INFO SolmeDor_VIDEO_FORMAT_INFO_ARRAY_getitem(SolmeDor_VIDEO_FORMAT_INFO ary, int index) {
    SolmeDor_VIDEO_FORMAT_INFO ret = new SolmeDor_VIDEO_FORMAT_INFO(DShowCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_ARRAY_getitem(SolmeDor_VIDEO_FORMAT_INFO.getCPtr(ary), index), true);
    return ret;
  }

  public static void SolmeDor_VIDEO_FORMAT_INFO_ARRAY_setitem(SolmeDor_VIDEO_FORMAT_INFO ary, int index, SolmeDor_VIDEO_FORMAT_INFO value) {
    // The native pointer of value, not a managed copy, is what reaches the native setter. The
    // index has the same range rule as the byte array.
    DShowCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_ARRAY_setitem(SolmeDor_VIDEO_FORMAT_INFO.getCPtr(ary), index, SolmeDor_VIDEO_FORMAT_INFO.getCPtr(value));
    // When the native layer has left an exception pending, it is thrown here, so a failed store
    // does not pass silently as a void return.
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning like the other array allocators. Free it with delete_SolmeDor_VIDEO_MODE_INFO_ARRAY.
  /// </summary>
  public static SolmeDor_VIDEO_MODE_INFO new_SolmeDor_VIDEO_MODE_INFO_ARRAY(int nelements) {
    IntPtr cPtr = DShowCSPINVOKE.new_SolmeDor_VIDEO_MODE_INFO_ARRAY(nelements);
    SolmeDor_VIDEO_MODE_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_VIDEO_MODE_INFO(cPtr, false);
    return ret;
  }

  public static void delete_SolmeDor_VIDEO_MODE_INFO_ARRAY(SolmeDor_VIDEO_MODE_INFO ary) {
    DShowCSPINVOKE.delete_SolmeDor_VIDEO_MODE_INFO_ARRAY(SolmeDor_VIDEO_MODE_INFO.getCPtr(ary));
  }

  public static SolmeDor_VIDEO_MODE_INFO SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(SolmeDor_VIDEO_MODE_INFO ary, int index) {
    // Same ownership pattern as the VIDEO_FORMAT_INFO getter: true is passed, so each returned
    // wrapper is separate from the array block.
    SolmeDor_VIDEO_MODE_INFO ret = new SolmeDor_VIDEO_MODE_INFO(DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(SolmeDor_VIDEO_MODE_INFO.getCPtr(ary), index), true);
    return ret;
  }

  public static void SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem(SolmeDor_VIDEO_MODE_INFO ary, int index, SolmeDor_VIDEO_MODE_INFO value) {
    DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem(SolmeDor_VIDEO_MODE_INFO.getCPtr(ary), index, SolmeDor_VIDEO_MODE_INFO.getCPtr(value));
    // Rethrows any native pending exception before returning, matching the other struct-array
    // setters.
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning. Pair with delete_SolmeDor_FPS_INFO_ARRAY.
  /// </summary>
  public static SolmeDor_FPS_INFO new_SolmeDor_FPS_INFO_ARRAY(int nelements) {
    IntPtr cPtr = DShowCSPINVOKE.new_SolmeDor_FPS_INFO_ARRAY(nelements);
    SolmeDor_FPS_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_FPS_INFO(cPtr, false);
    return ret;
  }

  public static void delete_SolmeDor_FPS_INFO_ARRAY(SolmeDor_FPS_INFO ary) {
    DShowCSPINVOKE.delete_SolmeDor_FPS_INFO_ARRAY(SolmeDor_FPS_INFO.getCPtr(ary));
  }

  public static SolmeDor_FPS_INFO SolmeDor_FPS_INFO_ARRAY_getitem(SolmeDor_FPS_INFO ary, int index) {
    // Each call makes a new wrapper with the ownership flag set to true, and the array slot stays
    // as it is.
    SolmeDor_FPS_INFO ret = new SolmeDor_FPS_INFO(DShowCSPINVOKE.SolmeDor_FPS_INFO_ARRAY_getitem(SolmeDor_FPS_INFO.getCPtr(ary), index), true);
    return ret;
  }

  public static void SolmeDor_FPS_INFO_ARRAY_setitem(SolmeDor_FPS_INFO ary, int index, SolmeDor_FPS_INFO value) {
    DShowCSPINVOKE.SolmeDor_FPS_INFO_ARRAY_setitem(SolmeDor_FPS_INFO.getCPtr(ary), index, SolmeDor_FPS_INFO.getCPtr(value));
    // Turns a native failure while storing the element into a managed exception.
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each get asks the native side for the global's address and wraps it anew with false. The
  /// wrapper never frees the global, and repeated reads see the same native storage. The result is
  /// null only when the native pointer is zero.
  /// </summary>
  public static SolmeDor_VIDEO_FORMAT_INFO g_FormatInfo {
    get {
      IntPtr cPtr = DShowCSPINVOKE.g_FormatInfo_get();
      SolmeDor_VIDEO_FORMAT_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_VIDEO_FORMAT_INFO(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// These values are fetched from the native library once, during type initialization, so they
  /// always match what the native side uses. Compare the int status results returned by this class
  /// against these values rather than against literal numbers.
  /// </summary>
  public static readonly int S_OK = DShowCSPINVOKE.S_OK_get();
  public static readonly int S_FALSE = DShowCSPINVOKE.S_FALSE_get();
  public static readonly int E_FAIL = DShowCSPINVOKE.E_FAIL_get();
  /// <summary>
  /// These two values are meant for the flags and fStyle arguments of the ImageList methods below.
  /// They are read from native code instead of being written out here.
  /// </summary>
  public static readonly int ILD_TRANSPARENT = DShowCSPINVOKE.ILD_TRANSPARENT_get();
  public static readonly int ILD_PRESERVEALPHA = DShowCSPINVOKE.ILD_PRESERVEALPHA_get();

  /// <summary>
  /// Returns the raw native handle unchanged. An IntPtr.Zero result is not turned into null or an
  /// exception, so the caller must test for it.
  /// </summary>
  public static IntPtr ImageList_GetIcon(IntPtr himl, int i, uint flags) {
    IntPtr ret = DShowCSPINVOKE.ImageList_GetIcon(himl, i, flags);
    return ret;
  }

  /// <summary>
  /// hdcDst is passed by reference, so the native side gets the address of the caller's variable
  /// rather than a copy. A pending native exception is thrown before the int result is returned.
  /// </summary>
  public static int ImageList_Draw(IntPtr himl, int i, ref IntPtr hdcDst, int x, int y, uint fStyle) {
    int ret = DShowCSPINVOKE.ImageList_Draw(himl, i, ref hdcDst, x, y, fStyle);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// himl can be a handle from ubCreateCameraImageList, ubCreateAdapterImageList or
  /// FiCreateCameraImageList, since all three return IntPtr handles.
  /// </summary>
  public static int ImageList_Destroy(IntPtr himl) {
    int ret = DShowCSPINVOKE.ImageList_Destroy(himl);
    return ret;
  }

  /// <summary>
  /// a_Offset goes through unchanged, and the float is written by the native side through the out
  /// parameter. The int status is returned as is, and no exception is raised when it reports
  /// failure.
  /// </summary>
  public static int ReadFloat(CFiCamera pCamera, int a_Offset, out float a_Float) {
    int ret = DShowCSPINVOKE.ReadFloat(CFiCamera.getCPtr(pCamera), a_Offset, out a_Float);
    return ret;
  }

  /// <summary>
  /// The float is passed by value, and only the int status comes back.
  /// </summary>
  public static int WriteFloat(CFiCamera pCamera, int a_Offset, float a_Float) {
    int ret = DShowCSPINVOKE.WriteFloat(CFiCamera.getCPtr(pCamera), a_Offset, a_Float);
    return ret;
  }

  /// <summary>
  /// Like the status codes, these save flags are read once at type initialization. They are never
  /// combined or checked here.
  /// </summary>
  public static readonly int SolmeDor_SAVE_FLAGS_RGB = DShowCSPINVOKE.SolmeDor_SAVE_FLAGS_RGB_get();
  public static readonly int SolmeDor_SAVE_FLAGS_JPEG = DShowCSPINVOKE.SolmeDor_SAVE_FLAGS_JPEG_get();
  public static readonly int SolmeDor_SAVE_FLAGS_GIF = DShowCSPINVOKE.SolmeDor_SAVE_FLAGS_GIF_get();
  public static readonly int SolmeDor_SAVE_FLAGS_TIFF = DShowCSPINVOKE.SolmeDor_SAVE_FLAGS_TIFF_get();
  public static readonly int SolmeDor_SAVE_FLAGS_PNG = DShowCSPINVOKE.SolmeDor_SAVE_FLAGS_PNG_get();
  /// <summary>
  /// Read from the native library at startup along with the save flags.
  /// </summary>
  public static readonly int SolmeDor_ISOCH_CYCLE_TIME = DShowCSPINVOKE.SolmeDor_ISOCH_CYCLE_TIME_get();

  /// <summary>
  /// The caption string is marshaled by DShowCSPINVOKE. The pointer from pCamera is used without
  /// any null check here.
  /// </summary>
  public static int DisplayStreamConfigPages(CFiCamera pCamera, string szCaption) {
    int ret = DShowCSPINVOKE.DisplayStreamConfigPages(CFiCamera.getCPtr(pCamera), szCaption);
    return ret;
  }

  /// <summary>
  /// The returned status wrapper does not free its native block. a_pdwBufferSize goes in as the capacity of
  /// a_pRgbBuffer and may come back changed by the native side, so read it after the call.
  /// </summary>
  public static SWIGTYPE_p_SolmeDor_STATUS Yuv2Bgr(ref SolmeDor_CAMERA_FRAME a_pCameraFrame, IntPtr a_pRgbBuffer, ref uint a_pdwBufferSize) {
    // The status wrapper is created with true as its second constructor argument, the same flag
    // the array getitem methods use, while the allocators pass false. a_pRgbBuffer is a raw
    // address that the caller must keep valid for the whole call.
    SWIGTYPE_p_SolmeDor_STATUS ret = new SWIGTYPE_p_SolmeDor_STATUS(DShowCSPINVOKE.Yuv2Bgr(SolmeDor_CAMERA_FRAME.getCPtr(a_pCameraFrame), a_pRgbBuffer, ref a_pdwBufferSize), true);
    return ret;
  }

  /// <summary>
  /// The int result of the native setup is returned unchanged, and no managed state records whether
  /// it has run.
  /// </summary>
  public static int ubInitCameraImageList() {
    int ret = DShowCSPINVOKE.ubInitCameraImageList();
    return ret;
  }

  /// <summary>
  /// The returned handle suits the ImageList_* methods above. The uint index from
  /// ubGetCameraImageIndexW must be cast to int for ImageList_GetIcon.
  /// </summary>
  public static IntPtr ubCreateCameraImageList(uint a_uSize) {
    IntPtr ret = DShowCSPINVOKE.ubCreateCameraImageList(a_uSize);
    return ret;
  }

  /// <summary>
  /// The GUID goes to native code as a managed byte array, while the Fi-prefixed variant takes a
  /// SolmeDor_1394_GUID wrapper instead.
  /// </summary>
  public static uint ubGetCameraImageIndexW(string a_szCameraDescription, byte[] a_pGUID) {
    uint ret = DShowCSPINVOKE.ubGetCameraImageIndexW(a_szCameraDescription, a_pGUID);
    return ret;
  }

  /// <summary>
  /// a_uPathNameLength tells the native side the buffer size. Pass a builder whose capacity is at
  /// least that many characters, and read the path from the builder after the call.
  /// </summary>
  public static uint ubGetXMLPathNameToLoadW(System.Text.StringBuilder a_szPathName, uint a_uPathNameLength) {
    uint ret = DShowCSPINVOKE.ubGetXMLPathNameToLoadW(a_szPathName, a_uPathNameLength);
    return ret;
  }

  /// <summary>
  /// a_szDefaultName is input only. The resulting path is written into the builder, under the same
  /// capacity rule as ubGetXMLPathNameToLoadW.
  /// </summary>
  public static uint ubGetXMLPathNameToSaveW(string a_szDefaultName, System.Text.StringBuilder a_szPathName, uint a_uPathNameLength) {
    uint ret = DShowCSPINVOKE.ubGetXMLPathNameToSaveW(a_szDefaultName, a_szPathName, a_uPathNameLength);
    return ret;
  }

  /// <summary>
  /// a_pFunc is an opaque native function-pointer wrapper, not a delegate, so only a pointer
  /// already obtained from native code fits here. a_pContext is passed to the native call
  /// unchanged, and the C1394DeviceInfo wrapper is what the native side receives.
  /// </summary>
  public static int ubParseROM(SWIGTYPE_p_f_p_void_unsigned_long_p_unsigned_int__int a_pFunc, IntPtr a_pContext, C1394DeviceInfo a_pInfo) {
    int ret = DShowCSPINVOKE.ubParseROM(SWIGTYPE_p_f_p_void_unsigned_long_p_unsigned_int__int.getCPtr(a_pFunc), a_pContext, C1394DeviceInfo.getCPtr(a_pInfo));
    return ret;
  }

  /// <summary>
  /// This takes the same function-pointer and context pair as ubParseROM, plus a title string, and
  /// returns nothing.
  /// </summary>
  public static void ubDisplayROMW(SWIGTYPE_p_f_p_void_unsigned_long_p_unsigned_int__int a_pFunc, IntPtr a_pContext, string a_szTitle) {
    DShowCSPINVOKE.ubDisplayROMW(SWIGTYPE_p_f_p_void_unsigned_long_p_unsigned_int__int.getCPtr(a_pFunc), a_pContext, a_szTitle);
  }

  public static int ubInitAdapterImageList() {
    int ret = DShowCSPINVOKE.ubInitAdapterImageList();
    return ret;
  }

  public static IntPtr ubCreateAdapterImageList(uint a_uSize) {
    IntPtr ret = DShowCSPINVOKE.ubCreateAdapterImageList(a_uSize);
    return ret;
  }

  /// <summary>
  /// This takes the same byte-array GUID form as the camera image-index lookup, plus the speed
  /// code.
  /// </summary>
  public static uint ubGetAdapterImageIndex(byte[] a_pGUID, uint a_uSpeedCode) {
    uint ret = DShowCSPINVOKE.ubGetAdapterImageIndex(a_pGUID, a_uSpeedCode);
    return ret;
  }

  /// <summary>
  /// No length goes with the builder, so its capacity alone must be big enough for whatever
  /// description the native side writes.
  /// </summary>
  public static void ubGetAdapterDescriptionW(byte[] a_pGUID, uint a_uSpeedCode, System.Text.StringBuilder a_szDescription) {
    DShowCSPINVOKE.ubGetAdapterDescriptionW(a_pGUID, a_uSpeedCode, a_szDescription);
  }

  /// <summary>
  /// a_puData is filled by the native side. The int result and the out value are returned without
  /// any checks.
  /// </summary>
  public static int ubSelectCamera(byte[] a_pGUID, out uint a_puData) {
    int ret = DShowCSPINVOKE.ubSelectCamera(a_pGUID, out a_puData);
    return ret;
  }

  /// <summary>
  /// Both arguments are passed through as is, and the percentage is computed entirely in native
  /// code.
  /// </summary>
  public static float ubCalcIsoBandwidthPercentage(byte a_uchTransmitSpeed, uint a_uPacketSize) {
    float ret = DShowCSPINVOKE.ubCalcIsoBandwidthPercentage(a_uchTransmitSpeed, a_uPacketSize);
    return ret;
  }

  /// <summary>
  /// The length is counted in doublets, which are 16-bit units. For example, 16 bytes of data is 8
  /// doublets. a_CRC has the same wrapper type that new_UCHAR_ARRAY returns, so a block from it can
  /// receive the result and then be read with UCHAR_ARRAY_getitem.
  /// </summary>
  public static int ubCRC16XORImplementation(IntPtr a_pData, uint a_uDoublets, SWIGTYPE_p_unsigned_char a_CRC) {
    int ret = DShowCSPINVOKE.ubCRC16XORImplementation(a_pData, a_uDoublets, SWIGTYPE_p_unsigned_char.getCPtr(a_CRC));
    return ret;
  }

  /// <summary>
  /// Here the length is in quadlets, which are 32-bit units. The same 16 bytes would be passed as
  /// 4, not 8.
  /// </summary>
  public static int ubCRC16CImplementation(IntPtr a_pData, uint a_uQuadlets, SWIGTYPE_p_unsigned_char a_CRC) {
    int ret = DShowCSPINVOKE.ubCRC16CImplementation(a_pData, a_uQuadlets, SWIGTYPE_p_unsigned_char.getCPtr(a_CRC));
    return ret;
  }

  /// <summary>
  /// This has the same shape as ubCRC16CImplementation, with the length again in quadlets.
  /// </summary>
  public static int ubCRC16CImplementationSwapped(IntPtr a_pData, uint a_uQuadlets, SWIGTYPE_p_unsigned_char a_CRC) {
    int ret = DShowCSPINVOKE.ubCRC16CImplementationSwapped(a_pData, a_uQuadlets, SWIGTYPE_p_unsigned_char.getCPtr(a_CRC));
    return ret;
  }

  /// <summary>
  /// Both arguments are pointer-to-pointer wrappers, so they must already point at native storage
  /// that can receive the created interface pointers.
  /// </summary>
  public static int FiCreateCaptureGraphBuilder(SWIGTYPE_p_p_ICaptureGraphBuilder2 a_ppBuilder, SWIGTYPE_p_p_IGraphBuilder a_ppFilterGraph) {
    int ret = DShowCSPINVOKE.FiCreateCaptureGraphBuilder(SWIGTYPE_p_p_ICaptureGraphBuilder2.getCPtr(a_ppBuilder), SWIGTYPE_p_p_IGraphBuilder.getCPtr(a_ppFilterGraph));
    return ret;
  }

  public static int FiAddFilterW(SWIGTYPE_p_IGraphBuilder a_pFilterGraph, SWIGTYPE_p_IBaseFilter a_pFilter, string a_pNickname) {
    int ret = DShowCSPINVOKE.FiAddFilterW(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph), SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), a_pNickname);
    return ret;
  }

  public static int FiRemoveFilter(SWIGTYPE_p_IGraphBuilder a_pFilterGraph, SWIGTYPE_p_IBaseFilter a_pFilter) {
    int ret = DShowCSPINVOKE.FiRemoveFilter(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph), SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter));
    return ret;
  }

  public static int FiGraphRender(SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder, SWIGTYPE_p_GUID a_pCategory, SWIGTYPE_p_GUID a_pType, SWIGTYPE_p_IUnknown a_pSource, SWIGTYPE_p_IBaseFilter a_pIntermediate, SWIGTYPE_p_IBaseFilter a_pSink) {
    int ret = DShowCSPINVOKE.FiGraphRender(SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder), SWIGTYPE_p_GUID.getCPtr(a_pCategory), SWIGTYPE_p_GUID.getCPtr(a_pType), SWIGTYPE_p_IUnknown.getCPtr(a_pSource), SWIGTYPE_p_IBaseFilter.getCPtr(a_pIntermediate), SWIGTYPE_p_IBaseFilter.getCPtr(a_pSink));
    return ret;
  }

  public static int FiCreateGraphWritingSectionW(SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder, SWIGTYPE_p_GUID a_pType, string a_szCaptureFile, SWIGTYPE_p_p_IBaseFilter a_ppMultiplexer, SWIGTYPE_p_p_IFileSinkFilter a_ppSink) {
    int ret = DShowCSPINVOKE.FiCreateGraphWritingSectionW(SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder), SWIGTYPE_p_GUID.getCPtr(a_pType), a_szCaptureFile, SWIGTYPE_p_p_IBaseFilter.getCPtr(a_ppMultiplexer), SWIGTYPE_p_p_IFileSinkFilter.getCPtr(a_ppSink));
    return ret;
  }

  /// <summary>
  /// a_iNum and the direction wrapper go through unchanged. The pin pointer is written through
  /// a_ppPin, and a pending native exception is thrown before the status is returned.
  /// </summary>
  public static int FiGetPin(SWIGTYPE_p_IBaseFilter a_pFilter, SWIGTYPE_p_PIN_DIRECTION a_DirRequired, int a_iNum, SWIGTYPE_p_p_IPin a_ppPin) {
    int ret = DShowCSPINVOKE.FiGetPin(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), SWIGTYPE_p_PIN_DIRECTION.getCPtr(a_DirRequired), a_iNum, SWIGTYPE_p_p_IPin.getCPtr(a_ppPin));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives null when no pin comes back, and otherwise a non-owning wrapper. Nothing on the managed
  /// side releases the pin.
  /// </summary>
  public static SWIGTYPE_p_IPin FiGetInPin(SWIGTYPE_p_IBaseFilter a_pFilter, int a_iNum) {
    IntPtr cPtr = DShowCSPINVOKE.FiGetInPin(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), a_iNum);
    SWIGTYPE_p_IPin ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IPin(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This follows the same null and ownership handling as FiGetInPin.
  /// </summary>
  public static SWIGTYPE_p_IPin FiGetOutPin(SWIGTYPE_p_IBaseFilter a_pFilter, int a_iNum) {
    IntPtr cPtr = DShowCSPINVOKE.FiGetOutPin(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), a_iNum);
    SWIGTYPE_p_IPin ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IPin(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The two indexes choose an input pin on a_pFilter and an output pin on a_pUpFilter. Both are
  /// unsigned, so negative values cannot be expressed.
  /// </summary>
  public static int FiConnectFilter(SWIGTYPE_p_IBaseFilter a_pFilter, uint a_InPinIdx, SWIGTYPE_p_IBaseFilter a_pUpFilter, uint a_OutPinIdx, SWIGTYPE_p_IGraphBuilder a_pGraph) {
    int ret = DShowCSPINVOKE.FiConnectFilter(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), a_InPinIdx, SWIGTYPE_p_IBaseFilter.getCPtr(a_pUpFilter), a_OutPinIdx, SWIGTYPE_p_IGraphBuilder.getCPtr(a_pGraph));
    return ret;
  }

  public static int FiInsertFilterW(SWIGTYPE_p_IBaseFilter a_pFilter, string a_pNickname, SWIGTYPE_p_IBaseFilter a_pUpperFilter, SWIGTYPE_p_IGraphBuilder a_pGraph) {
    int ret = DShowCSPINVOKE.FiInsertFilterW(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), a_pNickname, SWIGTYPE_p_IBaseFilter.getCPtr(a_pUpperFilter), SWIGTYPE_p_IGraphBuilder.getCPtr(a_pGraph));
    return ret;
  }

  public static int FiInterceptFilterW(SWIGTYPE_p_IBaseFilter a_pFilter, string a_pNickname, SWIGTYPE_p_IBaseFilter a_pUpFilter, SWIGTYPE_p_IGraphBuilder a_pGraph) {
    int ret = DShowCSPINVOKE.FiInterceptFilterW(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), a_pNickname, SWIGTYPE_p_IBaseFilter.getCPtr(a_pUpFilter), SWIGTYPE_p_IGraphBuilder.getCPtr(a_pGraph));
    return ret;
  }

  /// <summary>
  /// a_excludeListSize must equal the number of entries behind a_excludeList, because the native
  /// side receives only the raw pointer and this count.
  /// </summary>
  public static void FiNukeDownstreamW(SWIGTYPE_p_IBaseFilter a_pFilter, SWIGTYPE_p_IGraphBuilder a_pFilterGraph, SWIGTYPE_p_p_wchar_t a_excludeList, uint a_excludeListSize) {
    DShowCSPINVOKE.FiNukeDownstreamW(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph), SWIGTYPE_p_p_wchar_t.getCPtr(a_excludeList), a_excludeListSize);
  }

  /// <summary>
  /// Call this first. The count it writes is what FiGetStreamAndVideoFormats expects as
  /// a_uStreamFormats, and both array arguments there must be sized to hold it.
  /// </summary>
  public static int FiGetStreamFormatsNumber(SWIGTYPE_p_IBaseFilter pCam, SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder, out uint a_puStreamFormats) {
    int ret = DShowCSPINVOKE.FiGetStreamFormatsNumber(SWIGTYPE_p_IBaseFilter.getCPtr(pCam), SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder), out a_puStreamFormats);
    return ret;
  }

  public static int FiGetStreamAndVideoFormats(SWIGTYPE_p_IBaseFilter a_pCam, SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder, uint a_uStreamFormats, SWIGTYPE_p_p_AM_MEDIA_TYPE a_pStreamFormatArray, SWIGTYPE_p_VIDEO_STREAM_CONFIG_CAPS a_VideoCapsArray) {
    int ret = DShowCSPINVOKE.FiGetStreamAndVideoFormats(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder), a_uStreamFormats, SWIGTYPE_p_p_AM_MEDIA_TYPE.getCPtr(a_pStreamFormatArray), SWIGTYPE_p_VIDEO_STREAM_CONFIG_CAPS.getCPtr(a_VideoCapsArray));
    return ret;
  }

  public static int FiGetCurrentStreamFormat(SWIGTYPE_p_IBaseFilter a_pCam, SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder, SWIGTYPE_p_p_AM_MEDIA_TYPE a_ppCurrentFormat) {
    int ret = DShowCSPINVOKE.FiGetCurrentStreamFormat(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder), SWIGTYPE_p_p_AM_MEDIA_TYPE.getCPtr(a_ppCurrentFormat));
    return ret;
  }

  public static int FiSetStreamFormat(SWIGTYPE_p_IBaseFilter a_pCam, SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder, SWIGTYPE_p_AM_MEDIA_TYPE a_pStreamFormat) {
    int ret = DShowCSPINVOKE.FiSetStreamFormat(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder), SWIGTYPE_p_AM_MEDIA_TYPE.getCPtr(a_pStreamFormat));
    return ret;
  }

  public static int FiGetDefaultFormat(SWIGTYPE_p_IBaseFilter a_pCam, out uint a_uFormatIndex) {
    int ret = DShowCSPINVOKE.FiGetDefaultFormat(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), out a_uFormatIndex);
    return ret;
  }

  public static int FiSetDefaultFormat(SWIGTYPE_p_IBaseFilter a_pCam, uint a_pFormatIndex) {
    int ret = DShowCSPINVOKE.FiSetDefaultFormat(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_pFormatIndex);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int, so any int value stored in a SolmeDor_FPS reaches native code without
  /// a range check.
  /// </summary>
  public static int FiSetCurrentFps(SWIGTYPE_p_IBaseFilter a_pCam, uint a_uFormatIndex, SolmeDor_FPS a_Fps) {
    int ret = DShowCSPINVOKE.FiSetCurrentFps(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uFormatIndex, (int)a_Fps);
    return ret;
  }

  public static int FiGetCurrentFps(SWIGTYPE_p_IBaseFilter a_pCam, uint a_uFormatIndex, out SolmeDor_FPS a_pFps) {
    // The out enum is filled directly by the native call. A value outside the defined members
    // stays as it is.
    int ret = DShowCSPINVOKE.FiGetCurrentFps(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uFormatIndex, out a_pFps);
    return ret;
  }

  /// <summary>
  /// a_plListSize receives the count of entries written through a_ppllFrameRates. A pending native
  /// exception is thrown after the call.
  /// </summary>
  public static int FiGetFrameRates(SWIGTYPE_p_IBaseFilter a_pCam, int a_iIndex, SIZE a_Dimensions, out int a_plListSize, SWIGTYPE_p_p_LONGLONG a_ppllFrameRates) {
    int ret = DShowCSPINVOKE.FiGetFrameRates(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_iIndex, SIZE.getCPtr(a_Dimensions), out a_plListSize, SWIGTYPE_p_p_LONGLONG.getCPtr(a_ppllFrameRates));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// a_pFormatNum receives how many entries were placed behind a_pVideoFormatList.
  /// </summary>
  public static int FiGetVideoFormatList(SWIGTYPE_p_IBaseFilter a_pCam, SWIGTYPE_p_p__Fi_VIDEO_FORMAT_INFO a_pVideoFormatList, out uint a_pFormatNum) {
    int ret = DShowCSPINVOKE.FiGetVideoFormatList(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), SWIGTYPE_p_p__Fi_VIDEO_FORMAT_INFO.getCPtr(a_pVideoFormatList), out a_pFormatNum);
    return ret;
  }

  /// <summary>
  /// This takes back a Fi_VIDEO_FORMAT_INFO list for the same camera filter and returns the native
  /// status.
  /// </summary>
  public static int FiFreeVideoFormatlist(SWIGTYPE_p_IBaseFilter a_pCam, Fi_VIDEO_FORMAT_INFO a_pVideoFormatList) {
    int ret = DShowCSPINVOKE.FiFreeVideoFormatlist(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), Fi_VIDEO_FORMAT_INFO.getCPtr(a_pVideoFormatList));
    return ret;
  }

  public static int FiSetCaptureFileCompatibilityIndex(SWIGTYPE_p_IBaseFilter a_pAviMuxFilter, int a_bEnable) {
    int ret = DShowCSPINVOKE.FiSetCaptureFileCompatibilityIndex(SWIGTYPE_p_IBaseFilter.getCPtr(a_pAviMuxFilter), a_bEnable);
    return ret;
  }

  public static int FiSetTriggerMode(SWIGTYPE_p_IBaseFilter a_pCam, int a_bTriggerOn) {
    int ret = DShowCSPINVOKE.FiSetTriggerMode(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_bTriggerOn);
    return ret;
  }

  /// <summary>
  /// a_hParent is passed by reference, so the native side gets the variable's address. A pending
  /// exception is thrown before the result is returned.
  /// </summary>
  public static int FiDisplayPropertyPagesW(SWIGTYPE_p_IBaseFilter a_pFilter, string a_szFilterDescription, byte a_byBlockMask, uint a_x, uint a_y, ref IntPtr a_hParent) {
    int ret = DShowCSPINVOKE.FiDisplayPropertyPagesW(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), a_szFilterDescription, a_byBlockMask, a_x, a_y, ref a_hParent);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int FiDisplayStreamConfigPagesW(SWIGTYPE_p_IBaseFilter a_pFilter, string a_szFilterDescription, uint a_x, uint a_y, ref IntPtr a_hParent) {
    int ret = DShowCSPINVOKE.FiDisplayStreamConfigPagesW(SWIGTYPE_p_IBaseFilter.getCPtr(a_pFilter), a_szFilterDescription, a_x, a_y, ref a_hParent);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size arrives through the out parameter, and the text arrives through the
  /// pointer-to-pointer wrapper.
  /// </summary>
  public static int FiGetCameraDescriptionW(SWIGTYPE_p_IBaseFilter a_pCam, out uint a_puCameraDescriptionSize, SWIGTYPE_p_p_wchar_t a_pszCameraDescription) {
    int ret = DShowCSPINVOKE.FiGetCameraDescriptionW(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), out a_puCameraDescriptionSize, SWIGTYPE_p_p_wchar_t.getCPtr(a_pszCameraDescription));
    return ret;
  }

  public static int FiGetMaxMemoryChannel(SWIGTYPE_p_IBaseFilter a_pCam, out uint a_uMaxChannel) {
    int ret = DShowCSPINVOKE.FiGetMaxMemoryChannel(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), out a_uMaxChannel);
    return ret;
  }

  /// <summary>
  /// Memory channels are ushort here, while FiGetMaxMemoryChannel reports the maximum as uint, so a
  /// caller narrowing that value must keep it within ushort range.
  /// </summary>
  public static int FiLoadCameraMemory(SWIGTYPE_p_IBaseFilter a_pCam, ushort a_uMemoryChannel) {
    int ret = DShowCSPINVOKE.FiLoadCameraMemory(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uMemoryChannel);
    return ret;
  }

  public static int FiSaveCameraMemory(SWIGTYPE_p_IBaseFilter a_pCam, ushort a_uMemoryChannel) {
    int ret = DShowCSPINVOKE.FiSaveCameraMemory(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uMemoryChannel);
    return ret;
  }

  public static int FiEnableOverlays(SWIGTYPE_p_IBaseFilter a_pYuv2RgbFilter, int a_bEnable) {
    int ret = DShowCSPINVOKE.FiEnableOverlays(SWIGTYPE_p_IBaseFilter.getCPtr(a_pYuv2RgbFilter), a_bEnable);
    return ret;
  }

  public static int FiSaveFrameW(SWIGTYPE_p_IBaseFilter a_pYuv2RgbFilter, string a_szSavePath, SWIGTYPE_p_GUID a_encoderClsid) {
    int ret = DShowCSPINVOKE.FiSaveFrameW(SWIGTYPE_p_IBaseFilter.getCPtr(a_pYuv2RgbFilter), a_szSavePath, SWIGTYPE_p_GUID.getCPtr(a_encoderClsid));
    return ret;
  }

  /// <summary>
  /// The window handle arrives as an opaque wrapper. A pending native exception is thrown after the
  /// call.
  /// </summary>
  public static int FiEnableVideoWindow(SWIGTYPE_p_IGraphBuilder a_pFilterGraph, SWIGTYPE_p_OAHWND a_hWindow) {
    int ret = DShowCSPINVOKE.FiEnableVideoWindow(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph), SWIGTYPE_p_OAHWND.getCPtr(a_hWindow));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int FiDisableVideoWindow(SWIGTYPE_p_IGraphBuilder a_pFilterGraph) {
    int ret = DShowCSPINVOKE.FiDisableVideoWindow(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph));
    return ret;
  }

  public static int FiVideoWindowFullScreen(SWIGTYPE_p_IGraphBuilder a_pFilterGraph, int a_bEnable) {
    int ret = DShowCSPINVOKE.FiVideoWindowFullScreen(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph), a_bEnable);
    return ret;
  }

  public static int FiSetVideoWindowPosition(SWIGTYPE_p_IGraphBuilder a_pFilterGraph, int a_lLeft, int a_lTop, int a_lWidth, int a_lHeight) {
    int ret = DShowCSPINVOKE.FiSetVideoWindowPosition(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph), a_lLeft, a_lTop, a_lWidth, a_lHeight);
    return ret;
  }

  /// <summary>
  /// The file size is passed through a DWORDLONG wrapper pointer rather than a managed ulong. Any
  /// pending native exception is rethrown.
  /// </summary>
  public static int FiAllocCaptureFileW(SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder, string a_szCaptureFile, SWIGTYPE_p_DWORDLONG a_dwlFileSize) {
    int ret = DShowCSPINVOKE.FiAllocCaptureFileW(SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder), a_szCaptureFile, SWIGTYPE_p_DWORDLONG.getCPtr(a_dwlFileSize));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int FiCopyCaptureFileW(SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder, string a_szExistingFile, string a_szNewFile, SWIGTYPE_p_IAMCopyCaptureFileProgress a_pProg) {
    int ret = DShowCSPINVOKE.FiCopyCaptureFileW(SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder), a_szExistingFile, a_szNewFile, SWIGTYPE_p_IAMCopyCaptureFileProgress.getCPtr(a_pProg));
    return ret;
  }

  public static int FiStartCameraPreview(SWIGTYPE_p_IGraphBuilder a_pFilterGraph) {
    int ret = DShowCSPINVOKE.FiStartCameraPreview(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph));
    return ret;
  }

  public static int FiStopCameraPreview(SWIGTYPE_p_IGraphBuilder a_pFilterGraph) {
    int ret = DShowCSPINVOKE.FiStopCameraPreview(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph));
    return ret;
  }

  /// <summary>
  /// This needs both the graph and the capture builder, while preview start and stop need only the
  /// graph.
  /// </summary>
  public static int FiStartCameraCapture(SWIGTYPE_p_IGraphBuilder a_pFilterGraph, SWIGTYPE_p_ICaptureGraphBuilder2 a_pBuilder) {
    int ret = DShowCSPINVOKE.FiStartCameraCapture(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph), SWIGTYPE_p_ICaptureGraphBuilder2.getCPtr(a_pBuilder));
    return ret;
  }

  public static int FiStopCameraCapture(SWIGTYPE_p_IGraphBuilder a_pFilterGraph) {
    int ret = DShowCSPINVOKE.FiStopCameraCapture(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph));
    return ret;
  }

  public static int FiPauseCamera(SWIGTYPE_p_IGraphBuilder a_pFilterGraph) {
    int ret = DShowCSPINVOKE.FiPauseCamera(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph));
    return ret;
  }

  public static int FiSetCaptureFileNameW(SWIGTYPE_p_IGraphBuilder a_pfilterGraph, string a_szCaptureFile) {
    int ret = DShowCSPINVOKE.FiSetCaptureFileNameW(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pfilterGraph), a_szCaptureFile);
    return ret;
  }

  /// <summary>
  /// Property ids are plain ints and values are floats in every property method here. The raw, Abs
  /// and Flags variants differ only in which native entry they reach.
  /// </summary>
  public static int FiGetCameraProperty(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, out float a_plValue) {
    int ret = DShowCSPINVOKE.FiGetCameraProperty(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, out a_plValue);
    return ret;
  }

  public static int FiGetCameraAbsProperty(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, out float a_plValue) {
    int ret = DShowCSPINVOKE.FiGetCameraAbsProperty(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, out a_plValue);
    return ret;
  }

  /// <summary>
  /// Flags come back through a PLONG wrapper, not an out int, so a suitable native location must
  /// already exist. A pending exception is thrown after the call.
  /// </summary>
  public static int FiGetCameraPropertyFlags(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, out float a_plValue, SWIGTYPE_p_PLONG a_plFlags) {
    int ret = DShowCSPINVOKE.FiGetCameraPropertyFlags(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, out a_plValue, SWIGTYPE_p_PLONG.getCPtr(a_plFlags));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both bounds are written through out parameters by the native call.
  /// </summary>
  public static int FiGetCameraPropertyRange(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, out float a_plMinValue, out float a_plMaxValue) {
    int ret = DShowCSPINVOKE.FiGetCameraPropertyRange(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, out a_plMinValue, out a_plMaxValue);
    return ret;
  }

  public static int FiGetCameraPropertyAbsRange(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, out float a_plMinValue, out float a_plMaxValue) {
    int ret = DShowCSPINVOKE.FiGetCameraPropertyAbsRange(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, out a_plMinValue, out a_plMaxValue);
    return ret;
  }

  public static int FiSetCameraProperty(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, float a_lValue) {
    int ret = DShowCSPINVOKE.FiSetCameraProperty(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, a_lValue);
    return ret;
  }

  public static int FiSetCameraAbsProperty(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, float a_lValue) {
    int ret = DShowCSPINVOKE.FiSetCameraAbsProperty(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, a_lValue);
    return ret;
  }

  public static int FiSetCameraPropertyFlags(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, float a_lValue, int a_lFlags) {
    int ret = DShowCSPINVOKE.FiSetCameraPropertyFlags(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, a_lValue, a_lFlags);
    return ret;
  }

  public static int FiRunGraph(SWIGTYPE_p_IGraphBuilder a_pFilterGraph) {
    int ret = DShowCSPINVOKE.FiRunGraph(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph));
    return ret;
  }

  public static int FiStopGraph(SWIGTYPE_p_IGraphBuilder a_pFilterGraph) {
    int ret = DShowCSPINVOKE.FiStopGraph(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph));
    return ret;
  }

  public static int FiPauseGraph(SWIGTYPE_p_IGraphBuilder a_pFilterGraph) {
    int ret = DShowCSPINVOKE.FiPauseGraph(SWIGTYPE_p_IGraphBuilder.getCPtr(a_pFilterGraph));
    return ret;
  }

  /// <summary>
  /// Marshal.PtrToStringUni copies the native UTF-16 text into a new managed string, and gives null
  /// if the native pointer is zero. The native buffer is not freed here.
  /// </summary>
  public static string FiPixelFormatStringW(SolmeDor_PIXEL_FORMAT a_PixelFormat) {
    string ret = Marshal.PtrToStringUni(DShowCSPINVOKE.FiPixelFormatStringW((int)a_PixelFormat));
    return ret;
  }

  public static string FiResolutionStringW(SolmeDor_RES a_Resolution) {
    string ret = Marshal.PtrToStringUni(DShowCSPINVOKE.FiResolutionStringW((int)a_Resolution));
    return ret;
  }

  public static string FiFpsStringW(SolmeDor_FPS a_Fps) {
    string ret = Marshal.PtrToStringUni(DShowCSPINVOKE.FiFpsStringW((int)a_Fps));
    return ret;
  }

  /// <summary>
  /// The GUID wrapper is non-owning and null on a zero pointer, so it refers to native storage that
  /// this class never frees.
  /// </summary>
  public static SWIGTYPE_p_GUID FiPixelFormatGuid(SolmeDor_PIXEL_FORMAT a_PixelFormat) {
    IntPtr cPtr = DShowCSPINVOKE.FiPixelFormatGuid((int)a_PixelFormat);
    SWIGTYPE_p_GUID ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GUID(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This uses the same non-owning, null-on-zero wrapping as FiPixelFormatGuid.
  /// </summary>
  public static SIZE FiResolutionSize(SolmeDor_RES a_Resolution) {
    IntPtr cPtr = DShowCSPINVOKE.FiResolutionSize((int)a_Resolution);
    SIZE ret = (cPtr == IntPtr.Zero) ? null : new SIZE(cPtr, false);
    return ret;
  }

  public static int FiIsScalableFormat(SWIGTYPE_p_VIDEO_STREAM_CONFIG_CAPS a_pConfigCaps) {
    int ret = DShowCSPINVOKE.FiIsScalableFormat(SWIGTYPE_p_VIDEO_STREAM_CONFIG_CAPS.getCPtr(a_pConfigCaps));
    return ret;
  }

  public static int FiSetupFormat(SWIGTYPE_p_IBaseFilter a_pCam, uint a_uFormatIndex, SWIGTYPE_p_VIDEOINFOHEADER a_pVideoInfoHeader) {
    int ret = DShowCSPINVOKE.FiSetupFormat(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uFormatIndex, SWIGTYPE_p_VIDEOINFOHEADER.getCPtr(a_pVideoInfoHeader));
    return ret;
  }

  public static int FiSetF7PacketSize(SWIGTYPE_p_IBaseFilter a_pCam, uint a_uFormatIndex, uint a_PacketSize) {
    int ret = DShowCSPINVOKE.FiSetF7PacketSize(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uFormatIndex, a_PacketSize);
    return ret;
  }

  /// <summary>
  /// The native side fills the Fi_PACKET_INFO object the caller passes in, through its native
  /// pointer.
  /// </summary>
  public static int FiGetF7PacketInfo(SWIGTYPE_p_IBaseFilter a_pCam, uint a_uFormatIndex, Fi_PACKET_INFO a_pPacketInfo) {
    int ret = DShowCSPINVOKE.FiGetF7PacketInfo(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uFormatIndex, Fi_PACKET_INFO.getCPtr(a_pPacketInfo));
    return ret;
  }

  public static int FiGetF7PacketSize(SWIGTYPE_p_IBaseFilter a_pCam, uint a_uFormatIndex, out uint a_pPacketSize) {
    int ret = DShowCSPINVOKE.FiGetF7PacketSize(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uFormatIndex, out a_pPacketSize);
    return ret;
  }

  /// <summary>
  /// a_ColorFilter is an unsigned-char pointer wrapper, so a one-element block from new_UCHAR_ARRAY
  /// can receive the value.
  /// </summary>
  public static int FiGetF7ColorFilter(SWIGTYPE_p_IBaseFilter a_pCam, uint a_uFormatIndex, SWIGTYPE_p_unsigned_char a_ColorFilter) {
    int ret = DShowCSPINVOKE.FiGetF7ColorFilter(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_uFormatIndex, SWIGTYPE_p_unsigned_char.getCPtr(a_ColorFilter));
    return ret;
  }

  /// <summary>
  /// The register offset and value are plain ints passed straight through, and the value comes back
  /// via out.
  /// </summary>
  public static int FiGetRegister(SWIGTYPE_p_IBaseFilter a_pCam, int a_Offset, out int a_pRegValue) {
    int ret = DShowCSPINVOKE.FiGetRegister(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_Offset, out a_pRegValue);
    return ret;
  }

  public static int FiSetRegister(SWIGTYPE_p_IBaseFilter a_pCam, int a_Offset, int a_RegValue) {
    int ret = DShowCSPINVOKE.FiSetRegister(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), a_Offset, a_RegValue);
    return ret;
  }

  public static int FiGetCommandRegBase(SWIGTYPE_p_IBaseFilter a_pCam, out int a_CommandRegBase) {
    int ret = DShowCSPINVOKE.FiGetCommandRegBase(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), out a_CommandRegBase);
    return ret;
  }

  public static int FiSetBufferSamples(SWIGTYPE_p_IBaseFilter a_pSampleGrabberFilter, int a_bBufferThem) {
    int ret = DShowCSPINVOKE.FiSetBufferSamples(SWIGTYPE_p_IBaseFilter.getCPtr(a_pSampleGrabberFilter), a_bBufferThem);
    return ret;
  }

  public static int FiSetPort(SWIGTYPE_p_IBaseFilter a_pNetDumpFilter, uint a_XmitPort) {
    int ret = DShowCSPINVOKE.FiSetPort(SWIGTYPE_p_IBaseFilter.getCPtr(a_pNetDumpFilter), a_XmitPort);
    return ret;
  }

  public static int FiSetProfile(SWIGTYPE_p_IBaseFilter a_pNetDumpFilter, uint a_ProfileIdx) {
    int ret = DShowCSPINVOKE.FiSetProfile(SWIGTYPE_p_IBaseFilter.getCPtr(a_pNetDumpFilter), a_ProfileIdx);
    return ret;
  }

  /// <summary>
  /// The preview window handle is passed by reference, and RECT goes as its native pointer. Any
  /// pending native exception is rethrown.
  /// </summary>
  public static int FiPreviewRemoteStream(ref IntPtr a_PreviewWindow, RECT a_PreviewRect, string a_RemoteURL) {
    int ret = DShowCSPINVOKE.FiPreviewRemoteStream(ref a_PreviewWindow, RECT.getCPtr(a_PreviewRect), a_RemoteURL);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int FiSetRawMode(SWIGTYPE_p_IBaseFilter a_pYuv2RgbFilter, byte a_RawMode) {
    int ret = DShowCSPINVOKE.FiSetRawMode(SWIGTYPE_p_IBaseFilter.getCPtr(a_pYuv2RgbFilter), a_RawMode);
    return ret;
  }

  /// <summary>
  /// The raw mode is written into the unsigned-char block behind a_RawMode. Read it back with
  /// UCHAR_ARRAY_getitem at index 0.
  /// </summary>
  public static int FiGetRawMode(SWIGTYPE_p_IBaseFilter a_pYuv2RgbFilter, SWIGTYPE_p_unsigned_char a_RawMode) {
    int ret = DShowCSPINVOKE.FiGetRawMode(SWIGTYPE_p_IBaseFilter.getCPtr(a_pYuv2RgbFilter), SWIGTYPE_p_unsigned_char.getCPtr(a_RawMode));
    return ret;
  }

  public static int FiSetRawModeConversion(SWIGTYPE_p_IBaseFilter a_pYuv2RgbFilter, SolmeDor_RAW_MODE_CONVERSION a_RawModeConversion) {
    int ret = DShowCSPINVOKE.FiSetRawModeConversion(SWIGTYPE_p_IBaseFilter.getCPtr(a_pYuv2RgbFilter), (int)a_RawModeConversion);
    return ret;
  }

  public static int FiGetRawModeConversion(SWIGTYPE_p_IBaseFilter a_pYuv2RgbFilter, SWIGTYPE_p_SolmeDor_RAW_MODE_CONVERSION a_RawModeConversion) {
    int ret = DShowCSPINVOKE.FiGetRawModeConversion(SWIGTYPE_p_IBaseFilter.getCPtr(a_pYuv2RgbFilter), SWIGTYPE_p_SolmeDor_RAW_MODE_CONVERSION.getCPtr(a_RawModeConversion));
    return ret;
  }

  public static int FiSetRawConversionCoefficients(SWIGTYPE_p_IBaseFilter a_pYuv2RgbFilter, float a_RCoeff, float a_GCoeff, float a_BCoeff) {
    int ret = DShowCSPINVOKE.FiSetRawConversionCoefficients(SWIGTYPE_p_IBaseFilter.getCPtr(a_pYuv2RgbFilter), a_RCoeff, a_GCoeff, a_BCoeff);
    return ret;
  }

  public static int FiGetLicenceType(SWIGTYPE_p_IBaseFilter a_pCam, SWIGTYPE_p_SolmeDor_LICENCE_TYPE a_LicenceType) {
    int ret = DShowCSPINVOKE.FiGetLicenceType(SWIGTYPE_p_IBaseFilter.getCPtr(a_pCam), SWIGTYPE_p_SolmeDor_LICENCE_TYPE.getCPtr(a_LicenceType));
    return ret;
  }

  public static string FiLicenceTypeStringW(SolmeDor_LICENCE_TYPE a_LicenceType) {
    string ret = Marshal.PtrToStringUni(DShowCSPINVOKE.FiLicenceTypeStringW((int)a_LicenceType));
    return ret;
  }

  /// <summary>
  /// This is the inverse of FiAbsoluteToRelative for the same property id. Both write their result
  /// through an out float.
  /// </summary>
  public static int FiRelativeToAbsolute(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, float a_RelatriveValue, out float a_AbsoluteValue) {
    int ret = DShowCSPINVOKE.FiRelativeToAbsolute(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, a_RelatriveValue, out a_AbsoluteValue);
    return ret;
  }

  public static int FiAbsoluteToRelative(SWIGTYPE_p_IBaseFilter a_pBaseFilter, int a_lProperty, float a_AbsoluteValue, out float a_RelativeValue) {
    int ret = DShowCSPINVOKE.FiAbsoluteToRelative(SWIGTYPE_p_IBaseFilter.getCPtr(a_pBaseFilter), a_lProperty, a_AbsoluteValue, out a_RelativeValue);
    return ret;
  }

  /// <summary>
  /// arg1 is handed directly to the native call. If it is a delegate, the caller must keep a
  /// reference to it for as long as native code may call it. arg2 is cast to int, and arg3 is
  /// passed through unchanged.
  /// </summary>
  public static int FiSetCallback(SWIGTYPE_p_IBaseFilter arg0, YuvToRgbCallback arg1, SolmeDor_PIXEL_FORMAT arg2, IntPtr arg3) {
    int ret = DShowCSPINVOKE.FiSetCallback(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), arg1, (int)arg2, arg3);
    return ret;
  }

  public static int FiConnectFilters(SWIGTYPE_p_IBaseFilter arg0, SWIGTYPE_p_IBaseFilter arg1, SWIGTYPE_p_IGraphBuilder arg2) {
    int ret = DShowCSPINVOKE.FiConnectFilters(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), SWIGTYPE_p_IBaseFilter.getCPtr(arg1), SWIGTYPE_p_IGraphBuilder.getCPtr(arg2));
    return ret;
  }

  /// <summary>
  /// The filter pointer found by name is written through the pointer-to-pointer argument, and the
  /// status is returned.
  /// </summary>
  public static int FiFindFilter(SWIGTYPE_p_IGraphBuilder arg0, string arg1, SWIGTYPE_p_p_IBaseFilter arg2) {
    int ret = DShowCSPINVOKE.FiFindFilter(SWIGTYPE_p_IGraphBuilder.getCPtr(arg0), arg1, SWIGTYPE_p_p_IBaseFilter.getCPtr(arg2));
    return ret;
  }

  public static int FiConnectFiltersDirect(SWIGTYPE_p_IBaseFilter arg0, SWIGTYPE_p_IBaseFilter arg1, SolmeDor_PIXEL_FORMAT arg2, SWIGTYPE_p_IGraphBuilder arg3) {
    int ret = DShowCSPINVOKE.FiConnectFiltersDirect(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), SWIGTYPE_p_IBaseFilter.getCPtr(arg1), (int)arg2, SWIGTYPE_p_IGraphBuilder.getCPtr(arg3));
    return ret;
  }

  public static int FiSetFileNameW(SWIGTYPE_p_IBaseFilter a_fileWriter, string a_fileName, SWIGTYPE_p_AM_MEDIA_TYPE pmt) {
    int ret = DShowCSPINVOKE.FiSetFileNameW(SWIGTYPE_p_IBaseFilter.getCPtr(a_fileWriter), a_fileName, SWIGTYPE_p_AM_MEDIA_TYPE.getCPtr(pmt));
    return ret;
  }

  /// <summary>
  /// This uses the same pointer and count pairing as the exclude list in FiNukeDownstreamW.
  /// </summary>
  public static int FiIsFilterInListW(SWIGTYPE_p_IBaseFilter a_filter, SWIGTYPE_p_p_wchar_t a_filterDescriptionList, uint a_filterListSize) {
    int ret = DShowCSPINVOKE.FiIsFilterInListW(SWIGTYPE_p_IBaseFilter.getCPtr(a_filter), SWIGTYPE_p_p_wchar_t.getCPtr(a_filterDescriptionList), a_filterListSize);
    return ret;
  }

  public static int FiSetYMono16SignificantBits(SWIGTYPE_p_IBaseFilter arg0, int arg1) {
    int ret = DShowCSPINVOKE.FiSetYMono16SignificantBits(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), arg1);
    return ret;
  }

  public static int FiGetYMono16SignificantBits(SWIGTYPE_p_IBaseFilter arg0, out int arg1) {
    int ret = DShowCSPINVOKE.FiGetYMono16SignificantBits(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), out arg1);
    return ret;
  }

  public static int FiEnable16BitSwap(SWIGTYPE_p_IBaseFilter arg0, int arg1) {
    int ret = DShowCSPINVOKE.FiEnable16BitSwap(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), arg1);
    return ret;
  }

  /// <summary>
  /// The bool is passed by reference, so its value before the call also reaches the native side.
  /// </summary>
  public static int FiIs16BitSwapEnabled(SWIGTYPE_p_IBaseFilter arg0, ref bool arg1) {
    int ret = DShowCSPINVOKE.FiIs16BitSwapEnabled(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), ref arg1);
    return ret;
  }

  public static string FiTriggerModeStringW(SolmeDor_TRIGGER_MODE a_TriggerMode) {
    string ret = Marshal.PtrToStringUni(DShowCSPINVOKE.FiTriggerModeStringW((int)a_TriggerMode));
    return ret;
  }

  public static string FiTriggerSourceStringW(SolmeDor_TRIGGER_SOURCE a_TriggerSource) {
    string ret = Marshal.PtrToStringUni(DShowCSPINVOKE.FiTriggerSourceStringW((int)a_TriggerSource));
    return ret;
  }

  /// <summary>
  /// arg3 is a raw address. The caller must keep it valid and large enough for the whole call,
  /// because nothing here allocates or checks it.
  /// </summary>
  public static int FiReadBlock(SWIGTYPE_p_IBaseFilter arg0, int arg1, int arg2, IntPtr arg3) {
    int ret = DShowCSPINVOKE.FiReadBlock(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), arg1, arg2, arg3);
    return ret;
  }

  public static int FiWriteBlock(SWIGTYPE_p_IBaseFilter arg0, int arg1, int arg2, IntPtr arg3) {
    int ret = DShowCSPINVOKE.FiWriteBlock(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), arg1, arg2, arg3);
    return ret;
  }

  /// <summary>
  /// RECT goes in by native pointer, and a pending native exception is thrown before the result is
  /// returned.
  /// </summary>
  public static int FiSetCustomRect(SWIGTYPE_p_IBaseFilter arg0, uint arg1, RECT arg2) {
    int ret = DShowCSPINVOKE.FiSetCustomRect(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), arg1, RECT.getCPtr(arg2));
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int FiGetCustomRect(SWIGTYPE_p_IBaseFilter arg0, uint arg1, RECT arg2) {
    int ret = DShowCSPINVOKE.FiGetCustomRect(SWIGTYPE_p_IBaseFilter.getCPtr(arg0), arg1, RECT.getCPtr(arg2));
    return ret;
  }

  public static SolmeDor_CAMERA_MODEL FiGetCameraModelW(string a_szCameraDescription) {
    // The native int is cast straight to the enum without validation, so an undefined number shows
    // up as an unnamed enum value.
    SolmeDor_CAMERA_MODEL ret = (SolmeDor_CAMERA_MODEL)DShowCSPINVOKE.FiGetCameraModelW(a_szCameraDescription);
    return ret;
  }

  public static string FiTimeUnitStringW(SolmeDor_TIME_UNIT a_TimeUnit) {
    string ret = Marshal.PtrToStringUni(DShowCSPINVOKE.FiTimeUnitStringW((int)a_TimeUnit));
    return ret;
  }

  public static int FiShowVFWCompressorPropertiesW(string a_szCompressorName, ref IntPtr a_hwnd) {
    int ret = DShowCSPINVOKE.FiShowVFWCompressorPropertiesW(a_szCompressorName, ref a_hwnd);
    if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int FiGetTimeBaseFromID(SolmeDor_TIMEBASE_ID arg0) {
    int ret = DShowCSPINVOKE.FiGetTimeBaseFromID((int)arg0);
    return ret;
  }

  /// <summary>
  /// The result wrapper does not free its native 64-bit value.
  /// </summary>
  public static SWIGTYPE_p_ULONGLONG FiAvgTPFFromPktSize(uint arg0, uint arg1) {
    // The 64-bit result wrapper is built with true as its ownership flag, with both uint arguments
    // passed unchanged.
    SWIGTYPE_p_ULONGLONG ret = new SWIGTYPE_p_ULONGLONG(DShowCSPINVOKE.FiAvgTPFFromPktSize(arg0, arg1), true);
    return ret;
  }

  /// <summary>
  /// Unlike ubGetCameraImageIndexW, this takes the GUID as a SolmeDor_1394_GUID wrapper instead of
  /// a byte array.
  /// </summary>
  public static uint FiGetCameraImageIndexW(string a_szCameraDescription, SolmeDor_1394_GUID a_pGUID) {
    uint ret = DShowCSPINVOKE.FiGetCameraImageIndexW(a_szCameraDescription, SolmeDor_1394_GUID.getCPtr(a_pGUID));
    return ret;
  }

  public static int FiInitCameraImageList() {
    int ret = DShowCSPINVOKE.FiInitCameraImageList();
    return ret;
  }

  public static IntPtr FiCreateCameraImageList(uint arg0) {
    IntPtr ret = DShowCSPINVOKE.FiCreateCameraImageList(arg0);
    return ret;
  }

  /// <summary>
  /// This is the wrapper-GUID counterpart of ubSelectCamera, and it has no out data parameter.
  /// </summary>
  public static int FiSelectCamera(SolmeDor_1394_GUID a_pGUID) {
    int ret = DShowCSPINVOKE.FiSelectCamera(SolmeDor_1394_GUID.getCPtr(a_pGUID));
    return ret;
  }

  /// <summary>
  /// The buffer is a raw address, and pbih's native pointer describes it. Both go to native code
  /// unchanged, and only the int status returns.
  /// </summary>
  public static int FlipHorizontally(IntPtr pBuffer, BITMAPINFOHEADER pbih) {
    int ret = DShowCSPINVOKE.FlipHorizontally(pBuffer, BITMAPINFOHEADER.getCPtr(pbih));
    return ret;
  }

  public static int FlipVertically(IntPtr pBuffer, BITMAPINFOHEADER pbih) {
    int ret = DShowCSPINVOKE.FlipVertically(pBuffer, BITMAPINFOHEADER.getCPtr(pbih));
    return ret;
  }

  /// <summary>
  /// This follows the same raw-buffer and header contract as the two flip methods.
  /// </summary>
  public static int NegativeImage(IntPtr pBuffer, BITMAPINFOHEADER pbih) {
    int ret = DShowCSPINVOKE.NegativeImage(pBuffer, BITMAPINFOHEADER.getCPtr(pbih));
    return ret;
  }

}

}
