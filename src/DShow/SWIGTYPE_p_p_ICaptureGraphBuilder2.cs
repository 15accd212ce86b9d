/*
 * Non-owning pointer holder like the one above. The protected constructor leaves a zero handle,
 * and getCPtr maps a null object to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class SWIGTYPE_p_p_ICaptureGraphBuilder2 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_ICaptureGraphBuilder2(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_ICaptureGraphBuilder2() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_ICaptureGraphBuilder2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
