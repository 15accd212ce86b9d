/*
 * Holds an opaque native pointer with no accessors and no Dispose, so it never frees what it
 * points to; getCPtr turns null into a zero handle.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PIN_DIRECTION {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_PIN_DIRECTION(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses an instance that holds a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_PIN_DIRECTION() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PIN_DIRECTION obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
