/*
 * Hosts the GeomPanel puzzle and layers three overlay modes on top of it: about text, a level-jump
 * grid and a level-completed banner. Entering any mode hides the docked panel and snapshots it
 * into backbm, so the form's Paint draws that snapshot, a translucent dark layer and the mode
 * content. A mouse click on the form leaves the mode and shows the panel again. Progress is kept
 * in Settings.Level as the highest unlocked level index, which also bounds the jump grid. Without
 * a serial key matching the regex, that index is held at 8.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;

namespace Pythagoras
{
	/// <summary>
	/// main app form
	/// </summary>
    public partial class frm_pif : Form
    {

        /// <summary>
        /// Builds one thumbnail path per level index from the resource set, placed in the grid that
        /// the jump mode draws.
        /// </summary>
        public frm_pif()
        {   
			//InitializeComponent() is instantiating all components that exist
			//within a form and sets their properties.
            InitializeComponent();
			
			//generating thumbnails of existing levels
			//levels are stored in the Resources file
		
			//first we need to get well known set
            System.Resources.ResourceSet levels = Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);

            // Level indexes run from 0 to 98, and each is matched to resource keys by its
            // two-digit suffix, so 7 becomes "07". If several keys end with the same digits, the
            // last one enumerated replaces the earlier thumbnail.
            for (int i = 0; i < 99; i++)
            { 
                string thslev = i.ToString();
                if (thslev.Length == 1) thslev = "0" + thslev;
                

				//for each resource entry
				foreach (System.Collections.DictionaryEntry de in levels)
                    {
                        if (de.Key.ToString().EndsWith(thslev))
                        {
                            ArrayList pts = new ArrayList();
                            // The first field is skipped and the rest are read as x;y pairs, so
                            // "a;10;20;30;40" gives (10,20) and (30,40).
                            string[] strpts = de.Value.ToString().Split(';');
							int j;
							for (j = 1; j < strpts.Length; j += 2)
                            {
                                pts.Add(new PointF(Convert.ToInt32(strpts[j]), Convert.ToInt32(strpts[j + 1])));
                            }
							//add them to path
                            levthumbs[i] = new GraphicsPath();
                            levthumbs[i].StartFigure();
                            // AddLines joins the points in order, and CloseFigure then links the
                            // last point back to the first to make a fillable contour.
                            levthumbs[i].AddLines((PointF[])pts.ToArray(typeof(PointF)));
                            levthumbs[i].CloseFigure();

							//move level thumbnails to positions in grid.
							Matrix mtrx = new Matrix();
							// With Append, the scaling is applied before the translation, so the
							// grid offsets are in form pixels.
							mtrx.Scale(0.15f,0.15f,MatrixOrder.Append);
							// The grid has 11 columns, 42 px apart, and rows 30 px apart below a
							// 20 px top margin. For example, i = 25 goes to column 3 and row 2,
							// which is x 126 and y 80.
							mtrx.Translate((i-(i/11)*11)*42, (i/11)*30+20, MatrixOrder.Append);
							levthumbs[i].Transform(mtrx);
							mtrx.Dispose();
                        }
                    }
				

            }
        }

        //one of the drawing engine events
        private void pnl_geom_LevComplited()
        {
            //init banner
            levcomplited = true;

            //get current state ans persist it in form background (and hide geompanel while it last)
            pnl_geom.Visible = false;
            // Only one snapshot is kept; the previous bitmap is disposed before it is replaced.
            if (backbm != null) backbm.Dispose();
            backbm = new Bitmap(this.Width, this.Height);
            pnl_geom.DrawToBitmap(backbm,new Rectangle(0,0,this.Width,this.Height));
            
            //next level
            curlev++;
           
            //demo levels limit
            if (curlev > 8 && !registered) curlev = 8;

            //save progress
            if (curlev > Pythagoras.Properties.Settings.Default.Level && curlev < 99)
            {
                // The setting only grows and is never set to 99, so completing the last level
                // leaves it at 98.
                Pythagoras.Properties.Settings.Default.Level = curlev;
                Pythagoras.Properties.Settings.Default.Save();

            }

            //update puzzle state: the next level, also after a jump back below the saved one
            pnl_geom.level = Math.Min(curlev, 98);
            // The panel's level is capped at 98 because curlev reaches 99 after the final level.
            pnl_geom.reset();
            lbl_lev.Text = "Level " + (curlev + 1).ToString() + " of 99";

        }


        /// <summary>
        /// Applies the registration state before the panel's level and curlev are taken from the
        /// possibly lowered setting.
        /// </summary>
        private void frm_pif_Load(object sender, EventArgs e)
        {
            //set window title according to the user's seral key
            Regex should = new Regex(@"^(?=.*P).{4}-(?=.*P).{4}-(?=.*1).{4}-(?=.*B).{4}$");
            // Uses the same pattern as tb_TextChanged, so a key saved there is accepted here on
            // the next start.
            if (should.IsMatch(Pythagoras.Properties.Settings.Default.KEY))
            {
                lbl_reg.Visible = false;
                this.registered = true;
                this.Text += " - registered";
            }
            else
            {
                this.registered = false;
                //demo levels limit
                if (Pythagoras.Properties.Settings.Default.Level > 8)
                {
                    // A trial user's stored progress is cut back to level index 8 and saved, so a
                    // later registration starts from there.
                    Pythagoras.Properties.Settings.Default.Level = 8;
                    Pythagoras.Properties.Settings.Default.Save();
                }
                this.Text += " - trial version";
            }

            //make puzzle geometry match level
            pnl_geom.level = Pythagoras.Properties.Settings.Default.Level;
            // curlev was read from the settings when the form was constructed, before the trial cut.
            curlev = Pythagoras.Properties.Settings.Default.Level;
            // Levels are shown 1-based, so index 0 reads "Level 1 of 99".
            lbl_lev.Text = "Level " + (curlev + 1).ToString() + " of 99";
        }

        /// <summary>
        /// Fills the clicked tool strip text box with the panel's defline value.
        /// </summary>
        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {
            ((ToolStripTextBox)sender).Text = pnl_geom.defline;
        }

        /// <summary>
        /// Hiding the docked panel exposes the form, whose Paint then draws the about overlay over
        /// the snapshot.
        /// </summary>
        private void lbl_about_Click(object sender, EventArgs e)
        {
            //enter about mode
            aboutm = true;

            //persist current game state
            pnl_geom.Visible = false;
            if (backbm != null) backbm.Dispose();
            backbm = new Bitmap(this.Width, this.Height);
            pnl_geom.DrawToBitmap(backbm, new Rectangle(0, 0, this.Width, this.Height));
        }

        /// <summary>
        /// Alpha 0 makes the hovered button background fully transparent; this handler is shared by
        /// all four top buttons.
        /// </summary>
        private void lbl_about_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Color.FromArgb(0, 3, 50, 60);
        }

        /// <summary>
        /// Restores the alpha-40 background that the designer gives these buttons.
        /// </summary>
        private void lbl_about_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Color.FromArgb(40, 3, 50, 60);
        }

        /// <summary>
        /// Restarts the figures of the current level without changing progress.
        /// </summary>
        private void lbl_reset_Click(object sender, EventArgs e)
        {
            pnl_geom.reset();
        }

        private void lbl_goto_Click(object sender, EventArgs e)
        {
            //enter goto mode
            gotom = true;

            //persist current game state
            pnl_geom.Visible = false;
            if (backbm != null) backbm.Dispose();
            backbm = new Bitmap(this.Width, this.Height);
            pnl_geom.DrawToBitmap(backbm, new Rectangle(0, 0, this.Width, this.Height));
        }

        private void frm_pif_Paint(object sender, PaintEventArgs e)
        {
            this.DoubleBuffered = true;
            //switch on antialiasing
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            
            // The snapshot stands in for the hidden panel, so each overlay appears to dim the
            // game.
            if (pnl_geom.Visible == false && backbm !=null)
                e.Graphics.DrawImage(backbm,new Point(0,0));
           
            
            //about mode switched
            if(aboutm == true)
            {
                // The text box is inset 30 px from the top and 50 px at each side. For a 492x333
                // clip, that gives x 50, y 30, width 392 and height 303.
                Rectangle rect = e.ClipRectangle;
                rect.Y+=30;
                rect.Height-=30;
                rect.Width-=100;
                rect.X+=50;

                e.Graphics.FillRectangle(inactbr, e.ClipRectangle);
                e.Graphics.DrawString("Pythagoras puzzle"+
                        "\n\nPythagoras puzzle is a classical logic game for all ages named after famous Greek philosopher."+
                        " The aim of the game is to combine fixed set of the geometrical figures so that to replicate some kind of"+
                        " contour. 99 levels offer great training for your abstract thinking. \n\n"+
                        "You can move figures with left mouse button and rotate/flip them with right button."+
                        " Each level is completed when all seven figures are placed within the bounds of contour. "+
                        "\nClick to close. \n\n" +
                        "(c) Alex Sample, 2010", 
                        aboutfont, Brushes.White, rect);
            }


            if (gotom == true)
            {
                e.Graphics.FillRectangle(inactbr, e.ClipRectangle);
                // Only unlocked levels are drawn. The one under the mouse is light blue and the
                // others are white.
                for (int i = 0; i <= Pythagoras.Properties.Settings.Default.Level; i++)
                {
                    if(levthumbs[i]!=null)
                            if (i != selthumb)
                                e.Graphics.FillPath(Brushes.White, levthumbs[i]);
                            else e.Graphics.FillPath(Brushes.LightBlue, levthumbs[i]);
                }
            }

            if (levcomplited == true)
            {
                e.Graphics.FillRectangle(inactbr, e.ClipRectangle);
                // The banner is chosen from curlev after the increment. An unregistered user
                // reaching index 8 sees the order message instead of "Level completed!".
                if (registered)
                {
                    if(curlev<99)
                        e.Graphics.DrawString("Level completed!", bannerfont, Brushes.LightSkyBlue,155,150);
                    else
                        e.Graphics.DrawString("Congratulations! Puzzle сompleted!", bannerfont, Brushes.LightSkyBlue, 80, 150);
                }
                else
                {
                    if (curlev < 8)
                        e.Graphics.DrawString("Level completed!", bannerfont, Brushes.LightSkyBlue, 155, 150);
                    else
                        e.Graphics.DrawString("Order full version to access all 99 levels!", bannerfont, Brushes.LightSkyBlue,60, 150);
                }

            }

        }

        /// <summary>
        /// Hit-tests the unlocked thumbnails in order and highlights the first one under the
        /// cursor. It repaints only when the selection changes.
        /// </summary>
        private void frm_pif_MouseMove(object sender, MouseEventArgs e)
        {
            if (gotom == true)
            {
                for (int i = 0; i <= Pythagoras.Properties.Settings.Default.Level; i++)
                {
                   
                    if (levthumbs[i].IsVisible(new Point(e.X, e.Y)))
                    {
                        if (i != selthumb)
                        {
                            selthumb = i;
                            this.Invalidate();
                        }
                        break;
                    }
                    
                }
            }
        }

        /// <summary>
        /// The three modes are checked in this order. The completed branch can switch on gotom, but
        /// only after the goto check has run, so the same click does not also pick a level.
        /// </summary>
        private void frm_pif_MouseClick(object sender, MouseEventArgs e)
        {
            //if we are in level selection stadie
            if (gotom == true)
            {
                // A click anywhere opens the last highlighted thumbnail, which is index 0 if none
                // was hovered.
                pnl_geom.level = selthumb;
                curlev = selthumb;
                pnl_geom.reset();
                lbl_lev.Text = "Level " + (curlev + 1).ToString() + " of 99";
                gotom = false;
                pnl_geom.Visible = true;
            }

            //if we are in about mode
            if (aboutm == true)
            {

                aboutm = false;
                pnl_geom.Visible = true;
            }

            //if level completed
            if (levcomplited == true)
            {
                levcomplited = false;
                // After the final level, the jump grid opens instead of the panel, and the panel
                // stays hidden until a level is picked.
                if (curlev < 99)
                {
                    pnl_geom.Visible = true;
                }
                else
                {
                    gotom = true;
                    this.Invalidate();
                }
            }
           
        }

        /// <summary>
        /// Opens the site address through the shell.
        /// </summary>
        private void lbl_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
                System.Diagnostics.Process.Start("www.puzzle-site.example/pythagoras");
        }

        /// <summary>
        /// Opens a modal dialog with one text box. The dialog is kept in frm so that tb_TextChanged
        /// can close it once a valid key is typed.
        /// </summary>
        private void lbl_reg_Click(object sender, EventArgs e)
        {
            TextBox txt = new TextBox();
            txt.TextChanged +=new EventHandler(tb_TextChanged);
            
            txt.Dock = DockStyle.Fill;
            frm = new Form();
            frm.FormBorderStyle =  FormBorderStyle.FixedToolWindow;
            frm.Width = 300;
            frm.Height = 45;
            frm.Controls.Add(txt);
            frm.Icon = this.Icon;
            frm.Text = "Enter serial key";
            frm.ShowDialog();

        }

        /// <summary>
        /// Checks the text on every change. On the first match it saves the key, marks the form
        /// registered and disposes the dialog, which ends ShowDialog.
        /// </summary>
        private void tb_TextChanged(object sender, EventArgs e)
        {
            Regex should = new Regex(@"^(?=.*P).{4}-(?=.*P).{4}-(?=.*1).{4}-(?=.*B).{4}$");
            if (should.IsMatch(((TextBox)sender).Text))
            {
                
                lbl_reg.Visible = false;
                Pythagoras.Properties.Settings.Default.KEY = ((TextBox)sender).Text;
                Pythagoras.Properties.Settings.Default.Save();
                this.registered = true;
                // The whole title is replaced so that the " - trial version" suffix added in Load
                // is dropped.
                this.Text = "Pythagoras Puzzle - registered";
                frm.Dispose();
            }
        }
    }
}
