/*
 * Holds a native point structure by pointer and maps its x and y ints to properties. Each access
 * goes straight to native memory through DShowCSPINVOKE.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class POINT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only views memory owned elsewhere, and Dispose will not
  /// delete it.
  /// </summary>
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_POINT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int x {
    set {
      DShowCSPINVOKE.POINT_x_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.POINT_x_get(swigCPtr);
      return ret;
    } 
  }

  public int y {
    set {
      DShowCSPINVOKE.POINT_y_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.POINT_y_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native point and takes ownership, so it must be disposed or left to the
  /// finalizer.
  /// </summary>
  public POINT() : this(DShowCSPINVOKE.new_POINT(), true) {
  }

}

}
