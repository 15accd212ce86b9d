/*
 * Exposes a native trigger control record field by field, with each property reading or writing
 * the native memory through DLLCSPINVOKE on every access. The public constructor allocates and
 * owns the record, and Dispose or the finalizer deletes it once before zeroing the handle.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete call, so a later Dispose or finalizer pass cannot free the record
  /// twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER() {
    Dispose();
  }

  /// <summary>
  /// Locks this object. When the handle is already zero only SuppressFinalize runs, and a
  /// non-owning wrapper just drops its pointer without deleting.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint Tag {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_Tag_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_Tag_get(swigCPtr);
      return ret;
    } 
  }

  public int bSetOn {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetOn_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetOn_get(swigCPtr);
      return ret;
    } 
  }

  public int bSetHighPolarity {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetHighPolarity_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetHighPolarity_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the field's address in a non-owning SWIGTYPE_p_int, or returns null for a
  /// zero pointer; that wrapper has no Dispose and must not outlive this record.
  /// </summary>
  public SWIGTYPE_p_int bTriggerModeArray {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bTriggerModeArray_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bTriggerModeArray_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// ushort field, 0 to 65535; values are passed through without checks.
  /// </summary>
  public ushort ushParameter {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_ushParameter_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_ushParameter_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER(), true) {
  }

}

}
