/*
 * Builds a dialog whose form and button panel widen by the text label's width, then spreads the
 * buttons across it: Yes and No at one and two thirds, or Yes, No and a now visible Cancel at
 * quarters. Unlike the waiting window, it does not show itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CamControllerGUI
{
    public partial class YesNoBox : Form {

        public YesNoBox(string text, string headline, bool cancel) {

            InitializeComponent();
            this.label_Text.Text = text;
            this.Text = headline;

            this.Size = new Size(this.Size.Width + label_Text.Size.Width, this.Size.Height);
            panel1.Size = new Size(panel1.Size.Width + label_Text.Size.Width, panel1.Size.Height);
            // Every centre is shifted left by 3% of the form width; at width 600 the offset is 18,
            // so a 112-wide Yes centred on 200 starts at 126.
            double offset1 = this.Size.Width * 0.03;
            if (!cancel) {
                this.button_yes.Location = new Point(this.Size.Width / 3 - this.button_yes.Width / 2 - (int)offset1, button_yes.Location.Y);
                this.button_No.Location = new Point(this.Size.Width / 3 * 2 - this.button_No.Width / 2 - (int)offset1, button_No.Location.Y);
            }
            else {
                this.button_yes.Location = new Point(this.Size.Width / 4 - this.button_yes.Width / 2 - (int)offset1, button_yes.Location.Y);
                this.button_No.Location = new Point(this.Size.Width / 2 - this.button_No.Width / 2 - (int)offset1, button_No.Location.Y);
                this.button_Cancel.Location = new Point(this.Size.Width / 4 * 3 - this.button_Cancel.Width / 2 - (int)offset1, button_Cancel.Location.Y);
                this.button_Cancel.Visible = true;
            }
            this.label_Text.Location = new Point(this.Size.Width / 2 - this.label_Text.Width / 2 - (int)offset1, label_Text.Location.Y);
        }
    }
}
