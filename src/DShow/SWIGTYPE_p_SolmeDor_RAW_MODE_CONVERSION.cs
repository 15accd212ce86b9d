/*
 * Holds a native pointer to a raw-mode conversion value as an opaque handle with no members of its
 * own and no Dispose, so the memory it points to is never freed here.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class SWIGTYPE_p_SolmeDor_RAW_MODE_CONVERSION {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SolmeDor_RAW_MODE_CONVERSION(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SolmeDor_RAW_MODE_CONVERSION() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SolmeDor_RAW_MODE_CONVERSION obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
