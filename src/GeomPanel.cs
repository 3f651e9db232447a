/*
 * Runs a shape puzzle on a double-buffered panel. Seven pieces start in a row. The user drags a
 * piece with the left button and rotates it with another button. On each release the dropped piece
 * is pushed outward along a square spiral until it overlaps no other piece. The level setter loads
 * the target outline from the resource string whose key ends in the two-digit level number. After
 * every release the panel marks which pieces lie wholly within that outline and raises
 * LevComplited once all of them do.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pythagoras
{
    class GeomPanel:System.Windows.Forms.Panel
    {
        public delegate void LevelComplited();
        /// <summary>
        /// Raised from TestReady on a mouse release when every piece is inside the outline;
        /// TestReady calls it directly, so a handler must be attached before the first release.
        /// </summary>
        public event LevelComplited LevComplited;

        public string defline;

        /// <summary>
        /// Target outline for the current level, rebuilt by the level setter and used both for
        /// drawing and for the inside test.
        /// </summary>
        private GraphicsPath bounds = new GraphicsPath();

        private int mlevel = 0;
        public int level
        {
            set
            {
                mlevel = value;
                //bounds
                string outline = "";
                System.Resources.ResourceSet resSet = Pythagoras.Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);
                string strmlevel = mlevel.ToString();
                // Pads to two digits, so level 7 is looked up as "07"; levels 10 and up are used
                // as they are.
                if (strmlevel.Length == 1)
                    strmlevel = "0" + strmlevel;
                foreach (System.Collections.DictionaryEntry entry in resSet)
                {
                    // Every entry whose key ends with the padded number overwrites outline, so the
                    // last match in enumeration order wins.
                    if (entry.Key.ToString().EndsWith(strmlevel))
                    {
                        outline = entry.Value.ToString();
                    }
                }
                System.Collections.ArrayList arr = new System.Collections.ArrayList();
                string[] xys = outline.Split(';');
                bounds.Reset();
                bounds.StartFigure();
                // The first field is skipped and the rest are read as x;y pairs, so
                // "a;10;20;30;40" gives (10,20) and (30,40); Convert.ToInt32 means coordinates
                // must be integers.
                for (int i = 1; i < xys.Length; i += 2)
                {
                    arr.Add(new PointF(Convert.ToInt32(xys[i]), Convert.ToInt32(xys[i + 1])));
                }
                bounds.AddLines((PointF[])arr.ToArray(typeof(PointF)));
                // CloseFigure joins the last point back to the first, so the outline need not
                // repeat its start point.
                bounds.CloseFigure();
            }
        }

        /// <summary>
        /// Array order sets hit-test priority in OnMouseDown and slot order in reset.
        /// </summary>
        private Figure[] FIGURES = new Figure[7];
        /// <summary>
        /// Piece currently picked up; painted last so it covers the others, and cleared on mouse
        /// release.
        /// </summary>
        private Figure movefig = null;

        //Color
        private Color fromc = Color.FromArgb(35, 255, 255, 255);
        private Color toc = Color.FromArgb(85, 255, 255, 255);
        /// <summary>
        /// fromc/toc (alpha 35 to 85) fill pieces not yet inside the outline; this more opaque pair
        /// (alpha 150 to 255) fills pieces that are.
        /// </summary>
        private Color fromcins = Color.FromArgb(150, 255, 255, 255);
        private Color tocins = Color.FromArgb(255, 255, 255, 255);
        //Pen
        private Pen boundpen = new Pen(Color.White, 3);
        private Pen figpen = new Pen(Color.FromArgb(255, 255, 255));
        /// <summary>
        /// Dark outline that marks the piece being dragged.
        /// </summary>
        private Pen mfigpen = new Pen(Color.FromArgb(5, 51, 96));
        //brush
        private Brush textbr = new SolidBrush(Color.FromArgb(255, 255, 255));
        /// <summary>
        /// The gradient spans from the top-left corner to (520,350) and tiles beyond that point.
        /// </summary>
        private Brush backbr = new LinearGradientBrush(new Point(0, 0), new Point(520, 350), Color.FromArgb(8, 64, 123), Color.FromArgb(59, 175, 216));



        public GeomPanel():base()
        {
            // User painting with double buffering keeps the repaint on every mouse move from
            // flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            FIGURES[0] = new SmallTriangle();
            FIGURES[1] = new SmallTriangle();
            FIGURES[2] = new LargeTriangle();
            FIGURES[3] = new LargeTriangle();
            FIGURES[4] = new SmallSquare();
            FIGURES[5] = new LargeSquare();
            FIGURES[6] = new Parallepiped();

            reset();
        }



        public void reset()
        {
            //расставить в ряд
            int slotX = 30;
            foreach (Figure f in FIGURES)
            {
                if (f != null)
                {
                    f.Angle = 0;
                    f.Move(slotX, 250);
                    // Inside flags are cleared here and only set again by TestReady on the next
                    // mouse release.
                    f.inside = false;
                }
                // Slots are 70 pixels apart from x=30, giving 30, 100, … 450 for the seven pieces,
                // all at y=250; a null slot still uses up its step.
                slotX += 70;
            }

            this.Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {//рисование геомпанели
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            e.Graphics.FillRectangle(backbr, e.ClipRectangle);

            if (bounds != null) e.Graphics.DrawPath(boundpen, bounds);
            foreach (Figure f in FIGURES)
            {
                if (f != null && f != movefig)
                {
                    if (f.inside)
                    {
                        // The gradient runs from the first to the third path point, so each
                        // piece's path needs at least three points.
                        LinearGradientBrush br = new LinearGradientBrush(f.FIGPATH.PathPoints[0], f.FIGPATH.PathPoints[2], fromcins, tocins);
                        e.Graphics.FillPath(br, f.FIGPATH);
                        br.Dispose();
                        e.Graphics.DrawPath(figpen, f.FIGPATH);
                    }
                    else
                    {
                        LinearGradientBrush br = new LinearGradientBrush(f.FIGPATH.PathPoints[0], f.FIGPATH.PathPoints[2], fromc, toc);
                        e.Graphics.FillPath(br, f.FIGPATH);
                        br.Dispose();
                        e.Graphics.DrawPath(figpen, f.FIGPATH);
                    }
                }
            }
            // The dragged piece is drawn after the loop so it lies on top, with the outside
            // colours and the dark pen whatever its inside flag.
            if (movefig != null)
            {
                LinearGradientBrush br = new LinearGradientBrush(movefig.FIGPATH.PathPoints[0], movefig.FIGPATH.PathPoints[2], fromc, toc);
                e.Graphics.FillPath(br, movefig.FIGPATH);
                br.Dispose();
                e.Graphics.DrawPath(mfigpen, movefig.FIGPATH);
            }
            base.OnPaint(e);
        }



        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {//нажатие клавиши мыши
            foreach (Figure f in FIGURES)
            {
                if (f != null)
                {
                    // A left press takes the first piece in array order under the cursor and
                    // stops. Any other button rotates that piece and keeps scanning, so every
                    // piece under the point is rotated and the last one becomes movefig.
                    if (f.FIGPATH.IsVisible(e.Location))
                    {
                        movefig = f;
                        f.Move(e.X, e.Y);
                        if (e.Button == System.Windows.Forms.MouseButtons.Left)
                        {
                            break;
                        }
                        else
                        {
                            f.Rotate();
                            this.Invalidate();
                        }
                    }
                }
            }
            base.OnMouseDown(e);
        }



        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {//отпускание клавиши мыши
            // Region.IsEmpty needs a Graphics, so a throwaway 1x1 bitmap supplies one.
            Bitmap testmap = new Bitmap(1, 1);
            Graphics gr = Graphics.FromImage(testmap);
            if (movefig != null)
            {
                int spiralStep = 0;
                PointF cp = movefig.BaseP;
                bool hasCrossed = true;
                // Repeats full passes over the other pieces until one pass finds no overlap; after
                // each move, later pieces in the pass are checked against the new position.
                while (hasCrossed)
                {
                    hasCrossed = false;
                    foreach (Figure f in FIGURES)
                    {

                        if (f != movefig)
                        {
                            System.Drawing.Region r = new Region(f.FIGPATH);
                            System.Drawing.Region rin = new Region(movefig.FIGPATH);
                            rin.Intersect(r);
                            if (!rin.IsEmpty(gr))
                            {
                                hasCrossed = true;
                                // The spiral step grows across passes and is never reset inside the
                                // loop, so the piece only moves outward from the cursor.
                                spiralStep += 4;
                                // Offsets are taken from the release point, not from the piece's
                                // last spot; steps 4 and 8 place it at (-1,-1) and then (1,1) from
                                // the cursor.
                                cp = NumberToPoint(spiralStep, e.X, e.Y);
                                movefig.Move(cp.X, cp.Y);
                            }
                            r.Dispose();
                            rin.Dispose();
                        }
                    }
                }
                movefig = null;
                this.Invalidate();
            }
            gr.Dispose();
            testmap.Dispose();
            movefig = null;
            // The inside test runs on every release, even when nothing was being dragged.
            TestReady();
            base.OnMouseUp(e);
        }



        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {//перемещение мыши
            // Only a left-button drag moves the piece; after a right press the piece stays where
            // it is until release.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                if (movefig != null)
                {
                    movefig.Move(e.X, e.Y);

                    this.Invalidate();
                }
            base.OnMouseMove(e);
        }



        private void TestReady()
        {
            bool allInside = true;
            Bitmap testmap = new Bitmap(1, 1);
            Graphics gr = Graphics.FromImage(testmap);
            foreach (Figure f in FIGURES)
            {
                Region r = new Region(bounds);
                Region rin = new Region(f.FIGPATH);
                r.Union(rin);
                // The union with the outline, Xored with the outline, leaves just the part of the
                // piece that lies outside it; an empty result means the piece is wholly inside.
                r.Xor(bounds);
                if (!r.IsEmpty(gr))
                {
                    allInside = false;
                    f.inside = false;
                }
                else f.inside = true;
                r.Dispose();
                rin.Dispose();

            }
            gr.Dispose();
            testmap.Dispose();
            // Fires on every release while all pieces stay inside, not only on the first.
            if (allInside) LevComplited();
        }

        static Point NumberToPoint(int n, int x0, int y0)
        {
            // Each row holds the coefficients of q and r plus a constant for x, then for y, for
            // one side of a square ring around the origin.
            int[,] pt ={//formuls (replacement) to transform numbers to points
              {-1, 0, 0,-1, 1,0},
              {-1,1, 1, 1, 0,0},
              { 1, 0,1, 1,-1,-1},
              { 1, -1,0,-1, 0,-1}};
            // q is the ring index, with 4q² ≤ n < 4(q+1)². The ring holds 4(2q+1) numbers, so
            // dividing the offset by 2q+1 gives a side rp of 0 to 3 and a position r along it.
            int q = (int)Math.Floor(Math.Sqrt(n / 4));
            int r;
            int rp = Math.DivRem(n - 4 * q * q, 2 * q + 1, out r);
            // For n=12, q=1, the offset is 8, rp=2 and r=2, giving x=1+0+1=2 and y=1-2-1=-2, so
            // (2,-2); n=0 maps to the origin itself.
            int x = pt[rp, 0] * q + pt[rp, 1] * r + pt[rp, 2];
            int y = pt[rp, 3] * q + pt[rp, 4] * r + pt[rp, 5];
            return new Point(x + x0, y + y0);
        }
    }
}
