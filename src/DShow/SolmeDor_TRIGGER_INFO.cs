/*
 * Exposes five unsigned fields of a native struct as properties. Each get and set calls a native
 * accessor directly, so no value is cached and every read comes from native memory. The public
 * constructor allocates the struct and marks it owned, while the internal constructor can wrap a
 * pointer owned elsewhere. Dispose frees only owned memory, and at most once.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_TRIGGER_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass false for memory that native code or another wrapper frees; Dispose then only drops the
  /// handle.
  /// </summary>
  internal SolmeDor_TRIGGER_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_TRIGGER_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_TRIGGER_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    // The instance lock keeps concurrent Dispose calls from both freeing the struct.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_SolmeDor_TRIGGER_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Prevents the finalizer from running Dispose a second time after an explicit call.
      GC.SuppressFinalize(this);
    }
  }

  public uint TriggerParameter {
    set {
      DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerParameter_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerParameter_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerMode {
    set {
      DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerMode_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerMode_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerPolarity {
    set {
      DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerPolarity_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerPolarity_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerSource {
    set {
      DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerSource_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerSource_get(swigCPtr);
      return ret;
    } 
  }

  public uint TriggerValue {
    set {
      DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerValue_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_TRIGGER_INFO_TriggerValue_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_TRIGGER_INFO() : this(DShowCSPINVOKE.new_SolmeDor_TRIGGER_INFO(), true) {
  }

}

}
