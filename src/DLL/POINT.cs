/*
 * Wraps a native point of two ints. Reading or writing x or y calls native code on each access,
 * and nothing is cached. The public constructor allocates a native object and owns it. The
 * internal constructor adopts a given pointer with a given ownership. Dispose or the finalizer
 * frees the object only when this wrapper owns it.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class POINT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal POINT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(POINT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~POINT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot reach delete_POINT
          // for the same pointer.
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_POINT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int x {
    set {
      DLLCSPINVOKE.POINT_x_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.POINT_x_get(swigCPtr);
      return ret;
    } 
  }

  public int y {
    set {
      DLLCSPINVOKE.POINT_y_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.POINT_y_get(swigCPtr);
      return ret;
    } 
  }

  public POINT() : this(DLLCSPINVOKE.new_POINT(), true) {
  }

}

}
