/*
 * Shows a small dark dialog with a coloured message and an OK button. The constructor builds the
 * controls, sets the text, widens the form and its bottom panel by the label's width, then centres
 * the button and label horizontally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CamControllerGUI
{
    public class CamMessageBox : Form
    {
        private IContainer components = null;
        public Label label_Text;
        public Button button_Close;
        private Panel panel1;

        public CamMessageBox(string text, string headline, Color clabel) : base()
        {
            InitializeComponent();
            this.label_Text.Text = text;
            this.Text = headline;

            // The label auto-sizes, so this must follow the Text assignment; a 78-pixel-wide label
            // makes the form and panel 78 pixels wider.
            Size = new Size(Size.Width + label_Text.Size.Width, Size.Height);
            panel1.Size = new Size(panel1.Size.Width + label_Text.Size.Width, panel1.Size.Height);

            // Shifts both controls left of true centre: a 330-pixel form gives 9.9, truncated to 9
            // pixels.
            double offset = (Size.Width * 0.03);//3% offset from center

            // Bring Button to center
            button_Close.Location = new Point((Size.Width / 2) - (button_Close.Width / 2) - (int)offset, button_Close.Location.Y);
            label_Text.Location = new Point((Size.Width / 2) - (label_Text.Width / 2) - (int)offset, label_Text.Location.Y);

            label_Text.ForeColor = clabel;


        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_Text = new Label();
            this.button_Close = new Button();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Text
            // 
            this.label_Text.AutoSize = true;
            this.label_Text.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            this.label_Text.ForeColor = Color.Red;
            this.label_Text.Location = new Point(85, 68);
            this.label_Text.Name = "label_Text";
            this.label_Text.Size = new Size(78, 32);
            this.label_Text.TabIndex = 0;
            this.label_Text.Text = "label1";
            // 
            // button_Close
            // 
            this.button_Close.BackColor = SystemColors.ScrollBar;
            this.button_Close.FlatStyle = FlatStyle.Flat;
            this.button_Close.Location = new Point(67, 32);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(119, 54);
            this.button_Close.TabIndex = 1;
            this.button_Close.Text = "OK";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(60, 60, 60);
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Location = new Point(0, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(252, 122);
            this.panel1.TabIndex = 2;
            // 
            // CamMessageBox
            // 
            this.AutoScaleDimensions = new SizeF(144F, 144F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(50, 50, 50);
            this.ClientSize = new Size(252, 263);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_Text);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "CamMessageBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CamMessageBox";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
