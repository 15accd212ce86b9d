/*
 * Event argument types that carry either a received frame object or a raw buffer pointer, each set
 * once in the constructor and read-only afterwards.
 */
using System;

namespace Solmedor.net
{
public class FrameReceivedEventArgs : EventArgs
{
	public FrameReceivedEventArgs(SolmedorFrame frame)
	{
		Frame = frame;
	}
	
	public SolmedorFrame Frame
	{
		get;
		private set;
	}
}

public class BufferReceivedEventArgs : EventArgs
{
	public BufferReceivedEventArgs(IntPtr buffer)
	{
		Buffer = buffer;
	}
	
	public IntPtr Buffer
	{
		get;
		private set;
	}
}

} // namespace Solmedor.net
