/*
 * Exposes the three 32-bit fields of a native timebase register structure, reading and writing
 * each field with its own DShowCSPINVOKE call on the held pointer. The parameterless constructor
 * allocates an owned native structure, which Dispose or the finalizer deletes exactly once.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class AVT_TIMEBASE_REGISTER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AVT_TIMEBASE_REGISTER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while a native call is using the pointer, so the
    // finalizer cannot free it mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AVT_TIMEBASE_REGISTER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AVT_TIMEBASE_REGISTER() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_AVT_TIMEBASE_REGISTER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when nothing was freed, so a disposed wrapper is never finalized.
      GC.SuppressFinalize(this);
    }
  }

  public uint TimeBaseID {
    set {
      DShowCSPINVOKE.AVT_TIMEBASE_REGISTER_TimeBaseID_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.AVT_TIMEBASE_REGISTER_TimeBaseID_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved {
    set {
      DShowCSPINVOKE.AVT_TIMEBASE_REGISTER_Reserved_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.AVT_TIMEBASE_REGISTER_Reserved_get(swigCPtr);
      return ret;
    } 
  }

  public uint Presence {
    set {
      DShowCSPINVOKE.AVT_TIMEBASE_REGISTER_Presence_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.AVT_TIMEBASE_REGISTER_Presence_get(swigCPtr);
      return ret;
    } 
  }

  public AVT_TIMEBASE_REGISTER() : this(DShowCSPINVOKE.new_AVT_TIMEBASE_REGISTER(), true) {
  }

}

}
