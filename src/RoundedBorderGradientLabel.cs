/*
 * Adds a two-colour linear gradient fill to the background of a RoundedBorderLabel.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace XenHealthMonitor    
{
    public class RoundedBorderGradientLabel : RoundedBorderLabel
    {
        private Color topColor;
        private Color bottomColor;
        private LinearGradientMode mode;
        /// <summary>
        /// Both colours start as BackColor, so the fill is flat until TopColor or BottomColor is
        /// set. The default Vertical mode runs the gradient from top to bottom.
        /// </summary>
        public RoundedBorderGradientLabel()
            : base()
        {
            this.topColor = this.BackColor;
            this.bottomColor = this.BackColor;
            this.mode = LinearGradientMode.Vertical;
        }

        public LinearGradientMode GradientMode
        {
            set { this.mode = value; }
            get { return this.mode; }
        }

        public Color TopColor
        {
            set { this.topColor = value; }
            get { return this.topColor; }
        }

        public Color BottomColor
        {
            set { this.bottomColor = value; }
            get { return this.bottomColor; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base background is painted first and then fully covered by the gradient, which
            // spans the whole control. The brush is disposed after each paint.
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            Rectangle rectangleBound = new Rectangle(0, 0, this.Width, this.Height);
            LinearGradientBrush lgb = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), topColor, bottomColor, mode);
            g.FillRectangle(lgb, rectangleBound);
            lgb.Dispose();
        }

    }
}
