/*
 * Wraps a native video format info structure behind a managed handle. Each property reads or
 * writes one field of that native object through DLLCSPINVOKE calls. Dispose frees the native
 * memory only when this wrapper owns it. The public constructor allocates a new native object and
 * takes ownership, while the internal one wraps an existing pointer.
 */
namespace Solmedor.net.DLL {

 public class SolmeDor_VIDEO_FORMAT_INFO : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so neither a second Dispose nor the finalizer deletes again.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_VIDEO_FORMAT_INFO(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero-pointer handle instead of throwing, so the Mode setter can pass
  /// null to native code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SolmeDor_VIDEO_FORMAT_INFO obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_VIDEO_FORMAT_INFO() {
    Dispose();
  }

  /// <summary>
  /// After this runs the handle is zero, so any later property access passes a zero pointer to
  /// native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_VIDEO_FORMAT_INFO(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public int bSupported {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_bSupported_set(swigCPtr, value);
    } 
    get {
      int ret = DLLCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_bSupported_get(swigCPtr);
      return ret;
    } 
  }

  public global::Solmedor.net.DShow.SolmeDor_VIDEO_FORMAT VideoFormat {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_set(swigCPtr, (int)value);
    } 
    get {
      // The native int is cast straight to the enum with no range check, so unknown values come
      // back as undeclared enum members.
      global::Solmedor.net.DShow.SolmeDor_VIDEO_FORMAT ret = (global::Solmedor.net.DShow.SolmeDor_VIDEO_FORMAT)DLLCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_VIDEO_MODE_INFO Mode {
    set {
      DLLCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_Mode_set(swigCPtr, SolmeDor_VIDEO_MODE_INFO.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = DLLCSPINVOKE.SolmeDor_VIDEO_FORMAT_INFO_Mode_get(swigCPtr);
      // The wrapper is created with cMemoryOwn false, so disposing or finalizing it never deletes
      // the native pointer; a zero pointer yields null.
      SolmeDor_VIDEO_MODE_INFO ret = (cPtr == global::System.IntPtr.Zero) ? null : new SolmeDor_VIDEO_MODE_INFO(cPtr, false);
      return ret;
    } 
  }

  public SolmeDor_VIDEO_FORMAT_INFO() : this(DLLCSPINVOKE.new_SolmeDor_VIDEO_FORMAT_INFO(), true) {
  }

}

}
