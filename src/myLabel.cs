using System.Drawing;
using System.Windows.Forms;

namespace eZ_Frame
{
    /// <summary>
    /// A label that lets the settings panel's gradient show through.
    /// </summary>
    internal class myLabel : Label
    {
        public myLabel()
        {
            BackColor = Color.Transparent;
        }
    }
}
