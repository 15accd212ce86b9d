/*
 * Keeps an unmanaged pointer in a HandleRef and exposes it through getCPtr for native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

  public class SWIGTYPE_p_p_IFileSinkFilter {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_p_IFileSinkFilter(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_p_IFileSinkFilter() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_p_IFileSinkFilter obj) {
      // A null wrapper maps to a zero pointer, so passing null gives the native side a null
      // pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
