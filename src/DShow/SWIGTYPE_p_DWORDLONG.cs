/*
 * Carries an opaque native pointer, with no ownership and no Dispose. The second constructor
 * argument is unused, and the protected constructor gives a zero pointer.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_DWORDLONG {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_DWORDLONG(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_DWORDLONG() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_DWORDLONG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
