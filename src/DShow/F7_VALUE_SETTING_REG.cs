/*
 * Wraps a native record of six unsigned fields, each exposed as a property whose getter and setter
 * call straight into DShowCSPINVOKE with the stored pointer. The parameterless constructor
 * allocates native memory and owns it, the internal constructor adopts an existing pointer with
 * the ownership it is given, and Dispose frees owned memory once.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class F7_VALUE_SETTING_REG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a pointer comes from elsewhere; passing false leaves freeing the memory to whoever
  /// allocated it.
  /// </summary>
  internal F7_VALUE_SETTING_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so callers can pass null where a native call takes a
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(F7_VALUE_SETTING_REG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~F7_VALUE_SETTING_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_F7_VALUE_SETTING_REG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs on every call, so after an explicit Dispose the finalizer does not
      // repeat the work.
      GC.SuppressFinalize(this);
    }
  }

  public uint Reserved2 {
    set {
      DShowCSPINVOKE.F7_VALUE_SETTING_REG_Reserved2_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_VALUE_SETTING_REG_Reserved2_get(swigCPtr);
      return ret;
    } 
  }

  public uint ErrorFlag_2 {
    set {
      DShowCSPINVOKE.F7_VALUE_SETTING_REG_ErrorFlag_2_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_VALUE_SETTING_REG_ErrorFlag_2_get(swigCPtr);
      return ret;
    } 
  }

  public uint ErrorFlag_1 {
    set {
      DShowCSPINVOKE.F7_VALUE_SETTING_REG_ErrorFlag_1_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_VALUE_SETTING_REG_ErrorFlag_1_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved1 {
    set {
      DShowCSPINVOKE.F7_VALUE_SETTING_REG_Reserved1_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_VALUE_SETTING_REG_Reserved1_get(swigCPtr);
      return ret;
    } 
  }

  public uint Setting_1 {
    set {
      DShowCSPINVOKE.F7_VALUE_SETTING_REG_Setting_1_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_VALUE_SETTING_REG_Setting_1_get(swigCPtr);
      return ret;
    } 
  }

  public uint Presence {
    set {
      DShowCSPINVOKE.F7_VALUE_SETTING_REG_Presence_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_VALUE_SETTING_REG_Presence_get(swigCPtr);
      return ret;
    } 
  }

  public F7_VALUE_SETTING_REG() : this(DShowCSPINVOKE.new_F7_VALUE_SETTING_REG(), true) {
  }

}
}
