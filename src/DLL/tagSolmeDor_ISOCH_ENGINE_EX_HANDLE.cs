/*
 * Owns or borrows one native struct through a HandleRef, and reads and writes its int field
 * through native accessor calls. The public constructor allocates the struct and owns it. Dispose
 * or the finalizer frees an owned struct at most once, then zeroes the handle.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class tagSolmeDor_ISOCH_ENGINE_EX_HANDLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tagSolmeDor_ISOCH_ENGINE_EX_HANDLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tagSolmeDor_ISOCH_ENGINE_EX_HANDLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tagSolmeDor_ISOCH_ENGINE_EX_HANDLE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose skips the free.
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_tagSolmeDor_ISOCH_ENGINE_EX_HANDLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Unused {
    set {
      DLLCSPINVOKE.tagSolmeDor_ISOCH_ENGINE_EX_HANDLE_Unused_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.tagSolmeDor_ISOCH_ENGINE_EX_HANDLE_Unused_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Ownership true means this wrapper's Dispose deletes the struct.
  /// </summary>
  public tagSolmeDor_ISOCH_ENGINE_EX_HANDLE() : this(DLLCSPINVOKE.new_tagSolmeDor_ISOCH_ENGINE_EX_HANDLE(), true) {
  }

}

}
