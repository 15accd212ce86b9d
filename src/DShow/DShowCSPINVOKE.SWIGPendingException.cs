using global::System;

namespace Solmedor.net.DShow {

partial class DShowCSPINVOKE {

  /// <summary>
  /// Holds, per thread, an exception raised on the native side of a call, for the wrapper to throw
  /// once the call has returned.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }
}

}
