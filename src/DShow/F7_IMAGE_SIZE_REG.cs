/*
 * Exposes a native record as two unsigned properties whose getters and setters read and write the
 * native fields directly through DShowCSPINVOKE on the wrapped pointer.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class F7_IMAGE_SIZE_REG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal F7_IMAGE_SIZE_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(F7_IMAGE_SIZE_REG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~F7_IMAGE_SIZE_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, and the lock serializes Dispose calls, so
        // a finalizer and an explicit Dispose cannot both free the memory.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_F7_IMAGE_SIZE_REG(swigCPtr);
        }
        // The handle is zeroed even for borrowed pointers, so later property calls pass a zero
        // pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint ImageHeight {
    set {
      DShowCSPINVOKE.F7_IMAGE_SIZE_REG_ImageHeight_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_IMAGE_SIZE_REG_ImageHeight_get(swigCPtr);
      return ret;
    } 
  }

  public uint ImageWidth {
    set {
      DShowCSPINVOKE.F7_IMAGE_SIZE_REG_ImageWidth_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_IMAGE_SIZE_REG_ImageWidth_get(swigCPtr);
      return ret;
    } 
  }

  public F7_IMAGE_SIZE_REG() : this(DShowCSPINVOKE.new_F7_IMAGE_SIZE_REG(), true) {
  }

}
}
