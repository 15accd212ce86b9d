using System;
using Solmedor.net.DLL;

namespace Solmedor.net
{
    /// <summary>
    /// An error reported by the camera or by one of the native layers. HResult holds the native
    /// status (an HRESULT of the DirectShow layer or a STATUS_1394 of the 1394 driver) when there
    /// is one.
    /// </summary>
    public class SolmedorException : Exception
    {
        public SolmedorException(string message)
            : base(message)
        {
        }

        public SolmedorException(string message, int hr)
            : base(string.Format("{0} (0x{1:X8})", message, hr))
        {
            HResult = hr;
        }

        public SolmedorException(string message, STATUS_1394 status)
            : base(string.Format("{0} ({1})", message, status))
        {
            HResult = (int)status;
        }
    }
}
