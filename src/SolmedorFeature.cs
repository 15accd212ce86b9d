using System;
using System.Xml;

using Solmedor.net.DShow;

namespace Solmedor.net
{
	/// <summary>
	/// Wraps one camera feature. It keeps a local copy of the feature's control register, and each
	/// setter writes the whole register back. Most setters restore the cached bit if the write
	/// fails, so the copy stays in line with the last write that worked.
	/// </summary>
	public class SolmedorFeature : IDisposable
	{
		#region Properties
		public Boolean IsSupported
		{
			get
			{
				return this._Feature.PresenceInq != 0;
			}
		}
		public Boolean HasAbsolute
		{
			get
			{
				return this._Feature.AbsControlInq != 0;
			}
		}
		public Boolean HasOnePush
		{
			get
			{
				return this._Feature.OnePush != 0;
			}
		}
		public Boolean CanRead
		{
			get
			{
				return this._Feature.ReadOut_Inq != 0;
			}
		}
		public Boolean HasOnOff
		{
			get
			{
				return this._Feature.OnOff != 0;
			}
		}
		public Boolean HasAuto
		{
			get
			{
				return this._Feature.AutoMode != 0;
			}
		}
		public Boolean HasManual
		{
			get
			{
				return this._Feature.ManualMode != 0;
			}
		}
		public UInt32 MinValue
		{
			get
			{
				return this._Feature.MIN_Value;
			}
		}
		public UInt32 MaxValue
		{
			get
			{
				return this._Feature.MAX_Value;
			}
		}
		public SolmedorFeatureUnit Unit
		{
			get
			{
				return this._Unit;
			}
		}
		public String Name
		{
			get
			{
				return this._Name;
			}
		}
		public SolmedorFeatureGroup FeatureGroup
		{
			get
			{
				return this._FeatureGroup;
			}
		}
		public Boolean HasSoftAbsolute
		{
			get
			{
				return this._SettingsCalculator != null;
			}
		}
		#endregion

		/// <summary>Construct a feature for the camera.</summary>
		/// <exception cref="SolmedorException">An error has occurred communicating with the camera.</exception>
		internal SolmedorFeature(SolmedorCameraImpl camera, SolmedorFeatureGroup featureGroup, String name, SolmedorRegisterOffset inqOffset, SolmedorRegisterOffset offset, SolmedorRegisterOffset absOffset, SolmedorFeatureUnit unit, Byte calcID)
		{
			this._Name = name;
			this._FeatureGroup = featureGroup;

			this._Camera = camera;
			// Feature, inquiry and absolute-offset registers are all relative to the command
			// register base that the camera reports.
			UInt32 cmdRegBase = _Camera.GetCommandRegBase();
			this._Offset = (UInt32)offset + cmdRegBase;
			this._Unit = unit;

			UInt32 quad;
			if (!_Camera.ReadQuad(cmdRegBase + (UInt32)inqOffset, out quad))
				throw new SolmedorException("Could not read the camera feature inquiry register.");
			this._InqRegister = new CAM_REGISTER();
			this._InqRegister.AsULONG = quad;
			this._Feature = this._InqRegister.Feature;

			// This camera model does not report on/off for shutter, so the capability is forced on
			// in the local copy only.
			if (_Camera.IsSpecialHitachiCamera() && (inqOffset == SolmedorRegisterOffset.Shutter_Inq))
				_Feature.OnOff = 1;

			// This camera model's AutoExposure is hidden by clearing presence, which makes the
			// constructor stop early below.
			if (_Camera.IsSpecialWelraviaCamera() && (name == "AutoExposure"))
				_Feature.PresenceInq = 0;

			// An unsupported feature has no control register, calculator or absolute data. Every
			// public member calls CheckSupported first so these unset fields are never touched.
			if (this._Feature.PresenceInq == 0)
				return;

			if (!_Camera.ReadQuad(this._Offset, out quad))
				throw new SolmedorException("Could not read the camera feature register.");
			this._Register = new CAM_REGISTER();
			this._Register.AsULONG = quad;

			this._SettingsCalculator = CameraSettingsCalculator.Create(_Camera, calcID);

			if (!this.HasAbsolute)
				return;

			// The camera gives the absolute block as a quadlet offset. Multiplying by 4 turns it
			// into bytes, and CAMERA_REGISTER_SPACE is added to make the address the reads use. For
			// example, 0x100 becomes 0xF0000400.
			if (!_Camera.ReadQuad(cmdRegBase + (UInt32)absOffset, out this._AbsOffset))
				throw new SolmedorException("Could not read the camera feature absolute values register.");
			this._AbsOffset *= 4;
			this._AbsOffset += SolmedorCameraImpl.CAMERA_REGISTER_SPACE;

			// The absolute range is only read here if absolute control is already on. Otherwise
			// the Absolute setter or Reload reads it.
			if (this._Register.WhiteBalance.AbsControl != 0)
			{
				if (!_Camera.ReadFloat(this._AbsOffset + 0, out this._AbsMin))
					throw new SolmedorException("Could not read the camera minimum absolute value register.");
				if (!_Camera.ReadFloat(this._AbsOffset + 4, out this._AbsMax))
					throw new SolmedorException("Could not read the camera maximum absolute value register.");
				// A feature with no unit whose absolute maximum is above 1 is shown as an actual
				// percentage rather than a bare number.
				if ((this.Unit == SolmedorFeatureUnit.None) && (this._AbsMax > 1.0f))
					this._Unit = SolmedorFeatureUnit.ActualPercent;
				if (!_Camera.ReadFloat(this._AbsOffset + 8, out this._AbsValue))
					throw new SolmedorException("Could not read the camera current absolute value register.");
			}
		}

