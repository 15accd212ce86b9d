/*
 * Wraps a native handle record with a single int field. The record is owned and deleted by Dispose
 * when created through the public constructor, and only borrowed when wrapped through the internal
 * one.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class tagSolmeDor_DISPLAY_HANDLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tagSolmeDor_DISPLAY_HANDLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tagSolmeDor_DISPLAY_HANDLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tagSolmeDor_DISPLAY_HANDLE() {
    Dispose();
  }

  /// <summary>
  /// Zeroes the handle after the optional delete, so property calls made after disposal send a zero
  /// pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_tagSolmeDor_DISPLAY_HANDLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Unused {
    set {
      DLLCSPINVOKE.tagSolmeDor_DISPLAY_HANDLE_Unused_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.tagSolmeDor_DISPLAY_HANDLE_Unused_get(swigCPtr);
      return ret;
    } 
  }

  public tagSolmeDor_DISPLAY_HANDLE() : this(DLLCSPINVOKE.new_tagSolmeDor_DISPLAY_HANDLE(), true) {
  }

}

}
