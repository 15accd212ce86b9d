/*
 * Wraps a native rectangle of four ints, left, top, right and bottom, each read and written
 * through native accessors on every access. No ordering between edges is enforced here, so right
 * may be set below left. Instances come from the public constructor, which owns its native struct,
 * or from Fi_VIDEO_FORMAT_INFO.CustomRect. That property wraps a pointer without ownership, which
 * Dispose never frees.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class RECT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef keeps this wrapper alive during each native call that uses the pointer.
  /// </summary>
  internal RECT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RECT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RECT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_RECT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int left {
    set {
      DShowCSPINVOKE.RECT_left_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.RECT_left_get(swigCPtr);
      return ret;
    } 
  }

  public int top {
    set {
      DShowCSPINVOKE.RECT_top_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.RECT_top_get(swigCPtr);
      return ret;
    } 
  }

  public int right {
    set {
      DShowCSPINVOKE.RECT_right_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.RECT_right_get(swigCPtr);
      return ret;
    } 
  }

  public int bottom {
    set {
      DShowCSPINVOKE.RECT_bottom_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.RECT_bottom_get(swigCPtr);
      return ret;
    } 
  }

  public RECT() : this(DShowCSPINVOKE.new_RECT(), true) {
  }

}

}
