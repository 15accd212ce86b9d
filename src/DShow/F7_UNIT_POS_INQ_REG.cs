/*
 * Wraps a native unit position inquiry record holding two 32-bit unsigned fields, read and written
 * through DShowCSPINVOKE on every access.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class F7_UNIT_POS_INQ_REG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal F7_UNIT_POS_INQ_REG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(F7_UNIT_POS_INQ_REG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~F7_UNIT_POS_INQ_REG() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when owned, clearing the flag first, then zeroes the handle so this wrapper
  /// cannot free the record twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_F7_UNIT_POS_INQ_REG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each accessor is a separate native call; nothing is cached or range-checked here.
  /// </summary>
  public uint VerticalUnitPosition {
    set {
      DShowCSPINVOKE.F7_UNIT_POS_INQ_REG_VerticalUnitPosition_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_UNIT_POS_INQ_REG_VerticalUnitPosition_get(swigCPtr);
      return ret;
    } 
  }

  public uint HorizontalUnitPosition {
    set {
      DShowCSPINVOKE.F7_UNIT_POS_INQ_REG_HorizontalUnitPosition_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_UNIT_POS_INQ_REG_HorizontalUnitPosition_get(swigCPtr);
      return ret;
    } 
  }

  public F7_UNIT_POS_INQ_REG() : this(DShowCSPINVOKE.new_F7_UNIT_POS_INQ_REG(), true) {
  }

}

}
