/*
 * A Windows Forms control that paints only in the designer, drawing the logo resource scaled to
 * fit while keeping its aspect ratio, centred, with a dashed gray frame around the client area. At
 * run time OnPaint does nothing beyond the base class.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Solmedor.net
{
    public partial class SolmedorPreviewControl : Control
    {
        public SolmedorPreviewControl()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Outside the designer the control leaves its surface to the base paint.
            if (!DesignMode)
                return;

            //  Determine logo rect.
            var clipRect = ClientRectangle;
            var clipSize = clipRect.Size;
            // DrawRectangle covers width+1 by height+1 pixels, so shrinking by one keeps the frame
            // inside the control.
            clipSize.Width -= 1;
            clipSize.Height -= 1;
            clipRect.Size = clipSize;

            // A control one pixel wide or tall shrinks to zero here and painting stops.
            if (clipRect.Right == 0 || clipRect.Bottom == 0) return;

            Image logo = Properties.Resources.logo;
            int w = logo.Width;
            int h = logo.Height;

            // Scales width first, then height, each keeping the aspect ratio; for a 200x100 logo
            // in a 100x80 area, w becomes 100 and h becomes 50, which already fits the height.
            if (clipRect.Right < logo.Width || clipRect.Bottom < logo.Height)
            {
                if (clipRect.Right < w)
                {
                    w = clipRect.Right;
                    h = (int) (w/(logo.Width/(float) logo.Height));
                }
                if (clipRect.Bottom < h)
                {
                    h = clipRect.Bottom;
                    w = (int) (h*(logo.Width/(float) logo.Height));
                }
            }

            // Halving the spare space centres the image; continuing the example, left is 0 and top
            // is (80 - 50) >> 1 = 15.
            int left = clipRect.Right > w ? (clipRect.Right - w) >> 1 : 0;
            int top = clipRect.Bottom > h ? (clipRect.Bottom - h) >> 1 : 0;

            Graphics g = pe.Graphics;

            g.CompositingQuality = CompositingQuality.HighQuality;
            g.DrawImage(logo, left, top, w, h);

            using (var p = new Pen(Color.Gray))
            {
                p.DashStyle = DashStyle.Dash;
                g.DrawRectangle(p, clipRect);
            }

        }
    }
}
