namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One entry of SolmeDor_CAMERA_SUPPORTED_FORMAT.SupportedMode, one per video format. Bits are
/// stored most significant first: bit 7 of uMode is mode 0, and FrameRate[mode] holds that mode's
/// frame rates with bit 7 for the first rate.
/// </summary>
public class SolmeDor_CAMERA_SUPPORTED_MODE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_SUPPORTED_MODE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CAMERA_SUPPORTED_MODE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_SUPPORTED_MODE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_SUPPORTED_MODE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte uMode {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_MODE_uMode_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_MODE_uMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The eight per-mode rate bytes, read with DLLCS.UCHAR_ARRAY_getitem. The setter copies eight
  /// bytes from value; the getter's pointer is valid only while this object's memory is alive.
  /// </summary>
  public SWIGTYPE_p_unsigned_char FrameRate {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_MODE_FrameRate_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_MODE_FrameRate_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SolmeDor_CAMERA_SUPPORTED_MODE() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_SUPPORTED_MODE(), true) {
  }

}

}
