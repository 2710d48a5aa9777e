/*
 * Form showing camera-setting checkboxes and a Save button; its constructor only builds these
 * controls.
 */
using System.Windows.Forms;

namespace CamControllerGUI
{
    public partial class AdvSaveSetting : Form
    {
        public AdvSaveSetting()
        {
            InitializeComponent();
        }
    }
}
