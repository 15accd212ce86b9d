/*
 * Wraps an opaque native pointer in a HandleRef so it can be passed to native calls; it owns no
 * memory and frees nothing.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PFIREi_ISOCH_ENGINE_STATS {
  private HandleRef swigCPtr;

  /// <summary>
  /// The bool argument is unused here.
  /// </summary>
  internal SWIGTYPE_p_PFIREi_ISOCH_ENGINE_STATS(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PFIREi_ISOCH_ENGINE_STATS() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PFIREi_ISOCH_ENGINE_STATS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
