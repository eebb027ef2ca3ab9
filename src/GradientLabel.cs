/*
 * Paints a Label's background as a linear gradient from TopColor to BottomColor, in the
 * GradientMode direction, each time the background is drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XenHealthMonitor {
    class GradientLabel : Label {

        private Color topColor;
        
        private Color bottomColor;

        private LinearGradientMode mode;

        /// <summary>
        /// Both colors start as the BackColor at construction, so the fill stays one solid color,
        /// drawn vertically, until either is changed.
        /// </summary>
        public GradientLabel() : base() {
            topColor = this.BackColor;
            bottomColor = this.BackColor;
            mode = LinearGradientMode.Vertical;            
        }

        public LinearGradientMode GradientMode {
            get { return mode; }
            set { mode = value; }
        }        

        public Color TopColor {
            get { return topColor; }
            set { topColor = value; }
        }

        public Color BottomColor {
            get { return bottomColor; }
            set { bottomColor = value; }
        }

        protected override void OnPaintBackground(PaintEventArgs e) {
            // The base paint runs first, and the gradient then covers the whole control over it.
            base.OnPaintBackground(e);            
            // Get graphics so that we can draw gradient
            Graphics g = e.Graphics;
            // Set the gradient Color
            Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
            LinearGradientBrush b = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), topColor, bottomColor, mode);
            // Drawn into graphics
            g.FillRectangle(b, r);
            // The brush holds a GDI+ resource, so it is released right after the fill.
            b.Dispose();
        }
    }
}
