/*
 * Gives a TableLayoutPanel rounded corners and an optional gradient background. On every paint it
 * builds a closed outline from four straight edges, plus an arc for each corner that is switched
 * on. It then sets that outline as the control's Region, so anything outside it is cut from both
 * drawing and mouse input. The corner flags, radii, colours and gradient mode are plain properties
 * that take effect on the next paint.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace XenHealthMonitor
{
class RoundedBorderTableLayoutPanel : TableLayoutPanel  {

    Color topColor;
    Color bottomColor;
    bool topLeftRound = true;
    bool topRightRound = true;
    bool bottomLeftRound = true;
    bool bottomRightRound = true;
    /// <summary>
    /// Each radius serves as both the width and the height of the arc's bounding square, so a value
    /// of 10 bends only 5 pixels in on each side while the straight edges start 10 pixels in.
    /// GraphicsPath joins the gap with a short line.
    /// </summary>
    short topLeftCircleRadius = 10;
    short topRightCircleRadius = 10;
    short bottomLeftCircleRadius = 10;
    short bottomRightCircleRadius = 10;
    bool gradientModeEnabled = false;
    LinearGradientMode gradientMode = LinearGradientMode.Vertical;

    public RoundedBorderTableLayoutPanel()
        : base() {
            // UserPaint makes OnPaint do the drawing. AllPaintingInWmPaint and double buffering
            // keep the background and foreground in one buffered paint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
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

        int h = this.Height;
        int w = this.Width;
        int leftStartX = 0;
        int leftStartY = 0;
        int leftEndX = 0;
        int leftEndY = this.Height;
        int bottomStartX = 0;
        int bottomStartY = this.Height;
        int bottomEndX = this.Width;
        int bottomEndY = this.Height;
        int rightStartX = this.Width;
        int rightStartY = this.Height;
        int rightEndX = this.Width;
        int rightEndY = 0;
        int topStartX = this.Width;
        int topStartY = 0;
        int topEndX = 0;
        int topEndY = 0;

        // The outline runs anticlockwise on screen. With radius 10, the top-left arc goes from
        // (5,0) to (0,5), then the left edge runs from (0,10) down to (0,h-10), and so on round to
        // the top edge, which ends at (10,0). CloseFigure then joins back to (5,0).
        GraphicsPath gpath = new GraphicsPath();

        // Each rounded corner moves the ends of its two adjoining edges inward by the radius. A
        // square corner keeps its edges meeting at the control's own corner.
        if (this.topLeftRound) {
            leftStartY = topLeftCircleRadius;
            topEndX = topLeftCircleRadius;
        }
        if (this.bottomLeftRound) {
            leftEndY = h - bottomLeftCircleRadius;
            bottomStartX = bottomLeftCircleRadius;
        }
        if (this.bottomRightRound) {
            bottomEndX = this.Width - bottomRightCircleRadius;
            rightStartY = this.Height - bottomRightCircleRadius;
        }
        if (this.topRightRound) {
            rightEndY = topRightCircleRadius;
            topStartX = this.Width - topRightCircleRadius;

        }
        /* Top left corner */
        if (this.topLeftRound)
            gpath.AddArc(new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), -90, -90);

        /* Left Edge */
        gpath.AddLine(new Point(leftStartX, leftStartY), new Point(leftEndX, leftEndY));

        /* Bottom left corner */
        if (this.bottomLeftRound)
            gpath.AddArc(new Rectangle(0, h - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 180, -90);

        /* Bottom Edge */
        gpath.AddLine(new Point(bottomStartX, bottomStartY), new Point(bottomEndX, bottomEndY));


        /* Bottom right corner */
        if (this.bottomRightRound)
            gpath.AddArc(new Rectangle(w - bottomRightCircleRadius, h - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius), -270, -90);

        /* Right Edge */
        gpath.AddLine(new Point(rightStartX, rightStartY), new Point(rightEndX, rightEndY));

        /* Top right corner */
        if (this.topRightRound)
            gpath.AddArc(w - topRightCircleRadius, 0, topRightCircleRadius, topRightCircleRadius, 0, -90);

        /* Top Edge */
        gpath.AddLine(new Point(topStartX, topStartY), new Point(topEndX, topEndY));

        gpath.CloseFigure();

        // The old Region is disposed only after the new one replaces it. A new Region is built on
        // every paint, so a resize takes effect on the next paint.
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