		/// <summary>Verify this feature is supported.</summary>
		private void CheckSupported()
		{
			if (!this.IsSupported)
				throw new NotSupportedException("The feature is unsupported.");
		}

		/// <summary>Converts a value into a string with its unit.</summary>
		private String Stringize(Single value)
		{
			switch (this._Unit)
			{
				case SolmedorFeatureUnit.FractionPercent:
					return String.Format("{0:F3}%", value * 100);
				case SolmedorFeatureUnit.ActualPercent:
					return String.Format("{0:F1}%", value);
				case SolmedorFeatureUnit.ExposureValue:
					return String.Format("{0:F2}EV", value);
				case SolmedorFeatureUnit.Kelvin:
					return String.Format("{0:F1}K", value);
				case SolmedorFeatureUnit.Degree:
					return String.Format("{0:F1}deg", value);
				case SolmedorFeatureUnit.Time:
				{
					// Scales the value up by 1000 until it reaches 1 or the suffix index reaches
					// 3. For example, 0.0025 becomes 2.50ms, and 0 ends as 0.00ns after three
					// steps.
					Byte suffixIndex = 0;
					while ((value < 1) && (suffixIndex < 3))
					{
						value *= 1000;
						++suffixIndex;
					}
					String[] timeSuffixes = new String[] { "sec", "ms", "us", "ns" };
					return String.Format("{0:F2}{1}", value, timeSuffixes[suffixIndex]);
				}
				case SolmedorFeatureUnit.Decibel:
					return String.Format("{0:F1}dB", value);
				case SolmedorFeatureUnit.FStops:
					return String.Format("{0:F1}F", value);
				case SolmedorFeatureUnit.Distance:
					return String.Format("{0:F2}m", value);
				case SolmedorFeatureUnit.None:
				default:
					return String.Format("{0:F2}", value);
			}
		}

		/// <summary>Converts a string with its unit into a value.</summary>
		private Single Floatize(String value)
		{
			// A null input is treated as empty and then fails TryParse, so it gives
			// ArgumentException. Trailing letters and '%' are removed so that text made by
			// Stringize can be parsed back.
			String numberPart = (value ?? String.Empty).Trim();
			Int32 end = numberPart.Length;
			while ((end > 0) && (Char.IsLetter(numberPart[end - 1]) || (numberPart[end - 1] == '%')))
				--end;

			Single floatValue;
			if (!Single.TryParse(numberPart.Substring(0, end), out floatValue))
				throw new ArgumentException("Could not parse floating point value.");

			switch (this._Unit)
			{
				case SolmedorFeatureUnit.FractionPercent:
					// Undoes the *100 that Stringize applies to fraction percentages. For example,
					// "12.500%" becomes 0.125.
					floatValue /= 100;
					break;
				case SolmedorFeatureUnit.Time:
				{
					String[] timeSuffixes = new String[] { "sec", "ms", "us", "ns" };

					// Divides by 1000 for each suffix passed before the matching one. For example,
					// "2.50ms" becomes 0.0025 seconds. A value with no known suffix is divided
					// four times.
					foreach (String suffix in timeSuffixes)
					{
						if (value.EndsWith(suffix))
							break;

						floatValue /= 1000;
					}
					break;
				}
			}
			return floatValue;
		}

