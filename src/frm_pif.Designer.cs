namespace Pythagoras
{
    partial class frm_pif
    {
    /// <summary>
    /// Освобождение используемых ресурсов.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором форм Windows

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_pif));
            this.pnl_geom = new Pythagoras.GeomPanel();
            this.lbl_reg = new System.Windows.Forms.Label();
            this.lbl_link = new System.Windows.Forms.LinkLabel();
            this.lbl_reset = new System.Windows.Forms.Label();
            this.lbl_goto = new System.Windows.Forms.Label();
            this.lbl_about = new System.Windows.Forms.Label();
            this.lbl_lev = new System.Windows.Forms.Label();
            this.pnl_geom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_geom
            // 
            this.pnl_geom.BackColor = System.Drawing.Color.LightGray;
            this.pnl_geom.Controls.Add(this.lbl_reg);
            this.pnl_geom.Controls.Add(this.lbl_link);
            this.pnl_geom.Controls.Add(this.lbl_reset);
            this.pnl_geom.Controls.Add(this.lbl_goto);
            this.pnl_geom.Controls.Add(this.lbl_about);
            this.pnl_geom.Controls.Add(this.lbl_lev);
            this.pnl_geom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_geom.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnl_geom.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pnl_geom.Location = new System.Drawing.Point(0, 0);
            this.pnl_geom.Name = "pnl_geom";
            this.pnl_geom.Size = new System.Drawing.Size(492, 333);
            this.pnl_geom.TabIndex = 0;
            this.pnl_geom.LevComplited += new Pythagoras.GeomPanel.LevelComplited(this.pnl_geom_LevComplited);
            // 
            // lbl_reg
            // 
            this.lbl_reg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(3)))), ((int)(((byte)(50)))), ((int)(((byte)(60)))));
            this.lbl_reg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_reg.ForeColor = System.Drawing.Color.White;
            this.lbl_reg.Location = new System.Drawing.Point(252, 0);
            this.lbl_reg.Name = "lbl_reg";
            this.lbl_reg.Size = new System.Drawing.Size(60, 36);
            this.lbl_reg.TabIndex = 4;
            this.lbl_reg.Text = "Register";
            this.lbl_reg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_reg.Click += new System.EventHandler(this.lbl_reg_Click);
            this.lbl_reg.MouseEnter += new System.EventHandler(this.lbl_about_MouseEnter);
            this.lbl_reg.MouseLeave += new System.EventHandler(this.lbl_about_MouseLeave);
            // 
            // lbl_link
            // 
            this.lbl_link.ActiveLinkColor = System.Drawing.Color.LemonChiffon;
            this.lbl_link.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(30)))), ((int)(((byte)(100)))), ((int)(((byte)(130)))));
            this.lbl_link.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_link.ForeColor = System.Drawing.Color.White;
            this.lbl_link.LinkColor = System.Drawing.Color.White;
            this.lbl_link.Location = new System.Drawing.Point(0, 319);
            this.lbl_link.Name = "lbl_link";
            this.lbl_link.Size = new System.Drawing.Size(492, 14);
            this.lbl_link.TabIndex = 3;
            this.lbl_link.TabStop = true;
            this.lbl_link.Text = "www.puzzle-site.example/pythagoras";
            this.lbl_link.VisitedLinkColor = System.Drawing.Color.White;
            this.lbl_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_link_LinkClicked);
            // 
            // lbl_reset
            // 
            this.lbl_reset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(3)))), ((int)(((byte)(50)))), ((int)(((byte)(60)))));
            this.lbl_reset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_reset.ForeColor = System.Drawing.Color.White;
            this.lbl_reset.Location = new System.Drawing.Point(312, 0);
            this.lbl_reset.Name = "lbl_reset";
            this.lbl_reset.Size = new System.Drawing.Size(60, 36);
            this.lbl_reset.TabIndex = 2;
            this.lbl_reset.Text = "Reset";
            this.lbl_reset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_reset.Click += new System.EventHandler(this.lbl_reset_Click);
            this.lbl_reset.MouseEnter += new System.EventHandler(this.lbl_about_MouseEnter);
            this.lbl_reset.MouseLeave += new System.EventHandler(this.lbl_about_MouseLeave);
            // 
            // lbl_goto
            // 
            this.lbl_goto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(3)))), ((int)(((byte)(50)))), ((int)(((byte)(60)))));
            this.lbl_goto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_goto.ForeColor = System.Drawing.Color.White;
            this.lbl_goto.Location = new System.Drawing.Point(372, 0);
            this.lbl_goto.Name = "lbl_goto";
            this.lbl_goto.Size = new System.Drawing.Size(60, 36);
            this.lbl_goto.TabIndex = 1;
            this.lbl_goto.Text = "Jump to";
            this.lbl_goto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_goto.Click += new System.EventHandler(this.lbl_goto_Click);
            this.lbl_goto.MouseEnter += new System.EventHandler(this.lbl_about_MouseEnter);
            this.lbl_goto.MouseLeave += new System.EventHandler(this.lbl_about_MouseLeave);
            // 
            // lbl_about
            // 
            this.lbl_about.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(3)))), ((int)(((byte)(50)))), ((int)(((byte)(60)))));
            this.lbl_about.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_about.ForeColor = System.Drawing.Color.White;
            this.lbl_about.Location = new System.Drawing.Point(432, 0);
            this.lbl_about.Name = "lbl_about";
            this.lbl_about.Size = new System.Drawing.Size(60, 36);
            this.lbl_about.TabIndex = 0;
            this.lbl_about.Text = "About";
            this.lbl_about.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_about.Click += new System.EventHandler(this.lbl_about_Click);
            this.lbl_about.MouseEnter += new System.EventHandler(this.lbl_about_MouseEnter);
            this.lbl_about.MouseLeave += new System.EventHandler(this.lbl_about_MouseLeave);
            // 
            // lbl_lev
            // 
            this.lbl_lev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(3)))), ((int)(((byte)(50)))), ((int)(((byte)(60)))));
            this.lbl_lev.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_lev.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_lev.ForeColor = System.Drawing.Color.White;
            this.lbl_lev.Location = new System.Drawing.Point(0, 0);
            this.lbl_lev.Name = "lbl_lev";
            this.lbl_lev.Size = new System.Drawing.Size(492, 36);
            this.lbl_lev.TabIndex = 5;
            this.lbl_lev.Text = "label1";
            this.lbl_lev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_pif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 333);
            this.Controls.Add(this.pnl_geom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 360);
            this.MinimumSize = new System.Drawing.Size(500, 360);
            this.Name = "frm_pif";
            this.Text = "Pythagoras Puzzle";
            this.Load += new System.EventHandler(this.frm_pif_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frm_pif_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frm_pif_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frm_pif_MouseMove);
            this.pnl_geom.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

        private GeomPanel pnl_geom;
        //lets this form have components
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_about;
        private System.Windows.Forms.Label lbl_reset;
        private System.Windows.Forms.Label lbl_goto;
        //serial key
        bool registered = false;
        //is in about mode
        bool aboutm = false;
        //is in level selection mode
        bool gotom = false;
        //allows level completion banner
        bool levcomplited = false;
        System.Drawing.Brush inactbr = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(150, 10, 10, 10));
        System.Drawing.Font aboutfont = new System.Drawing.Font("Arial", 9);
        System.Drawing.Font bannerfont = new System.Drawing.Font("Arial", 16);
        System.Windows.Forms.LinkLabel lbl_link;
        System.Windows.Forms.Label lbl_reg;
        System.Drawing.Drawing2D.GraphicsPath[] levthumbs = new System.Drawing.Drawing2D.GraphicsPath[99];
        int selthumb = 0;
        private System.Windows.Forms.Label lbl_lev;
        int curlev = Pythagoras.Properties.Settings.Default.Level;
        System.Drawing.Bitmap backbm;
        System.Windows.Forms.Form frm;
    }

}
