/*
 * Describes one native video mode structure: a support flag, mode and pixel-format enums, width,
 * height and a nested frame-rate info structure. All of them are read and written through
 * DShowCSPINVOKE on the held pointer. FpsInfo is handed out as a non-owning SolmeDor_FPS_INFO
 * wrapper, which never deletes the memory it points at.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_VIDEO_MODE_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_VIDEO_MODE_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_VIDEO_MODE_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_VIDEO_MODE_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // This runs inside lock(this), so concurrent Dispose calls on one wrapper do not both
          // reach the delete.
          DShowCSPINVOKE.delete_SolmeDor_VIDEO_MODE_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int bSupported {
    set {
      DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_bSupported_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_bSupported_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_VIDEO_MODE VideoMode {
    set {
      DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_VideoMode_set(swigCPtr, (int)value);
    } 
    get {
      SolmeDor_VIDEO_MODE ret = (SolmeDor_VIDEO_MODE)DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_VideoMode_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_PIXEL_FORMAT PixelFormat {
    set {
      DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_PixelFormat_set(swigCPtr, (int)value);
    } 
    get {
      SolmeDor_PIXEL_FORMAT ret = (SolmeDor_PIXEL_FORMAT)DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_PixelFormat_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Width and height are unsigned and written as given; nothing checks them against the chosen
  /// mode.
  /// </summary>
  public uint uWidth {
    set {
      DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_uWidth_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_uWidth_get(swigCPtr);
      return ret;
    } 
  }

  public uint uHeight {
    set {
      DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_uHeight_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_uHeight_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_FPS_INFO FpsInfo {
    set {
      // Sends the given FPS wrapper's pointer to the native setter, or a zero pointer for null.
      DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_FpsInfo_set(swigCPtr, SolmeDor_FPS_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_FpsInfo_get(swigCPtr);
      // Each read makes a new non-owning wrapper, or returns null if the native getter gives a
      // zero pointer.
      SolmeDor_FPS_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_FPS_INFO(cPtr, false);
      return ret;
    } 
  }

  public SolmeDor_VIDEO_MODE_INFO() : this(DShowCSPINVOKE.new_SolmeDor_VIDEO_MODE_INFO(), true) {
  }

}

}
