/*
 * Wraps a native camera handle struct whose only exposed field is an int named Unused, which is
 * read and written through P/Invoke on every access. The public constructor allocates and owns the
 * struct, and Dispose or the finalizer frees it once.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class tagSolmeDor_CAMERA_HANDLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tagSolmeDor_CAMERA_HANDLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(tagSolmeDor_CAMERA_HANDLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tagSolmeDor_CAMERA_HANDLE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_tagSolmeDor_CAMERA_HANDLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Unused {
    set {
      DLLCSPINVOKE.tagSolmeDor_CAMERA_HANDLE_Unused_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.tagSolmeDor_CAMERA_HANDLE_Unused_get(swigCPtr);
      return ret;
    } 
  }

  public tagSolmeDor_CAMERA_HANDLE() : this(DLLCSPINVOKE.new_tagSolmeDor_CAMERA_HANDLE(), true) {
  }

}

} // namespace Solmedor.net.DLL
