/*
 * Wraps a native device-information struct holding an enum node type, five string fields and five
 * unsigned-integer identifiers. Each property forwards to a native getter or setter on the held
 * pointer. Nothing is cached, so every read crosses into native code and strings are marshaled
 * anew on each get. The public constructor allocates an owned native struct. The internal
 * constructor wraps an existing pointer, and Dispose frees it only when owned, then zeroes the
 * handle.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class C1394DeviceInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag set here is the only thing that makes Dispose call delete_C1394DeviceInfo;
  /// wrappers of borrowed pointers pass false.
  /// </summary>
  internal C1394DeviceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(C1394DeviceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~C1394DeviceInfo() {
    Dispose();
  }

  /// <summary>
  /// Both the finalizer and explicit calls land here, and the zero-handle check turns repeated
  /// calls into no-ops. After disposal, property accesses pass a zero handle to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_C1394DeviceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Stored natively as an int. The setter casts the enum to int and the getter casts back without
  /// checking, so a native value outside NodeType's named members comes back as an unnamed enum
  /// value.
  /// </summary>
  public NodeType type {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_type_set(swigCPtr, (int)value);
    } 
    get {
      NodeType ret = (NodeType)DShowCSPINVOKE.C1394DeviceInfo_type_get(swigCPtr);
      return ret;
    } 
  }

  public string vendor {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_vendor_set(swigCPtr, value);
    } 
    get {
      string ret = DShowCSPINVOKE.C1394DeviceInfo_vendor_get(swigCPtr);
      return ret;
    } 
  }

  public string model {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_model_set(swigCPtr, value);
    } 
    get {
      string ret = DShowCSPINVOKE.C1394DeviceInfo_model_get(swigCPtr);
      return ret;
    } 
  }

  public string hardware {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_hardware_set(swigCPtr, value);
    } 
    get {
      string ret = DShowCSPINVOKE.C1394DeviceInfo_hardware_get(swigCPtr);
      return ret;
    } 
  }

  public string keyword {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_keyword_set(swigCPtr, value);
    } 
    get {
      string ret = DShowCSPINVOKE.C1394DeviceInfo_keyword_get(swigCPtr);
      return ret;
    } 
  }

  public string module {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_module_set(swigCPtr, value);
    } 
    get {
      string ret = DShowCSPINVOKE.C1394DeviceInfo_module_get(swigCPtr);
      return ret;
    } 
  }

  public uint vendor_id {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_vendor_id_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.C1394DeviceInfo_vendor_id_get(swigCPtr);
      return ret;
    } 
  }

  public uint spec_id {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_spec_id_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.C1394DeviceInfo_spec_id_get(swigCPtr);
      return ret;
    } 
  }

  public uint sw_version {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_sw_version_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.C1394DeviceInfo_sw_version_get(swigCPtr);
      return ret;
    } 
  }

  public uint capabilities {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_capabilities_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.C1394DeviceInfo_capabilities_get(swigCPtr);
      return ret;
    } 
  }

  public uint sw_subversion {
    set {
      DShowCSPINVOKE.C1394DeviceInfo_sw_subversion_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.C1394DeviceInfo_sw_subversion_get(swigCPtr);
      return ret;
    } 
  }

  public C1394DeviceInfo() : this(DShowCSPINVOKE.new_C1394DeviceInfo(), true) {
  }

}

}
