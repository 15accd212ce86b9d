/*
 * Wraps a native camera-register struct whose members are themselves register structs, exposed as
 * typed properties, plus one raw unsigned-integer view, AsULONG. Each struct getter asks native
 * code for a member pointer and wraps it in a new non-owning object on every call. The result
 * reads and writes native memory rather than a managed copy. Each setter passes its argument's raw
 * pointer to a native setter. The public constructor allocates and owns the native struct, and
 * Dispose frees it only when owned.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class CAM_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that takes swigCPtr,
  /// so the finalizer cannot free the struct mid-call.
  /// </summary>
  internal CAM_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CAM_REGISTER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CAM_REGISTER() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards make later calls
  /// no-ops. Member wrappers obtained earlier were built without ownership, so this Dispose never
  /// disposes them.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_CAM_REGISTER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The setter sends the pointer of value through BRIGHTNESS_REGISTER.getCPtr, so a null value
  /// reaches native code as a zero handle rather than throwing here.
  /// </summary>
  public BRIGHTNESS_REGISTER Brightness {
    set {
      DShowCSPINVOKE.CAM_REGISTER_Brightness_set(swigCPtr, BRIGHTNESS_REGISTER.getCPtr(value));
    } 
    get {
      // A zero pointer from native code yields null instead of a wrapper around zero.
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_Brightness_get(swigCPtr);
      // Ownership is false, so disposing or finalizing the returned object never calls delete on
      // this pointer.
      BRIGHTNESS_REGISTER ret = (cPtr == IntPtr.Zero) ? null : new BRIGHTNESS_REGISTER(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as Brightness: a null argument becomes a zero handle, a zero pointer from native
  /// code becomes null, and every get builds a new non-owning wrapper.
  /// </summary>
  public WHITE_BALANCE_REGISTER WhiteBalance {
    set {
      DShowCSPINVOKE.CAM_REGISTER_WhiteBalance_set(swigCPtr, WHITE_BALANCE_REGISTER.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_WhiteBalance_get(swigCPtr);
      WHITE_BALANCE_REGISTER ret = (cPtr == IntPtr.Zero) ? null : new WHITE_BALANCE_REGISTER(cPtr, false);
      return ret;
    } 
  }

  public FEATURE_REGISTER Feature {
    set {
      DShowCSPINVOKE.CAM_REGISTER_Feature_set(swigCPtr, FEATURE_REGISTER.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_Feature_get(swigCPtr);
      FEATURE_REGISTER ret = (cPtr == IntPtr.Zero) ? null : new FEATURE_REGISTER(cPtr, false);
      return ret;
    } 
  }

  public FEATURE_PRESENT1 CameraCap1 {
    set {
      DShowCSPINVOKE.CAM_REGISTER_CameraCap1_set(swigCPtr, FEATURE_PRESENT1.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_CameraCap1_get(swigCPtr);
      FEATURE_PRESENT1 ret = (cPtr == IntPtr.Zero) ? null : new FEATURE_PRESENT1(cPtr, false);
      return ret;
    } 
  }

  public FEATURE_PRESENT2 CameraCap2 {
    set {
      DShowCSPINVOKE.CAM_REGISTER_CameraCap2_set(swigCPtr, FEATURE_PRESENT2.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_CameraCap2_get(swigCPtr);
      FEATURE_PRESENT2 ret = (cPtr == IntPtr.Zero) ? null : new FEATURE_PRESENT2(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The F7 properties from here on follow the same get and set pattern, each with its own wrapper
  /// type and native accessor pair; a new member needs a matching pair on DShowCSPINVOKE.
  /// </summary>
  public F7_IMAGE_SIZE_INQ_REG F7ImageSizeInq {
    set {
      DShowCSPINVOKE.CAM_REGISTER_F7ImageSizeInq_set(swigCPtr, F7_IMAGE_SIZE_INQ_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_F7ImageSizeInq_get(swigCPtr);
      F7_IMAGE_SIZE_INQ_REG ret = (cPtr == IntPtr.Zero) ? null : new F7_IMAGE_SIZE_INQ_REG(cPtr, false);
      return ret;
    } 
  }

  public F7_UNIT_SIZE_INQ_REG F7UnitSizeInq {
    set {
      DShowCSPINVOKE.CAM_REGISTER_F7UnitSizeInq_set(swigCPtr, F7_UNIT_SIZE_INQ_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_F7UnitSizeInq_get(swigCPtr);
      F7_UNIT_SIZE_INQ_REG ret = (cPtr == IntPtr.Zero) ? null : new F7_UNIT_SIZE_INQ_REG(cPtr, false);
      return ret;
    } 
  }

  public F7_IMAGE_POS_REG F7ImagePos {
    set {
      DShowCSPINVOKE.CAM_REGISTER_F7ImagePos_set(swigCPtr, F7_IMAGE_POS_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_F7ImagePos_get(swigCPtr);
      F7_IMAGE_POS_REG ret = (cPtr == IntPtr.Zero) ? null : new F7_IMAGE_POS_REG(cPtr, false);
      return ret;
    } 
  }

  public F7_IMAGE_SIZE_REG F7ImageSize {
    set {
      DShowCSPINVOKE.CAM_REGISTER_F7ImageSize_set(swigCPtr, F7_IMAGE_SIZE_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_F7ImageSize_get(swigCPtr);
      F7_IMAGE_SIZE_REG ret = (cPtr == IntPtr.Zero) ? null : new F7_IMAGE_SIZE_REG(cPtr, false);
      return ret;
    } 
  }

  public F7_BYTES_PER_PACKET_INQ_REG F7BytesPerPackInq {
    set {
      DShowCSPINVOKE.CAM_REGISTER_F7BytesPerPackInq_set(swigCPtr, F7_BYTES_PER_PACKET_INQ_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_F7BytesPerPackInq_get(swigCPtr);
      F7_BYTES_PER_PACKET_INQ_REG ret = (cPtr == IntPtr.Zero) ? null : new F7_BYTES_PER_PACKET_INQ_REG(cPtr, false);
      return ret;
    } 
  }

  public F7_BYTES_PER_PACKET_REG F7BytesPerPacket {
    set {
      DShowCSPINVOKE.CAM_REGISTER_F7BytesPerPacket_set(swigCPtr, F7_BYTES_PER_PACKET_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_F7BytesPerPacket_get(swigCPtr);
      F7_BYTES_PER_PACKET_REG ret = (cPtr == IntPtr.Zero) ? null : new F7_BYTES_PER_PACKET_REG(cPtr, false);
      return ret;
    } 
  }

  public F7_UNIT_POS_INQ_REG F7UnitPosInq {
    set {
      DShowCSPINVOKE.CAM_REGISTER_F7UnitPosInq_set(swigCPtr, F7_UNIT_POS_INQ_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_F7UnitPosInq_get(swigCPtr);
      F7_UNIT_POS_INQ_REG ret = (cPtr == IntPtr.Zero) ? null : new F7_UNIT_POS_INQ_REG(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Set takes the pointer of the given COLOR_CODING_REG but leaves that wrapper's ownership flag
  /// unchanged, so it still frees its own struct on Dispose if it owns one.
  /// </summary>
  public COLOR_CODING_REG ColorCoding {
    set {
      DShowCSPINVOKE.CAM_REGISTER_ColorCoding_set(swigCPtr, COLOR_CODING_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_ColorCoding_get(swigCPtr);
      COLOR_CODING_REG ret = (cPtr == IntPtr.Zero) ? null : new COLOR_CODING_REG(cPtr, false);
      return ret;
    } 
  }

  public COLOR_FILTER_REG ColorFilterID {
    set {
      DShowCSPINVOKE.CAM_REGISTER_ColorFilterID_set(swigCPtr, COLOR_FILTER_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_ColorFilterID_get(swigCPtr);
      COLOR_FILTER_REG ret = (cPtr == IntPtr.Zero) ? null : new COLOR_FILTER_REG(cPtr, false);
      return ret;
    } 
  }

  public F7_VALUE_SETTING_REG ValueSetting {
    set {
      DShowCSPINVOKE.CAM_REGISTER_ValueSetting_set(swigCPtr, F7_VALUE_SETTING_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_ValueSetting_get(swigCPtr);
      F7_VALUE_SETTING_REG ret = (cPtr == IntPtr.Zero) ? null : new F7_VALUE_SETTING_REG(cPtr, false);
      return ret;
    } 
  }

  public TRIGGER_REG Trigger {
    set {
      DShowCSPINVOKE.CAM_REGISTER_Trigger_set(swigCPtr, TRIGGER_REG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.CAM_REGISTER_Trigger_get(swigCPtr);
      TRIGGER_REG ret = (cPtr == IntPtr.Zero) ? null : new TRIGGER_REG(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The only plain-number member: it is read and written as a uint by native accessors, with no
  /// wrapper and nothing to dispose.
  /// </summary>
  public uint AsULONG {
    set {
      DShowCSPINVOKE.CAM_REGISTER_AsULONG_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.CAM_REGISTER_AsULONG_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and takes ownership, so this instance must be disposed or
  /// finalized to free it.
  /// </summary>
  public CAM_REGISTER() : this(DShowCSPINVOKE.new_CAM_REGISTER(), true) {
  }

}

}
