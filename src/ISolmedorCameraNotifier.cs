/*
 * Callbacks for a received frame, a raw buffer, and camera removal.
 */
using System;

namespace Solmedor.net
{
    interface ISolmedorCameraNotifier
    {
        void OnFrameReceived(SolmedorFrame frame);
        void OnBufferReceived(IntPtr buffer);
        void OnCameraRemoved();
    }
}
