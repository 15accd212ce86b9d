/*
 * Drives every public camera operation against the two test cameras, ColorModel and MonoModel, for
 * each backend that supports it, asserting the values the camera reports back. Most tests open a
 * camera, change a setting through the public API, then read it back through a different path,
 * such as raw registers, a fresh format object or captured frames, so a setting held only in a
 * managed object would not pass. The pixel tests rebuild the expected colour from the known scene
 * layout and allow a tolerance for rounding.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Solmedor.net.Tests
{
    /// <summary>
    /// One test per camera operation, on each backend that has code for it.
    /// </summary>
    public class CameraOperationTests : CameraTestBase
    {
        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void ManagerFindsTheCamerasAndReadsTheirIdentity(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            // Two cameras are on the bus, which CameraLeavingTheBusIsReported relies on when it
            // expects one left.
            Assert.Equal(2, Manager.Cameras.Count);
            Assert.Equal("SONY", camera.Vendor);
            Assert.Equal(10500123u, camera.Serial);
            Assert.Equal("0800460200A1B2C3", camera.GUID.ToString());
            // ToString joins vendor, model and GUID in the form that CreateFriendlyName builds.
            Assert.Equal("SONY V500 [0800460200A1B2C3]", camera.ToString());
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void RunAndStop(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            camera.Run();
            Assert.True(camera.IsRunning);
            ushort width, height;
            camera.GetCurrentResolution(out width, out height);
            camera.Stop();

            Assert.False(camera.IsRunning);
            // Checked after Stop, so the resolution read while running is the one asserted; the
            // colour camera starts at 320 by 240.
            Assert.Equal(320, width);
            Assert.Equal(240, height);
        }

        /// <summary>
        /// The camera streams YUV 4:2:2 in which Y runs across the image and U and V follow the
        /// position; the frames must hold the same pixels converted to RGB, top row first.
        /// </summary>
        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void FramesArriveAsRgbImagesOfTheYuvPixels(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            Bitmap image = CaptureFrames(camera, 1)[0];

            Assert.Equal(new Size(320, 240), image.Size);
            // at (160, 120) U and V are about 128, so green is Y there
            int y0 = image.GetPixel(160, 120).G - 160 - 120;
            foreach (Point p in new[] { new Point(0, 0), new Point(40, 200), new Point(300, 30) })
            {
                // y0 can be as low as -280, so adding 512 keeps the sum positive before masking; U
                // runs from -128 at x 0 to 127 at x 319, and V likewise over 239 rows, so at (40,
                // 200) u is 40*255/319-128 = -97 and v is 200*255/239-128 = 85.
                int y = (y0 + p.X + p.Y + 512) & 0xFF, u = p.X * 255 / 319 - 128, v = p.Y * 255 / 239 - 128;
                Color pixel = image.GetPixel(p.X, p.Y);
                // The usual YUV to RGB coefficients, each channel clamped to 0..255 and allowed 2
                // levels either way for rounding in the converter.
                Assert.InRange(pixel.R, Clamp(y + 1.402 * v) - 2, Clamp(y + 1.402 * v) + 2);
                Assert.InRange(pixel.G, Clamp(y - 0.344 * u - 0.714 * v) - 2, Clamp(y - 0.344 * u - 0.714 * v) + 2);
                Assert.InRange(pixel.B, Clamp(y + 1.772 * u) - 2, Clamp(y + 1.772 * u) + 2);
            }
        }

        private static int Clamp(double value)
        {
            return (int)Math.Max(0, Math.Min(255, Math.Round(value)));
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void BuffersArriveInsteadOfFrames(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);
            IntPtr buffer = IntPtr.Zero;
            ManualResetEvent received = new ManualResetEvent(false);

            // Hooking BufferReceived alone switches the camera to raw buffers, so no frame handler
            // is needed for data to arrive.
            camera.BufferReceived += (sender, e) => { buffer = e.Buffer; received.Set(); };
            camera.Run();
            bool arrived = received.WaitOne(5000);
            camera.Stop();

            Assert.True(arrived);
            Assert.NotEqual(IntPtr.Zero, buffer);
            // While buffers are hooked, adding a frame handler is refused rather than silently
            // mixing the two delivery modes.
            Assert.Throws<InvalidOperationException>(() => camera.FrameReceived += (sender, e) => { });
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void PreviewControlShowsTheVideoWhileFramesStillArrive(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);
            using (Form form = new Form())
            using (SolmedorPreviewControl preview = new SolmedorPreviewControl())
            {
                preview.Dock = DockStyle.Fill;
                form.Controls.Add(preview);
                form.Show();
                // The preview is attached after the form is shown, so its window handle exists
                // when the camera takes it.
                camera.AttachPreviewCtrl(preview);

                // Frames must still reach the handler while the preview renders the same stream.
                Assert.Single(CaptureFrames(camera, 1));
            }
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void FeaturesAreReadAndSetOnTheCamera(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            SolmedorFeature brightness = camera.GetFeature("Brightness");
            brightness.Value = 200;
            // Bits 20 to 31 of the command register hold the feature value, so a write through the
            // feature object must show up in the raw register.
            Assert.Equal(200u, camera.ReadCommand(SolmedorRegisterOffset.Brightness).GetField(20, 31));
            Assert.Equal(200u, camera.Brightness.Value);

            Assert.Equal(new[] { "ColorUB", "ColorVR", "Hue", "Saturation" },
                camera.GetFeatures(true, SolmedorFeatureGroup.Color).Select(f => f.Name));
            // Thirteen is the full feature list built by InitSharedValues when unsupported
            // features are included.
            Assert.Equal(13, camera.GetFeatures(false, SolmedorFeatureGroup.None).Count);
            // The alias WhiteBalanceVR resolves to the feature named ColorVR.
            Assert.Equal("ColorVR", camera.GetFeature("WhiteBalanceVR").Name);
            // The colour camera does not offer zoom, so its presence bit is clear.
            Assert.False(camera.IsFeatureSupported("Zoom"));
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void FeatureModesAbsoluteAndSoftAbsoluteValues(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            SolmedorFeature whiteBalance = camera.ColorUB;
            whiteBalance.AutoMode = true;
            Assert.True(camera.ColorUB.AutoMode);
            whiteBalance.AutoMode = false;
            whiteBalance.OnePush();
            // Bit 5 is expected to read zero again once the one-push adjustment has finished.
            Assert.Equal(0u, camera.ReadCommand(SolmedorRegisterOffset.WhiteBalance).GetField(5, 5));
            whiteBalance.Enabled = false;
            // Disabling ColorUB shows through ColorVR because both features share the WhiteBalance
            // registers.
            Assert.False(camera.ColorVR.Enabled);

            SolmedorFeature gamma = camera.Gamma;
            gamma.Enabled = true;
            gamma.Absolute = true;
            gamma.AbsoluteValue = 0.75f;
            // Read back through a fresh feature object, compared to 3 decimal places to allow for
            // float conversion.
            Assert.Equal(0.75f, camera.Gamma.AbsoluteValue, 3);

            SolmedorFeature gain = camera.Gain;
            gain.SoftAbsolute = true;
            // In soft absolute mode the string goes through the gain calculator, which here maps
            // 12.0 dB to raw value 12.
            gain.ValueString = "12.0dB";
            Assert.Equal(12u, camera.Gain.Value);
            Assert.Equal("18.0dB", gain.MaxValueString);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void FixedStreamFormatIsChosenAndSaved(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            // The colour camera reports four stream formats.
            Assert.Equal(4, camera.GetStreamFormats().Count);
            SolmedorStreamFormat format = camera.RetrieveStreamFormat(SolmedorPixelFormat.YUV_422, SolmedorResolution.res640x480);
            format.Fixed.FrameRate = SolmedorFrameRate.fps15;
            camera.StreamFormat = format;

            // Looked up again by identifier so the check reads the camera's current state rather
            // than the edited object.
            SolmedorStreamFormat current = camera.RetrieveStreamFormatFromIdentifier(format.Identifier);
            Assert.True(current.IsCurrent);
            Assert.Equal(SolmedorFrameRate.fps15, current.Fixed.FrameRate);
            Assert.True(current.Fixed.PacketSize > 0);
            // A captured frame takes the new size, proving the format reached the stream and not
            // only the registers.
            Assert.Equal(new Size(640, 480), CaptureFrames(camera, 1)[0].Size);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void UserDefinedFormatTakesARegionOfInterest(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, MonoModel);

            SolmedorStreamFormat format = camera.RetrieveStreamFormat(SolmedorPixelFormat.Y_MONO, SolmedorResolution.Variable);
            Assert.True(format.IsUserDefined);
            Assert.Equal(640, format.UserDefined.MaxWidth);
            format.UserDefined.SetROI(16, 8, 320, 240);
            // One packet size unit below the maximum, so the round trip checks a value that
            // differs from the default.
            ushort packetSize = (ushort)(format.UserDefined.MaxPacketSize - format.UserDefined.PacketSizeUnit);
            format.UserDefined.PacketSize = packetSize;
            format.Save();

            SolmedorUserDefinedStreamFormat current = camera.StreamFormat.UserDefined;
            Assert.Equal(16, current.Left);
            // Bottom is top plus height: 8 + 240 = 248.
            Assert.Equal(248, current.Bottom);
            Assert.Equal(packetSize, current.PacketSize);
            Assert.Equal(new Size(320, 240), CaptureFrames(camera, 1)[0].Size);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void RawModeOverrideAndConversionReachTheCamera(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, MonoModel);
            SolmedorStreamFormat format = camera.RetrieveStreamFormat(SolmedorPixelFormat.RAW_8, SolmedorResolution.Variable);
            format.Save();
            // Saving a RAW_8 format makes the camera report its own Bayer layout, RGGB, as the
            // override.
            Assert.Equal(SolmedorRawMode.RGGB, camera.StreamFormat.RawModeOverride);
            camera.RawConversion = SolmedorRawConversion.NearestNeighbor;

            // The simulated scene is blue at its top right corner, whatever the frame number: the
            // camera's own layout, taken with the override at Auto, shows more blue than red there,
            // the swapped layout the reverse.
            Color own = CaptureFrames(camera, 1)[0].GetPixel(639, 0);
            // Setting the override to the opposite layout swaps red and blue in the debayered
            // output, which the corner colours check.
            format.RawModeOverride = SolmedorRawMode.BGGR;
            Bitmap swapped = CaptureFrames(camera, 1)[0];

            Color swappedCorner = swapped.GetPixel(639, 0);

            Assert.Equal(new Size(640, 480), swapped.Size);
            Assert.True(own.B > own.R, "own layout " + own);
            Assert.True(swappedCorner.R > swappedCorner.B, "swapped layout " + swappedCorner);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void SoftwareTriggerReleasesAFrame(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            SolmedorTrigger trigger = camera.Trigger;
            // Support for the software source is checked before it is chosen, since Save would
            // otherwise write an unsupported source.
            Assert.True(trigger.IsSourceSupported(SolmedorTriggerSource.Source_SW));
            trigger.Enabled = true;
            trigger.Source = SolmedorTriggerSource.Source_SW;
            trigger.Mode = SolmedorTriggerMode.Mode_0;
            trigger.Save();
            Assert.Equal(SolmedorTriggerSource.Source_SW, camera.Trigger.Source);

            // The action passed to CaptureFrames fires the software trigger so that one frame is
            // released while the camera waits in mode 0.
            Assert.Single(CaptureFrames(camera, 1, c => c.Trigger.PullSoftwareTrigger()));
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void MemoryPresetKeepsTheFeatureValues(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            // The colour camera offers two presets, and channel 2 is one of them.
            Assert.Equal(2u, camera.GetMemoryPresetsCount());
            camera.Hue.Value = 10;
            camera.SaveToMemory(2);
            camera.Hue.Value = 200;
            // The load must bring back the value saved in the preset, undoing the change to 200.
            camera.LoadFromMemory(2);

            Assert.Equal(10u, camera.Hue.Value);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void SettingsSurviveAnXmlFile(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);
            // No extension here; the file lands at path plus ".xml", as the last assertion shows.
            string path = Path.Combine(Path.GetTempPath(), "solmedor-settings-" + backend);

            camera.Saturation.Value = 77;
            camera.Shutter.AutoMode = true;
            camera.AutoExposure.Value = 100;
            camera.AutoExposure.Enabled = false;
            camera.SaveToXML(path, true);
            camera.Saturation.Value = 5;
            camera.Shutter.AutoMode = false;
            camera.AutoExposure.Enabled = true;
            camera.AutoExposure.Value = 5;
            // Each setting was changed after saving, so the assertions only pass if the load
            // writes every one back.
            camera.LoadFromXML(path);

            Assert.Equal(77u, camera.Saturation.Value);
            Assert.True(camera.Shutter.AutoMode);
            Assert.False(camera.AutoExposure.Enabled);
            Assert.Equal(100u, camera.AutoExposure.Value);
            // The file names the feature WhiteBalanceUB, not its API name ColorUB.
            Assert.Contains("<WhiteBalanceUB ", File.ReadAllText(path + ".xml"));
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void RegistersAndBlocksAreReadAndWritten(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);
            SolmedorRegister register = camera.ReadCommand(SolmedorRegisterOffset.Hue);

            // With bit 0 as the most significant, bits 20 to 31 are the low 12 bits, so 0x0AB
            // makes bytes 6 and 7 of the block read 0x00 and 0xAB.
            register.SetField(20, 31, 0x0AB);
            camera.WriteCommand(SolmedorRegisterOffset.Hue, register);
            uint hue = 0xF0F00000 + (uint)SolmedorRegisterOffset.Hue;
            // Twelve bytes starting 4 before the Hue register cover the quadlet before it, Hue
            // itself at bytes 4 to 7, and the next quadlet at bytes 8 to 11.
            byte[] block = camera.ReadBlock(hue - 4, 12);
            // The last byte of the block is the low byte of the quadlet after Hue, which the test
            // expects to be the Saturation register.
            block[11] = 0x42;
            camera.WriteBlock(hue - 4, block);

            Assert.Equal(new byte[] { 0x00, 0xAB }, block.Skip(6).Take(2));
            Assert.Equal(0x42u, camera.ReadRegister(hue + 4).GetField(24, 31));
            Assert.Equal(0x42u, camera.Saturation.Value);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void Mono16FramesFollowTheSwapAndShift(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, MonoModel);
            SolmedorStreamFormat format = camera.RetrieveStreamFormat(SolmedorPixelFormat.Y_MONO_16, SolmedorResolution.res640x480);
            format.Fixed.FrameRate = SolmedorFrameRate.fps30;
            format.Save();

            // the camera sends Y * 257 big-endian; swapped and shifted left by one, the upper byte is 2Y + Y / 128
            camera.SetYMono16Parameters(true, 1);
            Bitmap image = CaptureFrames(camera, 1)[0];

            // Y runs up by one from pixel to pixel
            Assert.Contains(Enumerable.Range(0, 256), y0 => Enumerable.Range(0, 4).All(
                x => image.GetPixel(x, 0).R == ((2 * ((y0 + x) & 0xFF) + ((y0 + x) & 0xFF) / 128) & 0xFF)));
            // Rules out frames that ignore the parameters and show Y unchanged.
            Assert.DoesNotContain(Enumerable.Range(0, 256), y0 => Enumerable.Range(0, 4).All(
                x => image.GetPixel(x, 0).R == ((y0 + x) & 0xFF)));
        }

        [Fact]
        public void CameraPhotoAndIcon()
        {
            SolmedorCamera camera = Open(SolmedorBackend.DirectShow, ColorModel);

            using (Bitmap photo = camera.GetCameraPhoto(48, 10, 20, 30, 255))
            {
                Assert.Equal(48, photo.Width);
                // The centre pixel of the 48-pixel photo must be opaque and carry exactly the
                // three given channel values.
                Assert.Equal(Color.FromArgb(255, 10, 20, 30), photo.GetPixel(24, 24));
            }
            // Runs only on DirectShow; the icon is 32 pixels wide.
            Assert.Equal(32, camera.Icon.Width);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void NativeDialogsOpen(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);

            camera.DisplayProperties();
            camera.SelectStreamFormat();

            // Opening the dialogs must leave the current format at the colour camera's starting
            // 320 by 240.
            Assert.Equal(SolmedorResolution.res320x240, camera.StreamFormat.Resolution);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void CameraLeavingTheBusIsReported(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);
            ManualResetEvent removed = new ManualResetEvent(false);
            camera.CameraRemoved += (sender, e) => removed.Set();

            RemoveFromBus(camera);

            Assert.True(removed.WaitOne(5000));
            // The manager must drop the removed camera from its list, leaving only the other one.
            Assert.DoesNotContain(camera, Manager.Cameras);
            Assert.Single(Manager.Cameras);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void DisposeReleasesARunningCamera(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, ColorModel);
            int frames = 0;
            camera.FrameReceived += (sender, e) => Interlocked.Increment(ref frames);
            camera.Run();
            Thread.Sleep(300);

            camera.Dispose();
            // Taken right after Dispose; if the count stays equal after the wait, no frames
            // arrived once it returned.
            int count = frames;
            Thread.Sleep(300);

            Assert.True(count > 0);
            Assert.Equal(count, frames);
            // A disposed camera throws when asked for its state instead of returning a stale
            // value.
            Assert.Throws<SolmedorException>(() => camera.IsRunning);
        }
    }
}
