/*
 * Wraps a native settings-handle structure with a single integer field, Unused, which is read and
 * written through DLLCSPINVOKE on each access. The public constructor allocates and owns the
 * native memory, and Dispose releases it the same way as the other wrappers.
 */
namespace Solmedor.net.DLL {using System;
using System.Runtime.InteropServices;

public class tagUBUI_SETTINGS_HANDLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tagUBUI_SETTINGS_HANDLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tagUBUI_SETTINGS_HANDLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tagUBUI_SETTINGS_HANDLE() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native structure only when this wrapper owns it, then zeroes the pointer so
  /// repeated calls do nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_tagUBUI_SETTINGS_HANDLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Unused {
    set {
      DLLCSPINVOKE.tagUBUI_SETTINGS_HANDLE_Unused_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.tagUBUI_SETTINGS_HANDLE_Unused_get(swigCPtr);
      return ret;
    } 
  }

  public tagUBUI_SETTINGS_HANDLE() : this(DLLCSPINVOKE.new_tagUBUI_SETTINGS_HANDLE(), true) {
  }

}

}
