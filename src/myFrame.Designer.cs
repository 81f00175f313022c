namespace eZ_Frame
{
    partial class myFrame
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(myFrame));
            this.MainTimer = new System.Windows.Forms.Timer(this.components);
            this.FrameContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aboutEZFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DefaultUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAlbumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetFacebookPermissionstoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.displayImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsWallpaperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stretchedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centeredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.btnActivation = new System.Windows.Forms.PictureBox();
            this.btnNext = new System.Windows.Forms.PictureBox();
            this.Frame = new System.Windows.Forms.PictureBox();
            this.btnPrevious = new System.Windows.Forms.PictureBox();
            this.CaptionUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.FrameContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnActivation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTimer
            // 
            this.MainTimer.Interval = 10000;
            this.MainTimer.Tick += new System.EventHandler(this.MainTimer_Tick);
            // 
            // FrameContext
            // 
            this.FrameContext.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FrameContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutEZFrameToolStripMenuItem,
            this.toolStripSeparator1,
            this.DefaultUpload,
            this.CaptionUpload,
            this.selectAlbumToolStripMenuItem,
            this.resetFacebookPermissionstoolStripMenuItem,
            this.toolStripSeparator3,
            this.displayImageToolStripMenuItem,
            this.setAsWallpaperToolStripMenuItem,
            this.findImageToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.FrameContext.Name = "FrameContext";
            this.FrameContext.Size = new System.Drawing.Size(204, 264);
            // 
            // aboutEZFrameToolStripMenuItem
            // 
            this.aboutEZFrameToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutEZFrameToolStripMenuItem.Image")));
            this.aboutEZFrameToolStripMenuItem.Name = "aboutEZFrameToolStripMenuItem";
            this.aboutEZFrameToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.aboutEZFrameToolStripMenuItem.Text = "About eZ-Frame";
            this.aboutEZFrameToolStripMenuItem.Click += new System.EventHandler(this.aboutEZFrameToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // DefaultUpload
            // 
            this.DefaultUpload.Image = ((System.Drawing.Image)(resources.GetObject("DefaultUpload.Image")));
            this.DefaultUpload.Name = "DefaultUpload";
            this.DefaultUpload.Size = new System.Drawing.Size(203, 22);
            this.DefaultUpload.Text = "Upload to...";
            this.DefaultUpload.Click += new System.EventHandler(this.DefaultUpload_Click);
            // 
            // selectAlbumToolStripMenuItem
            // 
            this.selectAlbumToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("selectAlbumToolStripMenuItem.Image")));
            this.selectAlbumToolStripMenuItem.Name = "selectAlbumToolStripMenuItem";
            this.selectAlbumToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.selectAlbumToolStripMenuItem.Text = "Albums";
            this.selectAlbumToolStripMenuItem.Click += new System.EventHandler(this.selectAlbumToolStripMenuItem_Click);
            // 
            // resetFacebookPermissionstoolStripMenuItem
            // 
            this.resetFacebookPermissionstoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resetFacebookPermissionstoolStripMenuItem.Image")));
            this.resetFacebookPermissionstoolStripMenuItem.Name = "resetFacebookPermissionstoolStripMenuItem";
            this.resetFacebookPermissionstoolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.resetFacebookPermissionstoolStripMenuItem.Text = "Reset App permissions";
            this.resetFacebookPermissionstoolStripMenuItem.Click += new System.EventHandler(this.resetFacebookPermissionstoolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // displayImageToolStripMenuItem
            // 
            this.displayImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("displayImageToolStripMenuItem.Image")));
            this.displayImageToolStripMenuItem.Name = "displayImageToolStripMenuItem";
            this.displayImageToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.displayImageToolStripMenuItem.Text = "Display Image";
            this.displayImageToolStripMenuItem.Click += new System.EventHandler(this.displayImageToolStripMenuItem_Click);
            // 
            // setAsWallpaperToolStripMenuItem
            // 
            this.setAsWallpaperToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stretchedToolStripMenuItem,
            this.centeredToolStripMenuItem,
            this.tiledToolStripMenuItem});
            this.setAsWallpaperToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("setAsWallpaperToolStripMenuItem.Image")));
            this.setAsWallpaperToolStripMenuItem.Name = "setAsWallpaperToolStripMenuItem";
            this.setAsWallpaperToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.setAsWallpaperToolStripMenuItem.Text = "Set as Wallpaper";
            // 
            // stretchedToolStripMenuItem
            // 
            this.stretchedToolStripMenuItem.Name = "stretchedToolStripMenuItem";
            this.stretchedToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.stretchedToolStripMenuItem.Text = "Stretched";
            this.stretchedToolStripMenuItem.Click += new System.EventHandler(this.setAsWallpaperToolStripMenuItem_Click);
            // 
            // centeredToolStripMenuItem
            // 
            this.centeredToolStripMenuItem.Name = "centeredToolStripMenuItem";
            this.centeredToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.centeredToolStripMenuItem.Text = "Centered";
            this.centeredToolStripMenuItem.Click += new System.EventHandler(this.setAsWallpaperToolStripMenuItem_Click);
            // 
            // tiledToolStripMenuItem
            // 
            this.tiledToolStripMenuItem.Name = "tiledToolStripMenuItem";
            this.tiledToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.tiledToolStripMenuItem.Text = "Tiled";
            this.tiledToolStripMenuItem.Click += new System.EventHandler(this.setAsWallpaperToolStripMenuItem_Click);
            // 
            // findImageToolStripMenuItem
            // 
            this.findImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("findImageToolStripMenuItem.Image")));
            this.findImageToolStripMenuItem.Name = "findImageToolStripMenuItem";
            this.findImageToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.findImageToolStripMenuItem.Text = "Find Image";
            this.findImageToolStripMenuItem.Click += new System.EventHandler(this.findImageToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("settingsToolStripMenuItem.Image")));
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(200, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(286, 54);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.TabStop = false;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnActivation
            // 
            this.btnActivation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivation.BackColor = System.Drawing.Color.Transparent;
            this.btnActivation.Location = new System.Drawing.Point(259, 84);
            this.btnActivation.Name = "btnActivation";
            this.btnActivation.Size = new System.Drawing.Size(24, 24);
            this.btnActivation.TabIndex = 2;
            this.btnActivation.TabStop = false;
            this.btnActivation.MouseLeave += new System.EventHandler(this.btnActivation_MouseLeave);
            this.btnActivation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnActivation_MouseDown);
            this.btnActivation.MouseEnter += new System.EventHandler(this.btnActivation_MouseEnter);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.Location = new System.Drawing.Point(289, 84);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(24, 24);
            this.btnNext.TabIndex = 2;
            this.btnNext.TabStop = false;
            this.btnNext.MouseLeave += new System.EventHandler(this.btnNext_MouseLeave);
            this.btnNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseDown);
            this.btnNext.MouseEnter += new System.EventHandler(this.btnNext_MouseEnter);
            // 
            // Frame
            // 
            this.Frame.Cursor = System.Windows.Forms.Cursors.Default;
            this.Frame.Location = new System.Drawing.Point(30, 43);
            this.Frame.Name = "Frame";
            this.Frame.Size = new System.Drawing.Size(184, 135);
            this.Frame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Frame.TabIndex = 0;
            this.Frame.TabStop = false;
            this.Frame.MouseLeave += new System.EventHandler(this.myMouseLeave);
            this.Frame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDownMove);
            this.Frame.MouseEnter += new System.EventHandler(this.myMouseEnter);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevious.Location = new System.Drawing.Point(229, 84);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(24, 24);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.TabStop = false;
            this.btnPrevious.MouseLeave += new System.EventHandler(this.btnPrevious_MouseLeave);
            this.btnPrevious.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrevious_MouseDown);
            this.btnPrevious.MouseEnter += new System.EventHandler(this.btnPrevious_MouseEnter);
            // 
            // CaptionUpload
            // 
            this.CaptionUpload.Image = ((System.Drawing.Image)(resources.GetObject("CaptionUpload.Image")));
            this.CaptionUpload.Name = "CaptionUpload";
            this.CaptionUpload.Size = new System.Drawing.Size(203, 22);
            this.CaptionUpload.Text = "Upload with caption to...";
            this.CaptionUpload.Click += new System.EventHandler(this.CaptionUpload_Click);
            // 
            // myFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(354, 267);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnActivation);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.Frame);
            this.Controls.Add(this.btnPrevious);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "myFrame";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eZ-Frame";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.myFrame_Load);
            this.FrameContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnActivation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox Frame;
        private System.Windows.Forms.Timer MainTimer;
        private System.Windows.Forms.ContextMenuStrip FrameContext;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.ToolStripMenuItem displayImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutEZFrameToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.PictureBox btnNext;
        private System.Windows.Forms.PictureBox btnActivation;
        private System.Windows.Forms.PictureBox btnPrevious;
        private System.Windows.Forms.ToolStripMenuItem setAsWallpaperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stretchedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centeredToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiledToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem resetFacebookPermissionstoolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem DefaultUpload;
        private System.Windows.Forms.ToolStripMenuItem selectAlbumToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem CaptionUpload;
    }
}
