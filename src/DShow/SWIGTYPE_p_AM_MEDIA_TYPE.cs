/*
 * Holds a native pointer as a HandleRef, which keeps the wrapper object alive during native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class SWIGTYPE_p_AM_MEDIA_TYPE {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_AM_MEDIA_TYPE(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_AM_MEDIA_TYPE() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_AM_MEDIA_TYPE obj) {
    // A null wrapper gives a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
