/*
 * Wraps native memory laid out as the Windows BITMAPINFOHEADER, the header that gives a
 * device-independent bitmap's dimensions, bit depth and compression. Each property reads or writes
 * one native field on every access, and SizeOf is a static native query. Dispose frees only memory
 * the wrapper owns, and the finalizer runs Dispose as a fallback.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class BITMAPINFOHEADER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BITMAPINFOHEADER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can pass a missing header to native code without
  /// dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(BITMAPINFOHEADER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BITMAPINFOHEADER() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against the finalizer thread's call; suppressing
    // finalization afterwards stops the finalizer from running once the object is already cleaned
    // up.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_BITMAPINFOHEADER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The Windows format expects this field to hold the header's own size in bytes.
  /// </summary>
  public uint biSize {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biSize_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BITMAPINFOHEADER_biSize_get(swigCPtr);
      return ret;
    } 
  }

  public int biWidth {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biWidth_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.BITMAPINFOHEADER_biWidth_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Signed per the Windows format: for uncompressed bitmaps a positive height means rows are
  /// stored bottom-up, and a negative one means top-down.
  /// </summary>
  public int biHeight {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biHeight_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.BITMAPINFOHEADER_biHeight_get(swigCPtr);
      return ret;
    } 
  }

  public ushort biPlanes {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biPlanes_set(swigCPtr, value);
    } 
    get {
      ushort ret = DShowCSPINVOKE.BITMAPINFOHEADER_biPlanes_get(swigCPtr);
      return ret;
    } 
  }

  public ushort biBitCount {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biBitCount_set(swigCPtr, value);
    } 
    get {
      ushort ret = DShowCSPINVOKE.BITMAPINFOHEADER_biBitCount_get(swigCPtr);
      return ret;
    } 
  }

  public uint biCompression {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biCompression_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BITMAPINFOHEADER_biCompression_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// In the Windows format this may be zero for uncompressed RGB; otherwise rows pad to 4 bytes, so
  /// 640 by 480 at 24 bits gives a 1920-byte stride and 921600 bytes.
  /// </summary>
  public uint biSizeImage {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biSizeImage_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BITMAPINFOHEADER_biSizeImage_get(swigCPtr);
      return ret;
    } 
  }

  public int biXPelsPerMeter {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biXPelsPerMeter_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.BITMAPINFOHEADER_biXPelsPerMeter_get(swigCPtr);
      return ret;
    } 
  }

  public int biYPelsPerMeter {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biYPelsPerMeter_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.BITMAPINFOHEADER_biYPelsPerMeter_get(swigCPtr);
      return ret;
    } 
  }

  public uint biClrUsed {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biClrUsed_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BITMAPINFOHEADER_biClrUsed_get(swigCPtr);
      return ret;
    } 
  }

  public uint biClrImportant {
    set {
      DShowCSPINVOKE.BITMAPINFOHEADER_biClrImportant_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BITMAPINFOHEADER_biClrImportant_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Static, so it can be called before any header is allocated.
  /// </summary>
  public static uint SizeOf() {
    uint ret = DShowCSPINVOKE.BITMAPINFOHEADER_SizeOf();
    return ret;
  }

  public BITMAPINFOHEADER() : this(DShowCSPINVOKE.new_BITMAPINFOHEADER(), true) {
  }

}

}
