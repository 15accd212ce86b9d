/*
 * Holds an opaque native pointer in a HandleRef so managed code can hand it back to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class SWIGTYPE_p_CHAR {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CHAR(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CHAR() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CHAR obj) {
    // A null wrapper gives a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
