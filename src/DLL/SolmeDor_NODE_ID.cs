/*
 * Wraps native memory holding one unsigned 16-bit value. Value reads and writes that memory
 * through native calls on every access, with no cached copy, and Dispose, whether explicit or from
 * the finalizer, frees the memory only if the ownership flag given at construction is set.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_NODE_ID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_NODE_ID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_NODE_ID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_NODE_ID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_NODE_ID(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort Value {
    set {
      DLLCSPINVOKE.SolmeDor_NODE_ID_Value_set(swigCPtr, value);
    } 
    get {
      ushort ret = DLLCSPINVOKE.SolmeDor_NODE_ID_Value_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_NODE_ID() : this(DLLCSPINVOKE.new_SolmeDor_NODE_ID(), true) {
  }

}

}
