/*
 * Wraps a native request handle record with one int field; each access is a native call, and
 * ownership decides whether Dispose deletes the record.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class tagSolmeDor_REQUEST_HANDLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn true, this wrapper takes over freeing it.
  /// </summary>
  internal tagSolmeDor_REQUEST_HANDLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tagSolmeDor_REQUEST_HANDLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tagSolmeDor_REQUEST_HANDLE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_tagSolmeDor_REQUEST_HANDLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Unused {
    set {
      DLLCSPINVOKE.tagSolmeDor_REQUEST_HANDLE_Unused_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.tagSolmeDor_REQUEST_HANDLE_Unused_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns and must dispose.
  /// </summary>
  public tagSolmeDor_REQUEST_HANDLE() : this(DLLCSPINVOKE.new_tagSolmeDor_REQUEST_HANDLE(), true) {
  }

}

}
