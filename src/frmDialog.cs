using System.Windows.Forms;

namespace eZ_Frame
{
    /// <summary>
    /// A small window that waits while the named picture is uploaded.
    /// </summary>
    public partial class frmDialog : Form
    {
        public frmDialog(string ImagePath)
        {
            InitializeComponent();
            lblMessage.Text = "Please wait... uploading " + ImagePath;
        }
    }
}
