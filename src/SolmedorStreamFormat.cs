/*
 * Describes one camera stream format, a pixel format and resolution pair, together with the
 * settings that go with it. User-defined resolutions get a region-of-interest object with size and
 * position limits, and the rest get a fixed object with frame-rate and packet queries. Whichever
 * detail object is built hands itself to the camera's InitFromCamera in its constructor, and edits
 * stay local until Save passes it to SaveToCamera. Many properties query the shared camera object
 * on each read rather than caching.
 */
using System;
using Solmedor.net.DShow;

namespace Solmedor.net
{
public class SolmedorStreamFormat
{
	internal SolmedorCameraImpl _Camera;
	internal SolmedorPixelFormat _PixelFormat;
	internal SolmedorResolution _Resolution;
	internal SolmedorRawMode _RawMode;
	private SolmedorFixedStreamFormat _Fixed;
	private SolmedorUserDefinedStreamFormat _UserDefined;
	
	/// <summary>
	/// Exactly one of _Fixed and _UserDefined is created and the other stays null. The three fields
	/// are set first because the detail constructors reach camera, pixel format and resolution
	/// through this owner.
	/// </summary>
	internal SolmedorStreamFormat(SolmedorCameraImpl camera, SolmedorPixelFormat pixelFormat, SolmedorResolution resolution)
	{
		_Camera = camera;
		_PixelFormat = pixelFormat;
		_Resolution = resolution;
		if (IsUserDefined)
			_UserDefined = new SolmedorUserDefinedStreamFormat(this);
		else
			_Fixed = new SolmedorFixedStreamFormat(this);
	}
	
	/// <summary>
	/// Maps the seven fixed resolutions to pixel sizes, so res800x600 gives 800 and 600. None and
	/// any other value throw ArgumentException.
	/// </summary>
	internal static void GetResFromSolmedorRes(SolmedorResolution resolution, out ushort width, out ushort height)
	{
		switch (resolution)
		{
		case SolmedorResolution.res160x120:
			width = 160;
			height = 120;
			break;
			
		case SolmedorResolution.res320x240:
			width = 320;
			height = 240;
			break;
			
		case SolmedorResolution.res640x480:
			width = 640;
			height = 480;
			break;
			
		case SolmedorResolution.res800x600:
			width = 800;
			height = 600;
			break;
			
		case SolmedorResolution.res1024x768:
			width = 1024;
			height = 768;
			break;
			
		case SolmedorResolution.res1280x960:
			width = 1280;
			height = 960;
			break;
			
		case SolmedorResolution.res1600x1200:
			width = 1600;
			height = 1200;
			break;
			
		default:
			throw new ArgumentException();
		}
	}
	
	/// <summary>
	/// Inverse of GetResFromSolmedorRes, but an unmatched pair gives None instead of throwing. For
	/// example, 640x480 gives res640x480, while 640x400 or a swapped 480x640 gives None.
	/// </summary>
	internal static void GetSolmedorResFromRes(ushort width, ushort height, out SolmedorResolution resolution)
	{
		if (width == 160 && height == 120)
			resolution = SolmedorResolution.res160x120;
		else if (width == 320 && height == 240)
			resolution = SolmedorResolution.res320x240;
		else if (width == 640 && height == 480)
			resolution = SolmedorResolution.res640x480;
		else if (width == 800 && height == 600)
			resolution = SolmedorResolution.res800x600;
		else if (width == 1024 && height == 768)
			resolution = SolmedorResolution.res1024x768;
		else if (width == 1280 && height == 960)
			resolution = SolmedorResolution.res1280x960;
		else if (width == 1600 && height == 1200)
			resolution = SolmedorResolution.res1600x1200;
		else
			resolution = SolmedorResolution.None;
	}
	
	public SolmedorPixelFormat PixelFormat { get { return _PixelFormat; } }
	public SolmedorResolution Resolution { get { return _Resolution; } }
	
	public void Save()
	{
		if (IsUserDefined)
			UserDefined.Save();
		else
			Fixed.Save();
	}
	
	/// <summary>
	/// Resolution values from MinF7Res up are treated as user-defined formats.
	/// </summary>
	public bool IsUserDefined { get { return _Resolution >= SolmedorResolution.MinF7Res; } }
	/// <summary>
	/// Fixed sizes are asked of the camera on every read, while user-defined sizes come from the
	/// stored region of interest.
	/// </summary>
	public ushort Width { get { return IsUserDefined ? UserDefined.Width : Fixed.GetWidth(); } }
	public ushort Height { get { return IsUserDefined ? UserDefined.Height : Fixed.GetHeight(); } }
	public override string ToString()
	{
		if (IsUserDefined)
			return UserDefined.ToString();
		return Fixed.ToString();
	}
	
