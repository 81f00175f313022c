/*
 * Fills the text box from InitialText when the form loads. OK copies the box's text into
 * Res.InputBoxReturnValue and closes; Cancel closes without writing it.
 */
using System;
using System.Windows.Forms;

namespace eZ_Frame
{
    /// <summary>
    /// Res.InputBox's window: OK hands the text to Res.InputBoxReturnValue, Cancel leaves it empty.
    /// </summary>
    public partial class InputForm : Form
    {
        public InputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only once, in the Load handler, so set it before the form is shown; later changes
        /// don't reach the box.
        /// </summary>
        public string InitialText { get; set; }

        private void InputForm_Load(object sender, EventArgs e)
        {
            txtInput.Text = InitialText;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Res.InputBoxReturnValue = txtInput.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
