using System.Windows.Forms;

namespace CamControllerGUI
{
    public partial class RenameBox : Form
    {
        /// <summary>
        /// Form only holds the new preset name; the caller wires button_Save and reads textBox_Rename.
        /// </summary>
        public RenameBox()
        {
            InitializeComponent();
        }
    }
}
