/*
 * Opaque holder for a native IUnknown pointer. getCPtr turns it into a HandleRef for native calls,
 * with null giving a zero handle, and the pointer is never freed here.
 */
namespace Solmedor.net.DShow {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_IUnknown {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IUnknown(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_IUnknown() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_IUnknown obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

} // namespace Solmedor.net.DShow
