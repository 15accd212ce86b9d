/*
 * Wraps a native structure reached through a raw pointer, and every property read or write calls a
 * DLLCSPINVOKE accessor, so no field value is kept on the managed side. The flag given at
 * construction decides whether Dispose frees the native memory: the public constructor allocates
 * and owns it, while a pointer adopted with false is only borrowed. The finalizer and Dispose
 * share one path that zeroes the handle, so a later call does nothing.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_SUPPORTED_FORMAT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_SUPPORTED_FORMAT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CAMERA_SUPPORTED_FORMAT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_SUPPORTED_FORMAT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_SUPPORTED_FORMAT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte uFormat {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_FORMAT_uFormat_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_FORMAT_uFormat_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_CAMERA_SUPPORTED_MODE SupportedMode {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_FORMAT_SupportedMode_set(swigCPtr, SolmeDor_CAMERA_SUPPORTED_MODE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_FORMAT_SupportedMode_get(swigCPtr);
      // The nested wrapper is created without ownership, so disposing it never frees the memory it
      // points at, and a zero pointer comes back as null.
      SolmeDor_CAMERA_SUPPORTED_MODE ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_CAMERA_SUPPORTED_MODE(cPtr, false);
      return ret;
    } 
  }

  public static uint SizeOf() {
    uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_SUPPORTED_FORMAT_SizeOf();
    return ret;
  }

  public SolmeDor_CAMERA_SUPPORTED_FORMAT() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_SUPPORTED_FORMAT(), true) {
  }

}
}
