/*
 * Wraps a native GUID record whose Bytes field is reached through a raw byte pointer; creation,
 * ownership and disposal follow the same owned-pointer pattern as the other record wrappers.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_GUID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_GUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CAMERA_GUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_GUID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_GUID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns null for a zero pointer, otherwise a non-owning wrapper around the field's
  /// address that is valid only while this record is alive; the setter sends a null value as a zero
  /// pointer.
  /// </summary>
  public SWIGTYPE_p_unsigned_char Bytes {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_GUID_Bytes_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_CAMERA_GUID_Bytes_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SolmeDor_CAMERA_GUID() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_GUID(), true) {
  }

}

}
