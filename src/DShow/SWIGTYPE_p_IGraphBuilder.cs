/*
 * Wraps an unmanaged pointer in a HandleRef, which getCPtr hands to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

  public class SWIGTYPE_p_IGraphBuilder {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_IGraphBuilder(IntPtr cPtr, bool futureUse) {
      // Passing this as the wrapper keeps the object alive while a native call uses the pointer.
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_IGraphBuilder() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_IGraphBuilder obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
