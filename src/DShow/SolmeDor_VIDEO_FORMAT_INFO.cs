/*
 * Wraps a native video-format-info structure. Its three properties read and write fields through
 * DShowCSPINVOKE. Ownership and disposal work as in the other struct wrappers: memory from the
 * public constructor is owned and deleted once by Dispose or by the finalizer.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_VIDEO_FORMAT_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_VIDEO_FORMAT_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_VIDEO_FORMAT_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_VIDEO_FORMAT_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // With a zero handle nothing is deleted, but finalization is still suppressed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_SolmeDor_VIDEO_FORMAT_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// An int, not a bool, is exchanged with native code. Any nonzero value is passed through as it
  /// is.
  /// </summary>
  public int bSupported {
    set {
      DShowCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_bSupported_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_bSupported_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_VIDEO_FORMAT VideoFormat {
    set {
      DShowCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_set(swigCPtr, (int)value);
    } 
    get {
      SolmeDor_VIDEO_FORMAT ret = (SolmeDor_VIDEO_FORMAT)DShowCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_VIDEO_MODE_INFO Mode {
    set {
      // A null value becomes a zero handle through getCPtr, and that is handed to the native
      // setter.
      DShowCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_Mode_set(swigCPtr, SolmeDor_VIDEO_MODE_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_Mode_get(swigCPtr);
      // A zero pointer yields null. Otherwise the wrapper is built with ownership false, so
      // disposing it never deletes the memory it points to.
      SolmeDor_VIDEO_MODE_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_VIDEO_MODE_INFO(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct that this wrapper owns.
  /// </summary>
  public SolmeDor_VIDEO_FORMAT_INFO() : this(DShowCSPINVOKE.new_SolmeDor_VIDEO_FORMAT_INFO(), true) {
  }

}

}
