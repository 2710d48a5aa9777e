using System.ComponentModel;
using System.Windows.Forms;
namespace CamControllerGUI
{
    partial class AdvSaveSetting
    {       
        public CheckBox checkBox_Pan;
        public CheckBox checkBox_Tilt;
        public CheckBox checkBox_Zoom;
        public Button button_Save;
        public CheckBox checkBox_PanS;
        public CheckBox checkBox_TiltS;
        public CheckBox checkBox_ZoomS;
        public CheckBox checkBox_Focus;
        public CheckBox checkBox_Bright;
        public CheckBox checkBox_Gamma;
        public CheckBox checkBox_Mirror;
        public CheckBox checkBox_Whiteb;
        public CheckBox checkBox_Flip;
        public CheckBox checkBox_Backlight;
        public CheckBox checkBox_Gain;
        public CheckBox checkBox_PowerLed;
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
            this.checkBox_Pan = new System.Windows.Forms.CheckBox();
            this.checkBox_Tilt = new System.Windows.Forms.CheckBox();
            this.checkBox_Zoom = new System.Windows.Forms.CheckBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.checkBox_PanS = new System.Windows.Forms.CheckBox();
            this.checkBox_TiltS = new System.Windows.Forms.CheckBox();
            this.checkBox_ZoomS = new System.Windows.Forms.CheckBox();
            this.checkBox_Focus = new System.Windows.Forms.CheckBox();
            this.checkBox_Bright = new System.Windows.Forms.CheckBox();
            this.checkBox_Gamma = new System.Windows.Forms.CheckBox();
            this.checkBox_Mirror = new System.Windows.Forms.CheckBox();
            this.checkBox_Whiteb = new System.Windows.Forms.CheckBox();
            this.checkBox_Flip = new System.Windows.Forms.CheckBox();
            this.checkBox_Backlight = new System.Windows.Forms.CheckBox();
            this.checkBox_Gain = new System.Windows.Forms.CheckBox();
            this.checkBox_PowerLed = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox_Pan
            // 
            this.checkBox_Pan.AutoSize = true;
            this.checkBox_Pan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Pan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Pan.Location = new System.Drawing.Point(12, 12);
            this.checkBox_Pan.Name = "checkBox_Pan";
            this.checkBox_Pan.Size = new System.Drawing.Size(52, 24);
            this.checkBox_Pan.TabIndex = 28;
            this.checkBox_Pan.Text = "Pan ";
            this.checkBox_Pan.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tilt
            // 
            this.checkBox_Tilt.AutoSize = true;
            this.checkBox_Tilt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Tilt.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Tilt.Location = new System.Drawing.Point(187, 12);
            this.checkBox_Tilt.Name = "checkBox_Tilt";
            this.checkBox_Tilt.Size = new System.Drawing.Size(46, 24);
            this.checkBox_Tilt.TabIndex = 29;
            this.checkBox_Tilt.Text = "Tilt";
            this.checkBox_Tilt.UseVisualStyleBackColor = true;
            // 
            // checkBox_Zoom
            // 
            this.checkBox_Zoom.AutoSize = true;
            this.checkBox_Zoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Zoom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Zoom.Location = new System.Drawing.Point(362, 12);
            this.checkBox_Zoom.Name = "checkBox_Zoom";
            this.checkBox_Zoom.Size = new System.Drawing.Size(65, 24);
            this.checkBox_Zoom.TabIndex = 30;
            this.checkBox_Zoom.Text = "Zoom";
            this.checkBox_Zoom.UseVisualStyleBackColor = true;
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.DimGray;
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Location = new System.Drawing.Point(211, 224);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(68, 68);
            this.button_Save.TabIndex = 31;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = false;
            // 
            // checkBox_PanS
            // 
            this.checkBox_PanS.AutoSize = true;
            this.checkBox_PanS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_PanS.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_PanS.Location = new System.Drawing.Point(12, 42);
            this.checkBox_PanS.Name = "checkBox_PanS";
            this.checkBox_PanS.Size = new System.Drawing.Size(94, 24);
            this.checkBox_PanS.TabIndex = 32;
            this.checkBox_PanS.Text = "Pan Speed";
            this.checkBox_PanS.UseVisualStyleBackColor = true;
            // 
            // checkBox_TiltS
            // 
            this.checkBox_TiltS.AutoSize = true;
            this.checkBox_TiltS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_TiltS.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_TiltS.Location = new System.Drawing.Point(187, 42);
            this.checkBox_TiltS.Name = "checkBox_TiltS";
            this.checkBox_TiltS.Size = new System.Drawing.Size(92, 24);
            this.checkBox_TiltS.TabIndex = 33;
            this.checkBox_TiltS.Text = "Tilt Speed";
            this.checkBox_TiltS.UseVisualStyleBackColor = true;
            // 
            // checkBox_ZoomS
            // 
            this.checkBox_ZoomS.AutoSize = true;
            this.checkBox_ZoomS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_ZoomS.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_ZoomS.Location = new System.Drawing.Point(362, 42);
            this.checkBox_ZoomS.Name = "checkBox_ZoomS";
            this.checkBox_ZoomS.Size = new System.Drawing.Size(111, 24);
            this.checkBox_ZoomS.TabIndex = 34;
            this.checkBox_ZoomS.Text = "Zoom Speed";
            this.checkBox_ZoomS.UseVisualStyleBackColor = true;
            // 
            // checkBox_Focus
            // 
            this.checkBox_Focus.AutoSize = true;
            this.checkBox_Focus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Focus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Focus.Location = new System.Drawing.Point(12, 72);
            this.checkBox_Focus.Name = "checkBox_Focus";
            this.checkBox_Focus.Size = new System.Drawing.Size(62, 24);
            this.checkBox_Focus.TabIndex = 35;
            this.checkBox_Focus.Text = "Focus";
            this.checkBox_Focus.UseVisualStyleBackColor = true;
            // 
            // checkBox_Bright
            // 
            this.checkBox_Bright.AutoSize = true;
            this.checkBox_Bright.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Bright.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Bright.Location = new System.Drawing.Point(186, 101);
            this.checkBox_Bright.Name = "checkBox_Bright";
            this.checkBox_Bright.Size = new System.Drawing.Size(93, 24);
            this.checkBox_Bright.TabIndex = 36;
            this.checkBox_Bright.Text = "Brightness";
            this.checkBox_Bright.UseVisualStyleBackColor = true;
            // 
            // checkBox_Gamma
            // 
            this.checkBox_Gamma.AutoSize = true;
            this.checkBox_Gamma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Gamma.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Gamma.Location = new System.Drawing.Point(12, 102);
            this.checkBox_Gamma.Name = "checkBox_Gamma";
            this.checkBox_Gamma.Size = new System.Drawing.Size(77, 24);
            this.checkBox_Gamma.TabIndex = 37;
            this.checkBox_Gamma.Text = "Gamma";
            this.checkBox_Gamma.UseVisualStyleBackColor = true;
            // 
            // checkBox_Mirror
            // 
            this.checkBox_Mirror.AutoSize = true;
            this.checkBox_Mirror.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Mirror.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Mirror.Location = new System.Drawing.Point(12, 162);
            this.checkBox_Mirror.Name = "checkBox_Mirror";
            this.checkBox_Mirror.Size = new System.Drawing.Size(66, 24);
            this.checkBox_Mirror.TabIndex = 38;
            this.checkBox_Mirror.Text = "Mirror";
            this.checkBox_Mirror.UseVisualStyleBackColor = true;
            // 
            // checkBox_Whiteb
            // 
            this.checkBox_Whiteb.AutoSize = true;
            this.checkBox_Whiteb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Whiteb.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Whiteb.Location = new System.Drawing.Point(357, 102);
            this.checkBox_Whiteb.Name = "checkBox_Whiteb";
            this.checkBox_Whiteb.Size = new System.Drawing.Size(116, 24);
            this.checkBox_Whiteb.TabIndex = 39;
            this.checkBox_Whiteb.Text = "Whitebalance";
            this.checkBox_Whiteb.UseVisualStyleBackColor = true;
            // 
            // checkBox_Flip
            // 
            this.checkBox_Flip.AutoSize = true;
            this.checkBox_Flip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Flip.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Flip.Location = new System.Drawing.Point(186, 162);
            this.checkBox_Flip.Name = "checkBox_Flip";
            this.checkBox_Flip.Size = new System.Drawing.Size(49, 24);
            this.checkBox_Flip.TabIndex = 40;
            this.checkBox_Flip.Text = "Flip";
            this.checkBox_Flip.UseVisualStyleBackColor = true;
            this.checkBox_Flip.Visible = false;
            // 
            // checkBox_Backlight
            // 
            this.checkBox_Backlight.AutoSize = true;
            this.checkBox_Backlight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Backlight.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Backlight.Location = new System.Drawing.Point(357, 162);
            this.checkBox_Backlight.Name = "checkBox_Backlight";
            this.checkBox_Backlight.Size = new System.Drawing.Size(86, 24);
            this.checkBox_Backlight.TabIndex = 41;
            this.checkBox_Backlight.Text = "Backlight";
            this.checkBox_Backlight.UseVisualStyleBackColor = true;
            this.checkBox_Backlight.Visible = false;
            // 
            // checkBox_Gain
            // 
            this.checkBox_Gain.AutoSize = true;
            this.checkBox_Gain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Gain.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Gain.Location = new System.Drawing.Point(12, 132);
            this.checkBox_Gain.Name = "checkBox_Gain";
            this.checkBox_Gain.Size = new System.Drawing.Size(55, 24);
            this.checkBox_Gain.TabIndex = 42;
            this.checkBox_Gain.Text = "Gain";
            this.checkBox_Gain.UseVisualStyleBackColor = true;
            this.checkBox_Gain.Visible = false;
            // 
            // checkBox_PowerLed
            // 
            this.checkBox_PowerLed.AutoSize = true;
            this.checkBox_PowerLed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_PowerLed.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_PowerLed.Location = new System.Drawing.Point(12, 192);
            this.checkBox_PowerLed.Name = "checkBox_PowerLed";
            this.checkBox_PowerLed.Size = new System.Drawing.Size(89, 24);
            this.checkBox_PowerLed.TabIndex = 43;
            this.checkBox_PowerLed.Text = "PowerLed";
            this.checkBox_PowerLed.UseVisualStyleBackColor = true;
            this.checkBox_PowerLed.Visible = false;
            // 
            // AdvSaveSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(492, 304);
            this.Controls.Add(this.checkBox_PowerLed);
            this.Controls.Add(this.checkBox_Gain);
            this.Controls.Add(this.checkBox_Backlight);
            this.Controls.Add(this.checkBox_Flip);
            this.Controls.Add(this.checkBox_Whiteb);
            this.Controls.Add(this.checkBox_Mirror);
            this.Controls.Add(this.checkBox_Gamma);
            this.Controls.Add(this.checkBox_Bright);
            this.Controls.Add(this.checkBox_Focus);
            this.Controls.Add(this.checkBox_ZoomS);
            this.Controls.Add(this.checkBox_TiltS);
            this.Controls.Add(this.checkBox_PanS);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.checkBox_Zoom);
            this.Controls.Add(this.checkBox_Tilt);
            this.Controls.Add(this.checkBox_Pan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "AdvSaveSetting";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "AdvSaveSetting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
