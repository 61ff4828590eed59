/*
 * Draws a single seven-segment digit as seven filled hexagons, each lit or unlit according to the
 * public flags A to G. Callers set the flags and colors, then repaint. OnPaint builds one brush
 * per color in a field for the seven Draw methods, which compute their polygons from segWidth,
 * segHeight and spacer. With the defaults (30, 10, 1) the digit fills a 50 by 94 pixel area, and
 * the control's size is fixed from those fields when it is constructed.
 */
using System.Drawing;
using System.Windows.Forms;
namespace V1_Connect
{
	public class SevenSeg : System.Windows.Forms.Control
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only on an explicit dispose; the finalizer path
			// goes straight to the base.
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Segment flags are read on every paint, but setting one does not repaint, so callers must
        /// Refresh or Invalidate afterwards for the change to show.
        /// </summary>
        public bool A = false;
        public bool B = false;
        public bool C = false;
        public bool D = false;
        public bool E = false;
        public bool F = false;
        public bool G = false;
        public bool dp = false;

        /// <summary>
        /// These colors become brushes only inside OnPaint, so a change takes effect on the next
        /// paint.
        /// </summary>
        public Color segmentOn = Color.Red;
        public Color segmentOff = Color.FromArgb(40,40,40);

        private Brush segOn, segOff;

        /// <summary>
        /// Geometry in pixels: segWidth is a segment's straight length, segHeight its thickness,
        /// and spacer the gap between stacked segments. The constructor uses them for the control
        /// size and every Draw method uses them for its polygon.
        /// </summary>
        public int segWidth = 30;
        public int segHeight = 10;
        public int spacer = 1;