	public SolmedorFixedStreamFormat Fixed { get { return _Fixed; } }
	public SolmedorUserDefinedStreamFormat UserDefined { get { return _UserDefined; } }
	
	/// <summary>
	/// Asks the camera for its active format on each read. It is true only when both the pixel
	/// format and the resolution equal this format's.
	/// </summary>
	public bool IsCurrent
	{
		get
		{
			SolmedorPixelFormat currentPixelFormat;
			SolmedorResolution currentResolution;
			_Camera.GetCurrent(out currentPixelFormat, out currentResolution);
			return currentPixelFormat == PixelFormat && currentResolution == Resolution;
		}
	}
	
	/// <summary>
	/// The camera is changed before the field, so if SetRawMode throws, the stored mode keeps its
	/// old value.
	/// </summary>
	public SolmedorRawMode RawModeOverride
	{
		get
		{
			return _RawMode;
		}
		set
		{
			_Camera.SetRawMode(value);
			_RawMode = value;
		}
	}
	
	public string PixelFormatString
	{
		get
		{
			return DShowCS.FiPixelFormatStringW((SolmeDor_PIXEL_FORMAT)PixelFormat);
		}
	}
	
	/// <summary>
	/// Packs resolution into the high 16 bits and pixel format into the low bits. For example, enum
	/// values 3 and 5 give 0x00030005.
	/// </summary>
	public uint Identifier
	{
		get
		{
			uint identifier = ((uint)Resolution) << 16;
			identifier |= ((uint)PixelFormat);
			return identifier;
		}
	}
}

public class SolmedorFixedStreamFormat
{
	private SolmedorStreamFormat _Owner;
	private SolmedorFrameRate _FrameRate;
	
	/// <summary>
	/// _Owner is assigned before InitFromCamera runs, so the object passed to the camera already
	/// answers PixelFormat and Resolution.
	/// </summary>
	internal SolmedorFixedStreamFormat(SolmedorStreamFormat owner)
	{
		_Owner = owner;
		_Owner._Camera.InitFromCamera(this);
	}

	internal ushort GetWidth()
	{
		return _Owner._Camera.GetFixedWidth(_Owner.PixelFormat, _Owner.Resolution);
	}
	
	internal ushort GetHeight()
	{
		return _Owner._Camera.GetFixedHeight(_Owner.PixelFormat, _Owner.Resolution);
	}

	public SolmedorPixelFormat PixelFormat { get { return _Owner.PixelFormat; } }
	public SolmedorResolution Resolution { get { return _Owner.Resolution; } }
	
	/// <summary>
	/// The setter asks the camera whether the rate is valid for this pixel format and resolution.
	/// If not, it throws ArgumentException and keeps the old rate.
	/// </summary>
	public SolmedorFrameRate FrameRate
	{
		get
		{
			return _FrameRate;
		}
		set
		{
			if (!IsFrameRateSupported(value))
				throw new ArgumentException("Unsupported frame rate.");
			_FrameRate = value;
		}
	}
	
	public bool IsFrameRateSupported(SolmedorFrameRate frameRate)
	{
		return _Owner._Camera.IsFrameRateSupported(_Owner.PixelFormat, _Owner.Resolution, frameRate);
	}
	
	/// <summary>
	/// This and PacketsPerFrame both use the current frame rate, so set FrameRate before reading
	/// them.
	/// </summary>
	public uint PacketSize
	{
		get
		{
			return _Owner._Camera.GetFixedPacketSize(_Owner.PixelFormat, _Owner.Resolution, _FrameRate);
		}
	}
	
	public uint PacketsPerFrame
	{
		get
		{
			return _Owner._Camera.GetFixedPacketsPerFrame(_Owner.PixelFormat, _Owner.Resolution, _FrameRate);
		}
	}
	
	public string ResolutionString
	{
		get
		{
			return DShowCS.FiResolutionStringW((SolmeDor_RES)Resolution);
		}
	}
	
