/*
 * Wraps a native F7_BYTES_PER_PACKET_REG object held in a HandleRef. Both property getters and
 * setters forward to DShowCSPINVOKE accessors with that pointer, so no value is kept in managed
 * fields. The public constructor takes its pointer from new_F7_BYTES_PER_PACKET_REG and owns it,
 * while the internal one owns the pointer only when cMemoryOwn is true. Dispose, also run by the
 * finalizer, calls the delete accessor only when owned and then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class F7_BYTES_PER_PACKET_REG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal F7_BYTES_PER_PACKET_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(F7_BYTES_PER_PACKET_REG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~F7_BYTES_PER_PACKET_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_F7_BYTES_PER_PACKET_REG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint RecPacketBytes {
    set {
      DShowCSPINVOKE.F7_BYTES_PER_PACKET_REG_RecPacketBytes_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_BYTES_PER_PACKET_REG_RecPacketBytes_get(swigCPtr);
      return ret;
    } 
  }

  public uint PacketSize {
    set {
      DShowCSPINVOKE.F7_BYTES_PER_PACKET_REG_PacketSize_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_BYTES_PER_PACKET_REG_PacketSize_get(swigCPtr);
      return ret;
    } 
  }

  public F7_BYTES_PER_PACKET_REG() : this(DShowCSPINVOKE.new_F7_BYTES_PER_PACKET_REG(), true) {
  }

}

}
