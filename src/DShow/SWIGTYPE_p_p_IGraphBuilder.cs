/*
 * Opaque holder for a native pointer-to-pointer, passed through without dereferencing or freeing
 * it.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_IGraphBuilder {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_IGraphBuilder(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_IGraphBuilder() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_IGraphBuilder obj) {
    // A null wrapper becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