        public SevenSeg()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Black;
            this.DoubleBuffered = true;
            // The size is computed once from the current geometry: width 30 + 2*10 = 50, height
            // 2*30 + 3*10 + 4*1 = 94. Changing the geometry fields later leaves the size
            // unchanged.
            this.Width = (segWidth + (2 * segHeight));
            this.Height = (( 2 * segWidth) + (3 * segHeight) + (4 * spacer));
        }

        /// <summary>
        /// Brushes are rebuilt from the current colors on each paint, then segments A to G are
        /// filled in order.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            //colors
            segOn = new SolidBrush(segmentOn);
            segOff = new SolidBrush(segmentOff);

            DrawA(pe.Graphics, A);
            DrawB(pe.Graphics, B);
            DrawC(pe.Graphics, C);
            DrawD(pe.Graphics, D);
            DrawE(pe.Graphics, E);
            DrawF(pe.Graphics, F);
            DrawG(pe.Graphics, G);
            segOn.Dispose();
            segOff.Dispose();

            base.OnPaint(pe);
        }

        
        /// <summary>
        /// Top segment, a horizontal hexagon pointed at both ends. With the defaults x is 5 and the
        /// points run (5,5), (10,0), (40,0), (45,5), (40,10), (10,10), spanning x 5 to 45 and y 0
        /// to 10. segHeight/2 is integer division, so an odd thickness drops half a pixel.
        /// </summary>
        private void DrawA(Graphics objGraphics, bool on)
        {
            int x = segHeight / 2;
            int y = 0;
            Point [] pointArray = {
                                     new System.Drawing.Point(x, y + segHeight/2 ),
                                     new System.Drawing.Point(x + segHeight/2,y ), 
                                     new System.Drawing.Point(x + segWidth + segHeight/2,y),
                                     new System.Drawing.Point(x + segWidth + segHeight,y + segHeight/2),
                                     new System.Drawing.Point(x + segWidth + segHeight/2,y + segHeight),
                                     new System.Drawing.Point(x + segHeight/2,y + segHeight)
                                 };
            // Every segment is always filled, in the off color when unlit, so unlit segments stay
            // visible as dim shapes.
            if(on) 
                objGraphics.FillPolygon(segOn,pointArray);
            else
                objGraphics.FillPolygon(segOff,pointArray);
        }

        /// <summary>
        /// Upper-right segment, a vertical hexagon pointed at top and bottom. The defaults give x =
        /// 40 and y = 5 + 1 = 6, so it covers x 40 to 50 and y 6 to 46, just below A's right tip.
        /// </summary>
        private void DrawB(Graphics objGraphics, bool on)
        {
            int x = segHeight + segWidth;
            int y = segHeight / 2 + spacer;
            Point [] pointArray = {
                                     new System.Drawing.Point(x + segHeight/2, y),
                                     new System.Drawing.Point(x + segHeight, y + segHeight/2 ), 
                                     new System.Drawing.Point(x+ segHeight,y + segWidth+ segHeight/2),
                                     new System.Drawing.Point(x+ segHeight/2,y + segWidth + segHeight),
                                     new System.Drawing.Point(x,y + segWidth+ segHeight/2),
                                     new System.Drawing.Point(x,y +  segHeight/2)
                                 };

            if(on) 
                objGraphics.FillPolygon(segOn,pointArray);
            else
                objGraphics.FillPolygon(segOff,pointArray);
        }

        /// <summary>
        /// Lower-right segment, the same shape as B moved down. The defaults give y = 5 + 10 + 30 +
        /// 3 = 48, so it covers y 48 to 88.
        /// </summary>
        private void DrawC(Graphics objGraphics, bool on)
        {
            int x = segHeight + segWidth;
            int y = ( segHeight / 2 ) + segHeight + segWidth + (3 * spacer) ;
            Point [] pointArray = {
                                      new System.Drawing.Point(x + segHeight/2, y),
                                      new System.Drawing.Point(x + segHeight, y + segHeight/2 ), 
                                      new System.Drawing.Point(x+ segHeight,y + segWidth+ segHeight/2),
                                      new System.Drawing.Point(x+ segHeight/2,y + segWidth + segHeight),
                                      new System.Drawing.Point(x,y + segWidth+ segHeight/2),
                                      new System.Drawing.Point(x,y +  segHeight/2)
                                  };

            if(on) 
                objGraphics.FillPolygon(segOn,pointArray);
            else
                objGraphics.FillPolygon(segOff,pointArray);
        }

        /// <summary>
        /// Bottom segment, the same shape as A. The defaults give y = 60 + 20 + 4 = 84, so it ends
        /// at 94, the control's height.
        /// </summary>
        private void DrawD(Graphics objGraphics, bool on)
        {
            int x = segHeight / 2;
            int y = (2 * segWidth) + (2 * segHeight) + (4 * spacer);
            Point [] pointArray = {
                                      new System.Drawing.Point(x, y + segHeight/2 ),
                                      new System.Drawing.Point(x + segHeight/2,y ), 
                                      new System.Drawing.Point(x + segWidth + segHeight/2,y),
                                      new System.Drawing.Point(x + segWidth + segHeight,y + segHeight/2),
                                      new System.Drawing.Point(x + segWidth + segHeight/2,y + segHeight),
                                      new System.Drawing.Point(x + segHeight/2,y + segHeight)
                                  };

            if(on) 
                objGraphics.FillPolygon(segOn,pointArray);
            else
                objGraphics.FillPolygon(segOff,pointArray);
        }

        /// <summary>
        /// Lower-left segment, C's shape at x = 0, covering x 0 to 10 and y 48 to 88 with the
        /// defaults.
        /// </summary>
        private void DrawE(Graphics objGraphics, bool on)
        {
            int x = 0;
            int y = ( segHeight / 2 ) + segHeight + segWidth + (3 * spacer) ;
            Point [] pointArray = {
                                      new System.Drawing.Point(x + segHeight/2, y),
                                      new System.Drawing.Point(x + segHeight, y + segHeight/2 ), 
                                      new System.Drawing.Point(x+ segHeight,y + segWidth+ segHeight/2),
                                      new System.Drawing.Point(x+ segHeight/2,y + segWidth + segHeight),
                                      new System.Drawing.Point(x,y + segWidth+ segHeight/2),
                                      new System.Drawing.Point(x,y +  segHeight/2)
                                  };

            if(on) 
                objGraphics.FillPolygon(segOn,pointArray);
            else
                objGraphics.FillPolygon(segOff,pointArray);
        }


        /// <summary>
        /// Upper-left segment, B's shape at x = 0, covering y 6 to 46 with the defaults.
        /// </summary>
        private void DrawF(Graphics objGraphics, bool on)
        {
            int x = 0;
            int y = segHeight / 2 + spacer;
            Point [] pointArray = {
                                      new System.Drawing.Point(x + segHeight/2, y),
                                      new System.Drawing.Point(x + segHeight, y + segHeight/2 ), 
                                      new System.Drawing.Point(x+ segHeight,y + segWidth+ segHeight/2),
                                      new System.Drawing.Point(x+ segHeight/2,y + segWidth + segHeight),
                                      new System.Drawing.Point(x,y + segWidth+ segHeight/2),
                                      new System.Drawing.Point(x,y +  segHeight/2)
                                  };

            if(on)
                objGraphics.FillPolygon(segOn,pointArray);
            else
                objGraphics.FillPolygon(segOff,pointArray);
        }

        /// <summary>
        /// Middle segment, A's shape at y = 30 + 10 + 2 = 42. With the defaults it covers y 42 to
        /// 52, across the join where B and F end at 46 and C and E start at 48.
        /// </summary>
        private void DrawG(Graphics objGraphics, bool on)
        {
            int x = segHeight / 2;
            int y = segWidth + segHeight + (2 * spacer);
            Point[] pointArray = {
                                     new System.Drawing.Point(x, y + segHeight/2 ),
                                     new System.Drawing.Point(x + segHeight/2,y ), 
                                     new System.Drawing.Point(x + segWidth + segHeight/2,y),
                                     new System.Drawing.Point(x + segWidth + segHeight,y + segHeight/2),
                                     new System.Drawing.Point(x + segWidth + segHeight/2,y + segHeight),
                                     new System.Drawing.Point(x + segHeight/2,y + segHeight)
                                 };
            if(on)
                objGraphics.FillPolygon(segOn,pointArray);
            else
                objGraphics.FillPolygon(segOff,pointArray);
        }
    }
}
