/*
 * Wraps a native configuration entry that holds two unsigned 32-bit fields, offset and value,
 * behind a handle. Each property get or set goes straight to the native struct through a P/Invoke
 * call, so nothing is cached here. The public constructor allocates and owns a new entry, while
 * the internal one wraps an existing pointer.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CONFIGURATION_ENTRY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolmeDor_CONFIGURATION_ENTRY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CONFIGURATION_ENTRY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CONFIGURATION_ENTRY() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before freeing, so a second call or the finalizer never deletes
  /// the entry twice. The handle is zeroed even when this object does not own it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CONFIGURATION_ENTRY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint uOffset {
    set {
      DLLCSPINVOKE.SolmeDor_CONFIGURATION_ENTRY_uOffset_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CONFIGURATION_ENTRY_uOffset_get(swigCPtr);
      return ret;
    } 
  }

  public uint uValue {
    set {
      DLLCSPINVOKE.SolmeDor_CONFIGURATION_ENTRY_uValue_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CONFIGURATION_ENTRY_uValue_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_CONFIGURATION_ENTRY() : this(DLLCSPINVOKE.new_SolmeDor_CONFIGURATION_ENTRY(), true) {
  }

}

} // namespace Solmedor.net.DLL
