namespace CamControllerGUI {
    partial class YesNoBox {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Label label_Text;
        public Panel panel1;
        public Button button_yes;
        public Button button_Cancel;
        public Button button_No;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label_Text = new Label();
            panel1 = new Panel();
            button_yes = new Button();
            button_No = new Button();
            button_Cancel = new Button();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // label_Text
            // 
            label_Text.AutoSize = true;
            label_Text.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label_Text.ForeColor = SystemColors.ControlLightLight;
            label_Text.Location = new Point(183, 67);
            label_Text.Name = "label_Text";
            label_Text.Size = new Size(78, 32);
            label_Text.TabIndex = 0;
            label_Text.Text = "label1";
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(60, 60, 60);
            panel1.Controls.Add(button_Cancel);
            panel1.Controls.Add(button_No);
            panel1.Controls.Add(button_yes);
            panel1.Location = new Point(-1, 160);
            panel1.Name = "panel1";
            panel1.Size = new Size(467, 144);
            panel1.TabIndex = 1;
            // 
            // button_yes
            // 
            button_yes.BackColor = Color.LightGray;
            button_yes.FlatStyle = FlatStyle.Flat;
            button_yes.Location = new Point(60, 38);
            button_yes.Name = "button_yes";
            button_yes.Size = new Size(112, 66);
            button_yes.TabIndex = 0;
            button_yes.Text = "Yes";
            button_yes.UseVisualStyleBackColor = false;
            // 
            // button_No
            // 
            button_No.BackColor = Color.LightGray;
            button_No.FlatStyle = FlatStyle.Flat;
            button_No.Location = new Point(274, 38);
            button_No.Name = "button_No";
            button_No.Size = new Size(112, 66);
            button_No.TabIndex = 1;
            button_No.Text = "No";
            button_No.UseVisualStyleBackColor = false;
            // 
            // button_Cancel
            // 
            button_Cancel.BackColor = Color.LightGray;
            button_Cancel.FlatStyle = FlatStyle.Flat;
            button_Cancel.Location = new Point(165, 38);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new Size(112, 66);
            button_Cancel.TabIndex = 2;
            button_Cancel.Text = "Cancel";
            button_Cancel.UseVisualStyleBackColor = false;
            button_Cancel.Visible = false;
            // 
            // YesNoBox
            // 
            AutoScaleDimensions = new SizeF(144F, 144F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(50, 50, 50);
            ClientSize = new Size(465, 302);
            Controls.Add(panel1);
            Controls.Add(label_Text);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "YesNoBox";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "YesNoBox";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
