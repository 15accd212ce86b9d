/*
 * Holds an opaque native pointer without owning or freeing it. getCPtr turns a null wrapper into a
 * zero pointer, and the boolean constructor argument is ignored.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_SolmeDor_LICENCE_TYPE {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SolmeDor_LICENCE_TYPE(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SolmeDor_LICENCE_TYPE() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SolmeDor_LICENCE_TYPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
