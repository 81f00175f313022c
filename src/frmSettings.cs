/*
 * Loads the current values from Res.mySettings into the controls and fades the form in by raising
 * Opacity from the designer's 0 on a 10 ms timer. Save checks the max dimension, writes every
 * value back, saves, and has the main form reload its files. Exit fades the form out on a second
 * timer, then closes it. The chosen folder is kept in btnMainDir.Tag, which is set on load and by
 * the folder dialog and read on save.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace eZ_Frame
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            txtMaxDimension.Text = Res.mySettings.MaxDimension.ToString();

            lblSeconds.Text = string.Format("Change picture every {0} seconds", Res.mySettings.SecondInterval);
            // The stored interval must lie within the slider's 1–999 range, because TrackBar
            // rejects values outside it.
            sliderSeconds.Value = Res.mySettings.SecondInterval;
            chkScanSubDirs.Checked = Res.mySettings.ScanSubDirs;
            chkShowRandomOrder.Checked = Res.mySettings.ShowRandomOrder;

            btnMainDir.Text = "Load images from: " + Res.mySettings.MainDir;
            // Tag holds the bare path, apart from the prefixed button text, so save can read it
            // back unchanged.
            btnMainDir.Tag = Res.mySettings.MainDir;
            ShowTimer.Enabled = true;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The positive check runs first, so Convert.ToInt32 below only sees text it accepted.
            // For example, "30" passes here but fails the 50 minimum, while "120" is saved.
            // MaxLength 4 caps the input at 9999.
            if (!Res.IsPositiveNumeric(txtMaxDimension.Text))
            {
                MessageBox.Show("Max frame dimension must be a positive integer!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                txtMaxDimension.SelectAll();
                txtMaxDimension.Focus();
            }
            else if (Convert.ToInt32(txtMaxDimension.Text) < 50)
            {
                MessageBox.Show("Max frame dimension is not allowed to be less than 50 pixels!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                txtMaxDimension.SelectAll();
                txtMaxDimension.Focus();
            }
            else
            {
                // The main form gets the new interval at once, before the settings are written.
                Program.MainForm.SecondsToWait = sliderSeconds.Value;

                Res.mySettings.SecondInterval = sliderSeconds.Value;
                Res.mySettings.MaxDimension = Convert.ToInt32(txtMaxDimension.Text);
                Res.mySettings.ScanSubDirs = chkScanSubDirs.Checked;
                Res.mySettings.ShowRandomOrder = chkShowRandomOrder.Checked;
                Res.mySettings.MainDir = btnMainDir.Tag.ToString();
                Res.mySettings.SelectedAlbumID = Res.mySettings.SelectedAlbumID;

                Res.SaveSettings();
                MessageBox.Show("Saved!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // This runs after SaveSettings, so the updated Res.mySettings values are already
                // in place.
                Program.MainForm.InitFiles();
            }
        }

        private void btnMainDir_Click(object sender, EventArgs e)
        {
            var d = new FolderBrowserDialog();
            d.Description = "Select image path";
            // On cancel, the previous text and Tag stay as they were.
            if (d.ShowDialog() == DialogResult.OK)
            {
                btnMainDir.Text = "Load images from: " + d.SelectedPath;
                btnMainDir.Tag = d.SelectedPath;
            }
            d.Dispose();
        }

        private void ShowTimer_Tick(object sender, EventArgs e)
        {
            // The form steps 0.05 every 10 ms, so going from 0 to 1 takes 20 ticks, about 200 ms.
            if (this.Opacity != 1)
            {
                this.Opacity += .05;
            }
            else
            {
                ShowTimer.Enabled = false;
            }
        }

        private void HideTimer_Tick(object sender, EventArgs e)
        {
            if (this.Opacity != 0)
            {
                this.Opacity -= .05;
            }
            else
            {
                HideTimer.Enabled = false;
                // The form closes only once it is fully transparent, so Exit fades it out first.
                this.Close();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HideTimer.Enabled = true;
        }

        private decimal ConvertToSeconds(string Minutes)
        {
            // For example, "1.5" gives 90, and "0.01" gives 0.6, which Convert.ToInt32 rounds to
            // 1.
            var x = Convert.ToDecimal(Minutes) * 60;
            var z = Convert.ToInt32(x);

            return Convert.ToDecimal(z);
        }

        private decimal ConvertToMinutes(string Seconds)
        {
            // For example, "90" gives 1.5, with no rounding.
            var x = Convert.ToDecimal(Seconds) / Convert.ToDecimal(60);
            return x;
        }

        private bool IsMinuteValueValid(string Minutes)
        {
            return Res.IsPositiveNumeric(Minutes);
        }

        private bool IsSecondValueValid(string Seconds)
        {
            return Res.IsPositiveNumeric(Seconds);
        }

        private void sliderSeconds_Scroll(object sender, EventArgs e)
        {
            // The label follows the slider live, but the value is only stored on Save.
            lblSeconds.Text = string.Format("Change picture every {0} seconds", sliderSeconds.Value);
        }
    }
}
