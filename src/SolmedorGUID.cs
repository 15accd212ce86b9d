using System;
using System.Runtime.InteropServices;
using Solmedor.net.DShow;
using Solmedor.net.DLL;

namespace Solmedor.net
{
    /// <summary>
    /// The 64-bit IEEE 1394 GUID of a camera, most significant byte first.
    /// </summary>
    public class SolmedorGUID
    {
        private byte[] _Bytes = new byte[8];

        internal SolmedorGUID()
        {
        }

        internal SolmedorGUID(byte[] bytes)
        {
            Array.Copy(bytes, _Bytes, 8);
        }

        /// <summary>
        /// Gets the eight bytes of the GUID.
        /// </summary>
        public byte[] Bytes
        {
            get { return _Bytes; }
        }

        internal void InitFromCAMERA_GUID(CAMERA_GUID guid)
        {
            Marshal.Copy(DShow.SWIGTYPE_p_unsigned_char.getCPtr(guid.Bytes).Handle, _Bytes, 0, 8);
        }

        public static explicit operator CAMERA_GUID(SolmedorGUID guid)
        {
            CAMERA_GUID result = new CAMERA_GUID();
            Marshal.Copy(guid._Bytes, 0, DShow.SWIGTYPE_p_unsigned_char.getCPtr(result.Bytes).Handle, 8);
            return result;
        }

        public static explicit operator SolmeDor_CAMERA_GUID(SolmedorGUID guid)
        {
            SolmeDor_CAMERA_GUID result = new SolmeDor_CAMERA_GUID();
            Marshal.Copy(guid._Bytes, 0, DLL.SWIGTYPE_p_unsigned_char.getCPtr(result.Bytes).Handle, 8);
            return result;
        }

        /// <summary>
        /// The GUID as 16 hexadecimal digits, for example 0800460200001234.
        /// </summary>
        public override string ToString()
        {
            return BitConverter.ToString(_Bytes).Replace("-", "");
        }
    }
}
