/*
 * Holds a pointer to a native engine handle record whose only field is an int, reached through
 * DLLCSPINVOKE on each access. The record is freed by Dispose or the finalizer when this wrapper
 * owns it.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class tagSolmeDor_ISOCH_ENGINE_HANDLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, freeing the record is left to whoever allocated it.
  /// </summary>
  internal tagSolmeDor_ISOCH_ENGINE_HANDLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tagSolmeDor_ISOCH_ENGINE_HANDLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tagSolmeDor_ISOCH_ENGINE_HANDLE() {
    Dispose();
  }

  /// <summary>
  /// A repeat call sees the zero handle and does nothing beyond SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_tagSolmeDor_ISOCH_ENGINE_HANDLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Unused {
    set {
      DLLCSPINVOKE.tagSolmeDor_ISOCH_ENGINE_HANDLE_Unused_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.tagSolmeDor_ISOCH_ENGINE_HANDLE_Unused_get(swigCPtr);
      return ret;
    } 
  }

  public tagSolmeDor_ISOCH_ENGINE_HANDLE() : this(DLLCSPINVOKE.new_tagSolmeDor_ISOCH_ENGINE_HANDLE(), true) {
  }

}

}