	private SolmedorFrameRate ParseFrameRateString(string frameRate)
	{
		// Case-insensitive match over frame-rate values from fps1_875 up to fps240. Unknown text
		// yields None, which the FrameRate setter then checks for support.
		for (SolmedorFrameRate fps = SolmedorFrameRate.fps1_875; fps <= SolmedorFrameRate.fps240; ++fps)
			if (string.Compare(DShowCS.FiFpsStringW((SolmeDor_FPS)fps), frameRate, true) == 0)
			  return fps;
		return SolmedorFrameRate.None;
	}
	
	/// <summary>
	/// The getter formats the stored rate with the native helper, and the setter parses text and
	/// then goes through the validating FrameRate setter.
	/// </summary>
	public string FrameRateString
	{
		get
		{
			return DShowCS.FiFpsStringW((SolmeDor_FPS)FrameRate);
		}
		set
		{
			FrameRate = ParseFrameRateString(value);
		}
	}
	
	public override string ToString()
	{
		return string.Format("{0}, {1}", DShowCS.FiPixelFormatStringW((SolmeDor_PIXEL_FORMAT)PixelFormat), DShowCS.FiResolutionStringW((SolmeDor_RES)Resolution));
	}
	
	internal void Save()
	{
		_Owner._Camera.SaveToCamera(this);
	}

	/// <summary>
	/// Writes the owner's raw mode field directly, without calling the camera as the public
	/// RawModeOverride setter does.
	/// </summary>
	internal void SetRawMode(SolmedorRawMode rawMode)
	{
		_Owner._RawMode = rawMode;
	}
}

/// <summary>
/// Settings for a user-defined format: a region of interest, its maximum size and unit steps, and
/// packet size values, all held in internal fields. SetROI is the public way to change the region,
/// and it checks every limit first.
/// </summary>
public class SolmedorUserDefinedStreamFormat
{
	/// <summary>
	/// Local copy of a native RECT with 16-bit edges. Converting from RECT casts each int
	/// coordinate down to ushort, and converting back widens them.
	/// </summary>
	internal struct Rectangle
	{
		internal ushort Left;
		internal ushort Right;
		internal ushort Top;
		internal ushort Bottom;

		public static implicit operator Rectangle (RECT rect)
		{
			Rectangle myRect = new Rectangle();
			myRect.Left = (ushort)rect.left;
			myRect.Right = (ushort)rect.right;
			myRect.Top = (ushort)rect.top;
			myRect.Bottom = (ushort)rect.bottom;
			return myRect;
		}

		public static implicit operator RECT (Rectangle rect)
		{
			RECT myRect = new RECT();
			myRect.left = rect.Left;
			myRect.right = rect.Right;
			myRect.top = rect.Top;
			myRect.bottom = rect.Bottom;
			return myRect;
		}
	}
	
	/// <summary>
	/// Built only from a native SIZE, with cx and cy narrowed to ushort; Position below does the
	/// same for POINT.
	/// </summary>
	internal struct Size
	{
		internal ushort Width;
		internal ushort Height;

		public static implicit operator Size (SIZE size)
		{
			Size mySize = new Size();
			mySize.Width = (ushort)size.cx;
			mySize.Height = (ushort)size.cy;
			return mySize;
		}
	}
	
	internal struct Position
	{
		internal ushort X;
		internal ushort Y;
		
		public static implicit operator Position (POINT pos)
		{
			Position myPos = new Position();
			myPos.X = (ushort)pos.x;
			myPos.Y = (ushort)pos.y;
			return myPos;
		}
	}
	
	internal void SetRawMode(SolmedorRawMode rawMode)
	{
		_Owner._RawMode = rawMode;
	}
	
	private SolmedorStreamFormat _Owner;
	private uint _F7Offset;
	
	internal SolmedorUserDefinedStreamFormat(SolmedorStreamFormat owner)
	{
		_Owner = owner;
		_Owner._Camera.InitFromCamera(this);
	}
	
	public SolmedorPixelFormat PixelFormat { get { return _Owner.PixelFormat; } }
	public SolmedorResolution Resolution { get { return _Owner.Resolution; } }
	
	public uint F7Offset
	{
		get
		{
			return _F7Offset;
		}
		internal set
		{
			_F7Offset = value;
		}
	}

	internal bool _HasValueSetting;
	internal Rectangle _Rect;
	internal Size _MaxSize;
	internal Size _UnitSize;
	internal Position _UnitPos;
	internal object _F7InitialValues;
	internal ushort _MaxPacketSize;
	internal ushort _UnitPacketSize;
	internal ushort _PacketSize;
	
