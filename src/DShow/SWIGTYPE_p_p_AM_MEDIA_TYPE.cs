/*
 * Holds an unmanaged pointer as a HandleRef, built either from a given address or as a zero
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

  public class SWIGTYPE_p_p_AM_MEDIA_TYPE {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_p_AM_MEDIA_TYPE(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets subclasses start out with no native pointer.
    /// </summary>
    protected SWIGTYPE_p_p_AM_MEDIA_TYPE() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_p_AM_MEDIA_TYPE obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
