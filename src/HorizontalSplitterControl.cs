using System.Drawing;
using System.Windows.Forms;

namespace XenHealthMonitor
{
    /// <summary>
    /// Dotted separator between side-by-side figures: a column of dots down the middle of the
    /// control in ForeColor. Each dot is BorderWidth wide and PixelWidth high, dots are
    /// InterPixelWidth apart, and IndentPixel is left free at the top and the bottom.
    /// </summary>
    class HorizontalSplitterControl : Control
    {
        int borderWidth = 1;
        int indentPixel = 0;
        int interPixelWidth = 1;
        int pixelWidth = 1;

        public HorizontalSplitterControl()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            this.BackColor = Color.Transparent;
        }

        public int BorderWidth
        {
            set { this.borderWidth = value; }
            get { return this.borderWidth; }
        }

        public int IndentPixel
        {
            set { this.indentPixel = value; }
            get { return this.indentPixel; }
        }

        public int InterPixelWidth
        {
            set { this.interPixelWidth = value; }
            get { return this.interPixelWidth; }
        }

        public int PixelWidth
        {
            set { this.pixelWidth = value; }
            get { return this.pixelWidth; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                int x = (this.Width - borderWidth) / 2;
                for (int y = indentPixel; y + pixelWidth <= this.Height - indentPixel; y += pixelWidth + interPixelWidth)
                {
                    e.Graphics.FillRectangle(brush, x, y, borderWidth, pixelWidth);
                }
            }
        }
    }
}
