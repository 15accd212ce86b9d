/*
 * Gives managed access to a native camera register record through DShowCSPINVOKE. The two nested
 * members come back as wrappers around addresses inside this record, and AsULONG reads or writes a
 * 32-bit value directly. Records from the public constructor are deleted on Dispose or
 * finalization.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class DSHOW_CAM_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DSHOW_CAM_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DSHOW_CAM_REGISTER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DSHOW_CAM_REGISTER() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_DSHOW_CAM_REGISTER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so it does not take over freeing this
  /// memory, and it stays valid only while this record does. A null result means the native side
  /// returned a zero pointer.
  /// </summary>
  public AVT_TIMEBASE_REGISTER AVTTimeBase {
    set {
      DShowCSPINVOKE.DSHOW_CAM_REGISTER_AVTTimeBase_set(swigCPtr, AVT_TIMEBASE_REGISTER.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.DSHOW_CAM_REGISTER_AVTTimeBase_get(swigCPtr);
      AVT_TIMEBASE_REGISTER ret = (cPtr == IntPtr.Zero) ? null : new AVT_TIMEBASE_REGISTER(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning pattern as AVTTimeBase; a null value is passed to the setter as a zero
  /// pointer.
  /// </summary>
  public TRIGGER_INQ_REG TriggerInq {
    set {
      DShowCSPINVOKE.DSHOW_CAM_REGISTER_TriggerInq_set(swigCPtr, TRIGGER_INQ_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.DSHOW_CAM_REGISTER_TriggerInq_get(swigCPtr);
      TRIGGER_INQ_REG ret = (cPtr == IntPtr.Zero) ? null : new TRIGGER_INQ_REG(cPtr, false);
      return ret;
    } 
  }

  public uint AsULONG {
    set {
      DShowCSPINVOKE.DSHOW_CAM_REGISTER_AsULONG_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.DSHOW_CAM_REGISTER_AsULONG_get(swigCPtr);
      return ret;
    } 
  }

  public DSHOW_CAM_REGISTER() : this(DShowCSPINVOKE.new_DSHOW_CAM_REGISTER(), true) {
  }

}

}
