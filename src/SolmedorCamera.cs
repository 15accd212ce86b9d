using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Solmedor.net
{
	/// <summary>
	/// Represents a camera connected to the computer.
	/// </summary>
	public class SolmedorCamera : IDisposable, ISolmedorCameraNotifier
	{
		#region Construction and Destruction

		/// <summary>
		/// Guards the FrameReceived and BufferReceived add/remove accessors so the mutual-exclusion
		/// check, the delegate update and RefreshCaptureSettings happen as one step.
		/// </summary>
		readonly object ObjectLock = new object();

		internal SolmedorCamera(
			SolmedorManager manager,
			SolmedorCameraImpl impl)
		{
			_Manager = manager;
			_Impl    = impl;
			// The implementation calls back through this notifier to raise frame, buffer and
			// removal events, so it must be set before any capture starts.
			_Impl.Notifier = this;
		}

		#endregion
		#region IDisposable Members

		/// <summary>
		/// Releases all the resources associated with this object.
		/// </summary>
		public void Dispose()
		{
			_Impl.Dispose();
		}

		#endregion
		#region ISolmedorCameraNotifier Members

		/// <summary>
		/// Called by the implementation to raise the FrameReceived event.
		/// </summary>
		public void OnFrameReceived(
			SolmedorFrame frame)
		{
			this.OnFrameReceived(new FrameReceivedEventArgs(frame));
		}

		/// <summary>
		/// Called by the implementation to raise the BufferReceived event.
		/// </summary>
		public void OnBufferReceived(
			IntPtr buffer)
		{
			this.OnBufferReceived(new BufferReceivedEventArgs(buffer));
		}

		/// <summary>
		/// Called by the implementation to raise the CameraRemoved event.
		/// </summary>
		public void OnCameraRemoved()
		{
			// The camera is dropped from the manager before subscribers are told, so handlers of
			// CameraRemoved no longer find it in the manager's list.
			_Manager.RemoveCamera(this);
			this.OnCameraRemoved(new EventArgs());
		}

		#endregion
		#region Camera Infos

		/// <summary>
		/// Gets the GUID of the camera.
		/// </summary>
		public SolmedorGUID GUID
		{
			get { return _Impl.GetGUID(); }
		}

		/// <summary>
		/// Gets the vendor string.
		/// </summary>
		public string Vendor
		{
			get { return _Impl.GetVendor(); }
		}

		/// <summary>
		/// Gets the model string.
		/// </summary>
		public string Model
		{
			get { return _Impl.GetModel(); }
		}

		/// <summary>
		/// Gets the serial number (32-bit register) of the camera.
		/// </summary>
		public uint Serial
		{
			get { return _Impl.GetSerial(); }
		}

		#endregion
		#region Transmission

		/// <summary>
		/// Gets a value indicating whether or not the camera is broadcasting images.
		/// </summary>
		public bool IsRunning
		{
			get { return _Impl.IsRunning(); }
		}

		/// <summary>
		/// Making the camera broadcast images.
		/// </summary>
		public void Run()
		{
			_Impl.Run();
		}

		/// <summary>
		/// Stops the camera to broadcast images.
		/// </summary>
		public void Stop()
		{
			_Impl.Stop();
		}

		/// <summary>
		/// Attaches a SolmedorPreviewControl to this camera.
		/// </summary>
		public void AttachPreviewCtrl(
			SolmedorPreviewControl previewControl)
		{
			_Impl._PreviewControl = previewControl;
		}

		#endregion
		#region Stream Format

		/// <summary>
		/// Gets the width and the height of the currently selected streaming resolution.
		/// </summary>
		public void GetCurrentResolution(
			out ushort width,
			out ushort height)
		{
			width = _Impl.GetWidth();
			height = _Impl.GetHeight();
		}

		/// <summary>
		/// Selects the streaming format.
		/// </summary>
		public void SelectStreamFormat()
		{
			_Impl.SelectStreamFormat();
		}

		#endregion
		#region Features
		
		/// <summary>
		/// AutoExposure feature.
		/// </summary>
		public SolmedorFeature AutoExposure
		{
			get { return _Impl.GetAutoExposure(); }
		}

		/// <summary>
		/// Shutter feature.
		/// </summary>
		public SolmedorFeature Shutter
		{
			get { return _Impl.GetShutter(); }
		}

		/// <summary>
		/// Gain feature.
		/// </summary>
		public SolmedorFeature Gain
		{
			get { return _Impl.GetGain(); }
		}

		/// <summary>
		/// Iris feature.
		/// </summary>
		public SolmedorFeature Iris
		{
			get { return _Impl.GetIris(); }
		}

		/// <summary>
		/// ColorUB feature.
		/// </summary>
		public SolmedorFeature ColorUB
		{
			get { return _Impl.GetColorUB(); }
		}

		/// <summary>
		/// ColorVR feature.
		/// </summary>
		public SolmedorFeature ColorVR
		{
			get { return _Impl.GetColorVR(); }
		}

		/// <summary>
		/// Hue feature.
		/// </summary>
		public SolmedorFeature Hue
		{
			get { return _Impl.GetHue(); }
		}

		/// <summary>
		/// Saturation feature.
		/// </summary>
		public SolmedorFeature Saturation
		{
			get { return _Impl.GetSaturation(); }
		}

		/// <summary>
		/// Focus feature.
		/// </summary>
		public SolmedorFeature Focus
		{
			get { return _Impl.GetFocus(); }
		}

		/// <summary>
		/// Zoom feature.
		/// </summary>
		public SolmedorFeature Zoom
		{
			get { return _Impl.GetZoom(); }
		}

		/// <summary>
		/// Brightness feature.
		/// </summary>
		public SolmedorFeature Brightness
		{
			get { return _Impl.GetBrightness(); }
		}

		/// <summary>
		/// Sharpness feature.
		/// </summary>
		public SolmedorFeature Sharpness
		{
			get { return _Impl.GetSharpness(); }
		}

		/// <summary>
		/// Gamma feature.
		/// </summary>
		public SolmedorFeature Gamma
		{
			get { return _Impl.GetGamma(); }
		}

		/// <summary>
		/// Gets a value indicating whether the feature is supported by the camera or not.
		/// </summary>
		public bool IsFeatureSupported(string name)
		{
			return this.GetFeature(name).IsSupported;
		}

		/// <summary>
		/// Gets a feature object from its name.
		/// </summary>
		public SolmedorFeature GetFeature(
			string name)
		{
			// get the method to retrieve the specified feature
			System.Reflection.MethodInfo mi = _Impl.GetType().GetMethod(
				string.Format("Get{0}", name),
				System.Reflection.BindingFlags.InvokeMethod |
				System.Reflection.BindingFlags.Instance |
				System.Reflection.BindingFlags.IgnoreCase |
				System.Reflection.BindingFlags.NonPublic);
			if (mi == null)
			{
				// nick names
				if (SolmedorManager.FeatureNickNames.ContainsKey(name))
				{
					// Falls back to the nickname table only when no Get method matches; the mapped
					// name is looked up again, so a nickname that maps to another unknown name
					// ends in the ArgumentException.
					return GetFeature(SolmedorManager.FeatureNickNames[name]);
				}
				else
				{
					throw new ArgumentException(string.Format("Unrecognized feature: {0}", name));
				}
			}

			// invoke the method
			return (SolmedorFeature)mi.Invoke(_Impl, null);
		}

		/// <summary>
		/// Gets collection (array) of available features.
		/// </summary>
		/// <param name="supportedOnly">Indicates whether the features should be supported by the camera.</param>
		/// <param name="featureGroup">The feature group containing the requested features; pass SolmedorFeatureGroup.None for all groups.</param>
		public System.Collections.Generic.List<SolmedorFeature> GetFeatures(
			bool supportedOnly,
			SolmedorFeatureGroup featureGroup)
		{
			System.Collections.Generic.List<SolmedorFeature> col= new System.Collections.Generic.List<SolmedorFeature>();
			// Every name in the feature list is resolved through GetFeature, so a name with no
			// matching getter or nickname throws instead of being skipped.
			foreach (string name in _Impl._FeatureNames)
			{
				SolmedorFeature feature = this.GetFeature(name);

				// group filter
				if (featureGroup != SolmedorFeatureGroup.None && feature.FeatureGroup != featureGroup)
					continue;

				// supported filter
				if (supportedOnly && ! feature.IsSupported)
					continue;

				col.Add(feature);
			}

			// done!
			return col;
		}

		#endregion
		#region Selecting the Best Streaming Format

		/// <summary>
		/// Gets a list of all the supported streaming formats.
		/// </summary>
		public System.Collections.Generic.List<SolmedorStreamFormat> GetStreamFormats()
		{	
			System.Collections.Generic.List<SolmedorStreamFormat> col = new System.Collections.Generic.List<SolmedorStreamFormat>();

			// scan the list of available pixel format/resolution combination
			for (SolmedorPixelFormat pf = SolmedorPixelFormat.Y_MONO; pf <= SolmedorPixelFormat.RGB_16; ++pf)
			{	
				for (SolmedorResolution res = SolmedorResolution.res160x120; res <= SolmedorResolution.res1024x768; ++res)
				{
					if (_Impl.IsResolutionSupported(pf, res))
					{
						// A format the camera reports as supported but that fails to construct is
						// left out of the list silently.
						try
						{
							// add the supported mode to our collection
							col.Add(new SolmedorStreamFormat(_Impl, pf, res));
						}
						catch {}
					}
				}
			}
				
			// done!
			return col;
		}

		/// <summary>
		/// Gets or sets streaming format.
		/// </summary>
		public SolmedorStreamFormat StreamFormat
		{
			get { return _Impl.StreamFormat; }
			set { _Impl.StreamFormat = value; }
		}

		/// <summary>
		/// Gets the streaming format object that corresponds to the specified parameters.
		/// </summary>
		public SolmedorStreamFormat RetrieveStreamFormat(
			SolmedorPixelFormat pixelFormat,
			SolmedorResolution resolution)
		{
			// check if this streaming mode is supported
			if (_Impl.IsResolutionSupported(pixelFormat, resolution))
			{
				return new SolmedorStreamFormat(_Impl, pixelFormat, resolution);
			}

			throw new NotSupportedException("Streaming format not supported by the camera.");
		}

		/// <summary>
		/// Gets the streaming format object that corresponds to the specified integer identifier.
		/// </summary>
		public SolmedorStreamFormat RetrieveStreamFormatFromIdentifier(
			uint identifier)
		{
			// Low 16 bits carry the pixel format and high 16 bits the resolution; for example
			// 0x00030002 gives pixel format 2 and resolution 3.
			return this.RetrieveStreamFormat(
				(SolmedorPixelFormat)(identifier  &  65535),
				(SolmedorResolution)(identifier >> 16));
		}

		#endregion
		#region Raw-to-RGB Conversion Parameters

		/// <summary>
		/// Gets or sets the raw-to-RGB conversion parameters.
		/// </summary>
		public SolmedorRawConversion RawConversion
		{
			get { return _Impl.RawConversion; }
			set { _Impl.RawConversion = value; }
		}

		#endregion
		#region Photo 

		/// <summary>
		/// Gets a bitmap of the camera logo.
		/// </summary>
		public System.Drawing.Bitmap GetCameraPhoto(
			ushort edgeSize,
			byte red,
			byte green,
			byte blue,
			byte alpha)
		{
			if (DShow.DShowCS.ubInitCameraImageList() == 0)
			{
				throw new SolmedorException("Could not initialize camera image list.");
			}

			// create the image list
			IntPtr ilHandle = DShow.DShowCS.ubCreateCameraImageList(edgeSize);
			if (ilHandle == IntPtr.Zero)
			{
				throw new SolmedorException("Could not create camera image list.");
			}

			// The image list is destroyed in every case, including when drawing throws.
			try
			{
				// prepare the bitmap
				System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(edgeSize, edgeSize);
				// The bitmap is handed to the caller on success and disposed only when drawing
				// fails.
				try
				{
					System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bmp);
					System.Drawing.Color color	= System.Drawing.Color.FromArgb(alpha, red, green, blue);
					graphics.Clear(color);
					IntPtr dcHandle = graphics.GetHdc();
					try
					{
						uint index = DShow.DShowCS.ubGetCameraImageIndexW(
							string.Format("{0} {1}", Vendor, Model),
							GUID.Bytes);
						DShow.DShowCS.ImageList_Draw(
							ilHandle,
							(int)index,
							ref dcHandle,
							0,
							0,
							(uint)(DShow.DShowCS.ILD_TRANSPARENT | DShow.DShowCS.ILD_PRESERVEALPHA)
							);
					}
					finally
					{
						// The HDC must be released before the bitmap is used or returned, since
						// GDI+ cannot touch the image while it is held.
						graphics.ReleaseHdc(dcHandle);
					}
					graphics.Dispose();

					// done
					return bmp;
				}
				catch
				{
					bmp.Dispose();
					throw;
				}
			}
			finally
			{
				DShow.DShowCS.ImageList_Destroy(ilHandle);
			}
		}

		/// <summary>
		/// Gets an icon of the camera logo.
		/// </summary>
		public System.Drawing.Icon Icon
		{
			get
			{
				if (DShow.DShowCS.ubInitCameraImageList() == 0)
				{
					throw new SolmedorException("Could not initialize camera image list.");
				}

				// create the image list
				IntPtr ilHandle = DShow.DShowCS.ubCreateCameraImageList(32);
				if (ilHandle == IntPtr.Zero)
				{
					throw new SolmedorException("Could not create camera image list.");
				}

				try
				{
					// The image index is chosen from the vendor and model text together with the
					// GUID bytes.
					uint index = DShow.DShowCS.ubGetCameraImageIndexW(
						string.Format("{0} {1}", Vendor, Model),
						GUID.Bytes);
					IntPtr iconHandle = DShow.DShowCS.ImageList_GetIcon(
						ilHandle,
						(int)index,
						(uint)DShow.DShowCS.ILD_TRANSPARENT);
					if (iconHandle == IntPtr.Zero)
					{
						throw new SolmedorException("Could not extract camera icon.");
					}

					// done
					return System.Drawing.Icon.FromHandle(iconHandle);
				}
				finally
				{
					DShow.DShowCS.ImageList_Destroy(ilHandle);
				}
			}
		}

		#endregion
		#region Software Trigger

		/// <summary>
		/// Gets the software trigger object.
		/// </summary>
		public SolmedorTrigger Trigger
		{
			get { return _Impl.GetTrigger(); }
		}

		#endregion
		#region Miscellaneous Functions

		/// <summary>
		/// Displays the DirectShow device properties dialog box.
		/// </summary>
		public void DisplayProperties()
		{
			_Impl.DisplayProperties();
		}

		/// <summary>
		/// Gets a friendly name representing the camera.
		/// </summary>
		public override string ToString()
		{
			return _Impl.CreateFriendlyName();
		}

		#endregion
		#region Camera Save State (Camera-side Registers)

		/// <summary>
		/// Gets the number of supported memory preset channels.
		/// </summary>
		public uint GetMemoryPresetsCount()
		{
			return _Impl.GetMemoryPresetsCount();
		}

		/// <summary>
		/// Saves the current camera save to internal memeory.
		/// </summary>
		public void SaveToMemory(
			byte memoryChannel)
		{
			// Channel 0 is refused, so valid channels run from 1 to GetMemoryPresetsCount
			// inclusive.
			if (memoryChannel == 0)
			{
				throw new ArgumentException("Cannot save values to memory channel 0.");
			}

			// check if the memory channel is supported
			uint presets = this.GetMemoryPresetsCount();
			if (memoryChannel > presets)
			{
				throw new ArgumentException(string.Format(
					"Channel {0} is not supported by the camera. {1} is the maximum supported.",
						memoryChannel, presets));
			}

			_Impl.SaveToMemory(memoryChannel);
		}

		/// <summary>
		/// Loads the camera settings from internal memeory.
		/// </summary>
		public void LoadFromMemory(
			byte memoryChannel)
		{
			// Channel 0 is refused here too; valid channels run from 1 to the preset count.
			if (memoryChannel == 0)
			{
				throw new ArgumentException("Cannot load values from memory channel 0.");
			}

			// check if the memory channel is supported
			uint presets = this.GetMemoryPresetsCount();
			if (memoryChannel > presets)
			{
				throw new ArgumentException(string.Format(
					"Channel {0} is not supported by the camera. {1} is the maximum supported.",
						memoryChannel, presets));
			}

			_Impl.LoadFromMemory(memoryChannel);
		}

		#endregion
		#region Camera Save State (Host-side File)

		/// <summary>
		/// Configures the camera using the specified XML file.
		/// </summary>
		public void LoadFromXML(
			string path)
		{
			// Any given extension is replaced, so "cam.txt" reads "cam.xml".
			path = Path.ChangeExtension(path, "xml");

			FileInfo fi = new FileInfo(path);
			if (! fi.Exists)
			{
				throw new SolmedorException(string.Format("File {0} does not exist.", path));
			}

			using (StreamReader reader = new StreamReader(fi.FullName))
			{
				System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
				settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
				settings.ValidationType   = System.Xml.ValidationType.None;
				settings.IgnoreWhitespace = true;
				using (System.Xml.XmlReader xmlReader = System.Xml.XmlTextReader.Create(reader, settings))
				{
					// The first node must be the CameraSettings element, since Vendor and Model
					// are read from its attributes.
					xmlReader.Read(); // "CameraSettings" element

					// vendor and model must match
					string vendor = xmlReader.GetAttribute("Vendor");
					// Vendor and model compare case-insensitively; a missing attribute yields null
					// and fails the check.
					if (String.Compare(this.Vendor, vendor, true) != 0)
					{
						throw new SolmedorException("Wrong camera vendor.");
					}

					string model = xmlReader.GetAttribute("Model");
					if (String.Compare(Model, model, true) != 0)
					{
						throw new SolmedorException("Wrong camera model.");
					}

					// configure the camera, one feature group element at a time
					while (xmlReader.Read() && xmlReader.NodeType == System.Xml.XmlNodeType.Element)
					{
						if (! xmlReader.IsEmptyElement)
						{
							// feature elements...
							while (xmlReader.Read() && xmlReader.NodeType == System.Xml.XmlNodeType.Element)
							{
								// A feature the camera lacks, or an element that fails to parse,
								// is skipped so the remaining settings still load.
								try
								{
									SolmedorFeature feature = this.GetFeature(xmlReader.Name);
									feature.SerializeFromXML(xmlReader);
								}
								catch
								{
									// the camera does not support this feature
								}
							}
						}
					}

					// done
					xmlReader.ReadEndElement();
				}
			}
		}

		/// <summary>
		/// Saves the camera configuration to the specified XML file.
		/// </summary>
		public void SaveToXML(
			string path,
			bool overwrite)
		{
			// The extension is forced to .xml so that LoadFromXML finds the same file.
			path = Path.ChangeExtension(path, "xml");

			FileInfo fi = new FileInfo(path);
			if (fi.Exists && ! overwrite)
			{
				throw new SolmedorException(String.Format("File {0} already exists.", path));
			}

			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			// Fragment conformance and no declaration keep the output to the CameraSettings
			// element alone, matching the reader's fragment settings.
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.Indent = true;
			settings.IndentChars = "\t";
			settings.NewLineChars = "\r\n";
			settings.NewLineHandling = System.Xml.NewLineHandling.Replace;
			settings.OmitXmlDeclaration = true;
			settings.CloseOutput = true;
			using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(fi.FullName, settings))
			{
				writer.WriteStartElement("CameraSettings");
				writer.WriteAttributeString("Vendor", Vendor);
				writer.WriteAttributeString("Model", Model);

				// Only supported features are written, grouped as Exposure, Color and Basic;
				// LoadFromXML reads any group name.
				writer.WriteStartElement("Exposure");
				foreach (SolmedorFeature feature in this.GetFeatures(true, SolmedorFeatureGroup.Exposure))
				{
					feature.SerializeToXML(writer);
				}
				writer.WriteEndElement();

				writer.WriteStartElement("Color");
				foreach (SolmedorFeature feature in this.GetFeatures(true, SolmedorFeatureGroup.Color))
				{
					feature.SerializeToXML(writer);
				}
				writer.WriteEndElement();

				writer.WriteStartElement("Basic");
				foreach (SolmedorFeature feature in this.GetFeatures(true, SolmedorFeatureGroup.Basic))
				{
					feature.SerializeToXML(writer);
				}
				writer.WriteEndElement();

				writer.WriteEndElement();
			}
		}

		#endregion
		#region 16-bit Monochrome Parameters

		/// <summary>
		/// Sets the parameters applied to 16-bit monochrome images.
		/// </summary>
		public void SetYMono16Parameters(
			bool swapEndianness,
			byte bitShiftCount)
		{
			_Impl.SetYMono16Parameters(swapEndianness, bitShiftCount);
		}

		#endregion
		#region Generic Register Functions

		/// <summary>
		/// Reads data quadlet from the specified offset.
		/// </summary>
		public SolmedorRegister ReadRegister(
			uint offset)
		{
			uint value;
			if (! _Impl.ReadQuad(offset, out value))
			{
				throw new SolmedorException(String.Format(
					"Could not read register at offset {0:X}.", offset));
			}

			return new SolmedorRegister(value);
		}

		/// <summary>
		/// Writes data quadlet to the specified offset.
		/// </summary>
		public void WriteRegister(
			uint offset,
			SolmedorRegister register)
		{
			// Bits 0 to 31 take the whole 32-bit quadlet.
			if (! _Impl.WriteQuad(offset, register.GetField(0, 31)))
			{
				throw new SolmedorException(String.Format(
					"Could not write register to offset {0:X}.", offset));
			}
		}

		/// <summary>
		/// Reads data block from the specified offset.
		/// </summary>
		public byte[] ReadBlock(
			uint offset,
			uint size)
		{
			// Sizes must be whole quadlets; 12 passes and 10 is refused.
			if ((size & 3) != 0)
				throw new SolmedorException("Block size must be a multiple of 4.");

			byte[] buffer;
			if (! _Impl.ReadBlock(offset, size, out buffer))
			{
				throw new SolmedorException(String.Format(
					"Could not read block at offset {0:X}.", offset));
			}

			return buffer;
		}

		/// <summary>
		/// Writes data block to the specified offset.
		/// </summary>
		public void WriteBlock(
			uint offset,
			byte[] buffer)
		{
			if ((buffer.Length & 3) != 0)
				throw new SolmedorException("Block size must be a multiple of 4.");

			if (! _Impl.WriteBlock(offset, buffer))
			{
				throw new SolmedorException(String.Format(
					"Could not write block to offset {0:X}.", offset));
			}
		}

		#endregion
		#region Generic Command Functions

		/// <summary>
		/// Reads data quadlet from the specified offset relative to command base address.
		/// </summary>
		public SolmedorRegister ReadCommand(
			SolmedorRegisterOffset offset)
		{
			// The offset is ORed onto the command base, so it must only set bits the base leaves
			// clear to act as an addition.
			return ReadRegister((uint)(offset) | _Impl.GetCommandRegBase());
		}

		/// <summary>
		/// Writes data quadlet to the specified offset relative to command base address.
		/// </summary>
		public void WriteCommand(
			SolmedorRegisterOffset offset,
			SolmedorRegister register)
		{
			WriteRegister((uint)(offset) | _Impl.GetCommandRegBase(), register);
		}

		#endregion
		#region Event Source

		/// <summary>
		/// This event is triggered everytime a new stream frame is received.
		/// </summary>
		/// <remarks>
		/// Hooking this event is incompatible with the BufferReceived event.
		/// </remarks>
		public event EventHandler<FrameReceivedEventArgs> FrameReceived
		{
			add
			{
				lock (ObjectLock)
				{
					// Frame and buffer delivery exclude each other; hooking both throws.
					if (BufferReceivedEvent != null)
					{
						throw new InvalidOperationException("Cannot hook the FrameReceived event if the BufferReceived event is hooked.");
					}

					FrameReceivedEvent += value;
					RefreshCaptureSettings();
				}
			}

			remove
			{
				lock(ObjectLock)
				{
					FrameReceivedEvent -= value;
					RefreshCaptureSettings();
				}
			}
		}

		/// <summary>
		/// Raises the FrameReceived event. Provided for derived protected members.
		/// </summary>
		protected virtual void OnFrameReceived(
			FrameReceivedEventArgs e)
		{
			EventHandler<FrameReceivedEventArgs> handler = FrameReceivedEvent;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Refresh the camera capture settings.
		/// </summary>
		private void RefreshCaptureSettings()
		{
			// no event object hooked, reset both settings.
			if (BufferReceivedEvent == null && FrameReceivedEvent == null)
			{
				// With no subscriber, capture and direct-buffer mode are both turned off.
				_Impl.Capture = false;
				_Impl.Buffer = false;
				return;
			}
			// always true whenever there is one of the two events
			_Impl.Capture = true;
			// false if we use the frame object instead of the direct buffer
			_Impl.Buffer = (BufferReceivedEvent != null);
		}

		event EventHandler<FrameReceivedEventArgs> FrameReceivedEvent;

		/// <summary>
		/// This event is triggered everytime a new stream frame is received.
		/// </summary>
		/// <remarks>
		/// Hooking this event is incompatible with the FrameReceived event.
		/// </remarks>
		public event EventHandler<BufferReceivedEventArgs> BufferReceived
		{
			add
			{
				lock (ObjectLock)
				{
					if (FrameReceivedEvent != null)
					{
						throw new InvalidOperationException("Cannot hook the BufferReceived event if the FrameReceived event is hooked.");
					}

					// add to the event chain
					BufferReceivedEvent += value;
					RefreshCaptureSettings();
				}
			}

			remove
			{
				lock (ObjectLock)
				{
					// remove from the event chain
					BufferReceivedEvent -= value;
					RefreshCaptureSettings();
				}
			}
		}

		/// <summary>
		/// Raises the BufferReceived event. Provided for derived protected members.
		/// </summary>
		protected virtual void OnBufferReceived(
			BufferReceivedEventArgs e)
		{
			EventHandler<BufferReceivedEventArgs> handler = BufferReceivedEvent;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		event EventHandler<BufferReceivedEventArgs> BufferReceivedEvent;

		/// <summary>
		/// This event is triggered when the camera is removed from the system.
		/// </summary>
		public event EventHandler CameraRemoved
		{
			// Synchronized locks on the instance, not on ObjectLock, so this event does not share
			// a lock with the frame and buffer events.
			[MethodImpl(MethodImplOptions.Synchronized)]add
			{
				CameraRemovedEvent += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]remove
			{
				CameraRemovedEvent -= value;
			}
		}

		/// <summary>
		/// Raise the CameraRemoved event. Provided for derived protected members.
		/// </summary>
		protected virtual void OnCameraRemoved(
			EventArgs e)
		{
			EventHandler handler = CameraRemovedEvent;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		event EventHandler CameraRemovedEvent;
    
		#endregion
		#region Internal Data


		private SolmedorManager _Manager;
		private SolmedorCameraImpl _Impl;

		#endregion
		#region Automatic Bus Reset Notification

		internal void OnBusReset(uint adapterIndex)
		{
			_Impl.OnBusReset(adapterIndex);
		}

		#endregion
	}
}
