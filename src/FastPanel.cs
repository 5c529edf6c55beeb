/*
 * Panel that turns on double buffering and draws with high-quality smoothing, so repainting it
 * flickers less.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EcoStreet
{
    public class FastPanel : Panel
    {
        public FastPanel()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            DoubleBuffered = true;
        }
    }
}
