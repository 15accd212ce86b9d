/*
 * Checks the rules the camera objects enforce and the errors they raise, each test opening one
 * simulated camera through the shared base. A test picks a backend and a model, then drives a
 * property or method past its limits and asserts on the exception type. Some tests also assert
 * that a refused call left the earlier state unchanged. All of them rely on Open resetting the
 * simulated bus first, so no test sees cameras changed by another.
 */
using System;
using System.IO;
using Xunit;

namespace Solmedor.net.Tests
{
    /// <summary>
    /// The rules and error paths that the camera operations rest on.
    /// </summary>
    public class CameraRuleTests : CameraTestBase
    {
        [Fact]
        public void FrameAndBufferDeliveryExcludeEachOther()
        {
            SolmedorCamera camera = Open(SolmedorBackend.DirectShow, ColorModel);
            // A frame handler is attached first, so adding a buffer handler afterwards must be
            // refused; the two delivery kinds never run together.
            camera.FrameReceived += (sender, e) => { };

            Assert.Throws<InvalidOperationException>(() => camera.BufferReceived += (sender, e) => { });
        }

        [Fact]
        public void MemoryChannelZeroAndChannelsPastTheCountAreRefused()
        {
            SolmedorCamera camera = Open(SolmedorBackend.DirectShow, ColorModel);

            // Channel 0 is refused for saving, and channel 3 is past the color model's channel
            // count, so loading from it is refused.
            Assert.Throws<ArgumentException>(() => camera.SaveToMemory(0));
            Assert.Throws<ArgumentException>(() => camera.LoadFromMemory(3));
        }

        [Fact]
        public void FeatureValuesAreCheckedBeforeTheyReachTheCamera()
        {
            SolmedorCamera camera = Open(SolmedorBackend.DirectShow, ColorModel);

            // A feature name the camera does not know is rejected before any camera call, and so
            // is a Hue of 256.
            Assert.Throws<ArgumentException>(() => camera.GetFeature("Temperature"));
            Assert.Throws<ArgumentException>(() => camera.Hue.Value = 256);
            SolmedorFeature shutter = camera.Shutter;
            shutter.AutoMode = true;
            // With the shutter in auto mode, a manual value write is refused rather than
            // overriding the automatic control.
            Assert.Throws<InvalidOperationException>(() => shutter.Value = 2000);
            // Merely reading Zoom throws, because this model has no zoom feature.
            Assert.Throws<NotSupportedException>(() => camera.Zoom.Value);
            SolmedorFeature gamma = camera.Gamma;
            gamma.Enabled = false;
            // Once Gamma is disabled, switching it to absolute mode is refused.
            Assert.Throws<InvalidOperationException>(() => gamma.Absolute = true);
        }

        [Fact]
        public void SoftAbsoluteValuesGoThroughTheCameraFormula()
        {
            SolmedorCamera camera = Open(SolmedorBackend.Driver1394, ColorModel);
            SolmedorFeature exposure = camera.AutoExposure;

            // Soft absolute mode converts in the library: writing -28 must yield raw value 100 and
            // the text "-28.00EV". Brightness has no such formula, so enabling the mode on it is
            // refused.
            exposure.SoftAbsolute = true;
            exposure.AbsoluteValue = -28;

            Assert.Equal(100u, exposure.Value);
            Assert.Equal("-28.00EV", exposure.ValueString);
            Assert.Throws<NotSupportedException>(() => camera.Brightness.SoftAbsolute = true);
        }

        [Fact]
        public void XmlSettingsOfAnotherCameraAreRefused()
        {
            SolmedorCamera color = Open(SolmedorBackend.DirectShow, ColorModel);
            // The manager lists two cameras here, so whichever entry is not the color camera is
            // taken as the mono one.
            SolmedorCamera mono = Manager.Cameras[1] == color ? Manager.Cameras[0] : Manager.Cameras[1];
            string path = Path.Combine(Path.GetTempPath(), "solmedor-other.xml");

            color.SaveToXML(path, true);

            // The file holds the color camera's settings, so the mono camera refuses them. A
            // second save to the same path with false is refused, and so is loading a file that
            // does not exist.
            Assert.Throws<SolmedorException>(() => mono.LoadFromXML(path));
            Assert.Throws<SolmedorException>(() => color.SaveToXML(path, false));
            Assert.Throws<SolmedorException>(() => color.LoadFromXML(path + ".missing"));
        }

