/*
 * Passes a native pointer through managed code unchanged. It neither owns nor frees the pointer,
 * ignores the constructor's boolean, and lets derived types start with a zero pointer.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_SolmeDor_RAW_CONVERSION_METHOD {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SolmeDor_RAW_CONVERSION_METHOD(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SolmeDor_RAW_CONVERSION_METHOD() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SolmeDor_RAW_CONVERSION_METHOD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
