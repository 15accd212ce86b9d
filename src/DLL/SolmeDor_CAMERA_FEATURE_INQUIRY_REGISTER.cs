/*
 * Mirrors a native feature inquiry record through the pointer held in swigCPtr. Each property
 * getter and setter crosses into DLLCSPINVOKE to read or write one field, so nothing is cached on
 * the managed side. The public constructor allocates the native record and takes ownership; the
 * internal constructor wraps an existing pointer with ownership chosen by the caller. Dispose,
 * also run from the finalizer, frees the record only when it is owned and then zeroes the pointer.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the record while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native record; Dispose clears it before deleting, so
  /// this wrapper frees the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null straight into native calls.
  /// </summary>
  internal static HandleRef getCPtr(SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object. A repeat call finds the handle already zeroed and skips the
  /// delete, and a wrapper that does not own the record only drops its pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint Tag {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_Tag_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_Tag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Flag-like fields are plain ints here; any value passes through to native code unchecked.
  /// </summary>
  public int bIsPresent {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsPresent_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsPresent_get(swigCPtr);
      return ret;
    } 
  }

  public int bHasOnePush {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnePush_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnePush_get(swigCPtr);
      return ret;
    } 
  }

  public int bIsReadable {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsReadable_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsReadable_get(swigCPtr);
      return ret;
    } 
  }

  public int bHasOnOff {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnOff_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnOff_get(swigCPtr);
      return ret;
    } 
  }

  public int bHasAuto {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasAuto_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasAuto_get(swigCPtr);
      return ret;
    } 
  }

  public int bHasManual {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasManual_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasManual_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both limits are ushort, 0 to 65535; nothing here checks that the minimum is at most the
  /// maximum.
  /// </summary>
  public ushort ushMinValue {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMinValue_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMinValue_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushMaxValue {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMaxValue_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMaxValue_get(swigCPtr);
      return ret;
    } 
  }

  public int bAbsControlInq {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bAbsControlInq_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bAbsControlInq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER(), true) {
  }

}

}
