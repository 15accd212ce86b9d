/*
 * Wraps a native statistics record held through a pointer and exposes its counters as uint
 * properties, each getter and setter calling a matching DLLCSPINVOKE accessor on every access. The
 * public constructor has the native side allocate a record and takes ownership of it. The internal
 * constructor wraps an existing pointer with ownership chosen by the caller. Dispose, called
 * directly or from the finalizer, calls the native delete only when this wrapper owns the record.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_ISOCH_ENGINE_STATS : IDisposable {
  /// <summary>
  /// Native pointer; the HandleRef keeps this wrapper reachable while a native call is using it. It
  /// becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper must delete the native record; false leaves freeing it to another
  /// owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_ISOCH_ENGINE_STATS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_ISOCH_ENGINE_STATS obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null to native calls without
    // checking first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_ISOCH_ENGINE_STATS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete, and zeroing the handle afterwards, make a second
          // Dispose call do nothing.
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_ISOCH_ENGINE_STATS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Stops the finalizer from running Dispose again once it has been called explicitly.
      GC.SuppressFinalize(this);
    }
  }

  public uint Tag {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_Tag_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_Tag_get(swigCPtr);
      return ret;
    } 
  }

  public uint uTotalFramesReceived {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uTotalFramesReceived_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uTotalFramesReceived_get(swigCPtr);
      return ret;
    } 
  }

  public uint uDroppedFrames {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uDroppedFrames_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uDroppedFrames_get(swigCPtr);
      return ret;
    } 
  }

  public uint uFIFOOverruns {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uFIFOOverruns_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uFIFOOverruns_get(swigCPtr);
      return ret;
    } 
  }

  public uint uFIFOUnderruns {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uFIFOUnderruns_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uFIFOUnderruns_get(swigCPtr);
      return ret;
    } 
  }

  public uint uLongPackets {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uLongPackets_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uLongPackets_get(swigCPtr);
      return ret;
    } 
  }

  public uint uBusResets {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uBusResets_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uBusResets_get(swigCPtr);
      return ret;
    } 
  }

  public uint uDMAErrors {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uDMAErrors_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uDMAErrors_get(swigCPtr);
      return ret;
    } 
  }

  public uint uOtherErrors {
    set {
      DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uOtherErrors_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_ISOCH_ENGINE_STATS_uOtherErrors_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose will delete it.
  /// </summary>
  public SolmeDor_ISOCH_ENGINE_STATS() : this(DLLCSPINVOKE.new_SolmeDor_ISOCH_ENGINE_STATS(), true) {
  }

}

}
