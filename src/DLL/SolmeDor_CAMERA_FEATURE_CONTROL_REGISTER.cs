/*
 * Wraps a native camera feature-control record in a managed object. Each property reads or writes
 * one field of that record by passing the stored pointer to a matching DLLCSPINVOKE function, so
 * no value is cached on the managed side. The public constructor asks DLLCSPINVOKE for a new
 * record and owns it, while the internal constructor wraps an existing pointer with or without
 * ownership. Dispose, called directly or from the finalizer, deletes the record only when owned
 * and then zeroes the pointer, so later property calls pass a zero handle.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; pointers wrapped with cMemoryOwn
  /// false are never deleted here.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper so the garbage collector keeps the wrapper alive
    // while a native call that uses it is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER() {
     Dispose();
   }

  public virtual void Dispose() {
    // Clearing the owner flag before the delete and zeroing the pointer afterwards makes a second
    // Dispose a no-op, so the record is deleted at most once even if two threads race here.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer does no further work after
      // any Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public uint Tag {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_Tag_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_Tag_get(swigCPtr);
      return ret;
    } 
  }

  public int bSetOnePush {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOnePush_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOnePush_get(swigCPtr);
      return ret;
    } 
  }

  public int bSetOn {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOn_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOn_get(swigCPtr);
      return ret;
    } 
  }

  public int bSetAuto {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetAuto_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetAuto_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushCurValue {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_ushCurValue_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_ushCurValue_get(swigCPtr);
      return ret;
    } 
  }

  public int bAbsControl {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bAbsControl_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bAbsControl_get(swigCPtr);
      return ret;
    } 
  }

  public int bPresenceInq {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bPresenceInq_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bPresenceInq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER(), true) {
  }

}

}
