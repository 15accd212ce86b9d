/*
 * Opaque holder for a native pointer with no accessors or cleanup; it only passes the pointer back
 * to native calls.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_IBaseFilter {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IBaseFilter(IntPtr cPtr, bool futureUse) {
    // The flag argument is ignored.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_IBaseFilter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_IBaseFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
