/*
 * Opaque carrier for a native VIDEOINFOHEADER pointer with no fields and no Dispose; it never
 * frees the pointer it holds.
 */
namespace Solmedor.net.DShow
{
	public class SWIGTYPE_p_VIDEOINFOHEADER
	{
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The second argument is ignored; only the pointer is stored.
        /// </summary>
        internal SWIGTYPE_p_VIDEOINFOHEADER(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets derived types start with a zero-pointer handle.
        /// </summary>
        protected SWIGTYPE_p_VIDEOINFOHEADER() {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_VIDEOINFOHEADER obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
	}

}
