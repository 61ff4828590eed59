/*
 * Paints three fixed polygons on a black, double-buffered control: an upward arrow at the top, a
 * double-headed horizontal arrow in the middle and a downward arrow at the bottom. Each is filled
 * with segmentOn when its flag (FRONT, SIDES, BACK) is true and with segmentOff otherwise. The
 * flags and colors are plain public fields, so setting them does not repaint the control; the new
 * state appears on the next paint.
 */
using System.Windows.Forms;
using System.Drawing;

namespace V1_Connect
{
    public partial class Arrows : Control
    {
        public Color segmentOn = Color.Red;
        public Color segmentOff = Color.FromArgb(40, 40, 40);
        public bool FRONT = false;
        public bool BACK = false;
        public bool SIDES = false;

        public Arrows()
        {
            InitializeComponent();
            this.BackColor = Color.Black;
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Brush brush;
            Color c;
            Point[] pts;

            c = segmentOff;
            if (FRONT) c = segmentOn;
            brush = new SolidBrush(c);
            // Coordinates are absolute pixels within 0..125 by 0..160 and are not scaled to the
            // control's size.
            pts = new Point[] {new Point(62,0), new Point(125,65), new Point(100,65), new Point(100,75), new Point(25,75), new Point(25,65), new Point(0,65)};
            pe.Graphics.FillPolygon(brush, pts);
            brush.Dispose();

            c = segmentOff;
            if (SIDES) c = segmentOn;
            brush = new SolidBrush(c);
            pts = new Point[] { new Point(0, 100), new Point(25, 85), new Point(25, 94), new Point(100, 94), new Point(100, 85), new Point(125, 100), new Point(100, 115), new Point(100, 107), new Point(25, 107), new Point(25, 115)};
            pe.Graphics.FillPolygon(brush, pts);
            brush.Dispose();

            c = segmentOff;
            if (BACK) c = segmentOn;
            brush = new SolidBrush(c);
            pts = new Point[] { new Point(62,160), new Point(125,135), new Point(100,135), new Point(100, 125), new Point(25, 125), new Point(25, 135), new Point(0, 135) };
            pe.Graphics.FillPolygon(brush, pts);
            brush.Dispose();

            base.OnPaint(pe);
        }
    }
}
