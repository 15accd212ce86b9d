/*
 * Wraps a native camera format startup info block, exposing its fields as properties that each
 * call DLLCSPINVOKE with the held pointer. Ownership follows the constructor: the public one
 * allocates and owns, the internal one wraps memory such as the field read from the registers
 * wrapper without owning it. Dispose frees only owned memory and zeroes the pointer, and Copy
 * works on two wrappers' native pointers directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DLL {

public class SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive during each native call so the finalizer cannot run while
  /// the pointer is in use.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native block; non-owning wrappers only drop their pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, which is what Copy passes for a null argument.
  /// </summary>
  internal static HandleRef getCPtr(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops a direct Dispose and the finalizer from both deleting the block.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so a repeated Dispose never issues a second delete.
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including ones where the pointer was already zero.
      GC.SuppressFinalize(this);
    }
  }

  public uint Tag {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Tag_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Tag_get(swigCPtr);
      return ret;
    } 
  }

  public uint PixelsPerFrame {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelsPerFrame_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelsPerFrame_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The only 64-bit field here; its value passes to and from the native side as a ulong unchanged.
  /// </summary>
  public ulong BytesPerFrame {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_BytesPerFrame_set(swigCPtr, value);
    } 
    get {
      ulong ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_BytesPerFrame_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushImageWidth {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageWidth_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageWidth_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushImageHeight {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageHeight_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageHeight_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushLeftImagePosition {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushLeftImagePosition_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushLeftImagePosition_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushTopImagePosition {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushTopImagePosition_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushTopImagePosition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Sent as an int and cast back on read, so any native value maps to the enum even if no member
  /// has that value.
  /// </summary>
  public DShow.SolmeDor_PIXEL_FORMAT PixelFormat {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelFormat_set(swigCPtr, (int)value);
    } 
    get {
      DShow.SolmeDor_PIXEL_FORMAT ret = (DShow.SolmeDor_PIXEL_FORMAT)DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelFormat_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushPacketSize {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushPacketSize_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushPacketSize_get(swigCPtr);
      return ret;
    } 
  }

  public ushort ushNumberOfPackets {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushNumberOfPackets_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushNumberOfPackets_get(swigCPtr);
      return ret;
    } 
  }

  public byte RawMode {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawMode_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawMode_get(swigCPtr);
      return ret;
    } 
  }

  public byte RawConversion {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawConversion_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawConversion_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Hands both native pointers to the native copy routine in the order received; neither wrapper's
  /// ownership changes, and a null wrapper becomes a zero pointer.
  /// </summary>
  public static void Copy(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO a_Destination, SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO a_Source) {
    DLLCSPINVOKE.SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Copy(SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO.getCPtr(a_Destination), SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO.getCPtr(a_Source));
  }

  /// <summary>
  /// Allocates a native block and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO(), true) {
  }

}

}
