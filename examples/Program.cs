/*
 * Command-line sample that reads a backend name from its single argument, lists every camera
 * found, and then works only with the first one. For that camera it prints the identity, stream
 * formats and features, raises the brightness, saves the third delivered frame to frame.png and
 * writes settings.xml. It exits with 2 for bad usage, 1 when there is no camera or no frame
 * arrives within ten seconds, and 0 on success.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using Solmedor.net;

namespace CameraExample
{
    /// <summary>
    /// Finds the cameras, shows the first one's identity, stream formats and features, raises its
    /// brightness, saves a frame as frame.png and its settings as settings.xml.
    /// Usage: CameraExample DirectShow|Driver1394
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            SolmedorBackend backend;
            // TryParse ignores case here, so "directshow" also selects DirectShow. Any other word,
            // or an argument count other than one, prints the usage line instead.
            if (args.Length != 1 || !Enum.TryParse(args[0], true, out backend))
            {
                Console.Error.WriteLine("usage: CameraExample DirectShow|Driver1394");
                return 2;
            }

            using (SolmedorManager manager = new SolmedorManager(backend))
            {
                Console.WriteLine("{0} camera(s) found:", manager.Cameras.Count);
                foreach (SolmedorCamera found in manager.Cameras)
                    Console.WriteLine("  {0}", found);
                if (manager.Cameras.Count == 0)
                    return 1;

                SolmedorCamera camera = manager.Cameras[0];
                Console.WriteLine("Vendor {0}, model {1}, serial {2}, GUID {3}", camera.Vendor, camera.Model, camera.Serial, camera.GUID);

                Console.WriteLine("Stream formats:");
                foreach (SolmedorStreamFormat format in camera.GetStreamFormats())
                    Console.WriteLine("  {0}{1}", format, format.IsCurrent ? " (current)" : "");

                Console.WriteLine("Features:");
                foreach (SolmedorFeature feature in camera.GetFeatures(true, SolmedorFeatureGroup.None))
                    Console.WriteLine("  {0} = {1} ({2} to {3})", feature.Name, feature.ValueString, feature.MinValueString, feature.MaxValueString);

                SolmedorFeature brightness = camera.Brightness;
                // Math.Min caps the raise at MaxValue: with Value 250 and MaxValue 255 the result
                // is 255, not 260.
                brightness.Value = Math.Min(brightness.MaxValue, brightness.Value + 10);
                Console.WriteLine("Brightness set to {0}", camera.Brightness.Value);

                int frames = 0;
                ManualResetEvent enough = new ManualResetEvent(false);
                // The handler counts frames and sets enough on the third one, which is the only
                // frame it saves. The event is the only signal back to Main.
                camera.FrameReceived += (sender, e) =>
                {
                    if (++frames == 3)
                    {
                        using (Bitmap image = e.Frame.Image)
                            image.Save("frame.png", ImageFormat.Png);
                        enough.Set();
                    }
                };
                camera.Run();
                // Waits at most 10000 ms, and Stop runs in either case, so a timeout still stops
                // the camera.
                bool saved = enough.WaitOne(10000);
                camera.Stop();
                Console.WriteLine(saved ? "Saved frame 3 ({0}x{1}) as frame.png" : "No frames came", camera.StreamFormat.Width, camera.StreamFormat.Height);

                camera.SaveToXML("settings.xml", true);
                Console.WriteLine("Saved the settings as settings.xml");
                return saved ? 0 : 1;
            }
        }
    }
}
