/*
 * Holds a native pointer as an opaque value; there is no Dispose or finalizer, so the memory
 * behind it is never released here.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

public class SWIGTYPE_p_f_p_void_unsigned_long_p_unsigned_int__int {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p_void_unsigned_long_p_unsigned_int__int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p_void_unsigned_long_p_unsigned_int__int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Passing null yields a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_f_p_void_unsigned_long_p_unsigned_int__int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