		/// <summary>Gets the minimum absolute value that can be set.</summary>
		public float MinAbsoluteValue
		{
			get
			{
				// The hardware range is used when absolute control is on. Otherwise the raw limits
				// are converted through the calculator.
				if (this.Absolute)
					return this._AbsMin;

				Single minValue;
				if (this.HasSoftAbsolute && this._SettingsCalculator.RelativeToAbsolute(this._Feature.MIN_Value, out minValue))
					return minValue;

				throw new NotSupportedException("The feature is unsupported.");
			}
		}

		/// <summary>Gets the maximum absolute value that can be set.</summary>
		public float MaxAbsoluteValue
		{
			get
			{
				if (this.Absolute)
					return this._AbsMax;

				Single maxValue;
				if (this.HasSoftAbsolute && this._SettingsCalculator.RelativeToAbsolute(this._Feature.MAX_Value, out maxValue))
					return maxValue;

				throw new NotSupportedException("The feature is unsupported.");
			}
		}

		/// <summary>Gets or sets whether the feature is enabled.</summary>
		/// <exception cref="SolmedorException">An error has occured communicating with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		public bool Enabled
		{
			get
			{
				this.CheckSupported();
				// A feature without an on/off switch always counts as on.
				if (!this.HasOnOff)
					return true;
				return this._Register.Brightness.OnOff != 0;
			}
			set
			{
				this.CheckSupported();
				if (!this.HasOnOff)
					throw new NotSupportedException("The feature is unsupported.");

				UInt32 oldValue = this._Register.Brightness.OnOff;
				try
				{
					this._Register.Brightness.OnOff = (UInt32)(value ? 1 : 0);
					if (!_Camera.WriteQuad(this._Offset, this._Register.AsULONG))
						throw new SolmedorException("Could not set the feature.");
				}
				catch
				{
					this._Register.Brightness.OnOff = oldValue;
					throw;
				}
			}
		}

		/// <summary>Gets or sets whether the feature allows setting the single prcision floating point value.</summary>
		/// <exception cref="SolmedorException">An error has occured communicating with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		public bool Absolute
		{
			get
			{
				this.CheckSupported();
				if (!this.HasAbsolute)
					return false;
				return this._Register.Brightness.AbsControl != 0;
			}
			set
			{
				this.CheckSupported();
				if (!this.HasAbsolute)
					throw new NotSupportedException("The feature is unsupported.");

				// The setters below reject changes while the feature is off. This is why
				// SerializeFromXML applies Enabled first.
				if (!this.Enabled)
					throw new InvalidOperationException("Cannot set the feature attribute because it is turned off.");

				// Hardware absolute mode and soft absolute mode are mutually exclusive, and the
				// SoftAbsolute setter checks the same rule from the other side.
				if ((value == true) && this._SoftAbs)
					throw new InvalidOperationException("Cannot set absolute value support while soft absolute support is enabled.");

				UInt32 oldValue = this._Register.Brightness.AbsControl;
				try
				{
					this._Register.Brightness.AbsControl = (UInt32)(value ? 1 : 0);
					if (!_Camera.WriteQuad(this._Offset, this._Register.AsULONG))
						throw new SolmedorException("Could not set the feature.");
				}
				catch
				{
					this._Register.Brightness.AbsControl = oldValue;
					throw;
				}
				// Turning absolute control on reads the absolute range and value.
				if (value)
					this.Reload();
			}
		}

		/// <summary>Gets or sets whether the feature uses absolute values through calculations.</summary>
		public bool SoftAbsolute
		{
			get
			{
				this.CheckSupported();
				if (!this.HasSoftAbsolute)
					return false;
				return this._SoftAbs;
			}
			set
			{
				this.CheckSupported();
				if (!this.HasSoftAbsolute)
					throw new NotSupportedException("The feature is unsupported.");

				if (!this.Enabled)
					throw new InvalidOperationException("Cannot set the feature attribute because it is turned off.");

				if ((value == true) && this.Absolute)
					throw new InvalidOperationException("Cannot set soft absolute value support while absolute support is enabled.");

				// Soft absolute mode is only a local flag. Nothing is written to the camera.
				this._SoftAbs = value;
			}
		}

