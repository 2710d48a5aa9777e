using System.Windows.Forms;
namespace CamControllerGUI
{
    partial class References
    {
        private Label label_Info;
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
            this.label_Info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Info
            // 
            this.label_Info.AutoSize = true;
            this.label_Info.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label_Info.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_Info.Location = new System.Drawing.Point(49, 29);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(300, 80);
            this.label_Info.TabIndex = 0;
            this.label_Info.Text = "Cam Controller\nSoftware Version 1.00\nCameras: PrecisionHD720P, PrecisionHD1080P";
            // 
            // References
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Controls.Add(this.label_Info);
            this.Name = "References";
            this.Size = new System.Drawing.Size(1400, 630);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
