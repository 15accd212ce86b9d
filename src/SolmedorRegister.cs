/*
 * Holds one 32-bit value and gets or sets single bits and bit ranges in it. Index 0 is the most
 * significant bit and 31 the least. Range methods check their indices before touching the value.
 */
using System;

namespace Solmedor.net
{
	public class SolmedorRegister
	{
		private uint _Quad;
		
		public SolmedorRegister(uint quad)
		{
			this._Quad = quad;
		}
		
		/// <summary>
		/// Indices are bytes, so only values above 31 can be out of range, and those throw
		/// SolmedorException.
		/// </summary>
		private void CheckIndex(byte index)
		{
			if(index>31)
			{
				throw new SolmedorException("The Index parameter cannot > 31.");
			}
		}
		
		private void CheckIndices(byte fromIndex, byte toIndex)
		{
			CheckIndex(fromIndex);
			CheckIndex(toIndex);
			if(fromIndex>toIndex)
			{
				throw new SolmedorException("The FromIndex parameter cannot be > than the ToIndex parameter.");
			}
		}
		
		public bool GetBit(byte index)
		{
			CheckIndex(index);
			return((_Quad&((uint)0x1<<(31-index)))!=0);
		}
		
		public void SetBit(byte index, bool value)
		{
			CheckIndex(index);
			if(value)
			{
				_Quad |= ((uint)0x1<<(31-index));
			}
			else
			{
				_Quad &= ~((uint)0x1<<(31-index));
			}
		}
		
		public uint GetField(byte fromIndex, byte toIndex)
		{
			CheckIndices(fromIndex, toIndex);
			if(toIndex-fromIndex==31)
			{
				return(_Quad);
			}
			uint field = _Quad;
			// Shifts the field down to bit 0 and masks it to its width. For example,
			// GetField(28,31) on 0x1234ABCD shifts by 0 and masks with 0xF, giving 0xD.
			field = (field>>(31-toIndex));
			field &= ((UInt32)(0x1<<(toIndex-fromIndex+1))-0x0001);
			return(field);
		}

		public void SetField(byte fromIndex, byte toIndex, uint value)
		{
			CheckIndices(fromIndex, toIndex);
			if(toIndex-fromIndex==31)
			{
				_Quad = value;
				return;
			}
			byte width = (byte)(toIndex-fromIndex+1);
			uint maxValue = ((uint)0x1<<width)-1;
			// For example, SetField(24,31,0x1FF) throws because an 8-bit field holds at most 0xFF.
			if(value>maxValue)
			{
				throw new SolmedorException(String.Format("The maximum allowed value that can be set in those bits is 0x{0:X}.", maxValue));
			}
			if(toIndex==fromIndex)
			{
				SetBit(fromIndex, (value==0?false:true));
				return;
			}
			for(byte i=0; i<width; i++)
			{
				SetBit((byte)(i+fromIndex), ((value&(0x1<<(width-i-1))))==0?false:true);
			}
		}
		
		public uint GetFieldLen(byte fromIndex, byte fieldLength)
		{
			// A zero length puts the end index before the start, or wraps it past 31, and either
			// case is rejected by the index checks.
			return(this.GetField(fromIndex, (byte)(fromIndex+fieldLength-1)));
		}
		
		public void SetFieldLen(byte fromIndex, byte fieldLength, uint value)
		{
			SetField(fromIndex, (byte)(fromIndex+fieldLength-1), value);
		}
		
		public void SwapEndianess()
		{
			// Reverses the byte order in place: 0x11223344 becomes 0x44332211.
			_Quad = (_Quad>>24) | ((_Quad>>8)&0x0000FF00) |
			        ((_Quad<<8)&0x00FF0000) | (_Quad<<24);
		}
	}
}