		/// <summary>Gets or sets whether the feature is auto (true) or manually set (false).</summary>
		/// <exception cref="SolmedorException">An error has occured communicating with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		public bool AutoMode
		{
			get
			{
				this.CheckSupported();
				if (!this.HasAuto)
					return false;
				return this._Register.Brightness.AutoMode != 0;
			}
			set
			{
				this.CheckSupported();
				if (!this.HasAuto)
					throw new NotSupportedException("The feature is unsupported.");

				if (!this.Enabled)
					throw new InvalidOperationException("Cannot set the feature attribute because it is turned off.");

				UInt32 oldValue = this._Register.Brightness.AutoMode;
				try
				{
					this._Register.Brightness.AutoMode = (UInt32)(value ? 1 : 0);
					if (!_Camera.WriteQuad(this._Offset, this._Register.AsULONG))
						throw new SolmedorException("Could not set the feature.");
				}
				catch
				{
					this._Register.Brightness.AutoMode = oldValue;
					throw;
				}
			}
		}

		/// <summary>Gets or sets the value of the feature.</summary>
		/// <exception cref="SolmedorException">An error has occured communicating with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		/// <exception cref="ArgumentException">The value is outside the allowed boundaries of the camera.</exception>
		public uint Value
		{
			get
			{
				this.CheckSupported();
				if (!this.CanRead)
					throw new NotSupportedException("The feature is unsupported.");

				// For this feature the value lives in the U field of the white-balance register
				// layout, not in the general value field.
				if (this.Name.ToLower() == "colorub")
					return this._Register.WhiteBalance.UValue;
				return this._Register.Brightness.Value;
			}
			set
			{
				this.CheckSupported();
				if (!this.HasManual)
					throw new NotSupportedException("The feature does not allow setting its value manually.");

				if (!this.Enabled)
					throw new InvalidOperationException("Cannot set the feature value because it is turned off.");

				if (this.AutoMode)
					throw new InvalidOperationException("Cannot set the feature value manually because it is set automatically.");

				// The raw limits come from the inquiry register, and both ends are inclusive.
				if ((value < this.MinValue) || (value > this.MaxValue))
					throw new ArgumentException("The value is outside the allowed boundaries of the camera for this feature.");

				bool isColorUB = this.Name.ToLower() == "colorub";
				UInt32 oldValue = isColorUB ? this._Register.WhiteBalance.UValue : this._Register.Brightness.Value;
				try
				{
					if (isColorUB)
						this._Register.WhiteBalance.UValue = value;
					else
						this._Register.Brightness.Value = value;
					if (!_Camera.WriteQuad(this._Offset, this._Register.AsULONG))
						throw new SolmedorException("Could not set the feature.");
				}
				catch
				{
					if (isColorUB)
						this._Register.WhiteBalance.UValue = oldValue;
					else
						this._Register.Brightness.Value = oldValue;
					throw;
				}
			}
		}

		/// <summary>Gets or sets the absolute value of the feature.</summary>
		/// <exception cref="SolmedorException">An error has occured communicating with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		/// <exception cref="ArgumentException">The value is outside the allowed boundaries of the camera.</exception>
		public float AbsoluteValue
		{
			get
			{
				if (this.Absolute)
					return this._AbsValue;

				if (!this._SoftAbs)
					throw new NotSupportedException("The feature is unsupported.");

				Single absValue;
				// Soft absolute values are always worked out from the raw value that was last
				// cached, not from a fresh camera read.
				if (!this._SettingsCalculator.RelativeToAbsolute(this.Value, out absValue))
					throw new NotSupportedException("The feature is unsupported.");

				return absValue;
			}
			set
			{
				if (!this.Enabled)
					throw new InvalidOperationException("Cannot set the feature value because it is turned off.");

				if (this.SoftAbsolute)
				{
					Single rawValue;
					if (!this._SettingsCalculator.AbsoluteToRelative(value, out rawValue))
						throw new NotSupportedException("The feature is unsupported.");

					// The converted value is truncated toward zero and then passes through the
					// Value setter's own range and mode checks.
					this.Value = (UInt32)rawValue;
					return;
				}

				if (!this.HasAbsolute)
					throw new NotSupportedException("The feature is unsupported.");

				if (!this.Absolute)
					throw new InvalidOperationException("Setting the absolute value is not currently enabled.");

				if ((value < this._AbsMin) || (value > this._AbsMax))
					throw new ArgumentException("The value is outside the allowed boundaries of the camera for this feature.");

				// The absolute value sits at byte 8 of the absolute block, after min at 0 and max
				// at 4. The control register is re-read afterwards because the camera may change
				// the raw value as well.
				if (!_Camera.WriteFloat(this._AbsOffset + 8, value))
					throw new SolmedorException("Could not set the value to the camera.");

				UInt32 quad;
				if (!_Camera.ReadQuad(this._Offset, out quad))
					throw new SolmedorException("Could not re-read the value from the camera.");

				this._Register.AsULONG = quad;
				this._AbsValue = value;
			}
		}

