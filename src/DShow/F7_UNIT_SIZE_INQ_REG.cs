/*
 * Holds a native unit-size register structure with VerticalUnit and HorizontalUnit fields. Each
 * property call goes straight to DShowCSPINVOKE with the stored handle. Dispose releases the
 * native object when this wrapper owns it and then zeroes the handle.
 */
namespace Solmedor.net.DShow {

 public class F7_UNIT_SIZE_INQ_REG : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal F7_UNIT_SIZE_INQ_REG(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero-pointer handle rather than throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(F7_UNIT_SIZE_INQ_REG obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~F7_UNIT_SIZE_INQ_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_F7_UNIT_SIZE_INQ_REG(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public uint VerticalUnit {
    set {
      DShowCSPINVOKE.F7_UNIT_SIZE_INQ_REG_VerticalUnit_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_UNIT_SIZE_INQ_REG_VerticalUnit_get(swigCPtr);
      return ret;
    } 
  }

  public uint HorizontalUnit {
    set {
      DShowCSPINVOKE.F7_UNIT_SIZE_INQ_REG_HorizontalUnit_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.F7_UNIT_SIZE_INQ_REG_HorizontalUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native structure and passes true, so this wrapper is responsible for
  /// deleting it.
  /// </summary>
  public F7_UNIT_SIZE_INQ_REG() : this(DShowCSPINVOKE.new_F7_UNIT_SIZE_INQ_REG(), true) {
  }

}

}
