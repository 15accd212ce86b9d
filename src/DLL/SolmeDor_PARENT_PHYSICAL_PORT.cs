/*
 * Wraps a native record pairing a node ID with an unsigned 32-bit port number. NodeID crosses to
 * native code as a handle in both directions: the setter passes the argument's handle obtained
 * through getCPtr, and the getter wraps the returned pointer in a SolmeDor_NODE_ID that does not
 * own it.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_PARENT_PHYSICAL_PORT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_PARENT_PHYSICAL_PORT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_PARENT_PHYSICAL_PORT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_PARENT_PHYSICAL_PORT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_PARENT_PHYSICAL_PORT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SolmeDor_NODE_ID NodeID {
    set {
      DLLCSPINVOKE.SolmeDor_PARENT_PHYSICAL_PORT_NodeID_set(swigCPtr, SolmeDor_NODE_ID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_PARENT_PHYSICAL_PORT_NodeID_get(swigCPtr);
      // Ownership false means disposing the returned wrapper never frees this memory; a zero
      // pointer yields null instead of a wrapper.
      SolmeDor_NODE_ID ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_NODE_ID(cPtr, false);
      return ret;
    } 
  }

  public uint PhysicalPort {
    set {
      DLLCSPINVOKE.SolmeDor_PARENT_PHYSICAL_PORT_PhysicalPort_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_PARENT_PHYSICAL_PORT_PhysicalPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The public constructor allocates a fresh native record and owns it, so Dispose or the
  /// finalizer will free it.
  /// </summary>
  public SolmeDor_PARENT_PHYSICAL_PORT() : this(DLLCSPINVOKE.new_SolmeDor_PARENT_PHYSICAL_PORT(), true) {
  }

}

}
