/*
 * Wraps a native struct whose Bytes field is a pointer, passed as an opaque pointer wrapper rather
 * than a managed array. Dispose frees the struct only if this object allocated it or was given
 * ownership of it.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class CAMERA_GUID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CAMERA_GUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CAMERA_GUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CAMERA_GUID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_CAMERA_GUID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char Bytes {
    set {
      // A null value reaches the native setter as a zero pointer.
      DShowCSPINVOKE.CAMERA_GUID_Bytes_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAMERA_GUID_Bytes_get(swigCPtr);
      // The returned wrapper owns nothing, and a zero field yields null.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public CAMERA_GUID() : this(DShowCSPINVOKE.new_CAMERA_GUID(), true) {
  }

}

}
