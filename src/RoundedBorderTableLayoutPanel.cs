using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace XenHealthMonitor
{
/// <summary>
/// Table layout panel clipped to a rounded outline. Each corner can be switched separately and has
/// its own radius, and the panel can optionally be filled with a linear gradient.
/// </summary>
class RoundedBorderTableLayoutPanel : TableLayoutPanel  {

    Color topColor;
    Color bottomColor;
    bool topLeftRound = true;
    bool topRightRound = true;
    bool bottomLeftRound = true;
    bool bottomRightRound = true;
    short topLeftCircleRadius = 10;
    short topRightCircleRadius = 10;
    short bottomLeftCircleRadius = 10;
    short bottomRightCircleRadius = 10;
    bool gradientModeEnabled = false;
    LinearGradientMode gradientMode = LinearGradientMode.Vertical;

    public RoundedBorderTableLayoutPanel()
        : base() {
            // With all painting done in OnPaint and double buffered, repainting the clipped shape
            // does not flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Both colours start as the back colour, so enabling the gradient without setting them
            // paints a flat fill.
            this.topColor = this.BackColor;
            this.bottomColor = this.BackColor;
        }

    public bool GradientModeEnabled {
        set { this.gradientModeEnabled = value; }
        get { return this.gradientModeEnabled; }
    }

    public LinearGradientMode GradientMode {
        set { this.gradientMode = value; }
        get { return this.gradientMode; }
    }

    public Color TopColor {
        set { this.topColor = value; }
        get { return this.topColor; }
    }

    public Color BottomColor {
        set { this.bottomColor = value; }
        get { return this.bottomColor; }
    }

    public short TopLeftCircleRadius {
        set { this.topLeftCircleRadius = value; }
        get { return this.topLeftCircleRadius; }
    }

    public short TopRightCircleRadius {
        set { this.topRightCircleRadius = value; }
        get { return this.topRightCircleRadius; }
    }

    public short BottomLeftCircleRadius {
        set { this.bottomLeftCircleRadius = value; }
        get { return this.bottomLeftCircleRadius; }
    }

    public short BottomRightCircleRadius {
        set { this.bottomRightCircleRadius = value; }
        get { return this.bottomRightCircleRadius; }
    }

    public bool TopLeftRound {
        set { this.topLeftRound = value; }
        get { return this.topLeftRound; }
    }

    public bool TopRightRound {
        set { this.topRightRound = value; }
        get { return this.topRightRound; }
    }

    public bool BottomLeftRound {
        set { this.bottomLeftRound = value; }
        get { return this.bottomLeftRound; }
    }

    public bool BottomRightRound {
        set { this.bottomRightRound = value; }
        get { return this.bottomRightRound; }
    }

    protected override void OnPaint(PaintEventArgs e) {
        Graphics g = e.Graphics;

        Pen p = new Pen(Color.Black);
        p.Dispose();
        int h = this.Height;
        int w = this.Width;
        // The outline is traced top-left, down the left edge, along the bottom, up the right edge
        // and back across the top. Each edge's end points default to the corners and are pulled in
        // by the radius when that corner is rounded.
        int tlMX = 0;
        int tlMY = 0;
        int blMX = 0;
        int blMY = this.Height;
        int brMX = 0;
        int brMY = this.Height;
        int trMX = this.Width;
        int trMY = this.Height;
        int rightStartMX = this.Width;
        int rightStartMY = this.Height;
        int rightEndMX = this.Width;
        int rightEndMY = 0;
        int tl_trMX = this.Width;
        int tl_trMY = 0;
        int tlMXCopy = 0;
        int tlMYCopy = 0;

        GraphicsPath gpath = new GraphicsPath();

        // An arc's bounding square is radius pixels wide, so the curve spans half the radius.
        // GraphicsPath joins consecutive segments with straight lines, and those close the gap to
        // the edges.
        if (this.topLeftRound) {
            tlMY = topLeftCircleRadius;
            tlMXCopy = topLeftCircleRadius;
        }
        if (this.bottomLeftRound) {
            blMY = h - bottomLeftCircleRadius;
            brMX = bottomLeftCircleRadius;
        }
        if (this.bottomRightRound) {
            trMX = this.Width - bottomRightCircleRadius;
            rightStartMY = this.Height - bottomRightCircleRadius;
        }
        if (this.topRightRound) {
            rightEndMY = topRightCircleRadius;
            tl_trMX = this.Width - topRightCircleRadius;

        }
        /* Top left corner */
        if (this.topLeftRound)
            gpath.AddArc(new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), -90, -90);

        /* Left Edge */
        gpath.AddLine(new Point(tlMX, tlMY), new Point(blMX, blMY));

        /* Bottom left corner */
        if (this.bottomLeftRound)
            gpath.AddArc(new Rectangle(0, h - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 180, -90);

        /* Bottom Edge */
        gpath.AddLine(new Point(brMX, brMY), new Point(trMX, trMY));


        /* Bottom right corner */
        if (this.bottomRightRound)
            gpath.AddArc(new Rectangle(w - bottomRightCircleRadius, h - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius), -270, -90);

        /* Right Edge */
        gpath.AddLine(new Point(rightStartMX, rightStartMY), new Point(rightEndMX, rightEndMY));

        /* Top right corner */
        if (this.topRightRound)
            gpath.AddArc(w - topRightCircleRadius, 0, topRightCircleRadius, topRightCircleRadius, 0, -90);

        /* Top Edge */
        gpath.AddLine(new Point(tl_trMX, tl_trMY), new Point(tlMXCopy, tlMYCopy));

        gpath.CloseFigure();

        // Rebuilt on every paint, so a resize is picked up next time. The corners outside the path
        // are neither painted nor clickable.
        Region oldRegion = this.Region;
        this.Region = new Region(gpath);
        gpath.Dispose();
        if (oldRegion != null)
            oldRegion.Dispose();

        // Drawn before base.OnPaint, over the whole bounds, so the cell borders and the Paint
        // handlers come over it. The Region trims it to the rounded shape.
        if (gradientModeEnabled) {
            Rectangle rectangleBound = new Rectangle(0, 0, this.Width, this.Height);
            LinearGradientBrush lgb = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), topColor, bottomColor, gradientMode);
            g.FillRectangle(lgb, rectangleBound);
            lgb.Dispose();
        }
        base.OnPaint(e);
    }

}
}