		/// <summary>Starts the one push automatic setting process for this feature.</summary>
		/// <exception cref="SolmedorException">An error has occured communicating with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not currently supported by the camera.</exception>
		/// <exception cref="InvalidOperationException">The feature is turned off or set automatically.</exception>
		public void OnePush()
		{
			this.CheckSupported();
			if (!this.HasOnePush)
				throw new NotSupportedException("The feature is unsupported.");
			if (!this.Enabled)
				throw new InvalidOperationException("Cannot set the feature value because it is turned off.");
			if (this.AutoMode)
				throw new InvalidOperationException("The feature is in AutoMode, feature is not available.");

			// If a one-push is already pending, this returns without waiting.
			if (this._Register.Brightness.OnePush == 1)
				return;

			try
			{
				this._Register.Brightness.OnePush = 1;
				if (!_Camera.WriteQuad(this._Offset, this._Register.AsULONG))
					throw new SolmedorException("Could not set the value to the camera.");
			}
			catch
			{
				this._Register.Brightness.OnePush = 0;
				throw;
			}

			// Polls until the camera clears the one-push bit, for about 2 seconds at most (40 × 50
			// ms). When time runs out it returns without error and the bit may still be set.
			Int32 i = 0;
			while ((this._Register.Brightness.OnePush != 0) && (i < 40))
			{
				++i;
				System.Threading.Thread.Sleep(50);
				try
				{
					this.Reload();
				}
				catch
				{
					this._Register.Brightness.OnePush = 0;
					throw;
				}
			}
		}

		/// <summary>Refreshes the feature values from the camera.</summary>
		/// <exception cref="SolmedorException">An error has occured communicating with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		public void Reload()
		{
			this.CheckSupported();
			UInt32 quad;
			if (!this._Camera.ReadQuad(this._Offset, out quad))
				throw new SolmedorException("Could not read the camera feature register.");
			this._Register.AsULONG = quad;

			if (!this.HasAbsolute)
				return;

			if (!_Camera.ReadFloat(this._AbsOffset + 0, out this._AbsMin))
				throw new SolmedorException("Could not read the camera minimum absolute value register.");
			if (!_Camera.ReadFloat(this._AbsOffset + 4, out this._AbsMax))
				throw new SolmedorException("Could not read the camera maximum absolute value register.");
			if ((this.Unit == SolmedorFeatureUnit.None) && (this._AbsMax > 1.0f))
				this._Unit = SolmedorFeatureUnit.ActualPercent;
			if (!_Camera.ReadFloat(this._AbsOffset + 8, out this._AbsValue))
				throw new SolmedorException("Could not read the camera current absolute value register.");
		}

		/// <summary>Gets or sets the string value for the feature.</summary>
		/// <exception cref="SolmedorException">An error has occured communicating with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		/// <exception cref="ArgumentException">The value is outside the allowed boundaries of the camera.</exception>
		public String ValueString
		{
			get
			{
				if (this.Absolute || this.SoftAbsolute)
					return this.Stringize(this.AbsoluteValue);
				return this.Value.ToString();
			}
			set
			{
				if (this.Absolute || this.SoftAbsolute)
					this.AbsoluteValue = this.Floatize(value);
				else
				{
					UInt32 reqValue;
					// Raw text that does not parse is silently ignored, and the value stays
					// unchanged.
					if (UInt32.TryParse(value, out reqValue))
						this.Value = reqValue;
				}
			}
		}

