using System.Windows.Forms;
namespace CamControllerGUI
{
    partial class AdvancedMoveSettings
    {
        public CheckBox checkBox_PositionRelease;
        public CheckBox checkBox_ZoomRelease;
        public CheckBox checkBox_FocusRelease;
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
            this.checkBox_PositionRelease = new System.Windows.Forms.CheckBox();
            this.checkBox_ZoomRelease = new System.Windows.Forms.CheckBox();
            this.checkBox_FocusRelease = new System.Windows.Forms.CheckBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_PositionRelease
            // 
            this.checkBox_PositionRelease.AutoSize = true;
            this.checkBox_PositionRelease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_PositionRelease.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_PositionRelease.Location = new System.Drawing.Point(12, 12);
            this.checkBox_PositionRelease.Name = "checkBox_PositionRelease";
            this.checkBox_PositionRelease.Size = new System.Drawing.Size(200, 24);
            this.checkBox_PositionRelease.TabIndex = 0;
            this.checkBox_PositionRelease.Text = "Pan/Tilt: move while held";
            this.checkBox_PositionRelease.UseVisualStyleBackColor = true;
            // 
            // checkBox_ZoomRelease
            // 
            this.checkBox_ZoomRelease.AutoSize = true;
            this.checkBox_ZoomRelease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_ZoomRelease.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_ZoomRelease.Location = new System.Drawing.Point(12, 42);
            this.checkBox_ZoomRelease.Name = "checkBox_ZoomRelease";
            this.checkBox_ZoomRelease.Size = new System.Drawing.Size(200, 24);
            this.checkBox_ZoomRelease.TabIndex = 1;
            this.checkBox_ZoomRelease.Text = "Zoom: move while held";
            this.checkBox_ZoomRelease.UseVisualStyleBackColor = true;
            // 
            // checkBox_FocusRelease
            // 
            this.checkBox_FocusRelease.AutoSize = true;
            this.checkBox_FocusRelease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_FocusRelease.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_FocusRelease.Location = new System.Drawing.Point(12, 72);
            this.checkBox_FocusRelease.Name = "checkBox_FocusRelease";
            this.checkBox_FocusRelease.Size = new System.Drawing.Size(200, 24);
            this.checkBox_FocusRelease.TabIndex = 2;
            this.checkBox_FocusRelease.Text = "Focus: move while held";
            this.checkBox_FocusRelease.UseVisualStyleBackColor = true;
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.DimGray;
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Location = new System.Drawing.Point(108, 108);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(68, 68);
            this.button_Save.TabIndex = 3;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = false;
            // 
            // AdvancedMoveSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(284, 188);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.checkBox_FocusRelease);
            this.Controls.Add(this.checkBox_ZoomRelease);
            this.Controls.Add(this.checkBox_PositionRelease);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "AdvancedMoveSettings";
            this.Text = "Advanced Move Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
