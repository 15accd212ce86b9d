/*
 * Wraps a native white-balance register structure, with eight uint fields that are each read and
 * written through DShowCSPINVOKE calls. The setters perform no range or flag checks, so whatever
 * uint the caller gives reaches native code unchanged, and the getters return what native code
 * holds. Native memory is owned only when it was created by the public constructor or handed in
 * with cMemoryOwn true. Dispose frees owned memory once under a lock and then zeroes the handle.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class WHITE_BALANCE_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so repeated Dispose calls, or a finalizer run after Dispose,
  /// cannot free the struct again.
  /// </summary>
  protected bool swigCMemOwn;

  internal WHITE_BALANCE_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WHITE_BALANCE_REGISTER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A safety net for owned memory whose wrapper was never disposed. It is skipped once Dispose has
  /// run.
  /// </summary>
  ~WHITE_BALANCE_REGISTER() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_WHITE_BALANCE_REGISTER(swigCPtr);
        }
        // After this, the wrapper holds no pointer whether or not it owned one. Property calls
        // made afterwards pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Like every field here, a read goes to native memory each time, so a value set through another
  /// wrapper of the same pointer is seen at once.
  /// </summary>
  public uint VValue {
    set {
      DShowCSPINVOKE.WHITE_BALANCE_REGISTER_VValue_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.WHITE_BALANCE_REGISTER_VValue_get(swigCPtr);
      return ret;
    } 
  }

  public uint UValue {
    set {
      DShowCSPINVOKE.WHITE_BALANCE_REGISTER_UValue_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.WHITE_BALANCE_REGISTER_UValue_get(swigCPtr);
      return ret;
    } 
  }

  public uint AutoMode {
    set {
      DShowCSPINVOKE.WHITE_BALANCE_REGISTER_AutoMode_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.WHITE_BALANCE_REGISTER_AutoMode_get(swigCPtr);
      return ret;
    } 
  }

  public uint OnOff {
    set {
      DShowCSPINVOKE.WHITE_BALANCE_REGISTER_OnOff_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.WHITE_BALANCE_REGISTER_OnOff_get(swigCPtr);
      return ret;
    } 
  }

  public uint OnePush {
    set {
      DShowCSPINVOKE.WHITE_BALANCE_REGISTER_OnePush_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.WHITE_BALANCE_REGISTER_OnePush_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Still readable and writable; the wrapper treats it like any other field.
  /// </summary>
  public uint Reserved1 {
    set {
      DShowCSPINVOKE.WHITE_BALANCE_REGISTER_Reserved1_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.WHITE_BALANCE_REGISTER_Reserved1_get(swigCPtr);
      return ret;
    } 
  }

  public uint AbsControl {
    set {
      DShowCSPINVOKE.WHITE_BALANCE_REGISTER_AbsControl_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.WHITE_BALANCE_REGISTER_AbsControl_get(swigCPtr);
      return ret;
    } 
  }

  public uint PresenceInq {
    set {
      DShowCSPINVOKE.WHITE_BALANCE_REGISTER_PresenceInq_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.WHITE_BALANCE_REGISTER_PresenceInq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native struct. Calling Dispose frees it without waiting for the
  /// finalizer.
  /// </summary>
  public WHITE_BALANCE_REGISTER() : this(DShowCSPINVOKE.new_WHITE_BALANCE_REGISTER(), true) {
  }

}

}
