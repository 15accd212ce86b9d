/*
 * Reads, edits and writes a camera's trigger settings as 32-bit registers. The inquiry value taken
 * from the camera at construction decides which features exist. The trigger register sits at the
 * command register base plus the trigger offset; Reload reads it and Save writes it. Property
 * setters change only the local copy, so values take effect after Save, and getters report false
 * or None for features the inquiry does not list.
 */
using System;
using Solmedor.net;
using Solmedor.net.DShow;

namespace Solmedor.net
{
public class SolmedorTrigger : IDisposable
{
	private SolmedorCameraImpl _Camera;
	private TRIGGER_INQ_REG _TriggerInq;
	private TRIGGER_REG _Trigger;
	private DSHOW_CAM_REGISTER _TriggerInqReg = new DSHOW_CAM_REGISTER();
	private CAM_REGISTER _TriggerReg = new CAM_REGISTER();
	
	/// <summary>
	/// The trigger register is read only when the inquiry shows the feature is present, so a camera
	/// without it is never queried here.
	/// </summary>
	internal SolmedorTrigger(SolmedorCameraImpl camera)
	{
		_Camera = camera;
		_TriggerInqReg.AsULONG = _Camera._TriggerInq;
		_TriggerInq = _TriggerInqReg.TriggerInq;
		if (IsSupported)
			Reload();
	}
	
	/// <summary>
	/// Replaces the local copy with the camera's current register value, discarding any unsaved
	/// changes. A failed read throws SolmedorException.
	/// </summary>
	public void Reload()
	{
		uint triggerReg = _Camera.GetCommandRegBase() + (uint)SolmedorRegisterOffset.Trigger;
		uint triggerRaw;
		if (!_Camera.ReadQuad(triggerReg, out triggerRaw))
			throw new SolmedorException("Could not read the trigger register.");
		_TriggerReg.AsULONG = triggerRaw;
		_Trigger = _TriggerReg.Trigger;
	}
	
	/// <summary>
	/// Packs the edited fields into the register object and writes its 32-bit value back in a
	/// single write.
	/// </summary>
	public void Save()
	{
		if (!IsSupported)
			throw new SolmedorException("The trigger feature is not supported by this camera.");
		
		_TriggerReg.Trigger = _Trigger;
		
		uint triggerReg = _Camera.GetCommandRegBase() + (uint)SolmedorRegisterOffset.Trigger;
		if (!_Camera.WriteQuad(triggerReg, _TriggerReg.AsULONG))
			throw new SolmedorException("Could not write the trigger register.");
	}
	
	public bool IsSupported
	{
		get { return _TriggerInq.Presence != 0; }
	}

	public bool HasAbsolute
	{
		get { return _TriggerInq.AbsControl != 0; }
	}

	public bool CanRead
	{
		get { return _TriggerInq.ReadOut != 0; }
	}

	public bool HasOnOff
	{
		get { return _TriggerInq.OnOff != 0; }
	}

	public bool HasPolarity
	{
		get { return _TriggerInq.Polarity != 0; }
	}
	
	public bool CanReadRaw
	{
		get { return _TriggerInq.ValueRead != 0; }
	}
	
	public bool HasSource
	{
		get { return _TriggerInq.TriggerSource != 0; }
	}
	
	public bool HasMode
	{
		get { return _TriggerInq.TriggerMode != 0; }
	}

	/// <summary>
	/// These getters return false or None when the feature is absent instead of throwing, while the
	/// setters throw NotSupportedException in that case.
	/// </summary>
	public bool AbsControl
	{
		get { return IsSupported && HasAbsolute ? _Trigger.AbsControl != 0 : false; }
		set
		{
			if (!(IsSupported && HasAbsolute))
				throw new NotSupportedException("AbsControl not supported.");
			_Trigger.AbsControl = value ? 1u : 0u;
		}
	}

	public bool Enabled
	{
		get { return IsSupported && HasOnOff ? _Trigger.OnOff != 0 : false; }
		set
		{
			if (!(IsSupported && HasOnOff))
				throw new NotSupportedException("OnOff not supported.");
			_Trigger.OnOff = value ? 1u : 0u;
		}
	}
	