		/// <summary>Gets the lower absolute value limit of the feature.</summary>
		/// <exception cref="SolmedorException">An error has occured verifying the values with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		public String MinValueString
		{
			get
			{
				if (this.Absolute || this.SoftAbsolute)
					return this.Stringize(this.MinAbsoluteValue);
				return this.MinValue.ToString();
			}
		}

		/// <summary>Gets the upper absolute value limit of the feature.</summary>
		/// <exception cref="SolmedorException">An error has occured verifying the values with the camera.</exception>
		/// <exception cref="NotSupportedException">That feature is not supported by the camera.</exception>
		public String MaxValueString
		{
			get
			{
				if (this.Absolute || this.SoftAbsolute)
					return this.Stringize(this.MaxAbsoluteValue);
				return this.MaxValue.ToString();
			}
		}

		/// <summary>Releases any system resources used by the class.</summary>
		public void Dispose()
		{
			if (this._Register != null)
			{
				this._Register.Dispose();
				this._Register = null;
			}

			if (this._InqRegister != null)
			{
				this._InqRegister.Dispose();
				this._InqRegister = null;
			}

			if (this._SettingsCalculator != null)
			{
				this._SettingsCalculator.Dispose();
				this._SettingsCalculator = null;
			}
		}

		internal void SerializeFromXML(XmlReader reader)
		{
			// The order matters: the feature is switched on first because the other setters need
			// it on, and switched off at the end when it was saved off. Absolute comes before
			// SoftAbsolute because the two cannot both be set.
			String enabled = null;
			if (this.HasOnOff)
			{
				enabled = reader.GetAttribute("Enabled");
				if (!String.IsNullOrEmpty(enabled))
					this.Enabled = true;
			}
			if (this.HasAbsolute)
			{
				String abs = reader.GetAttribute("Absolute");
				if (!String.IsNullOrEmpty(abs))
					this.Absolute = Boolean.Parse(abs);
			}
			if (this.HasSoftAbsolute)
			{
				String softAbs = reader.GetAttribute("SoftAbsolute");
				if (!String.IsNullOrEmpty(softAbs))
					this.SoftAbsolute = Boolean.Parse(softAbs);
			}
			if (this.HasAuto)
			{
				String auto = reader.GetAttribute("Auto");
				if (!String.IsNullOrEmpty(auto))
				this.AutoMode = Boolean.Parse(auto);
			}
			// The stored value is only restored when the feature ends up in manual mode, because
			// the Value setter rejects auto mode.
			if (this.HasManual && !this.AutoMode)
			{
				String value = reader.GetAttribute("CurrentValue");
				if (!String.IsNullOrEmpty(value))
				this.ValueString = value;
			}
			if (!String.IsNullOrEmpty(enabled) && !Boolean.Parse(enabled))
				this.Enabled = false;
		}

		internal void SerializeToXML(XmlWriter writer)
		{
			String nodeName = String.Empty;
			// Reverse lookup of the XML element name from the feature name. If more than one key
			// matches, the last one wins. If none matches, the name stays empty and
			// WriteStartElement will not accept it.
			foreach (String candidateName in SolmedorManager.FeatureNickNames.Keys)
			{
				if (SolmedorManager.FeatureNickNames[candidateName] == this.Name)
					nodeName = candidateName;
			}
			writer.WriteStartElement(nodeName);
			writer.WriteAttributeString("Enabled", this.Enabled.ToString());
			writer.WriteAttributeString("MinValue", this.MinValueString);
			writer.WriteAttributeString("MaxValue", this.MaxValueString);
			writer.WriteAttributeString("CurrentValue", this.ValueString);
			writer.WriteAttributeString("Auto", this.AutoMode.ToString());
			writer.WriteAttributeString("Absolute", this.Absolute.ToString());
			writer.WriteAttributeString("SoftAbsolute", this.SoftAbsolute.ToString());
			writer.WriteEndElement();
		}

		private String _Name;
		private SolmedorCameraImpl _Camera;
		private CAM_REGISTER _InqRegister;
		private CAM_REGISTER _Register;
		private FEATURE_REGISTER _Feature;
		private UInt32 _Offset;
		private UInt32 _AbsOffset;
		private SolmedorFeatureUnit _Unit;
		private Single _AbsMax;
		private Single _AbsMin;
		private Single _AbsValue;
		private Boolean _SoftAbs;
		private CameraSettingsCalculator _SettingsCalculator;
		private SolmedorFeatureGroup _FeatureGroup;
	}

}
