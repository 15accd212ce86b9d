/*
 * Wraps a native video-format-info struct holding a media-type pointer, a capabilities structure,
 * an unsigned mask and a rectangle. Each property forwards to native accessors on the held
 * pointer. The pMediaType and CustomRect getters return new non-owning wrappers, or null for a
 * zero pointer. ConfigCaps rethrows any exception left pending by its native call. The public
 * constructor owns the struct it allocates, and Dispose frees it only when owned.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class Fi_VIDEO_FORMAT_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Fi_VIDEO_FORMAT_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Fi_VIDEO_FORMAT_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Fi_VIDEO_FORMAT_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_Fi_VIDEO_FORMAT_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The value is sent as its raw pointer through getCPtr, and a null value becomes a zero handle.
  /// The value's own ownership flag is left as is.
  /// </summary>
  public SWIGTYPE_p_AM_MEDIA_TYPE pMediaType {
    set {
      DShowCSPINVOKE.Fi_VIDEO_FORMAT_INFO_pMediaType_set(swigCPtr, SWIGTYPE_p_AM_MEDIA_TYPE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.Fi_VIDEO_FORMAT_INFO_pMediaType_get(swigCPtr);
      SWIGTYPE_p_AM_MEDIA_TYPE ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_AM_MEDIA_TYPE(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the other members, both accessors check SWIGPendingException after the native call, so
  /// an error recorded on the native side surfaces as a managed exception thrown from the property.
  /// </summary>
  public SWIGTYPE_p_VIDEO_STREAM_CONFIG_CAPS ConfigCaps {
    set {
      DShowCSPINVOKE.Fi_VIDEO_FORMAT_INFO_ConfigCaps_set(swigCPtr, SWIGTYPE_p_VIDEO_STREAM_CONFIG_CAPS.getCPtr(value));
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The ownership flag is ignored: the pointer wrapper never frees the native object.
      SWIGTYPE_p_VIDEO_STREAM_CONFIG_CAPS ret = new SWIGTYPE_p_VIDEO_STREAM_CONFIG_CAPS(DShowCSPINVOKE.Fi_VIDEO_FORMAT_INFO_ConfigCaps_get(swigCPtr), true);
      // If a native exception is pending, the wrapper just built is dropped.
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint SupportedFpsMask {
    set {
      DShowCSPINVOKE.Fi_VIDEO_FORMAT_INFO_SupportedFpsMask_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.Fi_VIDEO_FORMAT_INFO_SupportedFpsMask_get(swigCPtr);
      return ret;
    } 
  }

  public RECT CustomRect {
    set {
      DShowCSPINVOKE.Fi_VIDEO_FORMAT_INFO_CustomRect_set(swigCPtr, RECT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DShowCSPINVOKE.Fi_VIDEO_FORMAT_INFO_CustomRect_get(swigCPtr);
      RECT ret = (cPtr == IntPtr.Zero) ? null : new RECT(cPtr, false);
      return ret;
    } 
  }

  public Fi_VIDEO_FORMAT_INFO() : this(DShowCSPINVOKE.new_Fi_VIDEO_FORMAT_INFO(), true) {
  }

}

}
