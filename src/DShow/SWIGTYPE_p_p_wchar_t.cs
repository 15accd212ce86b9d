/*
 * Keeps a raw native pointer opaque to managed code, passing it through getCPtr to native calls,
 * with null becoming a zero handle; nothing here frees it.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_wchar_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_wchar_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses built this way hold a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_p_wchar_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_wchar_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
