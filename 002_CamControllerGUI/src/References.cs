using System.Windows.Forms;

namespace CamControllerGUI
{
    public partial class References : UserControl
    {
        /// <summary>
        /// The "Info" page: the program's name, its software version and the cameras it drives.
        /// </summary>
        public References()
        {
            InitializeComponent();
        }
    }
}