        [Fact]
        public void StreamFormatsTheCameraLacksAreRefused()
        {
            SolmedorCamera camera = Open(SolmedorBackend.DirectShow, ColorModel);

            // The color model offers no RGB 24-bit stream at 640x480, so asking for it fails
            // rather than returning an empty format.
            Assert.Throws<NotSupportedException>(() => camera.RetrieveStreamFormat(SolmedorPixelFormat.RGB_24, SolmedorResolution.res640x480));
            SolmedorStreamFormat format = camera.RetrieveStreamFormat(SolmedorPixelFormat.YUV_422, SolmedorResolution.res320x240);
            Assert.Throws<ArgumentException>(() => format.Fixed.FrameRate = SolmedorFrameRate.fps60);
            string rate = format.Fixed.FrameRateString;
            format.Fixed.FrameRate = SolmedorFrameRate.fps7_5;
            // The rate text read before the change is written back, which restores fps30; this
            // shows the string setter maps text back to the same enum value.
            format.Fixed.FrameRateString = rate;
            Assert.Equal(SolmedorFrameRate.fps30, format.Fixed.FrameRate);
        }

        [Theory]
        [InlineData(SolmedorBackend.DirectShow)]
        [InlineData(SolmedorBackend.Driver1394)]
        public void RegionOfInterestMustFollowTheUnits(SolmedorBackend backend)
        {
            SolmedorCamera camera = Open(backend, MonoModel);
            // Variable resolution returns the user-defined (Format 7) part of the stream format,
            // which has its own placement units.
            SolmedorUserDefinedStreamFormat format = camera.RetrieveStreamFormat(SolmedorPixelFormat.Y_MONO, SolmedorResolution.Variable).UserDefined;

            Assert.Equal(8, format.WidthUnit);
            // Width and offsets must be multiples of WidthUnit. 324 and offset 4 are not multiples
            // of 8 and are refused, 648 is refused as well, and after all three refusals Width is
            // still 640.
            Assert.Throws<SolmedorException>(() => format.SetROI(0, 0, 324, 240));
            Assert.Throws<SolmedorException>(() => format.SetROI(4, 0, 320, 240));
            Assert.Throws<SolmedorException>(() => format.SetROI(0, 0, 648, 240));
            Assert.Equal(640, format.Width);
        }

        [Fact]
        public void SoftwareTriggerNeedsTheSoftwareSource()
        {
            SolmedorCamera camera = Open(SolmedorBackend.DirectShow, ColorModel);
            SolmedorTrigger trigger = camera.Trigger;
            trigger.Source = SolmedorTriggerSource.Source_0;

            // With Source_0 selected, a software trigger pull is refused. A Parameter of 4096 and
            // Mode_2 are also outside what the model supports.
            Assert.Throws<InvalidOperationException>(() => trigger.PullSoftwareTrigger());
            Assert.Throws<ArgumentException>(() => trigger.Parameter = 4096);
            Assert.False(trigger.IsModeSupported(SolmedorTriggerMode.Mode_2));
        }

        [Fact]
        public void BlocksAreWholeQuadlets()
        {
            SolmedorCamera camera = Open(SolmedorBackend.Driver1394, ColorModel);

            // Blocks move in 4-byte quadlets, so a 10-byte read and a 6-byte write are both
            // refused; the register read at the other address is refused too.
            Assert.Throws<SolmedorException>(() => camera.ReadBlock(0xF0F00800, 10));
            Assert.Throws<SolmedorException>(() => camera.WriteBlock(0xF0F00800, new byte[6]));
            Assert.Throws<SolmedorException>(() => camera.ReadRegister(0x00000100));
        }

        [Fact]
        public void CameraNotOnTheBusIsNotFound()
        {
            // Open resets the driver bus and fills it with the simulated cameras before a GUID
            // that matches none of them is tried.
            Open(SolmedorBackend.Driver1394, ColorModel);

            SolmedorException e = Assert.Throws<SolmedorException>(
                () => new SolmedorCameraDLL(new SolmedorGUID(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }), 2));
            // The exception carries the native device-not-found status as its HResult, so callers
            // can tell this case from other failures.
            Assert.Equal((int)DLL.STATUS_1394.STATUS_1394_DEVICE_NOT_FOUND, e.HResult);
        }

        [Fact]
        public void RemovedCameraRefusesCalls()
        {
            SolmedorCamera camera = Open(SolmedorBackend.DirectShow, ColorModel);

            // Once the camera has left the bus, Run and DisplayProperties throw instead of acting
            // on a stale handle.
            RemoveFromBus(camera);

            Assert.Throws<SolmedorException>(() => camera.Run());
            Assert.Throws<SolmedorException>(() => camera.DisplayProperties());
        }
    }
}
