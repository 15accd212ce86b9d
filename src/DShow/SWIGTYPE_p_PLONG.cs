/*
 * Carries a native pointer only as an opaque handle for passing back to native calls, and frees
 * nothing since it has no Dispose or finalizer.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PLONG {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_PLONG(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start with a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_PLONG() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PLONG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
