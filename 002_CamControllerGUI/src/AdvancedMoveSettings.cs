using System.Windows.Forms;

namespace CamControllerGUI
{
    public partial class AdvancedMoveSettings : Form
    {
        /// <summary>
        /// Form only collects choices; callers read the public checkboxes. Checked means the move
        /// lasts while its button is held, unchecked means click to move and Stop to end.
        /// </summary>
        public AdvancedMoveSettings()
        {
            InitializeComponent();
        }
    }
}
