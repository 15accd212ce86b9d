/*
 * Exposes a native camera-frame structure to managed code. The object stores no field values of
 * its own: each property getter and setter calls a matching DShowCSPINVOKE function on the native
 * memory behind swigCPtr. The public constructor allocates that memory and takes ownership. The
 * internal constructor wraps memory allocated elsewhere and frees it only if told it owns it.
 * Dispose, or the finalizer if Dispose is never called, releases owned memory once and then
 * detaches the wrapper.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_FRAME : IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the native pointer, so the GC cannot collect the wrapper while
  /// a native call that got the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native struct. Dispose clears it before deleting,
  /// so a second Dispose, such as one from the finalizer, cannot free the memory twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_FRAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CAMERA_FRAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees owned
  /// native memory that would otherwise leak.
  /// </summary>
  ~SolmeDor_CAMERA_FRAME() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two threads from both seeing a live, owned pointer and deleting it twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_SolmeDor_CAMERA_FRAME(swigCPtr);
        }
        // The handle is cleared whether or not the memory was owned, so a borrowed pointer is also
        // dropped. Later property calls then pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so repeated Dispose calls are harmless.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The pointer is passed through unchanged in both directions. This wrapper neither allocates nor
  /// frees the buffer it points to.
  /// </summary>
  public IntPtr pCameraFrameBuffer {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_get(swigCPtr);
      return ret;
    } 
  }

  public uint uFrameBufferBytes {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameBufferBytes_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameBufferBytes_get(swigCPtr);
      return ret;
    } 
  }

  public uint uFrameWidth {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameWidth_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameWidth_get(swigCPtr);
      return ret;
    } 
  }

  public uint uFrameHeight {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameHeight_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameHeight_get(swigCPtr);
      return ret;
    } 
  }

  public uint uPackets {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uPackets_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uPackets_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum goes to native code as an int. The getter casts the int back without checking it, so
  /// a value outside the enum's members comes back as a bare number.
  /// </summary>
  public SolmeDor_PIXEL_FORMAT PixelFormat {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_PixelFormat_set(swigCPtr, (int)value);
    } 
    get {
      SolmeDor_PIXEL_FORMAT ret = (SolmeDor_PIXEL_FORMAT)DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_PixelFormat_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_SolmeDor_REQUEST_HANDLE hFrameRequest {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_hFrameRequest_set(swigCPtr, SWIGTYPE_p_SolmeDor_REQUEST_HANDLE.getCPtr(value));
      // Native code can queue an exception instead of throwing across the interop boundary. It is
      // rethrown here, after the call returns.
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Every read builds a new wrapper around the returned pointer, so two reads give distinct
      // objects, not one shared instance.
      SWIGTYPE_p_SolmeDor_REQUEST_HANDLE ret = new SWIGTYPE_p_SolmeDor_REQUEST_HANDLE(DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_hFrameRequest_get(swigCPtr), true);
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte ChannelNumber {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_ChannelNumber_set(swigCPtr, value);
    } 
    get {
      byte ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_ChannelNumber_get(swigCPtr);
      return ret;
    } 
  }

  public byte RawMode {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_RawMode_set(swigCPtr, value);
    } 
    get {
      byte ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_RawMode_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_SolmeDor_RAW_CONVERSION_METHOD RawConversion {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_RawConversion_set(swigCPtr, SWIGTYPE_p_SolmeDor_RAW_CONVERSION_METHOD.getCPtr(value));
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_SolmeDor_RAW_CONVERSION_METHOD ret = new SWIGTYPE_p_SolmeDor_RAW_CONVERSION_METHOD(DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_RawConversion_get(swigCPtr), true);
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte uchReserved {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uchReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_uchReserved_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwTimeStamp {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_dwTimeStamp_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_dwTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_SolmeDor_STATUS SolmedorStatus {
    set {
      DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_SolmedorStatus_set(swigCPtr, SWIGTYPE_p_SolmeDor_STATUS.getCPtr(value));
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_SolmeDor_STATUS ret = new SWIGTYPE_p_SolmeDor_STATUS(DShowCSPINVOKE.SolmeDor_CAMERA_FRAME_SolmedorStatus_get(swigCPtr), true);
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and passes true for ownership, so this wrapper's Dispose
  /// deletes it.
  /// </summary>
  public SolmeDor_CAMERA_FRAME() : this(DShowCSPINVOKE.new_SolmeDor_CAMERA_FRAME(), true) {
  }

}

}
