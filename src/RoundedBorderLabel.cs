using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XenHealthMonitor
{
    /// <summary>
    /// Label clipped to a rounded outline, as RoundedBorderPanel is. Each corner can be switched
    /// separately and has its own radius.
    /// </summary>
    public class RoundedBorderLabel : Label
    {
        private short topLeftCircleRadius = 10;
        private short topRightCircleRadius = 10;
        private short bottomLeftCircleRadius = 10;
        private short bottomRightCircleRadius = 10;
        private bool topLeftRound = true;
        private bool topRightRound = true;
        private bool bottomLeftRound = true;
        private bool bottomRightRound = true;

        public short TopLeftCircleRadius
        {
            set { this.topLeftCircleRadius = value; }
            get { return this.topLeftCircleRadius; }
        }

        public short TopRightCircleRadius
        {
            set { this.topRightCircleRadius = value; }
            get { return this.topRightCircleRadius; }
        }

        public short BottomLeftCircleRadius
        {
            set { this.bottomLeftCircleRadius = value; }
            get { return this.bottomLeftCircleRadius; }
        }

        public short BottomRightCircleRadius
        {
            set { this.bottomRightCircleRadius = value; }
            get { return this.bottomRightCircleRadius; }
        }

        public bool TopLeftRound
        {
            set { this.topLeftRound = value; }
            get { return this.topLeftRound; }
        }

        public bool TopRightRound
        {
            set { this.topRightRound = value; }
            get { return this.topRightRound; }
        }

        public bool BottomLeftRound
        {
            set { this.bottomLeftRound = value; }
            get { return this.bottomLeftRound; }
        }

        public bool BottomRightRound
        {
            set { this.bottomRightRound = value; }
            get { return this.bottomRightRound; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The outline runs clockwise from the top left. A rounded corner is an arc whose
            // bounding square is twice its radius, at most the label's height or width so that
            // arcs never overlap; a square corner is a single point.
            int w = this.Width;
            int h = this.Height;
            GraphicsPath path = new GraphicsPath();
            if (topLeftRound)
                path.AddArc(0, 0, diameter(topLeftCircleRadius), diameter(topLeftCircleRadius), 180, 90);
            else
                path.AddLine(0, 0, 0, 0);
            if (topRightRound)
                path.AddArc(w - diameter(topRightCircleRadius), 0, diameter(topRightCircleRadius), diameter(topRightCircleRadius), 270, 90);
            else
                path.AddLine(w, 0, w, 0);
            if (bottomRightRound)
                path.AddArc(w - diameter(bottomRightCircleRadius), h - diameter(bottomRightCircleRadius), diameter(bottomRightCircleRadius), diameter(bottomRightCircleRadius), 0, 90);
            else
                path.AddLine(w, h, w, h);
            if (bottomLeftRound)
                path.AddArc(0, h - diameter(bottomLeftCircleRadius), diameter(bottomLeftCircleRadius), diameter(bottomLeftCircleRadius), 90, 90);
            else
                path.AddLine(0, h, 0, h);
            path.CloseFigure();
            // As in RoundedBorderPanel, the region is rebuilt on every paint so it follows the size.
            Region oldRegion = this.Region;
            this.Region = new Region(path);
            path.Dispose();
            if (oldRegion != null)
                oldRegion.Dispose();
            base.OnPaint(e);
        }

        private int diameter(short radius)
        {
            return System.Math.Max(1, System.Math.Min(radius * 2, System.Math.Min(this.Width, this.Height)));
        }
    }
}
