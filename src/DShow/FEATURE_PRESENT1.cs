/*
 * Wraps a native pointer to the first feature presence register and frees it on disposal only when
 * this object owns it. getCPtr hands native calls the handle, or a zero handle for null, and the
 * finalizer and Dispose share one release path.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

/// <summary>
/// First feature presence register, viewed through CAM_REGISTER.
/// </summary>
public class FEATURE_PRESENT1 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FEATURE_PRESENT1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FEATURE_PRESENT1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FEATURE_PRESENT1() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, and the handle is zeroed after it, so a second Dispose
          // or the finalizer cannot free the same pointer again.
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_FEATURE_PRESENT1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
