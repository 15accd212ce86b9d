/*
 * Wraps a native SIZE object held in a HandleRef, and cx and cy forward every read and write to
 * DShowCSPINVOKE accessors. The public constructor gets its pointer from new_SIZE and owns it.
 * Dispose, also reached from the finalizer, calls delete_SIZE only when owned, then zeroes the
 * pointer so later calls only suppress finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class SIZE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SIZE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SIZE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SIZE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_SIZE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int cx {
    set {
      DShowCSPINVOKE.SIZE_cx_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.SIZE_cx_get(swigCPtr);
      return ret;
    } 
  }

  public int cy {
    set {
      DShowCSPINVOKE.SIZE_cy_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.SIZE_cy_get(swigCPtr);
      return ret;
    } 
  }

  public SIZE() : this(DShowCSPINVOKE.new_SIZE(), true) {
  }

}

}
