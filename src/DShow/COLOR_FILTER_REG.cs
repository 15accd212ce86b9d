/*
 * Wraps a native color filter register behind a pointer handle and forwards ColorFilter reads and
 * writes to native accessors; the native object is freed on Dispose or finalization only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

/// <summary>
/// Color filter (Bayer layout) register of a Format 7 mode, viewed through CAM_REGISTER.
/// </summary>
public class COLOR_FILTER_REG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal COLOR_FILTER_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COLOR_FILTER_REG obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~COLOR_FILTER_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose never deletes
          // twice.
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_COLOR_FILTER_REG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint ColorFilter {
    set {
      DShowCSPINVOKE.COLOR_FILTER_REG_ColorFilter_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.COLOR_FILTER_REG_ColorFilter_get(swigCPtr);
      return ret;
    } 
  }

}

}
