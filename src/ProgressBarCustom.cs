using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// A progress bar drawn from pictures: each picture has fixed leading and trailing end pieces
    /// and a middle that is tiled or stretched. As a marquee, a MarqueeWidth block sweeps across
    /// and wraps; each MarqueeUpdate moves it 1/(Maximum - Minimum) of a sweep, so a smaller
    /// Maximum runs faster. Setters only store values, and MarqueeUpdate may be called from any
    /// thread.
    /// </summary>
    public class ProgressBarCustom : Control
    {
        public enum DrawMethod { Tile, Stretch }
        public enum MarqueeStyle { Block, BlockWrap }
        public enum BarType { Progress, Marquee }

        private int minimum, maximum = 100, value;
        // Position of the marquee block as a fraction of a sweep, so a new Maximum does not jump.
        private double marqueePosition;

        public ProgressBarCustom()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            ForeColor = Color.LimeGreen;
        }

        public DrawMethod BackgroundDrawMethod { get; set; }
        public DrawMethod ForegroundDrawMethod { get; set; }
        public DrawMethod OverlayDrawMethod { get; set; }
        public int BackgroundLeadingSize { get; set; }
        public int BackgroundTrailingSize { get; set; }
        public int ForegroundLeadingSize { get; set; }
        public int ForegroundTrailingSize { get; set; }
        public int OverlayLeadingSize { get; set; }
        public int OverlayTrailingSize { get; set; }
        public Image BackgroundPicture { get; set; }
        public Image ForegroundPicture { get; set; }
        public Image OverlayPicture { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public MarqueeStyle Marquee { get; set; }
        public int MarqueeWidth { get; set; }
        public BarType Type { get; set; }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; if (maximum < minimum) maximum = minimum; this.value = clamp(this.value); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = Math.Max(value, minimum); this.value = clamp(this.value); }
        }

        public int Value
        {
            get { return value; }
            set { this.value = clamp(value); }
        }

        /// <summary>
        /// Moves the marquee block one step and repaints; does nothing once the handle is gone.
        /// </summary>
        public void MarqueeUpdate()
        {
            marqueePosition += 1.0 / Math.Max(1, maximum - minimum);
            if (marqueePosition >= 1)
                marqueePosition -= 1;
            try
            {
                if (IsHandleCreated && !IsDisposed && !Disposing)
                    BeginInvoke(new MethodInvoker(Invalidate));
            }
            catch (Exception)
            {
            }
        }

        private int clamp(int v)
        {
            return Math.Max(minimum, Math.Min(maximum, v));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bar = ClientRectangle;
            g.Clear(BackColor);
            drawPicture(g, BackgroundPicture, bar, BackgroundLeadingSize, BackgroundTrailingSize, BackgroundDrawMethod);
            Rectangle block;
            if (Type == BarType.Marquee)
            {
                int sweep = bar.Width + (Marquee == MarqueeStyle.BlockWrap ? 0 : MarqueeWidth);
                int x = (int)(marqueePosition * sweep) - (Marquee == MarqueeStyle.BlockWrap ? 0 : MarqueeWidth);
                block = new Rectangle(x, 0, MarqueeWidth, bar.Height);
                if (Marquee == MarqueeStyle.BlockWrap && block.Right > bar.Width)
                    drawBlock(g, new Rectangle(block.X - bar.Width, 0, MarqueeWidth, bar.Height));
            }
            else
                block = new Rectangle(0, 0, (int)((long)bar.Width * (value - minimum) / Math.Max(1, maximum - minimum)), bar.Height);
            drawBlock(g, block);
            drawPicture(g, OverlayPicture, bar, OverlayLeadingSize, OverlayTrailingSize, OverlayDrawMethod);
            if (BorderStyle != BorderStyle.None)
                ControlPaint.DrawBorder3D(g, bar, BorderStyle == BorderStyle.Fixed3D ? Border3DStyle.Sunken : Border3DStyle.Flat);
        }

        private void drawBlock(Graphics g, Rectangle block)
        {
            using (Brush brush = new SolidBrush(ForeColor))
                g.FillRectangle(brush, block);
            drawPicture(g, ForegroundPicture, block, ForegroundLeadingSize, ForegroundTrailingSize, ForegroundDrawMethod);
        }

        /// <summary>
        /// Draws the leading and trailing pieces of the picture at their own width and fills the
        /// middle by tiling or stretching the rest.
        /// </summary>
        private static void drawPicture(Graphics g, Image picture, Rectangle target, int leading, int trailing, DrawMethod method)
        {
            if (picture == null || target.Width <= 0)
                return;
            leading = Math.Min(leading, picture.Width);
            trailing = Math.Min(trailing, picture.Width - leading);
            int middle = picture.Width - leading - trailing;
            if (leading > 0)
                g.DrawImage(picture, new Rectangle(target.X, target.Y, leading, target.Height), new Rectangle(0, 0, leading, picture.Height), GraphicsUnit.Pixel);
            if (trailing > 0)
                g.DrawImage(picture, new Rectangle(target.Right - trailing, target.Y, trailing, target.Height), new Rectangle(picture.Width - trailing, 0, trailing, picture.Height), GraphicsUnit.Pixel);
            if (middle <= 0)
                return;
            Rectangle source = new Rectangle(leading, 0, middle, picture.Height);
            int width = target.Width - leading - trailing;
            if (method == DrawMethod.Stretch)
                g.DrawImage(picture, new Rectangle(target.X + leading, target.Y, width, target.Height), source, GraphicsUnit.Pixel);
            else
                for (int x = 0; x < width; x += middle)
                    g.DrawImage(picture, new Rectangle(target.X + leading + x, target.Y, Math.Min(middle, width - x), target.Height),
                        new Rectangle(leading, 0, Math.Min(middle, width - x), picture.Height), GraphicsUnit.Pixel);
        }
    }
}
