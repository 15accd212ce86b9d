/*
 * Mirrors a native register as ten unsigned properties, among them minimum and maximum values,
 * mode flags and inquiry flags, with every get and set going through DShowCSPINVOKE on the wrapped
 * pointer. Because the only managed state is the handle and the ownership flag, a read after a
 * native change sees the new value. After Dispose every property passes a zero pointer to its
 * native accessor.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class FEATURE_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose sets it false before
  /// deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal FEATURE_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until each native call that receives the handle
    // returns, so the finalizer cannot free the memory during such a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FEATURE_REGISTER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FEATURE_REGISTER() {
    // The finalizer goes through Dispose, so owned memory is freed even when Dispose is never
    // called.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_FEATURE_REGISTER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Nothing here ties MAX_Value to MIN_Value; each is written on its own, so a caller setting both
  /// must keep them in order.
  /// </summary>
  public uint MAX_Value {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_MAX_Value_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_MAX_Value_get(swigCPtr);
      return ret;
    } 
  }

  public uint MIN_Value {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_MIN_Value_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_MIN_Value_get(swigCPtr);
      return ret;
    } 
  }

  public uint ManualMode {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_ManualMode_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_ManualMode_get(swigCPtr);
      return ret;
    } 
  }

  public uint AutoMode {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_AutoMode_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_AutoMode_get(swigCPtr);
      return ret;
    } 
  }

  public uint OnOff {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_OnOff_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_OnOff_get(swigCPtr);
      return ret;
    } 
  }

  public uint ReadOut_Inq {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_ReadOut_Inq_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_ReadOut_Inq_get(swigCPtr);
      return ret;
    } 
  }

  public uint OnePush {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_OnePush_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_OnePush_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_Reserved_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_Reserved_get(swigCPtr);
      return ret;
    } 
  }

  public uint AbsControlInq {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_AbsControlInq_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_AbsControlInq_get(swigCPtr);
      return ret;
    } 
  }

  public uint PresenceInq {
    set {
      DShowCSPINVOKE.FEATURE_REGISTER_PresenceInq_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_REGISTER_PresenceInq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native register and takes ownership, so Dispose or the finalizer frees it.
  /// </summary>
  public FEATURE_REGISTER() : this(DShowCSPINVOKE.new_FEATURE_REGISTER(), true) {
  }

}
}