	/// <summary>
	/// Sizes are derived from the edges, so Left 16 and Right 656 give a Width of 640.
	/// </summary>
	public ushort Width { get { return (ushort)(_Rect.Right - _Rect.Left); } }
	public ushort Height { get { return (ushort)(_Rect.Bottom - _Rect.Top); } }
	public ushort Left { get { return _Rect.Left; } }
	public ushort Right { get { return _Rect.Right; } }
	public ushort Top { get { return _Rect.Top; } }
	public ushort Bottom { get { return _Rect.Bottom; } }
	public ushort MaxWidth { get { return _MaxSize.Width; } }
	public ushort MaxHeight { get { return _MaxSize.Height; } }
	public ushort HorizontalPositionUnit { get { return _UnitPos.X; } }
	public ushort VerticalPositionUnit { get { return _UnitPos.Y; } }
	public ushort WidthUnit { get { return _UnitSize.Width; } }
	public ushort HeightUnit { get { return _UnitSize.Height; } }
	public ushort MaxPacketSize { get { return _MaxPacketSize; } }
	public ushort PacketSizeUnit { get { return _UnitPacketSize; } }

	/// <summary>
	/// Converts left, top, width and height to edges; for example 16, 8, 640, 480 give Right 656
	/// and Bottom 488. The region is stored only after CheckRectangle passes, so a rejected region
	/// leaves the previous one in place.
	/// </summary>
	public void SetROI(ushort left, ushort top, ushort width, ushort height)
	{
		Rectangle rect;
		rect.Left = left;
		rect.Top = top;
		rect.Right = (ushort)(left + width);
		rect.Bottom = (ushort)(top + height);
		
		CheckRectangle(rect);
		
		_Rect = rect;
	}
	
	/// <summary>
	/// Checks in order: edges are not inverted; width and height are at most the maximum and
	/// multiples of the size unit; left and top are strictly below the maximum minus one size unit
	/// and multiples of the position unit; right and bottom are within the maximum and multiples of
	/// the position unit. With a 1280x960 maximum, an 8x8 size unit and a 4x4 position unit, the
	/// region 16,8 to 656,488 passes: 640 and 480 divide by 8, 16 &lt; 1272, 8 &lt; 952, and every
	/// edge divides by 4.
	/// </summary>
	private void CheckRectangle(Rectangle rect)
	{
		if (rect.Left > rect.Right || rect.Top > rect.Bottom)
			throw new SolmedorException("Cannot have inverse rectangles.");
			
		int imageWidth = rect.Right - rect.Left;
		int imageHeight = rect.Bottom - rect.Top;
		
		if (imageWidth > _MaxSize.Width || imageWidth % _UnitSize.Width != 0 ||
			imageHeight > _MaxSize.Height || imageHeight % _UnitSize.Height != 0)
			throw new SolmedorException("The size of the rect must be less than or equal to the max size and divisible by the unitsize.");
			
		if (rect.Left >= (_MaxSize.Width - _UnitSize.Width) || rect.Left % _UnitPos.X != 0)
			throw new SolmedorException("The left position is illegal.");
			
		if (rect.Right > _MaxSize.Width || rect.Right % _UnitPos.X != 0)
			throw new SolmedorException("The right position is illegal.");
			
		if (rect.Top >= (_MaxSize.Height - _UnitSize.Height) || rect.Top % _UnitPos.Y != 0)
			throw new SolmedorException("The top position is illegal.");
			
		if (rect.Bottom > _MaxSize.Height || rect.Bottom % _UnitPos.Y != 0)
			throw new SolmedorException("The bottom position is illegal.");
	}
	
	/// <summary>
	/// The setter only stores the value, and this class sends nothing to the camera until Save.
	/// </summary>
	public ushort PacketSize
	{
		get
		{
			return _PacketSize;
		}
		set
		{
			_PacketSize = value;
		}
	}
	
	/// <summary>
	/// Shows the pixel format and maximum size, so a 1280x960 maximum ends in "Max 1280 X 960". The
	/// current region is not included.
	/// </summary>
	public override string ToString()
	{
		return string.Format("{0} Max {1} X {2}", DShowCS.FiPixelFormatStringW((SolmeDor_PIXEL_FORMAT)PixelFormat), _MaxSize.Width, _MaxSize.Height);
	}
	
	internal void Save()
	{
		_Owner._Camera.SaveToCamera(this);
	}
}

} // namespace Solmedor.net
