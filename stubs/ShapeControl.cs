// Sustituto de ShapeControl (las marcas de los dedos en Enrolar) escrito a partir de lo que usa src/:
// una elipse rellena con BackColor (admite transparencia) y con borde BorderColor.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ShapeControl
{
    public class ShapeControl : Control
    {
        Color relleno = Color.FromArgb(95, 107, 164, 255), borde = Color.Black;

        public ShapeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            base.BackColor = Color.Transparent;
        }

        public new Color BackColor { get => relleno; set { relleno = value; Invalidate(); } }
        public Color BorderColor { get => borde; set { borde = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = new Rectangle(1, 1, Width - 3, Height - 3);
            using (SolidBrush b = new SolidBrush(relleno)) e.Graphics.FillEllipse(b, r);
            using (Pen p = new Pen(borde, 2)) e.Graphics.DrawEllipse(p, r);
        }
    }
}
