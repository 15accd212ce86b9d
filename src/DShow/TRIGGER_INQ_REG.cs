/*
 * Wraps a native struct holding nine unsigned fields, each read and written through its own pair
 * of native accessors, with no managed copy kept. Instances made by the public constructor own a
 * newly allocated struct; those made by the internal constructor own it only when told to.
 * Dispose, run directly or from the finalizer, deletes owned memory once and then leaves a zero
 * handle.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class TRIGGER_INQ_REG : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived classes can see whether Dispose will free the struct.
  /// </summary>
  protected bool swigCMemOwn;

  internal TRIGGER_INQ_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when passing a wrapper to native code; a null wrapper becomes a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(TRIGGER_INQ_REG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TRIGGER_INQ_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the struct was already released or was never set, so nothing is
      // deleted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for owned memory; borrowed pointers are left for their owner to free.
          DShowCSPINVOKE.delete_TRIGGER_INQ_REG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint TriggerMode {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_TriggerMode_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_TriggerMode_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerSource {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_TriggerSource_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_TriggerSource_get(swigCPtr);
      return ret;
    } 
  }

  public uint ValueRead {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_ValueRead_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_ValueRead_get(swigCPtr);
      return ret;
    } 
  }

  public uint Polarity {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_Polarity_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_Polarity_get(swigCPtr);
      return ret;
    } 
  }

  public uint OnOff {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_OnOff_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_OnOff_get(swigCPtr);
      return ret;
    } 
  }

  public uint ReadOut {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_ReadOut_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_ReadOut_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved2 {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_Reserved2_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_Reserved2_get(swigCPtr);
      return ret;
    } 
  }

  public uint AbsControl {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_AbsControl_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_AbsControl_get(swigCPtr);
      return ret;
    } 
  }

  public uint Presence {
    set {
      DShowCSPINVOKE.TRIGGER_INQ_REG_Presence_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.TRIGGER_INQ_REG_Presence_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The struct is allocated in native code before this wrapper exists, and the wrapper takes
  /// ownership right away.
  /// </summary>
  public TRIGGER_INQ_REG() : this(DShowCSPINVOKE.new_TRIGGER_INQ_REG(), true) {
  }

}

}
