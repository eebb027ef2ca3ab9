using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace XenHealthMonitor {

	/// <summary>
	/// Custom control derived from the Panel control. Provides support for partially rounded corners + gradients.
	/// </summary>
	internal class RoundedBorderPanel:Panel {

		#region Private Properties
		
		//These are booleans that determine if we require specific line to be drawn.
		private bool topline = true;
		private bool leftline = true;
		private bool bottomline = true;
		private bool rightline = true;

		//Color property object
		private Color topColor;
		private Color bottomColor;

		//Indicates wheteher we have a border around control
		private bool borderNeeded = false;

		//Corner radii
		private short topLeftCircleRadius = 10;
		private short topRightCircleRadius = 10;
		private short bottomLeftCircleRadius = 10;
		private short bottomRightCircleRadius = 10;

		//These indicate which corners should be rounded
		private bool topLeftRound = true;
		private bool topRightRound = true;
		private bool bottomLeftRound = true;
		private bool bottomRightRound = true;

		//Gradient properties
		private bool gradientModeEnabled = false;
		private LinearGradientMode gradientMode = LinearGradientMode.Vertical;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public RoundedBorderPanel() {
			 // BackColor is copied once here, so a later BackColor change does not reach TopColor
			 // or BottomColor. While both are equal the gradient is a flat fill.
			 this.topColor = this.BackColor;
			 this.bottomColor = this.BackColor;
		}

		#region Public Properties
		/// <summary>
		/// Controls whether we use gradients or not.
		/// </summary>
		public bool GradientModeEnabled {
			get { return gradientModeEnabled; }
			set { gradientModeEnabled = value; }		
		}

		/// <summary>
		/// Controls which gradient mode to use.
		/// </summary>
		public LinearGradientMode GradientMode {
			get { return gradientMode; }
			set { gradientMode = value; }
		}

		/// <summary>
		/// Magical color property. All the coloring bits and bobs should use this.
		/// </summary>
		public Color TopColor
		{
			get {
				return this.topColor;
			}
			set {
				this.topColor = value;
			}
		}

		/// <summary>
		/// Magical color property. All the coloring bits and bobs should use this.
		/// </summary>
		public Color BottomColor
		{
			get {
				return this.bottomColor;
			}
			set {
				this.bottomColor = value;
			}
		}

		/// <summary>
		/// The radius for the circle used in the top left corner.
		/// </summary>
		public short TopLeftCircleRadius {
			get { return topLeftCircleRadius; }
			set { topLeftCircleRadius = value; }
		}

		/// <summary>
		/// The radius for the circle used in the top right corner.
		/// </summary>
		public short TopRightCircleRadius {
			get { return topRightCircleRadius; }
			set { topRightCircleRadius = value; }
		}

		/// <summary>
		/// The radius for the circle used in the bottom left corner.
		/// </summary>
		public short BottomLeftCircleRadius {
			get { return bottomLeftCircleRadius; }
			set { bottomLeftCircleRadius = value; }
		}

		/// <summary>
		/// The radius for the circle used in the bottom right corner.
		/// </summary>
		public short BottomRightCircleRadius {
			get { return bottomRightCircleRadius; }
			set { bottomRightCircleRadius = value; }
		}

		/// <summary>
		/// Use rounded corners on topleft if true.
		/// </summary>
		public bool TopLeftRound {
			get { return topLeftRound; }
			set { topLeftRound = value; }
		}

		/// <summary>
		/// Use rounded corners on topright if true.
		/// </summary>
		public bool TopRightRound {
			get { return topRightRound; }
			set { topRightRound = value; }
		}

		/// <summary>
		/// Use rounded corners on bottomleft if true.
		/// </summary>
		public bool BottomLeftRound {
			get { return bottomLeftRound; }
			set { bottomLeftRound = value; }
		}

		/// <summary>
		/// Use rounded corners on bottomright if true.
		/// </summary>
		public bool BottomRightRound {
			get { return bottomRightRound; }
			set { bottomRightRound = value; }
		}

		/// <summary>
		/// Draws the top line if true.
		/// </summary>
		public bool TopLine
		{
			get { return topline; }
			set { topline = value; }
		}

		/// <summary>
		/// Draws the left line if true.
		/// </summary>
		public bool LeftLine
		{
			get { return leftline; }
			set { leftline = value; }
		}

		/// <summary>
		/// Draws the bottom line if true.
		/// </summary>
		public bool BottomLine
		{
			get { return bottomline; }
			set { bottomline = value; }
		}

		/// <summary>
		/// Draws the right line if true.
		/// </summary>
		public bool RightLine
		{
			get { return rightline; }
			set { rightline = value; }
		}

		/// <summary>
		/// Draws a border around the control if true.
		/// </summary>
		public bool BorderNeeded
		{
			get {
				return this.borderNeeded;
			}
			set {
				this.borderNeeded = value;
			}
		}
		
		#endregion
		protected override void OnPaint(PaintEventArgs e) {
			Graphics g = e.Graphics;

			// Both pens take TopColor, so the border matches the top of the gradient. The top-left
			// arc and the left and top edges use the 2-pixel pen; the rest use the 3-pixel one.
			Pen bPen = new Pen(topColor,3);
			Pen bPen2 = new Pen(topColor,2);

			// These are the last pixel column and row. For a 200 x 100 panel, _width is 199 and
			// _height is 99.
			int _height = this.Height-1;
			int _width = this.Width-1;

			// Each edge runs from its start point to its end point, counter-clockwise: left,
			// bottom, right, top.
			int leftStartX = 0;
			int leftStartY = 0;

			int leftEndX = 0;
			int leftEndY = _height;

			int bottomStartX = 0;
			int bottomStartY = _height;

			int bottomEndX = _width;
			int bottomEndY = _height;

			int rightStartX = _width;
			int rightStartY = _height;

			int rightEndX = _width;
			int rightEndY = 0;

			int topStartX = _width;
			int topStartY = 0;

			int topEndX = 0;
			int topEndY = 0;

			LinearGradientBrush lgb;
			Rectangle rect;
			GraphicsPath CornerPath = new GraphicsPath();
			
			// A rounded corner shortens both edges that meet it by its radius, so they end where
			// the arc does. With radius 10 and _height 99, the left edge runs from y 10 to y 89.
			if(topLeftRound){
				leftStartY = topLeftCircleRadius;
				topEndX = topLeftCircleRadius;
			}
			
			if(bottomLeftRound){
				leftEndY = _height - bottomLeftCircleRadius;
				bottomStartX = bottomLeftCircleRadius;
			}

			if(bottomRightRound){
				bottomEndX = _width - bottomRightCircleRadius;
				rightStartY = _height - bottomRightCircleRadius;
			}

			if(topRightRound){
				rightEndY = topRightCircleRadius;
				topStartX = _width - topRightCircleRadius;
			}
			
			// Segments are added counter-clockwise (negative sweeps), starting at the top left.
			// GraphicsPath joins each one to the previous end point, so reordering them would
			// twist the outline. Each arc's bounding square has a side of twice its radius.
			if(topLeftRound){
				CornerPath.AddArc(new Rectangle(0,0,topLeftCircleRadius * 2, topLeftCircleRadius * 2), 270, -90);
			}
			// A false line flag does not open the region. The next segment, or CloseFigure, still
			// bridges the gap with a straight line; the flag only drops that edge from the border.
			if(leftline){
				CornerPath.AddLine(new Point(leftStartX, leftStartY), new Point(leftEndX, leftEndY));
			}
			if(bottomLeftRound){
				CornerPath.AddArc(new Rectangle(0, _height-bottomLeftCircleRadius*2, bottomLeftCircleRadius * 2, bottomLeftCircleRadius * 2), 180, -90);
			}
			if(bottomline){
				// The +1 puts the bottom edge at y = Height, one pixel below where the arcs end.
				// The right edge is moved out to x = Width the same way.
				CornerPath.AddLine(new Point(bottomStartX, bottomStartY+1), new Point(bottomEndX, bottomEndY+1));
			}
			if(bottomRightRound){
				CornerPath.AddArc(new Rectangle(_width-bottomRightCircleRadius*2, _height-bottomRightCircleRadius*2, bottomRightCircleRadius*2, bottomRightCircleRadius * 2), 90, -90);
			}
			if(rightline){
				CornerPath.AddLine(new Point(rightStartX+1, rightStartY), new Point(rightEndX+1, rightEndY));
			}
			if(topRightRound){
				CornerPath.AddArc(_width-topRightCircleRadius*2 , 0, topRightCircleRadius * 2, topRightCircleRadius * 2, 0, -90);
			}
			if(topline){
				CornerPath.AddLine(new Point(topStartX, topStartY), new Point(topEndX, topEndY));				
			}
			CornerPath.CloseFigure();
			// Region limits both painting and mouse input to the path, so the area outside the
			// arcs is neither drawn nor clickable. It is rebuilt on every paint, so the shape
			// follows the current size.
			Region oldRegion = this.Region;
			this.Region = new Region(CornerPath);
			CornerPath.Dispose();
			if(oldRegion != null)
				oldRegion.Dispose();

			// The gradient is the background: it is filled first, so the Paint handlers and the
			// border are drawn over it.
			if(gradientModeEnabled){
				// This fills the whole client rectangle, and Region clips it to the rounded shape.
				// LinearGradientBrush throws ArgumentException when Width or Height is 0.
				rect = new Rectangle(0, 0, this.Width, this.Height); 
				lgb = new LinearGradientBrush(new Rectangle(0,0, this.Width, this.Height), this.topColor, this.bottomColor, this.gradientMode);
				g.FillRectangle(lgb, rect);
				lgb.Dispose();
			}
			base.OnPaint (e);

			if(borderNeeded){
				if(topLeftRound){
					g.DrawArc(bPen2, new Rectangle(0,0,topLeftCircleRadius * 2, topLeftCircleRadius * 2), 270, -90);	
				}
				if(leftline){
					g.DrawLine(bPen2, new Point(leftStartX, leftStartY), new Point(leftEndX, leftEndY));
				}
				if(bottomLeftRound){
					g.DrawArc(bPen, new Rectangle(0, _height-bottomLeftCircleRadius*2, bottomLeftCircleRadius * 2, bottomLeftCircleRadius * 2), 180, -90);	
				}
				if(bottomline){
					g.DrawLine(bPen, new Point(bottomStartX, bottomStartY+1), new Point(bottomEndX, bottomEndY+1));
				}
				if(bottomRightRound){
					g.DrawArc(bPen, new Rectangle(_width-bottomRightCircleRadius*2, _height-bottomRightCircleRadius*2, bottomRightCircleRadius*2, bottomRightCircleRadius * 2), 90, -90);	
				}
				if(rightline){
					g.DrawLine(bPen, new Point(rightStartX+1, rightStartY), new Point(rightEndX+1, rightEndY));	
				}
				if(topRightRound){
					g.DrawArc(bPen, _width-topRightCircleRadius*2, 0, topRightCircleRadius * 2, topRightCircleRadius * 2, 0, -90);	
				}
				if(topline){
					g.DrawLine(bPen2, new Point(topStartX, topStartY), new Point(topEndX, topEndY));
				}				
			}
			bPen.Dispose();
			bPen2.Dispose();
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// components is released only on explicit disposal, not on the finalizer path.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
