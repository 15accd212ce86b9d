/*
 * Wraps a native camera format register block behind managed properties, each of which reads or
 * writes one native field through a DLLCSPINVOKE call on the held pointer. The public constructor
 * allocates a new block natively and owns it, while the internal constructor wraps an existing
 * pointer with whatever ownership its caller passes. Dispose, called directly or from the
 * finalizer, frees the block only when owned and then zeroes the pointer, so later property calls
 * pass a zero handle. The startup info property hands back a wrapper that does not own the native
 * field it wraps.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DLL {

public class SolmeDor_CAMERA_FORMAT_7_REGISTERS : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the block partway through one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native block on Dispose; false for pointers whose
  /// memory is owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_FORMAT_7_REGISTERS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for native calls, turning a null wrapper into a zero pointer instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(SolmeDor_CAMERA_FORMAT_7_REGISTERS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_FORMAT_7_REGISTERS() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps a direct Dispose and the finalizer from both reaching the
    // delete call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so no later call sees ownership of a block
          // already freed.
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_FORMAT_7_REGISTERS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the pointer was already zero, so after any Dispose the finalizer is
      // skipped.
      GC.SuppressFinalize(this);
    }
  }

  public uint Tag {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_Tag_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_Tag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the native boundary as its int value and is cast back on read, so an unlisted
  /// native value comes back as an unnamed enum value rather than an error.
  /// </summary>
  public DShow.SolmeDor_VIDEO_MODE Mode {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_Mode_set(swigCPtr, (int)value);
    } 
    get {
      DShow.SolmeDor_VIDEO_MODE ret = (DShow.SolmeDor_VIDEO_MODE)DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_Mode_get(swigCPtr);
      return ret;
    } 
  }

  public byte TransmitSpeed {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_TransmitSpeed_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_TransmitSpeed_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushMaxImageHSize {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageHSize_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageHSize_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushMaxImageVSize {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageVSize_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageVSize_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushUnitHSize {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHSize_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHSize_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushUnitVSize {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVSize_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVSize_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushUnitHPosition {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHPosition_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHPosition_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushUnitVPosition {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVPosition_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVPosition_get(swigCPtr);
      return ret;
    } 
  }

  public uint SupportedPixelFormat {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_SupportedPixelFormat_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_SupportedPixelFormat_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushUnitPacketBytes {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitPacketBytes_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitPacketBytes_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushMaxPacketBytes {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxPacketBytes_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxPacketBytes_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushRecPacketBytes {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushRecPacketBytes_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushRecPacketBytes_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only the given wrapper's pointer is passed, leaving that wrapper's ownership flag unchanged;
  /// null passes a zero pointer.
  /// </summary>
  public SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO pFiFormat7StartupInfo {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_pFiFormat7StartupInfo_set(swigCPtr, SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_REGISTERS_pFiFormat7StartupInfo_get(swigCPtr);
      // Each read builds a fresh wrapper that does not own the memory, so disposing it leaves the
      // native field intact; a zero pointer comes back as null.
      SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native block and takes ownership, so it is deleted on Dispose or finalization.
  /// </summary>
  public SolmeDor_CAMERA_FORMAT_7_REGISTERS() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_FORMAT_7_REGISTERS(), true) {
  }

}

}
