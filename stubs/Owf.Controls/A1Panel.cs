// Stand-in for the Owf.Controls A1Panel control, which no registry serves: a Panel that paints a
// gradient, an image and a border, with only the members that eZ-Frame's designer sets.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Owf.Controls
{
    public class A1Panel : Panel
    {
        public Color GradientStartColor { get; set; }
        public Color GradientEndColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public Point ImageLocation { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle area = ClientRectangle;
            if (area.Width == 0 || area.Height == 0) return;

            using (var brush = new LinearGradientBrush(area, GradientStartColor, GradientEndColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, area);
            if (Image != null)
                e.Graphics.DrawImage(Image, ImageLocation);
            using (var pen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, area.Width - 1, area.Height - 1);
        }
    }
}
