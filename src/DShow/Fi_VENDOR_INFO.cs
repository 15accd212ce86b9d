/*
 * Wraps a native vendor information block, exposing a camera GUID, node id, serial and two strings
 * through DShowCSPINVOKE calls on the held pointer. The public constructor allocates and owns the
 * block; Dispose deletes it only when owned, then zeroes the pointer so later calls receive a zero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class Fi_VENDOR_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Fi_VENDOR_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Fi_VENDOR_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Fi_VENDOR_INFO() {
    Dispose();
  }

  /// <summary>
  /// The lock and the cleared ownership flag together ensure the native delete runs at most once,
  /// even if the finalizer and a direct call overlap.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_Fi_VENDOR_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CAMERA_GUID CameraGuid {
    set {
      // Passes only the pointer of the given CAMERA_GUID wrapper; a null value passes a zero
      // pointer.
      DShowCSPINVOKE.Fi_VENDOR_INFO_CameraGuid_set(swigCPtr, CAMERA_GUID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.Fi_VENDOR_INFO_CameraGuid_get(swigCPtr);
      // Each read creates a new non-owning wrapper around the embedded GUID, so disposing it
      // leaves this block's memory alone; a zero pointer yields null.
      CAMERA_GUID ret = (cPtr == IntPtr.Zero) ? null : new CAMERA_GUID(cPtr, false);
      return ret;
    } 
  }

  public int uCameraNodeID {
    set {
      DShowCSPINVOKE.Fi_VENDOR_INFO_uCameraNodeID_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.Fi_VENDOR_INFO_uCameraNodeID_get(swigCPtr);
      return ret;
    } 
  }

  public string szCameraVendor {
    set {
      DShowCSPINVOKE.Fi_VENDOR_INFO_szCameraVendor_set(swigCPtr, value);
    } 
    get {
      string ret = DShowCSPINVOKE.Fi_VENDOR_INFO_szCameraVendor_get(swigCPtr);
      return ret;
    } 
  }

  public string szCameraModelName {
    set {
      DShowCSPINVOKE.Fi_VENDOR_INFO_szCameraModelName_set(swigCPtr, value);
    } 
    get {
      string ret = DShowCSPINVOKE.Fi_VENDOR_INFO_szCameraModelName_get(swigCPtr);
      return ret;
    } 
  }

  public int uCameraSerial {
    set {
      DShowCSPINVOKE.Fi_VENDOR_INFO_uCameraSerial_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.Fi_VENDOR_INFO_uCameraSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native block and owns it.
  /// </summary>
  public Fi_VENDOR_INFO() : this(DShowCSPINVOKE.new_Fi_VENDOR_INFO(), true) {
  }

}

}
