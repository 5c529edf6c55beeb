/*
 * Draws a panel whose background has a rounded, gradient-filled body, an optional drop shadow
 * offset down and right, a translucent border and an optional unscaled image. Every public
 * property stores its value and calls Invalidate, so any change leads to a repaint through
 * OnPaintBackground, where all drawing happens. Painting first copies the parent's background and
 * foreground into this control's area so that the corners and the strip beside the shadow show
 * what lies behind the panel. It then fills the shadow path, then the body, then the border, then
 * the image, so each layer covers the one before. The eleven BlendFactor properties write straight
 * into one shared Blend object, which is applied to the body brush only while BlendEnabled is
 * true.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms.ComponentModel.Com2Interop;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace CustomControls
{
    /// <summary>
    /// A Panel that does its own background rendering; the constructor turns on user painting and
    /// double buffering so that the layered drawing does not flicker.
    /// </summary>
    public class GradientPanelCustom: Panel
    {                  
        #region "Private Variables"

        /// <summary>
        /// Optional picture drawn last, on top of the body and border; null means no picture is
        /// drawn.
        /// </summary>
        private Image image;
        private int borderWidth = 1;
        private int shadowOffSet = 5;
        private bool shadowVisible = true;
        /// <summary>
        /// Used as the width and height of each corner arc in GetRoundPath, and clamped at paint
        /// time to the control's size minus two.
        /// </summary>
        private int roundCornerRadius = 4;
        private Point _imageLocation = new Point(0, 0);
        private Color borderColor = Color.Gray;
        private Color gradientColorStart = Color.White;
        private Color gradientColorEnd = Color.Gray;
        private GradientMode gradientMode = GradientMode.Horizontal;
        /// <summary>
        /// Only decides whether the shared blend is attached to the body brush; the factor setters
        /// update the blend whether or not this is on.
        /// </summary>
        private Boolean useBlend = false;
        /// <summary>
        /// The eleven factor fields hold percentages from 0 to 100 and are kept equal to
        /// blend.Factors times 100 by their setters. Their defaults 0, 10, ... 100 match the
        /// constructor's factors, which give an even linear gradient.
        /// </summary>
        private int blendFactor1 = 0;
        private int blendFactor2 = 10;
        private int blendFactor3 = 20;
        private int blendFactor4 = 30;
        private int blendFactor5 = 40;
        private int blendFactor6 = 50;
        private int blendFactor7 = 60;
        private int blendFactor8 = 70;
        private int blendFactor9 = 80;
        private int blendFactor10 = 90;
        private int blendFactor11 = 100;       
        /// <summary>
        /// Degrees passed to LinearGradientBrush in Angle mode, which measures them clockwise from
        /// the x-axis.
        /// </summary>
        private int gradientAngle = 0;
        /// <summary>
        /// Percent of the body rectangle's width (or height, for Y) that sets the path gradient
        /// centre in Centre mode.
        /// </summary>
        private int centerPoint_X = 0;
        private int centerPoint_Y = 0;
        /// <summary>
        /// Eleven-entry blend shared by all factor setters; its positions are fixed by the
        /// constructor at 0, 0.1, ... 1.0.
        /// </summary>
        private Blend blend = new Blend(11);
        #endregion      

        #region "Public Properties"

        [Browsable(true), Category("Custom Panel Settings"), Description("Hrubka ohranicenia panela"), DefaultValue(1)]
        public int BorderWidth
        {
            get
            {
                return this.borderWidth;
            }
            set
            {
                // No range check here; zero or a negative width makes the paint code skip the
                // border entirely.
                this.borderWidth = value; this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Panel Settings"), Description("Velkost offsetu pre tien panela"), DefaultValue(5)]
        public int ShadowOffSet
        {
            get
            {
                return this.shadowOffSet;
            }
            set
            {
                // A negative offset is stored as its absolute value, so -5 and 5 give the same
                // shadow; Math.Abs throws OverflowException for int.MinValue. The paint code also
                // clamps it to the control's size.
                this.shadowOffSet = Math.Abs(value); this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Panel Settings"), Description("Zobrazenie/nezobrazenie tienu panela"), DefaultValue(true)]
        public bool ShadowVisible
        {
            get
            {
                return this.shadowVisible;
            }
            set
            {
                this.shadowVisible = value; this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Panel Settings"), Description("Velkost zaoblenia rohov panela"), DefaultValue(4)]
        public int RoundCornerRadius
        {
            get
            {
                return this.roundCornerRadius;
            }
            set
            {
                // Stored as an absolute value like ShadowOffSet; zero gives square corners and
                // also turns off the shadow, which the paint code draws only for rounded shapes.
                this.roundCornerRadius = Math.Abs(value); this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Panel Settings"), Description("Obrazok pozadia")]
        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {
                this.image = value; this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Panel Settings"), Description("Umiestnenie obrazku pozadia"), DefaultValue("0,0")]
        public Point ImageLocation
        {
            get
            {
                return _imageLocation;
            }
            set
            {
                // Coordinates are in the control's own client space, so (0,0) puts the picture's
                // top-left at the panel's top-left corner.
                _imageLocation = value; this.Invalidate();
            }
        }        

        [Browsable(true),Category("Custom Panel Settings"),Description("Farba ohranicenia panelu"),DefaultValue("Color.Gray")]
        public Color BorderColor 
        {
            get 
            {
                return this.borderColor;
            }
            set 
            {
                this.borderColor = value; this.Invalidate();
            }
        }

        [Browsable(true),Category("Custom Background Gradient"),Description("Zaciatocna farba pre GradientMode pre pozadie panelu"),DefaultValue("Color.White")]
        public Color GradientColorStart
        {
            get 
            {
                return this.gradientColorStart;
            }
            set 
            {
                this.gradientColorStart = value; this.Invalidate();
            }
        }

        [Browsable(true),Category("Custom Background Gradient"),Description("Konecna farba pre GradientMode pre pozadie panelu"),DefaultValue("Color.Gray")]
        public Color GradientColorEnd 
        {
            get 
            {
                return this.gradientColorEnd;
            }
            set 
            {
                this.gradientColorEnd = value; this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("GradientMode pozadia panelu"), DefaultValue(GradientMode.Horizontal)]
        public GradientMode GradientMode 
        {
            get 
            {
                return this.gradientMode;
            }
            set 
            {
                this.gradientMode = value; this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Oznacuje ci je aktivny alebo neaktivny Blend pre pozadie panelu"), DefaultValue(false)]
        public Boolean BlendEnabled 
        {
            get 
            {
                return this.useBlend;
            }
            set 
            {
                this.useBlend = value; this.Invalidate();
            }
        }
                
        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.1 "), DefaultValue(0)]
        public int BlendFactor01
        {
            get
            {
                return this.blendFactor1;
            }
            set
            {
                // Bounds are inclusive: 0 and 100 are accepted, -1 and 101 throw and leave both
                // the field and the blend unchanged.
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("BlendFactor01", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor1 = value;
                // Factor 0 means the start colour at that position and 1 means the end colour; for
                // example 80 stores 0.8 here.
                blend.Factors[0] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.2"), DefaultValue(10)]        
        public int BlendFactor02
        {
            get
            {
                return this.blendFactor2;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("blendFactor02", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor2 = value;
                // Writes to index 1, the 10 percent point along the gradient; each setter below
                // moves one index along, ending at index 10 for the far edge.
                blend.Factors[1] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.3"), DefaultValue(20)]
        public int BlendFactor03
        {
            get
            {
                return this.blendFactor3;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("BlendFactor03", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor3 = value;
                blend.Factors[2] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.4"), DefaultValue(30)]
        public int BlendFactor04
        {
            get
            {
                return this.blendFactor4;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("BlendFactor04", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor4 = value;
                blend.Factors[3] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.5"), DefaultValue(40)]
        public int BlendFactor05
        {
            get
            {
                return this.blendFactor5;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("BlendFactor05", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor5 = value;
                // Setting this to 80 makes the colour at the midpoint of the body 80 percent of
                // the way to GradientColorEnd instead of halfway, since index 5 sits at position
                // 0.5.
                blend.Factors[4] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.6"), DefaultValue(50)]
        public int BlendFactor06
        {
            get
            {
                return this.blendFactor6;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("blendFactor06", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor6 = value;
                blend.Factors[5] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.7"), DefaultValue(60)]
        public int BlendFactor07
        {
            get
            {
                return this.blendFactor7;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("BlendFactor07", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor7 = value;
                blend.Factors[6] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.8"), DefaultValue(70)]
        public int BlendFactor08
        {
            get
            {
                return this.blendFactor8;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("Factor_08", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor8 = value;
                blend.Factors[7] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.9"), DefaultValue(80)]
        public int BlendFactor09
        {
            get
            {
                return this.blendFactor9;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("BlendFactor09", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor9 = value;
                blend.Factors[8] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.10"), DefaultValue(90)]
        public int BlendFactor10
        {
            get
            {
                return this.blendFactor10;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("float", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor10 = value;
                blend.Factors[9] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost Blend Factor-u c.11"), DefaultValue(100)]
        public int BlendFactor11
        {
            get
            {
                return this.blendFactor11;
            }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("BlendFactor11", value, "Each factor must be between 0 - 100");
                }
                this.blendFactor11 = value;
                blend.Factors[10] = (float)value / 100;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Velkost uhlu pri GradientMode.Angel"), DefaultValue(0)]
        public int GradientAngle 
        {
            get 
            {
                return this.gradientAngle;
            }
            set 
            {
             // Both 0 and 360 are accepted; the value is only read when GradientMode is Angle.
             if (value <0 || value>360)
              {
                throw new ArgumentOutOfRangeException("GradientAngle",value,"GradientAngle must be between 0 - 360");
              }
            this.gradientAngle = value; this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("X-ova relativna pozicia bodu (od -100% po 100% sirky panelu) pre GradientMode.Center"), DefaultValue(0)]
        public int CenterPoint_X
        {
            get
            {
                return this.centerPoint_X;
            }
            set
            {
                // Range is inclusive from -100 to 100; on a body 200 pixels wide, 50 gives a
                // centre x of 100 and -50 gives -100, left of the body.
                if (value < -100 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("CenterPoint_X", value,"GradientAngle must be from -100 to 100");
                }
                this.centerPoint_X = value;
                this.Invalidate();
            }
        }

        [Browsable(true), Category("Custom Background Gradient"), Description("Y-ova relativna pozicia bodu (od -100% po 100% vysky panelu) pre GradientMode.Center"), DefaultValue(0)]
        public int CenterPoint_Y
        {
            get
            {
                return this.centerPoint_Y;
            }
            set
            {
                if (value < -100 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("CenterPoint_Y", value, "GradientAngle must be from -100 to 100");
                }
                this.centerPoint_Y = value;
                this.Invalidate();
            }
        }

        #endregion              

        public GradientPanelCustom() 
        {
            // DoubleBuffer and AllPaintingInWmPaint let background and foreground paint into one
            // off-screen buffer, and ResizeRedraw repaints the whole control after a resize rather
            // than only the newly exposed part.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            // Allows a transparent BackColor to be set without the Control base class throwing.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            
            // Creates the components container that Dispose releases.
            InitializeComponent(); 
            this.DoubleBuffered = true;

            // A GDI+ Blend needs its first position at 0 and its last at 1; these eleven evenly
            // spaced positions are never changed after this, so BlendFactor indices always map to
            // fixed tenths of the gradient.
            blend.Positions[0] = 0F;
            blend.Positions[1] = 0.1F;
            blend.Positions[2] = 0.2F;
            blend.Positions[3] = 0.3F;
            blend.Positions[4] = 0.4F;
            blend.Positions[5] = 0.5F;
            blend.Positions[6] = 0.6F;
            blend.Positions[7] = 0.7F;
            blend.Positions[8] = 0.8F;
            blend.Positions[9] = 0.9F;
            blend.Positions[10] = 1.0F;

            // These starting factors equal the positions, which gives an ordinary linear gradient
            // until a factor property is changed.
            blend.Factors[0] = 0.0F;
            blend.Factors[1] = 0.1F;
            blend.Factors[2] = 0.2F;
            blend.Factors[3] = 0.3F;
            blend.Factors[4] = 0.4F;
            blend.Factors[5] = 0.5F;
            blend.Factors[6] = 0.6F;
            blend.Factors[7] = 0.7F;
            blend.Factors[8] = 0.8F;
            blend.Factors[9] = 0.9F;
            blend.Factors[10] = 1.0F;
        } 

        /// <summary>
        /// Does all of the panel's drawing. It fills in what lies behind the panel, computes
        /// clamped sizes, builds the body and shadow paths, fills them, strokes the border and then
        /// draws the image.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The parent's own painting is replayed into this control to fake transparency around
            // the rounded corners and shadow; without a parent the ordinary background is painted
            // instead.
            if (this.Parent != null)
            {
                // The container saves the graphics state so that the translation below is undone
                // by EndContainer before the panel's own shapes are drawn.
                GraphicsContainer container = e.Graphics.BeginContainer();
                // Moves the origin so that the parent's coordinates line up with this control; a
                // panel at Left 30, Top 20 draws the parent's point (30,20) at its own (0,0).
                e.Graphics.TranslateTransform(-this.Left, -this.Top);
                Rectangle clipRectangle = e.ClipRectangle;
                // The clip rectangle is moved into parent coordinates to match the translated
                // Graphics.
                clipRectangle.Offset(this.Left, this.Top);
                PaintEventArgs new_args = new PaintEventArgs(e.Graphics, clipRectangle);
                this.InvokePaintBackground(this.Parent, new_args);
                this.InvokePaint(this.Parent, new_args);
                e.Graphics.EndContainer(container);
            }
            else
                base.OnPaintBackground(e);
 
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
          
            // Keeps the shadow offset below the control's size; a panel 3 pixels wide with an
            // offset of 5 gets a shadow size of 1.
            int shadowSize = Math.Min(Math.Min(this.shadowOffSet, this.Width - 2), this.Height - 2);
            // Clamped the same way as the shadow; a radius of 4 on a panel 4 pixels high becomes
            // 2.
            int radius = Math.Min(Math.Min(this.roundCornerRadius, this.Width - 2), this.Height - 2);
            // Skips all shape drawing, including the image, when the body left after the shadow
            // offset would be zero or negative in width or height.
            if ((this.Width - shadowSize - 1 > 0) && (this.Height - shadowSize - 1 > 0))
            {
                // rect1 is the body at the origin and rect2 is the same size moved down and right
                // by the shadow size, so the shadow peeks out on the right and bottom. With a 100
                // by 60 panel and offset 5, rect1 is (0,0,94,54) and rect2 is (5,5,94,54).
                Rectangle rect1 = new Rectangle(0, 0, this.Width - shadowSize - 1, this.Height - shadowSize - 1);
                Rectangle rect2 = new Rectangle(shadowSize, shadowSize, this.Width - shadowSize - 1, this.Height - shadowSize - 1);

                GraphicsPath shadowPath = new GraphicsPath();
                GraphicsPath borderPath = new GraphicsPath();
                // The empty paths made above are thrown away and replaced with rounded ones;
                // otherwise plain rectangles are added to them.
                if (radius > 0)
                {
                    shadowPath.Dispose();
                    borderPath.Dispose();
                    shadowPath = GetRoundPath(rect2, radius);
                    borderPath = GetRoundPath(rect1, radius);
                }
                else
                {
                    shadowPath.AddRectangle(rect2);
                    borderPath.AddRectangle(rect1);
                }
 
                ColorBlend shadowBlend = new ColorBlend(3);
                // The shadow is drawn only for rounded shapes with ShadowVisible true, and before
                // the body so that the body covers all but the offset strip.
                if ((radius > 0) && (this.ShadowVisible))
                {
                    PathGradientBrush shadowBrush = new PathGradientBrush(shadowPath);
                    shadowBrush.WrapMode = WrapMode.Clamp;
                    shadowBlend = new ColorBlend(3);
                    shadowBlend.Colors = new Color[] { Color.Transparent, Color.FromArgb(180, Color.DimGray), Color.FromArgb(180, Color.DimGray) };
                    // In a path gradient, position 0 is the path's edge and 1 is its centre, so
                    // the shadow fades from transparent at the edge to 180-alpha gray over the
                    // outer tenth and stays solid inside.
                    shadowBlend.Positions = new float[] { 0.0f, 0.1f, 1.0f };
                    shadowBrush.InterpolationColors = shadowBlend;
                    e.Graphics.FillPath(shadowBrush, shadowPath);
                    if (shadowBrush != null) { shadowBrush.Dispose(); }
                }
             
                Brush brush;
                // Every linear case fills rect1 from GradientColorStart to GradientColorEnd in the
                // given direction; Centre builds a path gradient instead, and any other value
                // falls back to horizontal.
                switch (gradientMode)
                {
                    case GradientMode.Horizontal:
                        brush = new LinearGradientBrush(rect1, gradientColorStart, gradientColorEnd, LinearGradientMode.Horizontal);
                        break;
                    case GradientMode.Vertical:
                        brush = new LinearGradientBrush(rect1, gradientColorStart, gradientColorEnd, LinearGradientMode.Vertical);
                        break;
                    case GradientMode.BackwardDiagonal:
                        brush = new LinearGradientBrush(rect1, gradientColorStart, gradientColorEnd, LinearGradientMode.BackwardDiagonal);
                        break;
                    case GradientMode.ForwardDiagonal:
                        brush = new LinearGradientBrush(rect1, gradientColorStart, gradientColorEnd, LinearGradientMode.ForwardDiagonal);
                        break;
                    case GradientMode.Angle:
                        brush = new LinearGradientBrush(rect1, gradientColorStart, gradientColorEnd, gradientAngle * 1F);
                        break;
                    case GradientMode.Centre:
                        // Points are taken from rect1's Left, Top, Width and Height; since rect1
                        // sits at the origin, they outline the body rectangle.
                        PointF[] gradientPoints = new PointF[] 
                        {
                            new PointF(rect1.Left,rect1.Top),
                            new PointF(rect1.Left,rect1.Height),                                                    
                            new PointF(rect1.Width,rect1.Height),
                            new PointF(rect1.Width,rect1.Top),
                            new PointF(rect1.Left,rect1.Top)                                    
                        };                       
                        // In this brush GradientColorStart is the colour at CenterPoint and
                        // GradientColorEnd is the colour along the outline. With both CenterPoint
                        // values at 0 the centre is the body's top-left corner, and 50 and 50 put
                        // it in the middle of the body.
                        brush = new PathGradientBrush(gradientPoints);
                        ((PathGradientBrush)brush).CenterColor = gradientColorStart;
                        ((PathGradientBrush)brush).CenterPoint = new PointF(rect1.Width * (float)centerPoint_X / 100F, rect1.Height * (float)centerPoint_Y / 100F);
                        ((PathGradientBrush)brush).SurroundColors = new Color[] { gradientColorEnd };
                        break;
                    default:
                        brush = new LinearGradientBrush(rect1, gradientColorStart, gradientColorEnd, LinearGradientMode.Horizontal);
                        break;
                }
                // The cast depends on the mode: every mode other than Centre, the default case
                // included, creates a LinearGradientBrush. The same shared blend object is handed
                // over at each paint.
                if (useBlend)
                {
                    if (this.gradientMode != GradientMode.Centre)
                    {
                        ((LinearGradientBrush)brush).Blend = blend;
                    }
                    else
                    {                        
                        ((PathGradientBrush)brush).Blend = blend;
                    }
                }
                // The body fill uses the same path as the border, so rounded corners clip the
                // gradient as well.
                e.Graphics.FillPath(brush, borderPath);
                brush.Dispose();
                // The border is stroked at 180 alpha over the filled body, centred on the path
                // edge; a width of zero or less draws no border.
                if (borderWidth > 0)
                    using (Pen borderPen = new Pen(Color.FromArgb(180, borderColor), this.borderWidth))
                        e.Graphics.DrawPath(borderPen, borderPath);
                shadowPath.Dispose();
                borderPath.Dispose();

                // The image is drawn at its own pixel size at ImageLocation and is not clipped to
                // the rounded body.
                if (image != null)
                {
                    e.Graphics.DrawImageUnscaled(image, _imageLocation);
                }
            }
        }

        /// <summary>
        /// Scrolling moves child controls but not this background, so the whole panel is redrawn.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            this.Invalidate();
        }

        /// <summary>
        /// Repaints after every size change, since the clamped sizes, paths and gradients all
        /// depend on Width and Height.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }

        /// <summary>
        /// Builds a closed-looking outline of four corner arcs, going clockwise from the top-left,
        /// each in a depth-by-depth box tucked into a corner of r. GraphicsPath joins each arc to
        /// the last with a straight line, which forms the top, right and bottom edges, and a last
        /// line runs up the left side. For r = (0,0,100,50) and depth 10 the arc boxes start at
        /// (0,0), (90,0), (90,40) and (0,40). The paint code calls it only with a positive depth.
        /// </summary>
        public static GraphicsPath GetRoundPath(Rectangle r, int depth)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(r.X, r.Y, depth, depth, 180, 90);
            gp.AddArc(r.X + r.Width - depth, r.Y, depth, depth, 270, 90);
            gp.AddArc(r.X + r.Width - depth, r.Y + r.Height - depth, depth, depth, 0, 90);
            gp.AddArc(r.X, r.Y + r.Height - depth, depth, depth, 90, 90);
            gp.AddLine(r.X, r.Y + r.Height - depth, r.X, r.Y + depth / 2);
            return gp;
        }

        /// <summary>
        /// Set by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not from a finalizer, and
        /// then lets Panel release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for component's designer support
        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
        }

    }
}
