/*
 * Gives the camera tests one way to reach the simulated cameras: Open resets the native bus of the
 * chosen backend, builds a SolmedorManager on it and picks a camera by model. The backend passed
 * to Open is remembered, so RemoveFromBus later calls into the same native stub. CaptureFrames
 * runs a camera until a given number of frames have arrived, waiting on a semaphore that the frame
 * handler releases. Dispose frees the last manager when the test ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Solmedor.net.Tests
{
    /// <summary>
    /// Opens the simulated cameras of stubs/cameras.txt through SolmedorManager, as a program that
    /// uses the library does, with every camera back on a fresh bus.
    /// </summary>
    public abstract class CameraTestBase : IDisposable
    {
        internal const string ColorModel = "V500";      // SONY, 320x240 YUV 4:2:2, memory, trigger
        internal const string MonoModel = "A602f";      // Basler, Format 7 and 16-bit mono

        /// <summary>
        /// Each backend stub exports the same entry names, so EntryPoint tells the two native
        /// libraries apart.
        /// </summary>
        [DllImport("DShowCS", EntryPoint = "SimResetBus")]
        private static extern void ResetDShowBus();
        [DllImport("DLLCS", EntryPoint = "SimResetBus")]
        private static extern void ResetDriverBus();
        [DllImport("DShowCS", EntryPoint = "SimRemoveCamera")]
        private static extern int RemoveFromDShowBus(byte[] guid);
        [DllImport("DLLCS", EntryPoint = "SimRemoveCamera")]
        private static extern int RemoveFromDriverBus(byte[] guid);

        protected SolmedorManager Manager;
        private SolmedorBackend _Backend;

        protected SolmedorCamera Open(SolmedorBackend backend, string model)
        {
            _Backend = backend;
            // Resetting before the manager is created means its camera list always reflects a full
            // bus, even after an earlier test removed a camera.
            if (backend == SolmedorBackend.DirectShow)
                ResetDShowBus();
            else
                ResetDriverBus();
            Manager = new SolmedorManager(backend);
            // First throws if the model is missing, so a broken camera list fails the test at
            // once.
            return Manager.Cameras.First(c => c.Model == model);
        }

        protected void RemoveFromBus(SolmedorCamera camera)
        {
            int result = _Backend == SolmedorBackend.DirectShow ? RemoveFromDShowBus(camera.GUID.Bytes) : RemoveFromDriverBus(camera.GUID.Bytes);
            // A nonzero native result means the GUID was not on the bus; it is turned into an
            // exception so the test cannot carry on silently.
            if (result != 0)
                throw new InvalidOperationException("The camera is not on the simulated bus.");
        }

        /// <summary>
        /// Runs the camera until count frames have come and returns copies of their images.
        /// </summary>
        protected static List<Bitmap> CaptureFrames(SolmedorCamera camera, int count, Action<SolmedorCamera> whileRunning = null)
        {
            List<Bitmap> images = new List<Bitmap>();
            using (SemaphoreSlim received = new SemaphoreSlim(0))
            {
                // The handler may run on a thread other than the test's. The lock keeps the count
                // check and the add together, and frames past count are dropped without releasing
                // the semaphore.
                EventHandler<FrameReceivedEventArgs> handler = (sender, e) =>
                {
                    lock (images)
                    {
                        if (images.Count >= count)
                            return;
                        images.Add(e.Frame.Image);
                    }
                    received.Release();
                };
                camera.FrameReceived += handler;
                try
                {
                    camera.Run();
                    // The callback runs while frames are already flowing, before the wait, so it
                    // can change settings mid-capture.
                    if (whileRunning != null)
                        whileRunning(camera);
                    for (int i = 0; i < count; ++i)
                        if (!received.Wait(5000))
                            throw new TimeoutException("No frame came from the camera.");
                }
                finally
                {
                    // Stopping and unsubscribing in finally leaves the camera idle and
                    // handler-free even after a timeout.
                    camera.Stop();
                    camera.FrameReceived -= handler;
                }
            }
            return images;
        }

        public void Dispose()
        {
            if (Manager != null)
                Manager.Dispose();
        }
    }
}
