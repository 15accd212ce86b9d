/*
 * Wraps an opaque native pointer for callers to pass around. It has no ownership flag and no
 * Dispose, so it never frees what it points to.
 */
namespace Solmedor.net.DShow {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_IAMCopyCaptureFileProgress {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IAMCopyCaptureFileProgress(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_IAMCopyCaptureFileProgress() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle, so callers can pass null straight to native calls.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_IAMCopyCaptureFileProgress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
