/*
 * Shows a non-modal waiting window on construction, widening the form and marquee bar by the
 * label's width and then roughly centring the label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CamControllerGUI {
    public partial class WaitingAnimation : Form {
        public WaitingAnimation(string text = "Waiting...", string headline = "Waiting") {
            InitializeComponent();
            this.label1.Text = text;
            this.Text = headline;

            this.Size = new Size(this.Size.Width + label1.Size.Width, this.Size.Height);
            this.progressBar1.Size = new Size(progressBar1.Size.Width + label1.Size.Width, progressBar1.Size.Height);
            // Centres the label, then shifts it left by 3% of the form width.
            double offset = this.Size.Width * 0.03;
            this.label1.Location = new Point(this.Size.Width / 2 - this.label1.Width / 2 - (int)offset, label1.Location.Y);

            this.Show();
        }
    }
}
