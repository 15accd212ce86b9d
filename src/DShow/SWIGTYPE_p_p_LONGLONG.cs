/*
 * Stores an unmanaged pointer as a HandleRef that the internal constructor sets and getCPtr reads
 * back.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

  public class SWIGTYPE_p_p_LONGLONG {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_p_LONGLONG(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_p_LONGLONG() {
      // The null wrapper ties no object's lifetime to the zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_p_LONGLONG obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
