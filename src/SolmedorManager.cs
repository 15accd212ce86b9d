using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Solmedor.net.DLL;

namespace Solmedor.net
{
    /// <summary>
    /// The native layer through which the cameras are driven.
    /// </summary>
    public enum SolmedorBackend
    {
        /// <summary>The DirectShow layer (DShowCS).</summary>
        DirectShow,
        /// <summary>The direct 1394 driver layer (DLLCS).</summary>
        Driver1394
    }

    /// <summary>
    /// Entry point of the library: finds the cameras on the 1394 bus through the chosen backend
    /// and holds them for the caller.
    /// </summary>
    public class SolmedorManager : IDisposable
    {
        private List<SolmedorCamera> _Cameras = new List<SolmedorCamera>();
        /// <summary>
        /// Kept in a field so the delegate handed to the driver is not collected.
        /// </summary>
        private BUSRESETCALLBACK _BusResetCallbackFunc;

        /// <summary>
        /// Finds the cameras on the bus and opens each of them with the given backend.
        /// </summary>
        public SolmedorManager(SolmedorBackend backend)
        {
            if (backend == SolmedorBackend.DirectShow)
            {
                // the DirectShow layer numbers the cameras from 0; the first index with no camera ends the list
                for (uint index = 0; ; ++index)
                {
                    SolmedorCameraImpl impl;
                    try
                    {
                        impl = new SolmedorCameraDirectShow(index, 1);
                    }
                    catch (SolmedorException)
                    {
                        break;
                    }
                    _Cameras.Add(new SolmedorCamera(this, impl));
                }
                return;
            }

            uint numOfAdapters;
            STATUS_1394 status = DLLCS.FiGetNumberOfAdapters(out numOfAdapters);
            if (status != STATUS_1394.STATUS_1394_SUCCESS)
                throw new SolmedorException("Could not get the number of 1394 adapters.", status);

            for (uint adapter = 1; adapter <= numOfAdapters; ++adapter)
            {
                for (uint index = 0; ; ++index)
                {
                    SolmedorGUID guid;
                    using (SolmeDor_CAMERA_GUID cameraGuid = new SolmeDor_CAMERA_GUID())
                    {
                        if (DLLCS.FiGetCameraGuid(adapter, index, cameraGuid) != STATUS_1394.STATUS_1394_SUCCESS)
                            break;
                        byte[] bytes = new byte[8];
                        Marshal.Copy(DLL.SWIGTYPE_p_unsigned_char.getCPtr(cameraGuid.Bytes).Handle, bytes, 0, 8);
                        guid = new SolmedorGUID(bytes);
                    }
                    _Cameras.Add(new SolmedorCamera(this, new SolmedorCameraDLL(guid, numOfAdapters)));
                }
            }

            _BusResetCallbackFunc = BusResetCallbackFunc;
            status = DLLCS.FiSetBusResetCallback(_BusResetCallbackFunc, IntPtr.Zero);
            if (status != STATUS_1394.STATUS_1394_SUCCESS)
                throw new SolmedorException("Could not register for bus reset notifications.", status);
        }

        /// <summary>
        /// Gets the cameras found on the bus that have not left it.
        /// </summary>
        public IList<SolmedorCamera> Cameras
        {
            get
            {
                lock (_Cameras)
                    return _Cameras.ToArray();
            }
        }

        /// <summary>
        /// XML element names of the features (see SolmedorCamera.SaveToXML), each with the name
        /// of the feature it stands for.
        /// </summary>
        public static readonly Dictionary<string, string> FeatureNickNames = new Dictionary<string, string>
        {
            { "Exposure", "AutoExposure" },
            { "Shutter", "Shutter" },
            { "Gain", "Gain" },
            { "Iris", "Iris" },
            { "WhiteBalanceUB", "ColorUB" },
            { "WhiteBalanceVR", "ColorVR" },
            { "Hue", "Hue" },
            { "Saturation", "Saturation" },
            { "Focus", "Focus" },
            { "Zoom", "Zoom" },
            { "Brightness", "Brightness" },
            { "Sharpness", "Sharpness" },
            { "Gamma", "Gamma" }
        };

        internal void RemoveCamera(SolmedorCamera camera)
        {
            lock (_Cameras)
                _Cameras.Remove(camera);
        }

        /// <summary>
        /// Hands a bus reset on one adapter to every camera, so that those gone from the bus
        /// report their removal.
        /// </summary>
        private void BusResetCallbackFunc(uint adapterIndex, IntPtr context)
        {
            foreach (SolmedorCamera camera in Cameras)
                camera.OnBusReset(adapterIndex);
        }

        /// <summary>
        /// Releases every camera still held.
        /// </summary>
        public void Dispose()
        {
            if (_BusResetCallbackFunc != null)
            {
                DLLCS.FiSetBusResetCallback(null, IntPtr.Zero);
                _BusResetCallbackFunc = null;
            }

            foreach (SolmedorCamera camera in Cameras)
                camera.Dispose();
            lock (_Cameras)
                _Cameras.Clear();
        }
    }
}
