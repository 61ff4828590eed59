/*
 * Paints one circle at the control's top-left corner, filled with segmentOn when on is true and
 * with segmentOff otherwise; changing either field does not itself repaint the control.
 */
using System.Windows.Forms;
using System.Drawing;

namespace V1_Connect
{
    public partial class Dot : Control
    {
        public Color segmentOn = Color.Red;
        public Color segmentOff = Color.FromArgb(40, 40, 40);
        public bool on = false;

        public Dot()
        {
            InitializeComponent();
            this.BackColor = Color.Black;
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The diameter stays fixed whatever the control's size.
            int size = 15;

            Color c = segmentOff;

            if (on) c = segmentOn;

            Brush brush = new SolidBrush(c);
            pe.Graphics.FillEllipse(brush, 0, 0, size, size);
            brush.Dispose();
            base.OnPaint(pe);
        }
    }
}
