/*
 * Exposes a native register structure as eight unsigned-integer properties, each getter and setter
 * going straight to a native accessor on the held pointer. No value is stored on the managed side,
 * so every read returns the current contents of native memory. Instances come from the public
 * constructor, which allocates and owns the native struct, or from CAM_REGISTER.Brightness, which
 * wraps a pointer without ownership. Dispose frees the native struct only for owned instances.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class BRIGHTNESS_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the pointer. HandleRef ties the pointer to this
  /// wrapper, so the wrapper cannot be collected while a native call that uses it is still running.
  /// </summary>
  internal BRIGHTNESS_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this struct to native code; a null wrapper becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(BRIGHTNESS_REGISTER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRIGHTNESS_REGISTER() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_BRIGHTNESS_REGISTER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No range check is made here; the uint goes to the native setter as is.
  /// </summary>
  public uint Value {
    set {
      DShowCSPINVOKE.BRIGHTNESS_REGISTER_Value_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BRIGHTNESS_REGISTER_Value_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved1 {
    set {
      DShowCSPINVOKE.BRIGHTNESS_REGISTER_Reserved1_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BRIGHTNESS_REGISTER_Reserved1_get(swigCPtr);
      return ret;
    } 
  }

  public uint AutoMode {
    set {
      DShowCSPINVOKE.BRIGHTNESS_REGISTER_AutoMode_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BRIGHTNESS_REGISTER_AutoMode_get(swigCPtr);
      return ret;
    } 
  }

  public uint OnOff {
    set {
      DShowCSPINVOKE.BRIGHTNESS_REGISTER_OnOff_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BRIGHTNESS_REGISTER_OnOff_get(swigCPtr);
      return ret;
    } 
  }

  public uint OnePush {
    set {
      DShowCSPINVOKE.BRIGHTNESS_REGISTER_OnePush_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BRIGHTNESS_REGISTER_OnePush_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved2 {
    set {
      DShowCSPINVOKE.BRIGHTNESS_REGISTER_Reserved2_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BRIGHTNESS_REGISTER_Reserved2_get(swigCPtr);
      return ret;
    } 
  }

  public uint AbsControl {
    set {
      DShowCSPINVOKE.BRIGHTNESS_REGISTER_AbsControl_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BRIGHTNESS_REGISTER_AbsControl_get(swigCPtr);
      return ret;
    } 
  }

  public uint PresenceInq {
    set {
      DShowCSPINVOKE.BRIGHTNESS_REGISTER_PresenceInq_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.BRIGHTNESS_REGISTER_PresenceInq_get(swigCPtr);
      return ret;
    } 
  }

  public BRIGHTNESS_REGISTER() : this(DShowCSPINVOKE.new_BRIGHTNESS_REGISTER(), true) {
  }

}

}
