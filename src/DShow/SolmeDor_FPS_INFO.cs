/*
 * Wraps a native frame-rate info structure: a support flag, a frame-rate enum, a packet count and
 * packet size per frame, and a transmit-speed pointer. Most accessors are single DShowCSPINVOKE
 * calls. The MinRate accessors also check for an exception left pending by the native call and
 * rethrow it in managed code.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_FPS_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_FPS_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_FPS_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_FPS_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_SolmeDor_FPS_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int bSupported {
    set {
      DShowCSPINVOKE.SolmeDor_FPS_INFO_bSupported_set(swigCPtr, value);
    } 
    get {
      int ret = DShowCSPINVOKE.SolmeDor_FPS_INFO_bSupported_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_FPS fps {
    set {
      // The enum is sent as its int value, and reading casts the stored int back without a range
      // check.
      DShowCSPINVOKE.SolmeDor_FPS_INFO_fps_set(swigCPtr, (int)value);
    } 
    get {
      SolmeDor_FPS ret = (SolmeDor_FPS)DShowCSPINVOKE.SolmeDor_FPS_INFO_fps_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_TRANSMIT_SPEED MinRate {
    set {
      DShowCSPINVOKE.SolmeDor_FPS_INFO_MinRate_set(swigCPtr, SWIGTYPE_p_TRANSMIT_SPEED.getCPtr(value));
      // Checking right after the native call means an error flagged by the native setter is thrown
      // here, from this setter.
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The ownership flag is ignored: the pointer wrapper never frees its native memory.
      SWIGTYPE_p_TRANSMIT_SPEED ret = new SWIGTYPE_p_TRANSMIT_SPEED(DShowCSPINVOKE.SolmeDor_FPS_INFO_MinRate_get(swigCPtr), true);
      if (DShowCSPINVOKE.SWIGPendingException.Pending) throw DShowCSPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// These are stored and returned as unsigned 32-bit values, and nothing here checks packet count
  /// against packet size.
  /// </summary>
  public uint uPacketsPerFrame {
    set {
      DShowCSPINVOKE.SolmeDor_FPS_INFO_uPacketsPerFrame_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_FPS_INFO_uPacketsPerFrame_get(swigCPtr);
      return ret;
    } 
  }

  public uint uBytesPerPacket {
    set {
      DShowCSPINVOKE.SolmeDor_FPS_INFO_uBytesPerPacket_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SolmeDor_FPS_INFO_uBytesPerPacket_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_FPS_INFO() : this(DShowCSPINVOKE.new_SolmeDor_FPS_INFO(), true) {
  }

}

}
