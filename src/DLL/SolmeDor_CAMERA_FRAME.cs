/*
 * Wraps a native camera-frame structure so managed code can read and write its fields. Each
 * property calls a paired getter or setter in DLLCSPINVOKE with the stored native pointer, so no
 * field value is kept on the managed side. The public constructor allocates the native structure
 * and takes ownership of it. The internal constructor wraps an existing pointer, and the caller
 * decides ownership. Dispose, called directly or from the finalizer, frees the native memory only
 * when this wrapper owns it, then clears the pointer.
 */
namespace Solmedor.net.DLL {using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_FRAME : IDisposable {
  /// <summary>
  /// Native address held as a HandleRef tied to this wrapper, which keeps the wrapper reachable for
  /// as long as each native call that receives it runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native structure; it is set to false before the delete
  /// call, so the structure is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_FRAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a zero handle for a null wrapper, so a null argument reaches the native
  /// side as a null pointer instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(SolmeDor_CAMERA_FRAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_FRAME() {
    Dispose();
  }

  /// <summary>
  /// Clearing the handle after deletion makes a second Dispose, or the finalizer after an explicit
  /// Dispose, skip the delete branch; a non-owning wrapper only drops its pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_FRAME(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, so an object that has been disposed is not queued for finalization
      // again.
      GC.SuppressFinalize(this);
    }
  }

  public IntPtr pCameraFrameBuffer {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_get(swigCPtr);
      return ret;
    } 
  }

  public uint uFrameBufferBytes {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameBufferBytes_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameBufferBytes_get(swigCPtr);
      return ret;
    } 
  }

  public uint uFrameWidth {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameWidth_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameWidth_get(swigCPtr);
      return ret;
    } 
  }

  public uint uFrameHeight {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameHeight_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uFrameHeight_get(swigCPtr);
      return ret;
    } 
  }

  public uint uPackets {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uPackets_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uPackets_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the native boundary as an int, so its member values must match the native
  /// values.
  /// </summary>
  public Solmedor.net.DShow.SolmeDor_PIXEL_FORMAT PixelFormat {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_PixelFormat_set(swigCPtr, (int)value);
    } 
    get {
      Solmedor.net.DShow.SolmeDor_PIXEL_FORMAT ret = (Solmedor.net.DShow.SolmeDor_PIXEL_FORMAT)DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_PixelFormat_get(swigCPtr);
      return ret;
    } 
  }

  public tagSolmeDor_REQUEST_HANDLE hFrameRequest {
    set {
      // A null value is passed as a zero pointer through getCPtr.
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_hFrameRequest_set(swigCPtr, tagSolmeDor_REQUEST_HANDLE.getCPtr(value));
    } 
    get {
      // Each read builds a new non-owning wrapper around the field's pointer, or returns null when
      // that pointer is zero; disposing that wrapper leaves the native data in place.
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_hFrameRequest_get(swigCPtr);
      tagSolmeDor_REQUEST_HANDLE ret = (cPtr == IntPtr.Zero) ? null : new tagSolmeDor_REQUEST_HANDLE(cPtr, false);
      return ret;
    } 
  }

  public byte ChannelNumber {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_ChannelNumber_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_ChannelNumber_get(swigCPtr);
      return ret;
    } 
  }

  public byte RawMode {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_RawMode_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_RawMode_get(swigCPtr);
      return ret;
    } 
  }

  public byte RawConversion {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_RawConversion_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_RawConversion_get(swigCPtr);
      return ret;
    } 
  }

  public byte uchReserved {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uchReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_uchReserved_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwTimeStamp {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_dwTimeStamp_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_dwTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  public STATUS_1394 SolmedorStatus {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_SolmedorStatus_set(swigCPtr, (int)value);
    } 
    get {
      // Like PixelFormat, the status is carried as an int and cast back to the enum, so values
      // outside the enum still come through unchanged.
      STATUS_1394 ret = (STATUS_1394)DLLCSPINVOKE.SolmeDor_CAMERA_FRAME_SolmedorStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native structure and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public SolmeDor_CAMERA_FRAME() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_FRAME(), true) {
  }

}

}
