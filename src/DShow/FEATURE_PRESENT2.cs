/*
 * Exposes a native structure of four unsigned fields (Reserved, Tile, Pan and Zoom) through
 * properties that call DShowCSPINVOKE getters and setters on every access, keeping no copies in
 * managed fields. Lifetime follows swigCMemOwn. Instances made with the public constructor own the
 * native memory and eventually delete it. Instances built from an existing pointer with cMemoryOwn
 * false never delete it.
 */
namespace Solmedor.net.DShow {using System;
using System.Runtime.InteropServices;

public class FEATURE_PRESENT2 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing true for cMemoryOwn makes this wrapper responsible for deleting cPtr when it is
  /// disposed or finalized.
  /// </summary>
  internal FEATURE_PRESENT2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FEATURE_PRESENT2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FEATURE_PRESENT2() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the instance, so two concurrent Dispose calls cannot both reach the
  /// delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_FEATURE_PRESENT2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint Reserved {
    set {
      DShowCSPINVOKE.FEATURE_PRESENT2_Reserved_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_PRESENT2_Reserved_get(swigCPtr);
      return ret;
    } 
  }

  public uint Tile {
    set {
      DShowCSPINVOKE.FEATURE_PRESENT2_Tile_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_PRESENT2_Tile_get(swigCPtr);
      return ret;
    } 
  }

  public uint Pan {
    set {
      DShowCSPINVOKE.FEATURE_PRESENT2_Pan_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_PRESENT2_Pan_get(swigCPtr);
      return ret;
    } 
  }

  public uint Zoom {
    set {
      DShowCSPINVOKE.FEATURE_PRESENT2_Zoom_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.FEATURE_PRESENT2_Zoom_get(swigCPtr);
      return ret;
    } 
  }

  public FEATURE_PRESENT2() : this(DShowCSPINVOKE.new_FEATURE_PRESENT2(), true) {
  }

}

}
