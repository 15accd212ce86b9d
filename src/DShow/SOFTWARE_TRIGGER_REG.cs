/*
 * Holds a native software-trigger register structure with Reserved and SoftwareTrigger fields.
 * Both fields are read and written through DShowCSPINVOKE on the stored handle. Ownership of the
 * native memory is set at construction and released once in Dispose.
 */
namespace Solmedor.net.DShow {

 public class SOFTWARE_TRIGGER_REG : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can see whether this instance owns the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal SOFTWARE_TRIGGER_REG(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SOFTWARE_TRIGGER_REG obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SOFTWARE_TRIGGER_REG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means a later Dispose, even after a failing
          // delete, never deletes again.
          swigCMemOwn = false;
          DShowCSPINVOKE.delete_SOFTWARE_TRIGGER_REG(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so every Dispose call suppresses finalization.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public uint Reserved {
    set {
      DShowCSPINVOKE.SOFTWARE_TRIGGER_REG_Reserved_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SOFTWARE_TRIGGER_REG_Reserved_get(swigCPtr);
      return ret;
    } 
  }

  public uint SoftwareTrigger {
    set {
      DShowCSPINVOKE.SOFTWARE_TRIGGER_REG_SoftwareTrigger_set(swigCPtr, value);
    } 
    get {
      uint ret = DShowCSPINVOKE.SOFTWARE_TRIGGER_REG_SoftwareTrigger_get(swigCPtr);
      return ret;
    } 
  }

  public SOFTWARE_TRIGGER_REG() : this(DShowCSPINVOKE.new_SOFTWARE_TRIGGER_REG(), true) {
  }

}

}
