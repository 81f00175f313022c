/*
 * Fills the list with the user's albums when the form loads, connecting first if there is no
 * session yet. Select or a double-click saves the chosen album and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Facebook.Schema;

namespace eZ_Frame
{
    /// <summary>
    /// Lists the user's albums; the one chosen is saved as the upload target.
    /// </summary>
    public partial class frmSelectAlbum : Form
    {
        public frmSelectAlbum()
        {
            InitializeComponent();
        }

        private void frmSelectAlbum_Load(object sender, EventArgs e)
        {
            // An existing session key counts as connected. Otherwise a failed connection closes
            // the form before any album is fetched.
            if (string.IsNullOrEmpty(Res.SO.fbService.SessionKey) && !Res.ConnectToFacebook())
            {
                this.Close();
                return;
            }
            lstAlbums.Items.AddRange(Res.SO.fbService.Photos.GetAlbums().ToArray<object>());
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            Album album = lstAlbums.SelectedItem as Album;
            // With nothing selected, Select and double-click do nothing and the form stays open.
            if (album == null) return;

            Res.mySettings.SelectedAlbumID = album.Id;
            Res.mySettings.SelectedAlbumName = album.Name;
            Res.SaveSettings();
            this.Close();
        }
    }
}
