/*
 * Wraps a native GUID structure held by pointer. The public constructor allocates the structure
 * and owns it, and Dispose or the finalizer deletes it only when owned. Bytes reads and writes the
 * structure's byte-pointer field through DLLCSPINVOKE calls.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class C1394_GUID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal C1394_GUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(C1394_GUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~C1394_GUID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete call, so a repeated Dispose cannot free the same
          // native object twice.
          DLLCSPINVOKE.delete_C1394_GUID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char Bytes {
    set {
      DLLCSPINVOKE.C1394_GUID_Bytes_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.C1394_GUID_Bytes_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public C1394_GUID() : this(DLLCSPINVOKE.new_C1394_GUID(), true) {
  }

}

}
