/*
 * Wraps a native colour coding register with two unsigned fields, each read and written through
 * DShowCSPINVOKE calls on the held pointer. The public constructor allocates and owns the native
 * block; Dispose frees it only when owned and then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class COLOR_CODING_REG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal COLOR_CODING_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COLOR_CODING_REG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~COLOR_CODING_REG() {
    Dispose();
  }

  /// <summary>
  /// Under the instance lock, deletes the block once if owned, zeroes the pointer so later calls
  /// pass a zero handle, and suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_COLOR_CODING_REG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint Reserved {
    set {
      DShowCSPINVOKE.COLOR_CODING_REG_Reserved_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.COLOR_CODING_REG_Reserved_get(swigCPtr);
      return ret;
    } 
  }

  public uint PixelFormat {
    set {
      DShowCSPINVOKE.COLOR_CODING_REG_PixelFormat_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.COLOR_CODING_REG_PixelFormat_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native register and takes ownership of it.
  /// </summary>
  public COLOR_CODING_REG() : this(DShowCSPINVOKE.new_COLOR_CODING_REG(), true) {
  }

}

}
