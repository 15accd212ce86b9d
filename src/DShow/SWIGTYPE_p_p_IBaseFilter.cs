/*
 * Stores an opaque native pointer that is never read or freed here; getCPtr hands it to native
 * calls and maps null to a zero handle.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_IBaseFilter {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_IBaseFilter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses built this way hold a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_p_IBaseFilter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_IBaseFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
