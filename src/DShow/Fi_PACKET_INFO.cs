/*
 * Wraps a native packet-information structure holding two unsigned byte counts, UnitPacketBytes
 * and MaxPacketBytes, each read or written by one DShowCSPINVOKE call per property access.
 */
namespace Solmedor.net.DShow {using System;
using System.Runtime.InteropServices;

public class Fi_PACKET_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Fi_PACKET_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of causing a null dereference.
  /// </summary>
  internal static HandleRef getCPtr(Fi_PACKET_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Fi_PACKET_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_Fi_PACKET_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint UnitPacketBytes {
    set {
      DShowCSPINVOKE.Fi_PACKET_INFO_UnitPacketBytes_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.Fi_PACKET_INFO_UnitPacketBytes_get(swigCPtr);
      return ret;
    } 
  }

  public uint MaxPacketBytes {
    set {
      DShowCSPINVOKE.Fi_PACKET_INFO_MaxPacketBytes_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.Fi_PACKET_INFO_MaxPacketBytes_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates native memory and sets ownership to true, so this instance is responsible for
  /// deleting it.
  /// </summary>
  public Fi_PACKET_INFO() : this(DShowCSPINVOKE.new_Fi_PACKET_INFO(), true) {
  }

}

}
