using System.Windows.Forms;
namespace CamControllerGUI
{
    partial class RenameBox
    {
        public TextBox textBox_Rename;
        public Button button_Save;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_Rename = new System.Windows.Forms.TextBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_Rename
            // 
            this.textBox_Rename.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBox_Rename.Location = new System.Drawing.Point(12, 12);
            this.textBox_Rename.MaxLength = 30;
            this.textBox_Rename.Name = "textBox_Rename";
            this.textBox_Rename.Size = new System.Drawing.Size(260, 27);
            this.textBox_Rename.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.DimGray;
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Location = new System.Drawing.Point(108, 52);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(68, 40);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = false;
            // 
            // RenameBox
            // 
            this.AcceptButton = this.button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(284, 104);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.textBox_Rename);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "RenameBox";
            this.Text = "Rename Preset";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
