/*
 * Shows the product name and, on a second line, the version from Versioning.
 */
using System.Windows.Forms;

namespace eZ_Frame
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblAbout.Text = Application.ProductName + "\nVersion " + Versioning.Version;
        }
    }
}
