/*
 * Wraps a native trigger-inquiry structure held by pointer, and each property get or set is a
 * separate DLLCSPINVOKE call on that pointer, so nothing is cached on the managed side. The public
 * constructor allocates and owns the structure. The internal constructor can wrap a pointer
 * without ownership, and then Dispose only drops the handle.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // caller getting a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls, including the finalizer's, do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint Tag {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_Tag_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_Tag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// These flags are plain ints as stored natively; nothing here converts them to bool or limits
  /// them to 0 or 1.
  /// </summary>
  public int bIsPresent {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsPresent_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsPresent_get(swigCPtr);
      return ret;
    } 
  }

  public int bIsReadable {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsReadable_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsReadable_get(swigCPtr);
      return ret;
    } 
  }

  public int bHasOnOff {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bHasOnOff_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bHasOnOff_get(swigCPtr);
      return ret;
    } 
  }

  public int bCanChangePolarity {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bCanChangePolarity_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bCanChangePolarity_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_int bTriggerModeArray {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bTriggerModeArray_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bTriggerModeArray_get(swigCPtr);
      // A zero pointer comes back as null; otherwise each read builds a new wrapper, so two reads
      // give different objects over the same pointer.
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER(), true) {
  }

}

}
