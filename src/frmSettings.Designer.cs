namespace eZ_Frame
{
    partial class frmSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.myMenu = new System.Windows.Forms.MenuStrip();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowTimer = new System.Windows.Forms.Timer(this.components);
            this.HideTimer = new System.Windows.Forms.Timer(this.components);
            this.myPanel = new Owf.Controls.A1Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sliderSeconds = new System.Windows.Forms.TrackBar();
            this.btnMainDir = new System.Windows.Forms.Button();
            this.chkShowRandomOrder = new System.Windows.Forms.CheckBox();
            this.chkScanSubDirs = new System.Windows.Forms.CheckBox();
            this.txtMaxDimension = new System.Windows.Forms.TextBox();
            this.myLabel4 = new eZ_Frame.myLabel();
            this.myLabel3 = new eZ_Frame.myLabel();
            this.lblSeconds = new eZ_Frame.myLabel();
            this.myMenu.SuspendLayout();
            this.myPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderSeconds)).BeginInit();
            this.SuspendLayout();
            // 
            // myMenu
            // 
            this.myMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.myMenu.Location = new System.Drawing.Point(0, 0);
            this.myMenu.Name = "myMenu";
            this.myMenu.Size = new System.Drawing.Size(398, 24);
            this.myMenu.TabIndex = 1;
            this.myMenu.Text = "menuStrip1";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // ShowTimer
            // 
            this.ShowTimer.Interval = 10;
            this.ShowTimer.Tick += new System.EventHandler(this.ShowTimer_Tick);
            // 
            // HideTimer
            // 
            this.HideTimer.Interval = 10;
            this.HideTimer.Tick += new System.EventHandler(this.HideTimer_Tick);
            // 
            // myPanel
            // 
            this.myPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.myPanel.BorderColor = System.Drawing.Color.Gray;
            this.myPanel.Controls.Add(this.groupBox1);
            this.myPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel.GradientEndColor = System.Drawing.Color.SteelBlue;
            this.myPanel.GradientStartColor = System.Drawing.Color.Black;
            this.myPanel.Image = null;
            this.myPanel.ImageLocation = new System.Drawing.Point(4, 4);
            this.myPanel.Location = new System.Drawing.Point(0, 24);
            this.myPanel.Name = "myPanel";
            this.myPanel.Size = new System.Drawing.Size(398, 198);
            this.myPanel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.sliderSeconds);
            this.groupBox1.Controls.Add(this.btnMainDir);
            this.groupBox1.Controls.Add(this.chkShowRandomOrder);
            this.groupBox1.Controls.Add(this.chkScanSubDirs);
            this.groupBox1.Controls.Add(this.txtMaxDimension);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.lblSeconds);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(368, 164);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Settings";
            // 
            // sliderSeconds
            // 
            this.sliderSeconds.AutoSize = false;
            this.sliderSeconds.BackColor = System.Drawing.Color.SteelBlue;
            this.sliderSeconds.LargeChange = 60;
            this.sliderSeconds.Location = new System.Drawing.Point(6, 34);
            this.sliderSeconds.Maximum = 999;
            this.sliderSeconds.Minimum = 1;
            this.sliderSeconds.Name = "sliderSeconds";
            this.sliderSeconds.Size = new System.Drawing.Size(344, 38);
            this.sliderSeconds.TabIndex = 2;
            this.sliderSeconds.TickFrequency = 60;
            this.sliderSeconds.Value = 1;
            this.sliderSeconds.Scroll += new System.EventHandler(this.sliderSeconds_Scroll);
            // 
            // btnMainDir
            // 
            this.btnMainDir.ForeColor = System.Drawing.Color.Black;
            this.btnMainDir.Location = new System.Drawing.Point(6, 131);
            this.btnMainDir.Name = "btnMainDir";
            this.btnMainDir.Size = new System.Drawing.Size(347, 23);
            this.btnMainDir.TabIndex = 5;
            this.btnMainDir.Text = "Select picture path";
            this.btnMainDir.UseVisualStyleBackColor = true;
            this.btnMainDir.Click += new System.EventHandler(this.btnMainDir_Click);
            // 
            // chkShowRandomOrder
            // 
            this.chkShowRandomOrder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowRandomOrder.Location = new System.Drawing.Point(249, 107);
            this.chkShowRandomOrder.Name = "chkShowRandomOrder";
            this.chkShowRandomOrder.Size = new System.Drawing.Size(104, 24);
            this.chkShowRandomOrder.TabIndex = 4;
            this.chkShowRandomOrder.Text = "Random order";
            this.chkShowRandomOrder.UseVisualStyleBackColor = true;
            // 
            // chkScanSubDirs
            // 
            this.chkScanSubDirs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkScanSubDirs.Location = new System.Drawing.Point(9, 107);
            this.chkScanSubDirs.Name = "chkScanSubDirs";
            this.chkScanSubDirs.Size = new System.Drawing.Size(129, 24);
            this.chkScanSubDirs.TabIndex = 3;
            this.chkScanSubDirs.Text = "Scan sub directories";
            this.chkScanSubDirs.UseVisualStyleBackColor = true;
            // 
            // txtMaxDimension
            // 
            this.txtMaxDimension.Location = new System.Drawing.Point(125, 79);
            this.txtMaxDimension.MaxLength = 4;
            this.txtMaxDimension.Name = "txtMaxDimension";
            this.txtMaxDimension.Size = new System.Drawing.Size(35, 22);
            this.txtMaxDimension.TabIndex = 2;
            // 
            // myLabel4
            // 
            this.myLabel4.Location = new System.Drawing.Point(166, 82);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(55, 13);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "pixels";
            // 
            // myLabel3
            // 
            this.myLabel3.Location = new System.Drawing.Point(6, 82);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(122, 13);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "Max frame dimension";
            // 
            // lblSeconds
            // 
            this.lblSeconds.Location = new System.Drawing.Point(6, 18);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(347, 13);
            this.lblSeconds.TabIndex = 0;
            this.lblSeconds.Text = "Change picture every";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(398, 222);
            this.Controls.Add(this.myPanel);
            this.Controls.Add(this.myMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.myMenu;
            this.MaximizeBox = false;
            this.Name = "frmSettings";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eZ-Frame Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.myMenu.ResumeLayout(false);
            this.myMenu.PerformLayout();
            this.myPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderSeconds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Owf.Controls.A1Panel myPanel;
        private System.Windows.Forms.MenuStrip myMenu;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private myLabel lblSeconds;
        private System.Windows.Forms.TextBox txtMaxDimension;
        private myLabel myLabel3;
        private myLabel myLabel4;
        private System.Windows.Forms.CheckBox chkShowRandomOrder;
        private System.Windows.Forms.CheckBox chkScanSubDirs;
        private System.Windows.Forms.Button btnMainDir;
        private System.Windows.Forms.Timer ShowTimer;
        private System.Windows.Forms.Timer HideTimer;
        private System.Windows.Forms.TrackBar sliderSeconds;
    }
}
