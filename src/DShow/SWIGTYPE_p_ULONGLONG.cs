/*
 * Holds a native pointer as a HandleRef for interop calls; getCPtr returns a zero handle for null,
 * as does any instance made by the protected constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Solmedor.net.DShow
{
public class SWIGTYPE_p_ULONGLONG {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ULONGLONG(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ULONGLONG() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ULONGLONG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
