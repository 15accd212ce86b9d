using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Solmedor.net
{
    /// <summary>
    /// A frame received from the camera. The backend points it at each new buffer before
    /// FrameReceived is raised, so its image is only valid inside the event handler; Image makes
    /// a copy that the caller keeps.
    /// </summary>
    /// <remarks>
    /// Frames are RGB 24 (bytes B, G, R as in a Windows bitmap, DIB rows padded to 4 bytes when
    /// they are stored bottom-up) or 16-bit monochrome.
    /// </remarks>
    public class SolmedorFrame : IDisposable
    {
        private ushort _Width;
        private ushort _Height;
        private bool _BottomUp;
        private bool _YMono16;
        private IntPtr _Buffer;

        internal SolmedorFrame(ushort width, ushort height, bool bottomUp, bool yMono16)
        {
            _Width = width;
            _Height = height;
            _BottomUp = bottomUp;
            _YMono16 = yMono16;
        }

        internal void SetBuffer(IntPtr buffer)
        {
            _Buffer = buffer;
        }

        /// <summary>
        /// Swap the two bytes of each 16-bit monochrome pixel.
        /// </summary>
        internal bool SwapEndianness { get; set; }

        /// <summary>
        /// Left shift applied to each 16-bit monochrome pixel, after the swap.
        /// </summary>
        internal byte BitShiftCount { get; set; }

        public ushort Width
        {
            get { return _Width; }
        }

        public ushort Height
        {
            get { return _Height; }
        }

        /// <summary>
        /// Gets a copy of the current buffer as a 24-bit bitmap; 16-bit monochrome pixels are
        /// shown by their upper 8 bits.
        /// </summary>
        public Bitmap Image
        {
            get
            {
                if (_Buffer == IntPtr.Zero)
                    throw new InvalidOperationException("The frame holds no image.");

                int srcStride = _YMono16 ? _Width * 2 : _Width * 3;
                if (_BottomUp)
                    srcStride = (srcStride + 3) & ~3;
                byte[] src = new byte[srcStride];
                byte[] dst = new byte[_Width * 3];

                Bitmap bmp = new Bitmap(_Width, _Height, PixelFormat.Format24bppRgb);
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, _Width, _Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                try
                {
                    for (int y = 0; y < _Height; ++y)
                    {
                        int srcRow = _BottomUp ? _Height - 1 - y : y;
                        Marshal.Copy(new IntPtr(_Buffer.ToInt64() + (long)srcRow * srcStride), src, 0, srcStride);
                        if (_YMono16)
                        {
                            for (int x = 0; x < _Width; ++x)
                            {
                                int value = src[2 * x] | (src[2 * x + 1] << 8);
                                if (SwapEndianness)
                                    value = ((value & 0xFF) << 8) | (value >> 8);
                                byte gray = (byte)(((value << BitShiftCount) & 0xFFFF) >> 8);
                                dst[3 * x] = dst[3 * x + 1] = dst[3 * x + 2] = gray;
                            }
                            Marshal.Copy(dst, 0, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), dst.Length);
                        }
                        else
                        {
                            Marshal.Copy(src, 0, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), _Width * 3);
                        }
                    }
                }
                finally
                {
                    bmp.UnlockBits(data);
                }
                return bmp;
            }
        }

        /// <summary>
        /// Forgets the buffer; the buffer itself belongs to the backend.
        /// </summary>
        public void Dispose()
        {
            _Buffer = IntPtr.Zero;
        }
    }
}
