/*
 * Wraps a native struct reached through a pointer and exposes its two unsigned fields as
 * properties; each get or set crosses into DShowCSPINVOKE, so nothing is cached on the managed
 * side. Dispose and the finalizer share one teardown path.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class F7_BYTES_PER_PACKET_INQ_REG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal F7_BYTES_PER_PACKET_INQ_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(F7_BYTES_PER_PACKET_INQ_REG obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~F7_BYTES_PER_PACKET_INQ_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose, such as from the
          // finalizer, cannot delete twice; pointers the wrapper does not own are only dropped.
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_F7_BYTES_PER_PACKET_INQ_REG(swigCPtr);
        }
        // After this, the properties pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint MaxBytesPerPacket {
    set {
      DShowCSPINVOKE.F7_BYTES_PER_PACKET_INQ_REG_MaxBytesPerPacket_set(swigCPtr, value);

    } 
    get {
      uint ret = DShowCSPINVOKE.F7_BYTES_PER_PACKET_INQ_REG_MaxBytesPerPacket_get(swigCPtr);
      return ret;
    } 
  }

  public uint UnitBytesPerPacket {
    set {
      DShowCSPINVOKE.F7_BYTES_PER_PACKET_INQ_REG_UnitBytesPerPacket_set(swigCPtr, value);

    } 
    get {
      uint ret = DShowCSPINVOKE.F7_BYTES_PER_PACKET_INQ_REG_UnitBytesPerPacket_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native struct and takes ownership, so Dispose or the finalizer frees it.
  /// </summary>
  public F7_BYTES_PER_PACKET_INQ_REG() : this(DShowCSPINVOKE.new_F7_BYTES_PER_PACKET_INQ_REG(), true) {
  }

}

}
