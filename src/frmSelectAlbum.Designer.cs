namespace eZ_Frame
{
    partial class frmSelectAlbum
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
            this.lstAlbums = new System.Windows.Forms.ListBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstAlbums
            // 
            this.lstAlbums.DisplayMember = "Name";
            this.lstAlbums.Location = new System.Drawing.Point(12, 12);
            this.lstAlbums.Name = "lstAlbums";
            this.lstAlbums.Size = new System.Drawing.Size(216, 160);
            this.lstAlbums.TabIndex = 0;
            this.lstAlbums.DoubleClick += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(153, 180);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmSelectAlbum
            // 
            this.AcceptButton = this.btnSelect;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(240, 215);
            this.Controls.Add(this.lstAlbums);
            this.Controls.Add(this.btnSelect);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSelectAlbum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Albums";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSelectAlbum_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstAlbums;
        private System.Windows.Forms.Button btnSelect;
    }
}
