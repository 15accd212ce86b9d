/*
 * Wraps a native struct whose only member, Bytes, is a pointer exposed through an opaque wrapper
 * type; this class offers no element access. The public constructor owns the struct it allocates,
 * and Dispose frees it only when owned.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_1394_GUID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_1394_GUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_1394_GUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_1394_GUID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_SolmeDor_1394_GUID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char Bytes {
    set {
      DShowCSPINVOKE.SolmeDor_1394_GUID_Bytes_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.SolmeDor_1394_GUID_Bytes_get(swigCPtr);
      // A zero pointer gives null. Otherwise the result is a new wrapper with ownership false, so
      // disposing it never frees the bytes.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SolmeDor_1394_GUID() : this(DShowCSPINVOKE.new_SolmeDor_1394_GUID(), true) {
  }

}

}