	public bool Polarity
	{
		get { return IsSupported && HasPolarity ? _Trigger.TriggerPolarity != 0 : false; }
		set
		{
			if (!(IsSupported && HasPolarity))
				throw new NotSupportedException("Polarity not supported.");
			_Trigger.TriggerPolarity = value ? 1u : 0u;
		}
	}
	
	/// <summary>
	/// Bit tests on the inquiry masks: source n tests 0x80 shifted right n places, so source 2
	/// checks 0x20. IsModeSupported does the same starting from 0x8000, so mode 3 checks 0x1000.
	/// </summary>
	public bool IsSourceSupported(SolmedorTriggerSource source)
	{
		return (_TriggerInq.TriggerSource & (0x80 >> (int)source)) != 0;
	}
	
	public bool IsModeSupported(SolmedorTriggerMode mode)
	{
		return (_TriggerInq.TriggerMode & (0x8000 >> (int)mode)) != 0;
	}

	public SolmedorTriggerSource Source
	{
		get { return IsSupported && HasSource ? (SolmedorTriggerSource)_Trigger.TriggerSource : SolmedorTriggerSource.None; }
		set
		{
			if (!(IsSupported && HasSource))
				throw new NotSupportedException("Source not supported.");
			_Trigger.TriggerSource = (uint)value;
		}
	}
	
	/// <summary>
	/// Throws unless the locally held Source, which may be unsaved, is the software trigger. If the
	/// register already reads nonzero, modes 0, 2 and 4 leave it as is; other modes get a 0 write
	/// before the 0x80000000 write, so the register always goes from zero to that value.
	/// </summary>
	public void PullSoftwareTrigger()
	{
		if (Source != SolmedorTriggerSource.Source_SW)
			throw new InvalidOperationException("The camera trigger source is not the software trigger.");
			
		uint softwareTriggerReg = _Camera.GetCommandRegBase() + (uint)SolmedorRegisterOffset.SoftwareTrigger;
		uint softwareTriggerRaw;
		if (!_Camera.ReadQuad(softwareTriggerReg, out softwareTriggerRaw))
			throw new SolmedorException("Could not read the software trigger register.");

		bool skipIfAlreadySet = Mode == SolmedorTriggerMode.Mode_0 ||
									Mode == SolmedorTriggerMode.Mode_2 ||
									Mode == SolmedorTriggerMode.Mode_4;
			
		if (softwareTriggerRaw != 0)
		{
			if (skipIfAlreadySet)
				return;
				
			// Write "off"
			if (!_Camera.WriteQuad(softwareTriggerReg, 0))
				throw new SolmedorException("Could not write the software trigger register.");
		}
			
		// Write "on"
		if (!_Camera.WriteQuad(softwareTriggerReg, 0x80000000))
			throw new SolmedorException("Could not write the software trigger register.");
	}
	
	public SolmedorTriggerMode Mode
	{
		get { return IsSupported && HasMode ? (SolmedorTriggerMode)_Trigger.TriggerMode : SolmedorTriggerMode.None; }
		set
		{
			if (!(IsSupported && HasMode))
				throw new NotSupportedException("Mode not supported.");
			_Trigger.TriggerMode = (uint)value;
		}
	}
	
	/// <summary>
	/// Accepts 0 through 4095; 4096 or more throws ArgumentException.
	/// </summary>
	public ushort Parameter
	{
		get { return (ushort)_Trigger.Parameter; }
		set
		{
			if (value >= 4096)
				throw new ArgumentException("Value must be less than 4096.");
			_Trigger.Parameter = value;
		}
	}
	
	/// <summary>
	/// The getter needs the raw-read capability, while the setter checks only that the trigger
	/// feature is present.
	/// </summary>
	public bool Value
	{
		get { return IsSupported && CanReadRaw ? _Trigger.TriggerValue != 0 : false; }
		set
		{
			if (!IsSupported)
				throw new NotSupportedException("Setting the value is not supported.");
			_Trigger.TriggerValue = value ? 1u : 0u;
		}
	}
	
	/// <summary>
	/// Releases both register wrappers, and the null-conditional calls make a repeated Dispose do
	/// nothing.
	/// </summary>
	public void Dispose()
	{
		_TriggerInqReg?.Dispose();
		_TriggerInqReg = null;
		_TriggerReg?.Dispose();
		_TriggerReg = null;
	}
}

} // namespace Solmedor.net
