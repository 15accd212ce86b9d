/*
 * Wraps a native record describing one video mode: a support flag, mode and pixel-format enums,
 * unsigned width and height, and frame-rate data. Scalar and enum members read and write native
 * fields on each access, with enums crossing as plain ints, while FpsInfo is exchanged as a handle
 * to a SolmeDor_FPS_INFO wrapper. Native memory is freed on Dispose only when this wrapper
 * allocated it or was given ownership.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;
using Solmedor.net.DShow;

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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_VIDEO_MODE_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Kept as int rather than bool; the getter returns whatever integer the native field holds.
  /// </summary>
  public int bSupported {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_bSupported_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_bSupported_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_VIDEO_MODE VideoMode {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_VideoMode_set(swigCPtr, (int)value);
    } 
    get {
      // The cast does not check the value, so an int with no matching member comes back as an
      // undefined SolmeDor_VIDEO_MODE value.
      SolmeDor_VIDEO_MODE ret = (SolmeDor_VIDEO_MODE)DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_VideoMode_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_PIXEL_FORMAT PixelFormat {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_PixelFormat_set(swigCPtr, (int)value);
    } 
    get {
      SolmeDor_PIXEL_FORMAT ret = (SolmeDor_PIXEL_FORMAT)DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_PixelFormat_get(swigCPtr);
      return ret;
    } 
  }

  public uint uWidth {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_uWidth_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_uWidth_get(swigCPtr);
      return ret;
    } 
  }

  public uint uHeight {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_uHeight_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_uHeight_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_FPS_INFO FpsInfo {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_FpsInfo_set(swigCPtr, SolmeDor_FPS_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_VIDEO_MODE_INFO_FpsInfo_get(swigCPtr);
      // Each read builds a new non-owning wrapper, so two reads give distinct objects and
      // disposing either one frees nothing.
      SolmeDor_FPS_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_FPS_INFO(cPtr, false);
      return ret;
    } 
  }

  public SolmeDor_VIDEO_MODE_INFO() : this(DLLCSPINVOKE.new_SolmeDor_VIDEO_MODE_INFO(), true) {
  }

}

}
