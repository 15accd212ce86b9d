/*
 * Mirrors a native trigger register record as a set of uint properties, with each getter and
 * setter making a separate call through DShowCSPINVOKE on the handle in swigCPtr. The public
 * constructor allocates and owns the record. Dispose, also reached from the finalizer, deletes it
 * once when owned and zeroes the handle.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class TRIGGER_REG : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive during each native call, so finalization cannot delete the
  /// record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TRIGGER_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TRIGGER_REG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TRIGGER_REG() {
    Dispose();
  }

  /// <summary>
  /// Locking on this object serialises disposal. Ownership is cleared before the delete and the
  /// handle is zeroed after it, so repeat calls do nothing but SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_TRIGGER_REG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// All fields here are uint; any 32-bit value is forwarded to native code as given, with no
  /// masking or range check on this side.
  /// </summary>
  public uint Parameter {
    set {
      DShowCSPINVOKE.TRIGGER_REG_Parameter_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_Parameter_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved0 {
    set {
      DShowCSPINVOKE.TRIGGER_REG_Reserved0_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_Reserved0_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerMode {
    set {
      DShowCSPINVOKE.TRIGGER_REG_TriggerMode_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_TriggerMode_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerValue {
    set {
      DShowCSPINVOKE.TRIGGER_REG_TriggerValue_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_TriggerValue_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerSource {
    set {
      DShowCSPINVOKE.TRIGGER_REG_TriggerSource_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_TriggerSource_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerPolarity {
    set {
      DShowCSPINVOKE.TRIGGER_REG_TriggerPolarity_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_TriggerPolarity_get(swigCPtr);
      return ret;
    } 
  }

  public uint OnOff {
    set {
      DShowCSPINVOKE.TRIGGER_REG_OnOff_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_OnOff_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved1 {
    set {
      DShowCSPINVOKE.TRIGGER_REG_Reserved1_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_Reserved1_get(swigCPtr);
      return ret;
    } 
  }

  public uint AbsControl {
    set {
      DShowCSPINVOKE.TRIGGER_REG_AbsControl_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_AbsControl_get(swigCPtr);
      return ret;
    } 
  }

  public uint Presence {
    set {
      DShowCSPINVOKE.TRIGGER_REG_Presence_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_REG_Presence_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record owned by this wrapper.
  /// </summary>
  public TRIGGER_REG() : this(DShowCSPINVOKE.new_TRIGGER_REG(), true) {
  }

}

}
