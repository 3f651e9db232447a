/*
 * Drives the puzzle game end to end: each test builds the real main form, reaches its private
 * fields and protected handlers by reflection, and feeds it synthetic mouse events and clicks.
 * Start must run first in every test, because it writes saved progress to user settings before the
 * form is constructed, and it caches the panel and its piece array that most helpers read. Get and
 * Call walk up the type hierarchy so members declared on framework base classes are found too.
 * Dispose closes the form after each test, since xUnit makes a new instance per test.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using Pythagoras.Properties;
using Xunit;

namespace Pythagoras.Tests
{
    /// <summary>
    /// One test a job of the game, through frm_pif with its GeomPanel, Figures, resources and
    /// settings, then the rules those jobs rest on. Run under an X display (xvfb-run -a).
    /// </summary>
    public class GameTests : IDisposable
    {
        // Level 1's placement: piece index, Angle, flipped, BaseP x, BaseP y.
        static readonly int[][] Level1 =
        {
            new[] { 0, 0, 0, 161, 140 }, new[] { 1, 90, 0, 87, 140 }, new[] { 2, 180, 0, 125, 104 },
            new[] { 3, 0, 0, 225, 84 }, new[] { 4, 0, 0, 124, 145 }, new[] { 5, 0, 0, 175, 94 },
            new[] { 6, 90, 1, 85, 94 },
        };

        /// <summary>
        /// Null until Start runs; every helper except Turn and Overlap depends on them.
        /// </summary>
        frm_pif form;
        GeomPanel panel;
        Figure[] pieces;

        /// <summary>
        /// Looks from the runtime type up to object, so the most derived declaration of a name
        /// wins; throws MissingFieldException when no level declares it.
        /// </summary>
        static object Get(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static void Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly hides inherited members at each level, so the loop is what reaches
                // protected handlers such as OnMouseDown that only Control declares; the method is
                // picked by name alone, so args must fit the first one found.
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(name);
        }

        // Starts the game as Program.Main does, with the given saved progress and no key.
        void Start(int level)
        {
            // Saved before the form is built so its constructor reads this level; the empty KEY
            // makes it start unregistered.
            Settings.Default.Level = level;
            Settings.Default.KEY = "";
            Settings.Default.Save();
            form = new frm_pif();
            form.Show();
            // These casts throw if the form's field types differ, failing the test early.
            panel = (GeomPanel)Get(form, "pnl_geom");
            pieces = (Figure[])Get(panel, "FIGURES");
        }

        public void Dispose() { if (form != null) form.Dispose(); }

        void Mouse(Control c, string method, MouseButtons button, int x, int y)
        {
            // Invokes the handler directly with one click and no wheel delta, bypassing message
            // dispatch, so no real cursor or focus is needed.
            Call(c, method, new MouseEventArgs(button, 1, x, y, 0));
        }

        // A left press on the piece's origin, a drag and a release, as a player moves it.
        void Drag(Figure f, int x, int y)
        {
            // Pressing at the piece's origin, truncated to int, is how the tests pick a piece up.
            Mouse(panel, "OnMouseDown", MouseButtons.Left, (int)f.BaseP.X, (int)f.BaseP.Y);
            Mouse(panel, "OnMouseMove", MouseButtons.Left, x, y);
            Mouse(panel, "OnMouseUp", MouseButtons.Left, x, y);
        }

        /// <summary>
        /// Four rotations first toggle the mirror image, as the parallelogram test shows; then it
        /// steps until Angle matches, so the target must be an angle the piece reaches. Example:
        /// piece 6 in Level1 gets four steps, then steps on to 90.
        /// </summary>
        static void Turn(Figure f, int angle, bool flip)
        {
            if (flip) for (int i = 0; i < 4; i++) f.Rotate();
            while (f.Angle != angle) f.Rotate();
        }

        string LevelText { get { return ((Label)Get(form, "lbl_lev")).Text; } }
        /// <summary>
        /// The first outline point serves as a fingerprint of which level is loaded.
        /// </summary>
        PointF FirstOutlinePoint { get { return ((GraphicsPath)Get(panel, "bounds")).PathPoints[0]; } }

        /// <summary>
        /// The start row puts piece i at x = 30 + 70i, y = 250, angle 0, e.g. piece 4 at 310 and
        /// piece 6 at 450, which is where the right-clicks below aim.
        /// </summary>
        void AssertInRow()
        {
            for (int i = 0; i < 7; i++)
            {
                Assert.Equal(new PointF(30 + 70 * i, 250), pieces[i].BaseP);
                Assert.Equal(0, pieces[i].Angle);
            }
        }

        static bool Overlap(Figure a, Figure b)
        {
            Region r = new Region(a.FIGPATH);
            r.Intersect(new Region(b.FIGPATH));
            // Region.IsEmpty needs a Graphics, so one is taken from a 1x1 bitmap.
            using (Graphics g = Graphics.FromImage(new Bitmap(1, 1))) return !r.IsEmpty(g);
        }

        [Fact]
        public void StartShowsTheTrialAndTheSavedLevelWithPiecesInARow()
        {
            Start(0);
            Assert.Equal("Pythagoras Puzzle - trial version", form.Text);
            Assert.Equal("Level 1 of 99", LevelText);
            GraphicsPath bounds = (GraphicsPath)Get(panel, "bounds");
            Assert.Equal(8, bounds.PointCount);
            // Level 1's outline has 8 points and starts at (206, 126).
            Assert.Equal(new PointF(206, 126), bounds.PathPoints[0]);
            AssertInRow();
        }

        [Fact]
        public void MovePutsTheOriginAtTheReleaseAndPushesADropOnAnotherPieceOff()
        {
            Start(0);
            Drag(pieces[5], 150, 120);
            Assert.Equal(new PointF(150, 120), pieces[5].BaseP);
            // A second drop on the same spot is not kept there; the loop below shows the game
            // moved it clear of every piece.
            Drag(pieces[4], 150, 120);
            Assert.NotEqual(new PointF(150, 120), pieces[4].BaseP);
            for (int i = 0; i < 7; i++)
                for (int j = i + 1; j < 7; j++)
                    Assert.False(Overlap(pieces[i], pieces[j]), i + " overlaps " + j);
        }

        [Fact]
        public void TurnStepsTrianglesTogglesSquaresFlipsTheParallelogramAndTurnsEveryPieceUnderTheCursor()
        {
            Start(0);
            // A triangle steps 45 per right-click: one click gives 45, and eight clicks in all
            // wrap back to 0.
            Mouse(panel, "OnMouseDown", MouseButtons.Right, 30, 250);
            Assert.Equal(45, pieces[0].Angle);
            for (int i = 0; i < 7; i++) Mouse(panel, "OnMouseDown", MouseButtons.Right, 30, 250);
            Assert.Equal(0, pieces[0].Angle);

            // A square toggles between 0 and 45.
            Mouse(panel, "OnMouseDown", MouseButtons.Right, 310, 250);
            Assert.Equal(45, pieces[4].Angle);
            Mouse(panel, "OnMouseDown", MouseButtons.Right, 310, 250);
            Assert.Equal(0, pieces[4].Angle);

            for (int i = 0; i < 4; i++) Mouse(panel, "OnMouseDown", MouseButtons.Right, 450, 250);
            Assert.Equal(0, pieces[6].Angle);
            Assert.True((bool)Get(pieces[6], "flip"));
            // The first path point, relative to the origin (450, 250), is (-30, -60) once
            // mirrored.
            Assert.Equal(new PointF(-30, -60), pieces[6].FIGPATH.PathPoints[0] - new SizeF(450, 250));

            // Piece 2 sits at 30 + 70 * 2 = 170, so piece 1 now shares its origin and one click
            // turns both.
            pieces[1].Move(170, 250);
            Mouse(panel, "OnMouseDown", MouseButtons.Right, 170, 250);
            Assert.Equal(45, pieces[1].Angle);
            Assert.Equal(45, pieces[2].Angle);
        }

        [Fact]
        public void CompletingALevelSavesProgressAndLoadsTheNextOneWithPiecesBackInTheirRow()
        {
            Start(0);
            // Piece 0 is only turned here, so the step that completes the level goes through the
            // panel's mouse handlers in the drags below.
            foreach (int[] p in Level1)
            {
                Turn(pieces[p[0]], p[1], p[2] == 1);
                if (p[0] != 0) pieces[p[0]].Move(p[3], p[4]);
            }
            // A piece left outside the outline keeps the level open.
            Drag(pieces[0], 30, 200);
            Assert.False(pieces[0].inside);
            Assert.True(pieces[6].inside);
            Assert.Equal("Level 1 of 99", LevelText);

            // Saved Level is the zero-based index of the next level; Reload re-reads the store to
            // prove it was persisted, not just set in memory.
            Drag(pieces[0], 161, 140);
            Assert.Equal(1, Settings.Default.Level);
            Settings.Default.Reload();
            Assert.Equal(1, Settings.Default.Level);
            Assert.Equal("Level 2 of 99", LevelText);
            Assert.Equal(new PointF(269, 126), FirstOutlinePoint);
            AssertInRow();
            // After completion the panel stays hidden until the form is clicked.
            Assert.False(panel.Visible);
            Mouse(form, "OnMouseClick", MouseButtons.Left, 200, 200);
            Assert.True(panel.Visible);
        }

        [Fact]
        public void InTheTrialACompletionAtLevelNineKeepsTheGameAtLevelNine()
        {
            // Index 8 is shown as "Level 9 of 99".
            Start(8);
            Call(form, "pnl_geom_LevComplited");
            Assert.Equal(8, Settings.Default.Level);
            Assert.Equal(8, (int)Get(form, "curlev"));
            Assert.Equal("Level 9 of 99", LevelText);
            // The banner shows the order message, not "Level completed!", for curlev 8 in the trial.
            Assert.True((bool)Get(form, "levcomplited"));
            Assert.False((bool)Get(form, "registered"));
        }

        [Fact]
        public void ResetPutsMovedPiecesBackInTheirRow()
        {
            Start(0);
            Drag(pieces[2], 150, 120);
            Mouse(panel, "OnMouseDown", MouseButtons.Right, 380, 250);
            Call(Get(form, "lbl_reset"), "OnClick", EventArgs.Empty);
            AssertInRow();
        }

        [Fact]
        public void JumpToShowsUnlockedThumbnailsAndAClickLoadsTheHoveredLevel()
        {
            Start(8);
            Call(Get(form, "lbl_goto"), "OnClick", EventArgs.Empty);
            Assert.False(panel.Visible);
            GraphicsPath[] thumbs = (GraphicsPath[])Get(form, "levthumbs");
            for (int i = 0; i <= 8; i++) Assert.NotNull(thumbs[i]);
            // (185, 37) lies in the fifth thumbnail: a point of level 5 at scale 0.15 in column 4.
            Mouse(form, "OnMouseMove", MouseButtons.None, 185, 37);
            // Cells are 42 wide and 30 tall from y 20, 11 to a row: x 185 gives column 185 / 42 =
            // 4, y 37 gives row (37 - 20) / 30 = 0, so index 0 * 11 + 4 = 4.
            Assert.Equal(4, (int)Get(form, "selthumb"));
            Mouse(form, "OnMouseClick", MouseButtons.Left, 185, 37);
            Assert.True(panel.Visible);
            Assert.Equal("Level 5 of 99", LevelText);
            Assert.Equal(new PointF(260, 114), FirstOutlinePoint);
        }

        [Fact]
        public void ALevelCompletedAfterAJumpBackLoadsTheNextLevelAndKeepsTheSavedOne()
        {
            Start(8);
            Call(Get(form, "lbl_goto"), "OnClick", EventArgs.Empty);
            // (10, 10) falls in cell 0, level 1.
            Mouse(form, "OnMouseClick", MouseButtons.Left, 10, 10);
            Assert.Equal("Level 1 of 99", LevelText);
            Call(form, "pnl_geom_LevComplited");
            // Finishing level 1 shows level 2 but leaves the saved index at 8, which is above it.
            Assert.Equal(8, Settings.Default.Level);
            Assert.Equal("Level 2 of 99", LevelText);
            Assert.Equal(new PointF(269, 126), FirstOutlinePoint);
        }

        [Fact]
        public void AboutHidesTheGameUntilAClick()
        {
            Start(0);
            Call(Get(form, "lbl_about"), "OnClick", EventArgs.Empty);
            Assert.False(panel.Visible);
            Mouse(form, "OnMouseClick", MouseButtons.Left, 200, 200);
            Assert.True(panel.Visible);
        }

        [Fact]
        public void ARejectedSerialKeyLeavesTheDialogOpenAndTheGameInTheTrial()
        {
            Start(0);
            bool stillOpen = false;
            string title = null;
            // The key dialog is modal, so the OnClick call below blocks; this timer fires inside
            // the dialog's message loop on the same thread, inspects it and closes it so OnClick
            // can return.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                timer.Stop();
                Form dialog = (Form)Get(form, "frm");
                title = dialog.Text;
                TextBox box = (TextBox)dialog.Controls[0];
                // Characters go in one at a time so the box's text-change handling runs after each
                // one, as with typing.
                foreach (char c in "ABCD-EFGH-IJKL-MNOQ") box.Text += c;
                // Read before Close, so it records whether the dialog was still open after the
                // full key was entered.
                stillOpen = !dialog.IsDisposed;
                dialog.Close();
            };
            timer.Start();
            Call(Get(form, "lbl_reg"), "OnClick", EventArgs.Empty);
            Assert.Equal("Enter serial key", title);
            Assert.True(stillOpen);
            Assert.Equal("Pythagoras Puzzle - trial version", form.Text);
            Assert.False((bool)Get(form, "registered"));
            Settings.Default.Reload();
            Assert.Equal("", Settings.Default.KEY);
        }

        [Fact]
        public void WithoutAKeyASavedLevelAboveNineIsCutBackOnStart()
        {
            Start(20);
            // A saved level above 8 is cut back to 8, and Reload shows the cut value was saved.
            Assert.Equal(8, Settings.Default.Level);
            Settings.Default.Reload();
            Assert.Equal(8, Settings.Default.Level);
            Assert.Equal("Level 9 of 99", LevelText);
            Assert.Equal(new PointF(156, 72), FirstOutlinePoint);
        }

        [Fact]
        public void EveryLevelStringParsesIntoAnOutlineThatClearsTheBarAndTheRowAndFitsItsThumbnailCell()
        {
            Start(0);
            GraphicsPath[] thumbs = (GraphicsPath[])Get(form, "levthumbs");
            for (int i = 0; i < 99; i++)
            {
                // Assigning level rebuilds the outline, which is read back right after.
                panel.level = i;
                RectangleF b = ((GraphicsPath)Get(panel, "bounds")).GetBounds();
                // The outline must stay within x 20 to 270 and y 45 to 185, clear of the bar and
                // of the piece row at y 250.
                Assert.True(b.Left >= 20 && b.Right <= 270 && b.Top >= 45 && b.Bottom <= 185, "level " + (i + 1));
                RectangleF t = thumbs[i].GetBounds();
                // Level i goes in column i % 11 and row i / 11; for i = 98 that is column 10, row
                // 8, the cell at (420, 260) sized 42 by 30.
                RectangleF cell = new RectangleF(i % 11 * 42, i / 11 * 30 + 20, 42, 30);
                Assert.True(cell.Contains(t), "thumbnail " + (i + 1));
            }
        }
    }
}
