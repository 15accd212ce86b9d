/*
 * Opaque native pointer holder; it never frees the pointer, so the native side owns its lifetime.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OAHWND {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OAHWND(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A subclass built this way holds a zero handle.
  /// </summary>
  protected SWIGTYPE_p_OAHWND() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OAHWND obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
