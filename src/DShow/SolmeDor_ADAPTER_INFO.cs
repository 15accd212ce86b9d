/*
 * Wraps a native adapter-info structure by pointer. Its properties expose a nested GUID structure,
 * a speed byte, a platform enum and a licence flag, and each one calls DShowCSPINVOKE. The wrapper
 * owns and deletes the structure only when it was built by its public constructor.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_ADAPTER_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_ADAPTER_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_ADAPTER_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_ADAPTER_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_SolmeDor_ADAPTER_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SolmeDor_1394_GUID Guid {
    set {
      // Passes the GUID wrapper's pointer; a null value sends a zero pointer to the native setter.
      DShowCSPINVOKE.SolmeDor_ADAPTER_INFO_Guid_set(swigCPtr, SolmeDor_1394_GUID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.SolmeDor_ADAPTER_INFO_Guid_get(swigCPtr);
      // The returned GUID wrapper does not own its pointer, so disposing it never deletes the
      // native GUID.
      SolmeDor_1394_GUID ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_1394_GUID(cPtr, false);
      return ret;
    } 
  }

  public byte Speed {
    set {
      DShowCSPINVOKE.SolmeDor_ADAPTER_INFO_Speed_set(swigCPtr, value);
    } 
    get {
      byte ret = DShowCSPINVOKE.SolmeDor_ADAPTER_INFO_Speed_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_ADAPTER_PLATFORM Platform {
    set {
      // The enum crosses as an int, and the getter casts it back without checking that the number
      // is a defined member.
      DShowCSPINVOKE.SolmeDor_ADAPTER_INFO_Platform_set(swigCPtr, (int)value);
    } 
    get {
      SolmeDor_ADAPTER_PLATFORM ret = (SolmeDor_ADAPTER_PLATFORM)DShowCSPINVOKE.SolmeDor_ADAPTER_INFO_Platform_get(swigCPtr);
      return ret;
    } 
  }

  public int HasHardwareLicence {
    set {
      DShowCSPINVOKE.SolmeDor_ADAPTER_INFO_HasHardwareLicence_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.SolmeDor_ADAPTER_INFO_HasHardwareLicence_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_ADAPTER_INFO() : this(DShowCSPINVOKE.new_SolmeDor_ADAPTER_INFO(), true) {
  }

}

}
