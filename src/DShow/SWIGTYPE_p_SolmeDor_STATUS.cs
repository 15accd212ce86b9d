/*
 * Opaque holder for a native pointer to a SolmeDor_STATUS value, with no properties, ownership
 * flag or release; it only carries the address into native calls.
 */
namespace Solmedor.net.DShow {using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_SolmeDor_STATUS {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored, and this wrapper never frees cPtr.
  /// </summary>
  internal SWIGTYPE_p_SolmeDor_STATUS(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SolmeDor_STATUS() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SolmeDor_STATUS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
