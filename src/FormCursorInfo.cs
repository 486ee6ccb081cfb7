/*
 * Shows a small borderless, always-on-top panel beside the mouse cursor with the cursor position,
 * any drag rectangle and wheel delta, a mouse picture with pressed buttons lit, a 2x magnified
 * view around the cursor and the colour of the pixel under it. A caller pushes each mouse state
 * through SetInfo, which stores a copy, picks the screen, places the panel and, when asked to show
 * it, restores its size and starts the timer. Each timer tick redraws through DrawInfo and, while
 * no button or option key is held, lowers the opacity until the panel hides itself and shrinks to
 * zero size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using melmetroLib;
using CursorGuide.Properties;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace CursorGuide
{
    public partial class FormCursorInfo : Form
    {
        /// <summary>
        /// Opacity applied at the end of each DrawInfo; pinned to _alphaValue while a button or the
        /// option key is held.
        /// </summary>
        float							_curAlpha = 1.0f;
        /// <summary>
        /// Opacity each showing starts from; it can only be set from outside, never read.
        /// </summary>
        float							_alphaValue = 1.0f;
        /// <summary>
        /// Amount taken from _curAlpha per idle tick; it is reset to 0.005 only when SetInfo shows
        /// the panel, not when a button press pins the opacity.
        /// </summary>
        float							_curAlphaStep = 0.005f;
        /// <summary>
        /// Filled once in Load; after the inflate there its location is (0,0), so only Width and
        /// Height are used for sizing and for the clip region.
        /// </summary>
        Rectangle						_orgBounds		= new Rectangle();
        /// <summary>
        /// Private copy of the last state given to SetInfo, so later changes by the caller do not
        /// alter what is drawn.
        /// </summary>
        MouseHookEventArgs				_currState		= new MouseHookEventArgs();

        /// <summary>
        /// Base mouse picture; the three button pictures are drawn over it in the same rectangle,
        /// so they are expected to match its size.
        /// </summary>
        Bitmap							_bmMouse		;
        Bitmap							_bmMouseLeft	;
        Bitmap							_bmMouseMiddle	;
        Bitmap							_bmMouseRight	;

        public float AlphaValue
        {
            set { _alphaValue = value; }
        }

        public FormCursorInfo()
        {
            InitializeComponent();

            _bmMouse = Resources.mouse;
            _bmMouseLeft = Resources.mouse_left;
            _bmMouseMiddle = Resources.mouse_middle;
            _bmMouseRight = Resources.mouse_right;

            // The font is shrunk before Load runs, so the text width measured there uses this
            // 8-point font.
            this.Font = new Font(this.Font.FontFamily, 8);
        }

        private void FormCursorInfo_Load(object sender, EventArgs e)
        {

            using(Graphics g = this.CreateGraphics())
            {
                SizeF sf = g.MeasureString("+", this.Font);

                // The text column is budgeted as 25 widths of "+" in the panel font.
                sf.Width = sf.Width * 25;

                // The 80 px magnified view and its 5 px gap sit between the mouse image and the text.
                _orgBounds = new Rectangle(5,5, (int)sf.Width+ _bmMouse.Width + 85 + 10, _bmMouse.Height);
                // Inflate moves the rectangle from (5,5) to (0,0) and adds 10 to each side length,
                // giving a 5 px margin; with a 40x50 mouse picture the panel is 60 px tall.
                _orgBounds.Inflate(5,5);

                // The window is clipped to a rounded rectangle of the full panel size.
                this.Region = new Region( this.GetRoundedRectPath( new SizeF( _orgBounds.Width, _orgBounds.Height ), new PointF(0,0) ) );

                // Zero size keeps the panel invisible until SetInfo shows it.
                this.Size = new Size(0,0);
            }
        }

        private void FormCursorInfo_Paint(object sender, PaintEventArgs e)
        {
            // Paint only while showing: at zero size Mono paints with a bogus huge size.
            if (timer1.Enabled)
                DrawInfo();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Drawing comes before the opacity change, so a new opacity reaches the screen one
            // tick later.
            this.DrawInfo();

            if(_currState.Left == true ||
                _currState.Middle == true ||
                _currState.Right == true ||
                _currState.OptionKey == true)
            {
                _curAlpha = _alphaValue;
                return;
            }

            _curAlpha -= _curAlphaStep;
            // The step doubles each tick and is held at 0.2 once reached. Each fade from 1.0
            // drops through 0.995, 0.985, 0.965, 0.925, 0.845, 0.685, 0.485, 0.285 and 0.085, then
            // goes below zero on the tenth tick, about half a second at the 50 ms interval.
            _curAlphaStep += _curAlphaStep;

            if(_curAlphaStep >= 0.2)
            {
                _curAlphaStep = 0.2f;
            }

            // Stopping the timer also stops Paint from drawing, and the zero size undoes the size
            // SetInfo set.
            if(_curAlpha <= 0)
            {
                this.timer1.Enabled = false;
                _curAlpha = 1.0f;
                this.Size = new Size(0,0);
                this.Hide();
            }
        }

        public void SetInfo(MouseHookEventArgs e, bool bShow)
        {
            // A null state reuses the stored one, so the panel can be moved without new data.
            if (e != null)
            {
                this._currState = new MouseHookEventArgs(e);
            }

            Screen[] screens = Screen.AllScreens;
            // If no screen contains the position, the first screen is used.
            Screen thisScreen = screens[0];

            foreach (Screen s in screens)
            {
                if (s.Bounds.Contains(_currState.Position))
                {
                    thisScreen = s;
                    break;
                }
            }

            if(bShow == true)
            {
                // Size is restored before placement; with bShow false a hidden, zero-size panel
                // only moves.
                Size = new Size(_orgBounds.Width, _orgBounds.Height);
            }

            int offset = 15;

            
            // The preferred place is 15 px right of and below the cursor; the working area is
            // shrunk by the same 15 px on every side for the edge tests.
            Rectangle formRect = new Rectangle(_currState.Position.X + offset, _currState.Position.Y + offset, _orgBounds.Width, _orgBounds.Height);

            Rectangle screenRect = thisScreen.WorkingArea;
            screenRect.Inflate(new Size(-offset, -offset));

            // With the cursor at or left of the working area's left edge the panel stays to the
            // right, and only the bottom edge is checked.
            if(formRect.X <= screenRect.X)
            {
                if(formRect.Bottom >= screenRect.Bottom)
                {
                    // Y - height - 30 equals cursor Y - height - 15, so the panel's bottom sits 15
                    // px above the cursor.
                    Location = new Point(formRect.X, formRect.Y - formRect.Height - offset*2);
                }
                else
                {
                    Location = formRect.Location;
                }
            }
            else if(formRect.Right >= screenRect.Right)
            {
                if(formRect.Bottom >= screenRect.Bottom)
                {
                    // Moving left by width + 30 puts the right edge 15 px left of the cursor;
                    // cursor X 1900 and width 300 give formRect.X 1915 and a new X of 1585.
                    Location = new Point(formRect.X - formRect.Width - offset*2, formRect.Y - formRect.Height - offset*2);
                }
                else
                {
                    Location = new Point(formRect.X - formRect.Width - offset*2, formRect.Y);
                }
            }
            else if(formRect.Bottom >= screenRect.Bottom)
            {
                Location = new Point(formRect.X, formRect.Y - formRect.Height - offset*2);
            }
            else
            {
                Location = formRect.Location;
            }

            if(bShow == true)
            {
                // Each showing restarts the fade from the start opacity with the smallest step.
                this._curAlpha = this._alphaValue;
                this._curAlphaStep = 0.005f;
                timer1.Enabled = true;
                Show();
            }
        }

        private void DrawInfo()
        {
            Size szClip = new Size(Width, Height);

            using(Graphics gScreen = this.CreateGraphics())
            {

                // The whole panel is composed in this bitmap and copied to the window in one call
                // at the end.
                Bitmap bm = new Bitmap( szClip.Width, szClip.Height );

                Graphics g = Graphics.FromImage(bm);

                g.SmoothingMode = SmoothingMode.AntiAlias;

                string[] lines = new string[4];

                // A snapshot keeps all lines and pictures of one frame on the same state.
                MouseHookEventArgs currState = new MouseHookEventArgs( _currState );

                Color color = GetPixelValue(currState.Position);

                PointF ptf = new PointF(0,0);

                // Without a drag only the position, option key flag and colour are shown; the
                // middle two rows stay blank.
                if(currState.DragBounds.IsEmpty == true)
                {
                    lines[0] = string.Format("X:{0}, Y:{1},{2}", currState.Position.X, currState.Position.Y, currState.OptionKey);
                    lines[1] = "";
                    lines[2] = "";
                    lines[3] = string.Format("R:{0:000},G:{1:000},B:{2:000}", color.R, color.G, color.B);
                }
                else
                {
                    lines[0] = string.Format("X:{0}, Y:{1}", currState.Position.X, currState.Position.Y);
                    lines[1] = string.Format("Left:{0}, Top:{1}", currState.DragBounds.X, currState.DragBounds.Y);
                    lines[2] = string.Format("Width:{0}, Height:{1}", currState.DragBounds.Width, currState.DragBounds.Height);
                    lines[3] = string.Format("R:{0:000},G:{1:000},B:{2:000}", color.R, color.G, color.B);
                }

                // A wheel delta is appended to the first row.
                if(currState.Delta != 0)
                {
                    lines[0] += string.Format(" Delta:{0}", currState.Delta);
                }


                // The first row's height sets both the row spacing and the colour swatch size.
                SizeF sfLine = gScreen.MeasureString(lines[0], this.Font);

                GraphicsPath gpRoundedRect = GetRoundedRectPath( new SizeF(bm.Width, bm.Height), new PointF(0,0) );

                // The 90 degree angle runs the gradient top to bottom, from dark grey to a lighter
                // grey.
                LinearGradientBrush brushBack = new LinearGradientBrush(
                                                                    new Rectangle(0,0,this.Bounds.Width, this.Bounds.Height),
                                                                    Color.FromArgb(30,30,30),
                                                                    Color.FromArgb(70,70,70),
                                                                    90
                                                            );
                g.FillPath( brushBack, gpRoundedRect);

                Pen penBorder = new Pen(Color.FromArgb(10,10,10),1);
                g.DrawPath( penBorder,
                                            gpRoundedRect);


                g.DrawImage( _bmMouse, new Rectangle(0,0,_bmMouse.Width,_bmMouse.Height));

                if(currState.Left == true)
                {
                    g.DrawImage(_bmMouseLeft, new Rectangle(0,0,_bmMouse.Width,_bmMouse.Height));
                }

                // A wheel movement lights the middle button as well.
                if(currState.Middle == true || currState.Delta != 0)
                {
                    g.DrawImage(_bmMouseMiddle, new Rectangle(0,0,_bmMouse.Width,_bmMouse.Height));
                }

                if(currState.Right == true)
                {
                    g.DrawImage(_bmMouseRight, new Rectangle(0,0,_bmMouse.Width,_bmMouse.Height));
                }


                ptf.X += _bmMouse.Width;

                // The 40x40 capture is drawn at 80x80, starting right after the mouse picture and
                // 5 px down.
                Bitmap bmZoom = GetZoomImage(currState.Position);

                g.DrawImage(bmZoom, new Rectangle((int)ptf.X, 5, bmZoom.Width*2,bmZoom.Height*2)
                                            , new Rectangle(0, 0, bmZoom.Width, bmZoom.Height),
                                            GraphicsUnit.Pixel);

                Pen penCross = new Pen(Color.FromArgb(64,Color.Green), 0.8f);
                // The cross centre is 39 px into the view, near where the pixel under the cursor
                // lands after doubling.
                DrawCross(g, penCross,
                                        new PointF( ptf.X + bmZoom.Width - 1, 5 + bmZoom.Height - 1),
                                        new SizeF(10,10) );

                // The text column starts 5 px after the magnified view.
                ptf.X += bmZoom.Width * 2 + 5;


                SolidBrush brush = new SolidBrush(Color.White);

                g.DrawString( lines[0], this.Font, brush, 
                    new PointF(ptf.X, 5));

                // Row i sits at 5 + (5 + h) * i; with a 12 px line that gives 5, 22, 39 and 56.
                g.DrawString( lines[1], this.Font, brush,
                    new PointF(ptf.X, 5 + (5 + sfLine.Height)*1));

                g.DrawString( lines[2], this.Font, brush,
                    new PointF(ptf.X, 5 + (5 + sfLine.Height)*2));

                SolidBrush brushColor = new SolidBrush(color);
                // The swatch is a square one line high, and the colour text starts 5 px after it.
                g.FillRectangle( brushColor, new RectangleF( ptf.X, 5 + (5 + sfLine.Height)*3, sfLine.Height, sfLine.Height));
                g.DrawString( lines[3], this.Font,brush,
                    new PointF(ptf.X + sfLine.Height + 5, 5 + (5 + sfLine.Height)*3));

                brush.Dispose();
                brushColor.Dispose();
                penCross.Dispose();
                penBorder.Dispose();
                brushBack.Dispose();
                gpRoundedRect.Dispose();


                //描画はすかさず行う＾＾
                gScreen.DrawImage(bm, new Point( 0, 0) );

                gScreen.Dispose();
                g.Dispose();
                bm.Dispose();
                bmZoom.Dispose();

                // The fade is shown through the window's opacity, set after each redraw.
                Opacity = _curAlpha;
            }
        }

        GraphicsPath GetRoundedRectPath(SizeF sz, PointF ptOffset)
        {
            // The radius value is passed as the arc's box size, so corners round at height / 6; a
            // 60 px panel gets 20 px boxes and 10 px radii.
            float radius = sz.Height / 3;

            GraphicsPath gp = new GraphicsPath();

            RectangleF rectf = new RectangleF( ptOffset.X, ptOffset.Y, sz.Width, sz.Height);

            gp.AddArc( rectf.X, rectf.Y, radius, radius, 180, 90);
            gp.AddArc( rectf.X + rectf.Width - radius, rectf.Y, radius, radius, 270, 90);
            gp.AddArc( rectf.X + rectf.Width - radius, rectf.Y + rectf.Height - radius, radius, radius, 0, 90);
            gp.AddArc( rectf.X, rectf.Y + rectf.Height - radius, radius, radius, 90, 90);

            // Closing the figure joins the four arcs with straight edges.
            gp.CloseAllFigures();

            return gp;
        }


        Color GetPixelValue(Point pos)
        {
            // A single pixel at pos is copied from the screen into a 1x1 bitmap and read back.
            Bitmap bm = new Bitmap(1,1, PixelFormat.Format32bppArgb);


            using(Graphics g = Graphics.FromImage(bm))
            {
                g.CopyFromScreen(pos.X, pos.Y,0,0,new Size(1,1), CopyPixelOperation.SourceCopy);
            }

            Color color = bm.GetPixel(0,0);
            bm.Dispose();

            return color;
        }

        Bitmap GetZoomImage(Point pos)
        {
            // The caller owns and disposes the returned 40x40 bitmap centred on pos.
            Bitmap bm = new Bitmap(40,40, PixelFormat.Format32bppArgb);


            using(Graphics g = Graphics.FromImage(bm))
            {
                // Mono's CopyFromScreen throws for a region that leaves the screen, so near an edge
                // only the part on the screen is copied.
                Rectangle src = new Rectangle(pos.X - bm.Width/2, pos.Y - bm.Height/2, bm.Width, bm.Height);
                // At pos (5,300) on a virtual screen starting at 0, src is (-15,280,40,40) and
                // onScreen (0,280,25,40), copied to (15,0), so the left 15 columns stay unfilled.
                Rectangle onScreen = Rectangle.Intersect(src, SystemInformation.VirtualScreen);

                g.CopyFromScreen(onScreen.X, onScreen.Y, onScreen.X - src.X, onScreen.Y - src.Y, onScreen.Size, CopyPixelOperation.SourceCopy);
            }

            return bm;
        }

        void DrawCross(Graphics g, Pen pen, PointF crossPoint, SizeF crossSize)
        {
            // Two 10 px line figures crossing at crossPoint are widened into outlines by the pen,
            // then filled white and stroked with the pen, giving white bars edged in the pen
            // colour.
            GraphicsPath gp = new GraphicsPath();

            gp.StartFigure();
            gp.AddLine( new PointF( crossPoint.X - crossSize.Width/2, crossPoint.Y), new PointF(crossPoint.X + crossSize.Width/2, crossPoint.Y));
            gp.CloseFigure();

            gp.StartFigure();
            gp.AddLine(new PointF( crossPoint.X, crossPoint.Y - crossSize.Height/2), new PointF(crossPoint.X, crossPoint.Y + crossSize.Height/2));
            gp.CloseFigure();

            gp.Widen( pen );

            SolidBrush brush = new SolidBrush( Color.White );
            g.FillPath( brush, gp);
            g.DrawPath( pen, gp );

            brush.Dispose();
            gp.Dispose();
        }
    }
}
