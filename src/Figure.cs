/*
 * Builds movable, rotatable outline pieces for drawing with System.Drawing. Each piece keeps a
 * fixed local outline in GRPATH, which CreateFigure builds around the origin. Transform copies
 * that outline into FIGPATH, then rotates it by Angle about the origin and shifts it to BaseP.
 * Move sets BaseP and Rotate steps Angle by a subclass rule, and both then call Transform. The
 * constructor builds only GRPATH, so FIGPATH stays null until the first Move or Rotate.
 */
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Pythagoras
{
    abstract class Figure
    {
        /// <summary>
        /// Untransformed outline in local coordinates; Transform reads it but never changes it.
        /// </summary>
        protected GraphicsPath GRPATH;
        /// <summary>
        /// Placed outline, replaced by a new path on every Transform call.
        /// </summary>
        public GraphicsPath FIGPATH;
        public bool inside = false;
        public int Angle = 0;
        public PointF BaseP = new PointF(0.0f, 0.0f);
        public abstract void CreateFigure();
        public abstract void Rotate();

        public Figure()
        {
            // Called from the base constructor, before any subclass constructor body runs; subclass
            // field initializers have already run, so Parallepiped's flip is false here.
            CreateFigure();
        }
        public void Transform()
        {
            // The old path is disposed before it is replaced, so its GDI+ resources are released.
            if (FIGPATH != null) FIGPATH.Dispose();
            FIGPATH = new GraphicsPath();
            FIGPATH.AddPath(GRPATH, false);
            Matrix TranMat = new Matrix();
            // The rotation is applied first and the Append translation second. For example, with
            // Angle 90 and BaseP (100,50), the local point (30,0) rotates to (0,30) and then moves
            // to (100,80).
            TranMat.RotateAt(Angle, new Point(0, 0));
            TranMat.Translate(BaseP.X, BaseP.Y, MatrixOrder.Append);
            FIGPATH.Transform(TranMat);
            TranMat.Dispose();
            
        }
        public void Move(float x, float y)
        {
            BaseP = new PointF(x, y);
            Transform();
        }
    }
    abstract class Triangle : Figure
    {
        public override void Rotate()
        {
            // Steps through eight orientations, 0, 45, ... up to 315, and then wraps back to 0.
            Angle = Angle + 45;
            if (Angle == 360) { Angle = 0; };
            Transform();
        }
    }
    abstract class Square : Figure
    {
        public override void Rotate()
        {
            // Squares alternate between 0 and 45 degrees; any other angle resets to 0.
            if (Angle == 0) Angle = 45;
            else { Angle = 0; };
            Transform();

        }
    }
    class SmallTriangle : Triangle
    {
        public override void CreateFigure()
        {
            GRPATH = new GraphicsPath();
            GRPATH.StartFigure();
            // Right angle at (-16,-16) with legs of 42; the last point repeats the first.
            GRPATH.AddLines(new PointF[] 
            { 
                new PointF(-16, -16),
                new PointF(-16, 26),
                new PointF(26, -16),
                new PointF(-16, -16),

            });
            GRPATH.CloseFigure();
        }
    }
    class LargeTriangle : Triangle
    {
        public override void CreateFigure()
        {
            GRPATH = new GraphicsPath();
            GRPATH.StartFigure();
            // Same shape as the small triangle, with the right angle at (-20,-20) and legs of 60.
            GRPATH.AddLines(new PointF[] 
            { 
                new PointF(-20, -20),
                new PointF(-20, 40),
                new PointF(40, -20),
                new PointF(-20, -20),

            });
            GRPATH.CloseFigure();
        }
    }
    class SmallSquare : Square
    {
        public override void CreateFigure()
        {
            GRPATH = new GraphicsPath();
            GRPATH.StartFigure();
            // Square of side 42 centered on the origin; the large square below has side 60.
            GRPATH.AddLines(new PointF[]
            {
                new PointF(-21, -21),
                new PointF(-21 ,21),
                new PointF(21, 21),
                new PointF(21, -21)
            });
            GRPATH.CloseFigure();
        }
    }
    class LargeSquare : Square
    {
        public override void CreateFigure()
        {
            GRPATH = new GraphicsPath();
            GRPATH.StartFigure();
            GRPATH.AddLines(new PointF[]
            {
                new PointF(-30, -30),
                new PointF(-30, 30),
                new PointF(30, 30),
                new PointF(30, -30)
            });
            GRPATH.CloseFigure();
         }
    }
    class Parallepiped : Figure
    {
        /// <summary>
        /// Selects which of two mirror-image outlines CreateFigure builds.
        /// </summary>
        private bool flip = false;

        public override void Rotate()
        {
            Angle = Angle + 45;
            // A parallelogram turned by 180 degrees looks the same, so after 135 the angle resets
            // to 0 and the piece switches to its mirror image. Four rotations therefore pass
            // through 0, 45, 90 and 135 before the outline flips.
            if (Angle == 180)
            {
                flip = !flip;
                Angle = 0;
                // The current outline is released before CreateFigure allocates its replacement.
                GRPATH.Dispose();
                CreateFigure();
            }
            Transform();
        }

        public override void CreateFigure()
        {
            GRPATH = new GraphicsPath();
            if (flip)
            {
                GRPATH.StartFigure();
                // This outline is the other one with each y value negated, a mirror image across
                // the x axis.
                GRPATH.AddLines(new PointF[]
                {
                    new PointF(-30, -60),
                    new PointF(-30, 0),
                    new PointF(30, 60),
                    new PointF(30, 0)
                });
                GRPATH.CloseFigure();
            }
            else
            {
                GRPATH.StartFigure();
                GRPATH.AddLines(new PointF[]
                {
                    new PointF(-30, 60),
                    new PointF(-30, 0),
                    new PointF(30, -60),
                    new PointF(30, 0)
                });
                GRPATH.CloseFigure();

            }
        }
    }
}
