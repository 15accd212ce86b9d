/*
 * Wraps a native struct held by pointer, exposing its vertical and horizontal maximums as unsigned
 * properties that read and write the native memory on every access. Lifetime follows the same
 * owned-pointer Dispose pattern as the other wrappers.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class F7_IMAGE_SIZE_INQ_REG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal F7_IMAGE_SIZE_INQ_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass an absent wrapper.
  /// </summary>
  internal static HandleRef getCPtr(F7_IMAGE_SIZE_INQ_REG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~F7_IMAGE_SIZE_INQ_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Resetting the flag first keeps the native delete to at most once per instance.
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_F7_IMAGE_SIZE_INQ_REG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  public uint MaxVertical {
    set {
      DShowCSPINVOKE.F7_IMAGE_SIZE_INQ_REG_MaxVertical_set(swigCPtr, value);

    } 
    get {
      uint ret = DShowCSPINVOKE.F7_IMAGE_SIZE_INQ_REG_MaxVertical_get(swigCPtr);
      return ret;
    } 
  }

  public uint MaxHorizontal {
    set {
      DShowCSPINVOKE.F7_IMAGE_SIZE_INQ_REG_MaxHorizontal_set(swigCPtr, value);

    } 
    get {
      uint ret = DShowCSPINVOKE.F7_IMAGE_SIZE_INQ_REG_MaxHorizontal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owned allocation: this instance is responsible for deleting it.
  /// </summary>
  public F7_IMAGE_SIZE_INQ_REG() : this(DShowCSPINVOKE.new_F7_IMAGE_SIZE_INQ_REG(), true) {
  }

}

}
