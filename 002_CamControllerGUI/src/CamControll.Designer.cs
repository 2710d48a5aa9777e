namespace CamControllerGUI
{
    partial class CamControll
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxAutofocus = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanTiltStop = new System.Windows.Forms.Button();
            this.PanLeft = new System.Windows.Forms.Button();
            this.PanRight = new System.Windows.Forms.Button();
            this.TiltDown = new System.Windows.Forms.Button();
            this.TiltUp = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_OnAirCam2 = new System.Windows.Forms.Button();
            this.button_OnAirCam3 = new System.Windows.Forms.Button();
            this.button_OnAirCam4 = new System.Windows.Forms.Button();
            this.button_OnAirCam5 = new System.Windows.Forms.Button();
            this.button_OnAirCam6 = new System.Windows.Forms.Button();
            this.button_OnAirCam7 = new System.Windows.Forms.Button();
            this.button_OnAirCam1 = new System.Windows.Forms.Button();
            this.buttonCam7 = new System.Windows.Forms.Button();
            this.buttonCam6 = new System.Windows.Forms.Button();
            this.buttonCam5 = new System.Windows.Forms.Button();
            this.buttonCam4 = new System.Windows.Forms.Button();
            this.buttonCam3 = new System.Windows.Forms.Button();
            this.buttonCam2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCam1 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox_preview = new System.Windows.Forms.CheckBox();
            this.button_AdvSaveSet = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Rename = new System.Windows.Forms.CheckBox();
            this.buttonPreset28 = new System.Windows.Forms.Button();
            this.buttonPreset14 = new System.Windows.Forms.Button();
            this.buttonPreset27 = new System.Windows.Forms.Button();
            this.buttonPreset13 = new System.Windows.Forms.Button();
            this.buttonPreset26 = new System.Windows.Forms.Button();
            this.buttonPreset12 = new System.Windows.Forms.Button();
            this.buttonPreset25 = new System.Windows.Forms.Button();
            this.buttonPreset11 = new System.Windows.Forms.Button();
            this.buttonPreset24 = new System.Windows.Forms.Button();
            this.buttonPreset10 = new System.Windows.Forms.Button();
            this.buttonPreset23 = new System.Windows.Forms.Button();
            this.buttonPreset9 = new System.Windows.Forms.Button();
            this.buttonPreset22 = new System.Windows.Forms.Button();
            this.buttonPreset8 = new System.Windows.Forms.Button();
            this.buttonPreset21 = new System.Windows.Forms.Button();
            this.buttonPreset7 = new System.Windows.Forms.Button();
            this.buttonPreset20 = new System.Windows.Forms.Button();
            this.buttonPreset6 = new System.Windows.Forms.Button();
            this.buttonPreset19 = new System.Windows.Forms.Button();
            this.buttonPreset5 = new System.Windows.Forms.Button();
            this.buttonPreset18 = new System.Windows.Forms.Button();
            this.buttonPreset4 = new System.Windows.Forms.Button();
            this.buttonPreset17 = new System.Windows.Forms.Button();
            this.buttonPreset3 = new System.Windows.Forms.Button();
            this.buttonPreset16 = new System.Windows.Forms.Button();
            this.buttonPreset2 = new System.Windows.Forms.Button();
            this.buttonPreset15 = new System.Windows.Forms.Button();
            this.buttonPreset1 = new System.Windows.Forms.Button();
            this.checkBoxActivatePreset = new System.Windows.Forms.CheckBox();
            this.checkBoxSavePreset = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PanSpeed = new System.Windows.Forms.TrackBar();
            this.trackBar_Brightness = new System.Windows.Forms.TrackBar();
            this.trackBar_Whiteb = new System.Windows.Forms.TrackBar();
            this.textBoxPanspeed = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTiltSpeed = new System.Windows.Forms.TextBox();
            this.TiltSpeed = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxZoomSpeed = new System.Windows.Forms.TextBox();
            this.ZoomSpeed = new System.Windows.Forms.TrackBar();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonZoomStop = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonFocusStop = new System.Windows.Forms.Button();
            this.buttonFocusOut = new System.Windows.Forms.Button();
            this.buttonFocusIn = new System.Windows.Forms.Button();
            this.timerPositionUpdate = new System.Windows.Forms.Timer(this.components);
            this.trackBar_Focus = new System.Windows.Forms.TrackBar();
            this.textBox_Focus = new System.Windows.Forms.TextBox();
            this.checkBox_WB = new System.Windows.Forms.CheckBox();
            this.textBox_Brightness = new System.Windows.Forms.TextBox();
            this.textBox_Whiteb = new System.Windows.Forms.TextBox();
            this.trackBar_Gamma = new System.Windows.Forms.TrackBar();
            this.label_Brightness = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Gamma = new System.Windows.Forms.TextBox();
            this.button_reboot = new System.Windows.Forms.Button();
            this.checkBox_Gamma = new System.Windows.Forms.CheckBox();
            this.checkBox_AE = new System.Windows.Forms.CheckBox();
            this.checkBox_Flip = new System.Windows.Forms.CheckBox();
            this.checkBox_Mirror = new System.Windows.Forms.CheckBox();
            this.marker1 = new System.Windows.Forms.RadioButton();
            this.panelMove = new System.Windows.Forms.Panel();
            this.timer_FocusUpdate = new System.Windows.Forms.Timer(this.components);
            this.trackBar_Gain = new System.Windows.Forms.TrackBar();
            this.checkBox_Backlight = new System.Windows.Forms.CheckBox();
            this.label_Gain = new System.Windows.Forms.Label();
            this.textBox_Gain = new System.Windows.Forms.TextBox();
            this.textBox_Zoom = new System.Windows.Forms.TextBox();
            this.trackBar_ZoomLevel = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.button_PTReset = new System.Windows.Forms.Button();
            this.checkBox_PowerLED = new System.Windows.Forms.CheckBox();
            this.timer_ZoomUpdate = new System.Windows.Forms.Timer(this.components);
            this.label_gain2 = new System.Windows.Forms.Label();
            this.label_gain1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Whiteb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TiltSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomSpeed)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Focus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Gamma)).BeginInit();
            this.panelMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Gain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ZoomLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxAutofocus
            // 
            this.checkBoxAutofocus.AutoSize = true;
            this.checkBoxAutofocus.Checked = true;
            this.checkBoxAutofocus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutofocus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAutofocus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBoxAutofocus.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBoxAutofocus.Location = new System.Drawing.Point(1490, 24);
            this.checkBoxAutofocus.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAutofocus.Name = "checkBoxAutofocus";
            this.checkBoxAutofocus.Size = new System.Drawing.Size(138, 35);
            this.checkBoxAutofocus.TabIndex = 7;
            this.checkBoxAutofocus.Text = "Autofocus";
            this.checkBoxAutofocus.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PanTiltStop);
            this.panel1.Controls.Add(this.PanLeft);
            this.panel1.Controls.Add(this.PanRight);
            this.panel1.Controls.Add(this.TiltDown);
            this.panel1.Controls.Add(this.TiltUp);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(309, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 300);
            this.panel1.TabIndex = 6;
            // 
            // PanTiltStop
            // 
            this.PanTiltStop.BackColor = System.Drawing.Color.DimGray;
            this.PanTiltStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PanTiltStop.Location = new System.Drawing.Point(99, 99);
            this.PanTiltStop.Margin = new System.Windows.Forms.Padding(4);
            this.PanTiltStop.Name = "PanTiltStop";
            this.PanTiltStop.Size = new System.Drawing.Size(102, 102);
            this.PanTiltStop.TabIndex = 4;
            this.PanTiltStop.Text = "Stop";
            this.PanTiltStop.UseVisualStyleBackColor = false;
            // 
            // PanLeft
            // 
            this.PanLeft.BackColor = System.Drawing.Color.DimGray;
            this.PanLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PanLeft.Location = new System.Drawing.Point(0, 100);
            this.PanLeft.Margin = new System.Windows.Forms.Padding(4);
            this.PanLeft.Name = "PanLeft";
            this.PanLeft.Size = new System.Drawing.Size(99, 99);
            this.PanLeft.TabIndex = 3;
            this.PanLeft.Text = "Pan\r\nLeft";
            this.PanLeft.UseVisualStyleBackColor = false;
            // 
            // PanRight
            // 
            this.PanRight.BackColor = System.Drawing.Color.DimGray;
            this.PanRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PanRight.Location = new System.Drawing.Point(201, 100);
            this.PanRight.Margin = new System.Windows.Forms.Padding(4);
            this.PanRight.Name = "PanRight";
            this.PanRight.Size = new System.Drawing.Size(99, 99);
            this.PanRight.TabIndex = 2;
            this.PanRight.Text = "Pan\r\nRight";
            this.PanRight.UseVisualStyleBackColor = false;
            // 
            // TiltDown
            // 
            this.TiltDown.BackColor = System.Drawing.Color.DimGray;
            this.TiltDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TiltDown.Location = new System.Drawing.Point(100, 201);
            this.TiltDown.Margin = new System.Windows.Forms.Padding(4);
            this.TiltDown.Name = "TiltDown";
            this.TiltDown.Size = new System.Drawing.Size(99, 99);
            this.TiltDown.TabIndex = 1;
            this.TiltDown.Text = "Tilt\r\nDown";
            this.TiltDown.UseVisualStyleBackColor = false;
            // 
            // TiltUp
            // 
            this.TiltUp.BackColor = System.Drawing.Color.DimGray;
            this.TiltUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TiltUp.Location = new System.Drawing.Point(100, 0);
            this.TiltUp.Margin = new System.Windows.Forms.Padding(4);
            this.TiltUp.Name = "TiltUp";
            this.TiltUp.Size = new System.Drawing.Size(99, 99);
            this.TiltUp.TabIndex = 0;
            this.TiltUp.Text = "Tilt\r\nUp";
            this.TiltUp.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.panel2.Controls.Add(this.button_OnAirCam2);
            this.panel2.Controls.Add(this.button_OnAirCam3);
            this.panel2.Controls.Add(this.button_OnAirCam4);
            this.panel2.Controls.Add(this.button_OnAirCam5);
            this.panel2.Controls.Add(this.button_OnAirCam6);
            this.panel2.Controls.Add(this.button_OnAirCam7);
            this.panel2.Controls.Add(this.button_OnAirCam1);
            this.panel2.Controls.Add(this.buttonCam7);
            this.panel2.Controls.Add(this.buttonCam6);
            this.panel2.Controls.Add(this.buttonCam5);
            this.panel2.Controls.Add(this.buttonCam4);
            this.panel2.Controls.Add(this.buttonCam3);
            this.panel2.Controls.Add(this.buttonCam2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.buttonCam1);
            this.panel2.Location = new System.Drawing.Point(1710, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(390, 945);
            this.panel2.TabIndex = 8;
            // 
            // button_OnAirCam2
            // 
            this.button_OnAirCam2.BackColor = System.Drawing.Color.DarkRed;
            this.button_OnAirCam2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OnAirCam2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.button_OnAirCam2.Location = new System.Drawing.Point(270, 142);
            this.button_OnAirCam2.Margin = new System.Windows.Forms.Padding(4);
            this.button_OnAirCam2.Name = "button_OnAirCam2";
            this.button_OnAirCam2.Size = new System.Drawing.Size(120, 75);
            this.button_OnAirCam2.TabIndex = 20;
            this.button_OnAirCam2.Text = "On Air";
            this.button_OnAirCam2.UseVisualStyleBackColor = false;
            this.button_OnAirCam2.Visible = false;
            // 
            // button_OnAirCam3
            // 
            this.button_OnAirCam3.BackColor = System.Drawing.Color.DarkRed;
            this.button_OnAirCam3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OnAirCam3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.button_OnAirCam3.Location = new System.Drawing.Point(270, 218);
            this.button_OnAirCam3.Margin = new System.Windows.Forms.Padding(4);
            this.button_OnAirCam3.Name = "button_OnAirCam3";
            this.button_OnAirCam3.Size = new System.Drawing.Size(120, 75);
            this.button_OnAirCam3.TabIndex = 19;
            this.button_OnAirCam3.Text = "On Air";
            this.button_OnAirCam3.UseVisualStyleBackColor = false;
            this.button_OnAirCam3.Visible = false;
            // 
            // button_OnAirCam4
            // 
            this.button_OnAirCam4.BackColor = System.Drawing.Color.DarkRed;
            this.button_OnAirCam4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OnAirCam4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.button_OnAirCam4.Location = new System.Drawing.Point(270, 292);
            this.button_OnAirCam4.Margin = new System.Windows.Forms.Padding(4);
            this.button_OnAirCam4.Name = "button_OnAirCam4";
            this.button_OnAirCam4.Size = new System.Drawing.Size(120, 75);
            this.button_OnAirCam4.TabIndex = 18;
            this.button_OnAirCam4.Text = "On Air";
            this.button_OnAirCam4.UseVisualStyleBackColor = false;
            this.button_OnAirCam4.Visible = false;
            // 
            // button_OnAirCam5
            // 
            this.button_OnAirCam5.BackColor = System.Drawing.Color.DarkRed;
            this.button_OnAirCam5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OnAirCam5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.button_OnAirCam5.Location = new System.Drawing.Point(270, 368);
            this.button_OnAirCam5.Margin = new System.Windows.Forms.Padding(4);
            this.button_OnAirCam5.Name = "button_OnAirCam5";
            this.button_OnAirCam5.Size = new System.Drawing.Size(120, 75);
            this.button_OnAirCam5.TabIndex = 17;
            this.button_OnAirCam5.Text = "On Air";
            this.button_OnAirCam5.UseVisualStyleBackColor = false;
            this.button_OnAirCam5.Visible = false;
            // 
            // button_OnAirCam6
            // 
            this.button_OnAirCam6.BackColor = System.Drawing.Color.DarkRed;
            this.button_OnAirCam6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OnAirCam6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.button_OnAirCam6.Location = new System.Drawing.Point(270, 442);
            this.button_OnAirCam6.Margin = new System.Windows.Forms.Padding(4);
            this.button_OnAirCam6.Name = "button_OnAirCam6";
            this.button_OnAirCam6.Size = new System.Drawing.Size(120, 75);
            this.button_OnAirCam6.TabIndex = 16;
            this.button_OnAirCam6.Text = "On Air";
            this.button_OnAirCam6.UseVisualStyleBackColor = false;
            this.button_OnAirCam6.Visible = false;
            // 
            // button_OnAirCam7
            // 
            this.button_OnAirCam7.BackColor = System.Drawing.Color.DarkRed;
            this.button_OnAirCam7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OnAirCam7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.button_OnAirCam7.Location = new System.Drawing.Point(270, 518);
            this.button_OnAirCam7.Margin = new System.Windows.Forms.Padding(4);
            this.button_OnAirCam7.Name = "button_OnAirCam7";
            this.button_OnAirCam7.Size = new System.Drawing.Size(120, 75);
            this.button_OnAirCam7.TabIndex = 15;
            this.button_OnAirCam7.Text = "On Air";
            this.button_OnAirCam7.UseVisualStyleBackColor = false;
            this.button_OnAirCam7.Visible = false;
            // 
            // button_OnAirCam1
            // 
            this.button_OnAirCam1.BackColor = System.Drawing.Color.DarkRed;
            this.button_OnAirCam1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OnAirCam1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.button_OnAirCam1.Location = new System.Drawing.Point(270, 68);
            this.button_OnAirCam1.Margin = new System.Windows.Forms.Padding(4);
            this.button_OnAirCam1.Name = "button_OnAirCam1";
            this.button_OnAirCam1.Size = new System.Drawing.Size(120, 75);
            this.button_OnAirCam1.TabIndex = 14;
            this.button_OnAirCam1.Text = "On Air";
            this.button_OnAirCam1.UseVisualStyleBackColor = false;
            this.button_OnAirCam1.Visible = false;
            // 
            // buttonCam7
            // 
            this.buttonCam7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCam7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCam7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonCam7.Location = new System.Drawing.Point(0, 518);
            this.buttonCam7.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCam7.Name = "buttonCam7";
            this.buttonCam7.Size = new System.Drawing.Size(270, 75);
            this.buttonCam7.TabIndex = 12;
            this.buttonCam7.Text = "Cam7";
            this.buttonCam7.UseVisualStyleBackColor = false;
            this.buttonCam7.Visible = false;
            // 
            // buttonCam6
            // 
            this.buttonCam6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCam6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCam6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonCam6.Location = new System.Drawing.Point(0, 442);
            this.buttonCam6.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCam6.Name = "buttonCam6";
            this.buttonCam6.Size = new System.Drawing.Size(270, 75);
            this.buttonCam6.TabIndex = 11;
            this.buttonCam6.Text = "Cam6";
            this.buttonCam6.UseVisualStyleBackColor = false;
            this.buttonCam6.Visible = false;
            // 
            // buttonCam5
            // 
            this.buttonCam5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCam5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCam5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonCam5.Location = new System.Drawing.Point(0, 368);
            this.buttonCam5.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCam5.Name = "buttonCam5";
            this.buttonCam5.Size = new System.Drawing.Size(270, 75);
            this.buttonCam5.TabIndex = 10;
            this.buttonCam5.Text = "Cam5";
            this.buttonCam5.UseVisualStyleBackColor = false;
            this.buttonCam5.Visible = false;
            // 
            // buttonCam4
            // 
            this.buttonCam4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCam4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCam4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonCam4.Location = new System.Drawing.Point(0, 292);
            this.buttonCam4.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCam4.Name = "buttonCam4";
            this.buttonCam4.Size = new System.Drawing.Size(270, 75);
            this.buttonCam4.TabIndex = 9;
            this.buttonCam4.Text = "Cam4";
            this.buttonCam4.UseVisualStyleBackColor = false;
            this.buttonCam4.Visible = false;
            // 
            // buttonCam3
            // 
            this.buttonCam3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCam3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCam3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonCam3.Location = new System.Drawing.Point(0, 218);
            this.buttonCam3.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCam3.Name = "buttonCam3";
            this.buttonCam3.Size = new System.Drawing.Size(270, 75);
            this.buttonCam3.TabIndex = 8;
            this.buttonCam3.Text = "Cam3";
            this.buttonCam3.UseVisualStyleBackColor = false;
            this.buttonCam3.Visible = false;
            // 
            // buttonCam2
            // 
            this.buttonCam2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCam2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCam2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonCam2.Location = new System.Drawing.Point(0, 142);
            this.buttonCam2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCam2.Name = "buttonCam2";
            this.buttonCam2.Size = new System.Drawing.Size(270, 75);
            this.buttonCam2.TabIndex = 7;
            this.buttonCam2.Text = "Cam2";
            this.buttonCam2.UseVisualStyleBackColor = false;
            this.buttonCam2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(81, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 36);
            this.label1.TabIndex = 6;
            this.label1.Text = "Cam-List";
            // 
            // buttonCam1
            // 
            this.buttonCam1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(31)))), ((int)(((byte)(18)))));
            this.buttonCam1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCam1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonCam1.Location = new System.Drawing.Point(0, 68);
            this.buttonCam1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCam1.Name = "buttonCam1";
            this.buttonCam1.Size = new System.Drawing.Size(270, 75);
            this.buttonCam1.TabIndex = 5;
            this.buttonCam1.Text = "Cam1";
            this.buttonCam1.UseVisualStyleBackColor = false;
            this.buttonCam1.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(197)))), ((int)(((byte)(200)))));
            this.panel4.Controls.Add(this.checkBox_preview);
            this.panel4.Controls.Add(this.button_AdvSaveSet);
            this.panel4.Controls.Add(this.checkBox2);
            this.panel4.Controls.Add(this.checkBox_Rename);
            this.panel4.Controls.Add(this.buttonPreset28);
            this.panel4.Controls.Add(this.buttonPreset14);
            this.panel4.Controls.Add(this.buttonPreset27);
            this.panel4.Controls.Add(this.buttonPreset13);
            this.panel4.Controls.Add(this.buttonPreset26);
            this.panel4.Controls.Add(this.buttonPreset12);
            this.panel4.Controls.Add(this.buttonPreset25);
            this.panel4.Controls.Add(this.buttonPreset11);
            this.panel4.Controls.Add(this.buttonPreset24);
            this.panel4.Controls.Add(this.buttonPreset10);
            this.panel4.Controls.Add(this.buttonPreset23);
            this.panel4.Controls.Add(this.buttonPreset9);
            this.panel4.Controls.Add(this.buttonPreset22);
            this.panel4.Controls.Add(this.buttonPreset8);
            this.panel4.Controls.Add(this.buttonPreset21);
            this.panel4.Controls.Add(this.buttonPreset7);
            this.panel4.Controls.Add(this.buttonPreset20);
            this.panel4.Controls.Add(this.buttonPreset6);
            this.panel4.Controls.Add(this.buttonPreset19);
            this.panel4.Controls.Add(this.buttonPreset5);
            this.panel4.Controls.Add(this.buttonPreset18);
            this.panel4.Controls.Add(this.buttonPreset4);
            this.panel4.Controls.Add(this.buttonPreset17);
            this.panel4.Controls.Add(this.buttonPreset3);
            this.panel4.Controls.Add(this.buttonPreset16);
            this.panel4.Controls.Add(this.buttonPreset2);
            this.panel4.Controls.Add(this.buttonPreset15);
            this.panel4.Controls.Add(this.buttonPreset1);
            this.panel4.Controls.Add(this.checkBoxActivatePreset);
            this.panel4.Controls.Add(this.checkBoxSavePreset);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(0, 645);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1500, 300);
            this.panel4.TabIndex = 10;
            // 
            // checkBox_preview
            // 
            this.checkBox_preview.AutoSize = true;
            this.checkBox_preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_preview.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_preview.Location = new System.Drawing.Point(566, 28);
            this.checkBox_preview.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_preview.Name = "checkBox_preview";
            this.checkBox_preview.Size = new System.Drawing.Size(114, 35);
            this.checkBox_preview.TabIndex = 44;
            this.checkBox_preview.Text = "Preview";
            this.checkBox_preview.UseVisualStyleBackColor = true;
            this.checkBox_preview.Visible = false;
            // 
            // button_AdvSaveSet
            // 
            this.button_AdvSaveSet.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.button_AdvSaveSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AdvSaveSet.Location = new System.Drawing.Point(1155, 20);
            this.button_AdvSaveSet.Margin = new System.Windows.Forms.Padding(4);
            this.button_AdvSaveSet.Name = "button_AdvSaveSet";
            this.button_AdvSaveSet.Size = new System.Drawing.Size(315, 58);
            this.button_AdvSaveSet.TabIndex = 5;
            this.button_AdvSaveSet.Text = "Advanced Save Settings";
            this.button_AdvSaveSet.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox2.Location = new System.Drawing.Point(686, 28);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(137, 35);
            this.checkBox2.TabIndex = 43;
            this.checkBox2.Text = "Set Image";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBox_Rename
            // 
            this.checkBox_Rename.AutoSize = true;
            this.checkBox_Rename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Rename.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Rename.Location = new System.Drawing.Point(442, 28);
            this.checkBox_Rename.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Rename.Name = "checkBox_Rename";
            this.checkBox_Rename.Size = new System.Drawing.Size(117, 35);
            this.checkBox_Rename.TabIndex = 42;
            this.checkBox_Rename.Text = "Rename";
            this.checkBox_Rename.UseVisualStyleBackColor = true;
            // 
            // buttonPreset28
            // 
            this.buttonPreset28.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset28.Location = new System.Drawing.Point(1365, 195);
            this.buttonPreset28.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset28.Name = "buttonPreset28";
            this.buttonPreset28.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset28.TabIndex = 41;
            this.buttonPreset28.Text = "Preset 28";
            this.buttonPreset28.UseVisualStyleBackColor = false;
            // 
            // buttonPreset14
            // 
            this.buttonPreset14.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset14.Location = new System.Drawing.Point(1365, 90);
            this.buttonPreset14.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset14.Name = "buttonPreset14";
            this.buttonPreset14.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset14.TabIndex = 40;
            this.buttonPreset14.Text = "Preset 14";
            this.buttonPreset14.UseVisualStyleBackColor = false;
            // 
            // buttonPreset27
            // 
            this.buttonPreset27.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset27.Location = new System.Drawing.Point(1260, 195);
            this.buttonPreset27.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset27.Name = "buttonPreset27";
            this.buttonPreset27.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset27.TabIndex = 39;
            this.buttonPreset27.Text = "Preset 27";
            this.buttonPreset27.UseVisualStyleBackColor = false;
            // 
            // buttonPreset13
            // 
            this.buttonPreset13.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset13.Location = new System.Drawing.Point(1260, 90);
            this.buttonPreset13.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset13.Name = "buttonPreset13";
            this.buttonPreset13.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset13.TabIndex = 38;
            this.buttonPreset13.Text = "Preset 13";
            this.buttonPreset13.UseVisualStyleBackColor = false;
            // 
            // buttonPreset26
            // 
            this.buttonPreset26.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset26.Location = new System.Drawing.Point(1155, 195);
            this.buttonPreset26.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset26.Name = "buttonPreset26";
            this.buttonPreset26.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset26.TabIndex = 37;
            this.buttonPreset26.Text = "Preset 26";
            this.buttonPreset26.UseVisualStyleBackColor = false;
            // 
            // buttonPreset12
            // 
            this.buttonPreset12.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset12.Location = new System.Drawing.Point(1155, 90);
            this.buttonPreset12.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset12.Name = "buttonPreset12";
            this.buttonPreset12.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset12.TabIndex = 36;
            this.buttonPreset12.Text = "Preset 12";
            this.buttonPreset12.UseVisualStyleBackColor = false;
            // 
            // buttonPreset25
            // 
            this.buttonPreset25.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset25.Location = new System.Drawing.Point(1050, 195);
            this.buttonPreset25.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset25.Name = "buttonPreset25";
            this.buttonPreset25.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset25.TabIndex = 35;
            this.buttonPreset25.Text = "Preset 25";
            this.buttonPreset25.UseVisualStyleBackColor = false;
            // 
            // buttonPreset11
            // 
            this.buttonPreset11.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset11.Location = new System.Drawing.Point(1050, 90);
            this.buttonPreset11.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset11.Name = "buttonPreset11";
            this.buttonPreset11.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset11.TabIndex = 34;
            this.buttonPreset11.Text = "Preset 11";
            this.buttonPreset11.UseVisualStyleBackColor = false;
            // 
            // buttonPreset24
            // 
            this.buttonPreset24.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset24.Location = new System.Drawing.Point(945, 195);
            this.buttonPreset24.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset24.Name = "buttonPreset24";
            this.buttonPreset24.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset24.TabIndex = 33;
            this.buttonPreset24.Text = "Preset 24";
            this.buttonPreset24.UseVisualStyleBackColor = false;
            // 
            // buttonPreset10
            // 
            this.buttonPreset10.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset10.Location = new System.Drawing.Point(945, 90);
            this.buttonPreset10.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset10.Name = "buttonPreset10";
            this.buttonPreset10.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset10.TabIndex = 32;
            this.buttonPreset10.Text = "Preset 10";
            this.buttonPreset10.UseVisualStyleBackColor = false;
            // 
            // buttonPreset23
            // 
            this.buttonPreset23.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset23.Location = new System.Drawing.Point(840, 195);
            this.buttonPreset23.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset23.Name = "buttonPreset23";
            this.buttonPreset23.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset23.TabIndex = 31;
            this.buttonPreset23.Text = "Preset 23";
            this.buttonPreset23.UseVisualStyleBackColor = false;
            // 
            // buttonPreset9
            // 
            this.buttonPreset9.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset9.Location = new System.Drawing.Point(840, 90);
            this.buttonPreset9.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset9.Name = "buttonPreset9";
            this.buttonPreset9.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset9.TabIndex = 30;
            this.buttonPreset9.Text = "Preset 9";
            this.buttonPreset9.UseVisualStyleBackColor = false;
            // 
            // buttonPreset22
            // 
            this.buttonPreset22.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset22.Location = new System.Drawing.Point(735, 195);
            this.buttonPreset22.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset22.Name = "buttonPreset22";
            this.buttonPreset22.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset22.TabIndex = 28;
            this.buttonPreset22.Text = "Preset 22";
            this.buttonPreset22.UseVisualStyleBackColor = false;
            // 
            // buttonPreset8
            // 
            this.buttonPreset8.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset8.Location = new System.Drawing.Point(735, 90);
            this.buttonPreset8.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset8.Name = "buttonPreset8";
            this.buttonPreset8.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset8.TabIndex = 27;
            this.buttonPreset8.Text = "Preset 8";
            this.buttonPreset8.UseVisualStyleBackColor = false;
            // 
            // buttonPreset21
            // 
            this.buttonPreset21.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset21.Location = new System.Drawing.Point(630, 195);
            this.buttonPreset21.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset21.Name = "buttonPreset21";
            this.buttonPreset21.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset21.TabIndex = 26;
            this.buttonPreset21.Text = "Preset 21";
            this.buttonPreset21.UseVisualStyleBackColor = false;
            // 
            // buttonPreset7
            // 
            this.buttonPreset7.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset7.Location = new System.Drawing.Point(630, 90);
            this.buttonPreset7.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset7.Name = "buttonPreset7";
            this.buttonPreset7.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset7.TabIndex = 25;
            this.buttonPreset7.Text = "Preset 7";
            this.buttonPreset7.UseVisualStyleBackColor = false;
            // 
            // buttonPreset20
            // 
            this.buttonPreset20.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset20.Location = new System.Drawing.Point(525, 195);
            this.buttonPreset20.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset20.Name = "buttonPreset20";
            this.buttonPreset20.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset20.TabIndex = 24;
            this.buttonPreset20.Text = "Preset 20";
            this.buttonPreset20.UseVisualStyleBackColor = false;
            // 
            // buttonPreset6
            // 
            this.buttonPreset6.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset6.Location = new System.Drawing.Point(525, 90);
            this.buttonPreset6.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset6.Name = "buttonPreset6";
            this.buttonPreset6.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset6.TabIndex = 23;
            this.buttonPreset6.Text = "Preset 6";
            this.buttonPreset6.UseVisualStyleBackColor = false;
            // 
            // buttonPreset19
            // 
            this.buttonPreset19.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset19.Location = new System.Drawing.Point(420, 195);
            this.buttonPreset19.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset19.Name = "buttonPreset19";
            this.buttonPreset19.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset19.TabIndex = 22;
            this.buttonPreset19.Text = "Preset 19";
            this.buttonPreset19.UseVisualStyleBackColor = false;
            // 
            // buttonPreset5
            // 
            this.buttonPreset5.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset5.Location = new System.Drawing.Point(420, 90);
            this.buttonPreset5.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset5.Name = "buttonPreset5";
            this.buttonPreset5.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset5.TabIndex = 21;
            this.buttonPreset5.Text = "Preset 5";
            this.buttonPreset5.UseVisualStyleBackColor = false;
            // 
            // buttonPreset18
            // 
            this.buttonPreset18.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset18.Location = new System.Drawing.Point(315, 195);
            this.buttonPreset18.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset18.Name = "buttonPreset18";
            this.buttonPreset18.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset18.TabIndex = 20;
            this.buttonPreset18.Text = "Preset 18";
            this.buttonPreset18.UseVisualStyleBackColor = false;
            // 
            // buttonPreset4
            // 
            this.buttonPreset4.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset4.Location = new System.Drawing.Point(315, 90);
            this.buttonPreset4.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset4.Name = "buttonPreset4";
            this.buttonPreset4.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset4.TabIndex = 19;
            this.buttonPreset4.Text = "Preset 4";
            this.buttonPreset4.UseVisualStyleBackColor = false;
            // 
            // buttonPreset17
            // 
            this.buttonPreset17.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset17.Location = new System.Drawing.Point(210, 195);
            this.buttonPreset17.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset17.Name = "buttonPreset17";
            this.buttonPreset17.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset17.TabIndex = 18;
            this.buttonPreset17.Text = "Preset 17";
            this.buttonPreset17.UseVisualStyleBackColor = false;
            // 
            // buttonPreset3
            // 
            this.buttonPreset3.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset3.Location = new System.Drawing.Point(210, 90);
            this.buttonPreset3.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset3.Name = "buttonPreset3";
            this.buttonPreset3.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset3.TabIndex = 17;
            this.buttonPreset3.Text = "Preset 3";
            this.buttonPreset3.UseVisualStyleBackColor = false;
            // 
            // buttonPreset16
            // 
            this.buttonPreset16.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset16.Location = new System.Drawing.Point(105, 195);
            this.buttonPreset16.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset16.Name = "buttonPreset16";
            this.buttonPreset16.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset16.TabIndex = 16;
            this.buttonPreset16.Text = "Preset 16";
            this.buttonPreset16.UseVisualStyleBackColor = false;
            // 
            // buttonPreset2
            // 
            this.buttonPreset2.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset2.Location = new System.Drawing.Point(105, 90);
            this.buttonPreset2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset2.Name = "buttonPreset2";
            this.buttonPreset2.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset2.TabIndex = 15;
            this.buttonPreset2.Text = "Preset 2";
            this.buttonPreset2.UseVisualStyleBackColor = false;
            // 
            // buttonPreset15
            // 
            this.buttonPreset15.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset15.Location = new System.Drawing.Point(0, 195);
            this.buttonPreset15.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset15.Name = "buttonPreset15";
            this.buttonPreset15.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset15.TabIndex = 14;
            this.buttonPreset15.Text = "Preset 15";
            this.buttonPreset15.UseVisualStyleBackColor = false;
            // 
            // buttonPreset1
            // 
            this.buttonPreset1.BackColor = System.Drawing.Color.DimGray;
            this.buttonPreset1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreset1.Location = new System.Drawing.Point(0, 90);
            this.buttonPreset1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPreset1.Name = "buttonPreset1";
            this.buttonPreset1.Size = new System.Drawing.Size(105, 105);
            this.buttonPreset1.TabIndex = 5;
            this.buttonPreset1.Text = "Preset 1";
            this.buttonPreset1.UseVisualStyleBackColor = false;
            // 
            // checkBoxActivatePreset
            // 
            this.checkBoxActivatePreset.AutoSize = true;
            this.checkBoxActivatePreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxActivatePreset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBoxActivatePreset.Location = new System.Drawing.Point(315, 28);
            this.checkBoxActivatePreset.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxActivatePreset.Name = "checkBoxActivatePreset";
            this.checkBoxActivatePreset.Size = new System.Drawing.Size(118, 35);
            this.checkBoxActivatePreset.TabIndex = 11;
            this.checkBoxActivatePreset.Text = "Activate";
            this.checkBoxActivatePreset.UseVisualStyleBackColor = true;
            // 
            // checkBoxSavePreset
            // 
            this.checkBoxSavePreset.AutoSize = true;
            this.checkBoxSavePreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(197)))), ((int)(((byte)(200)))));
            this.checkBoxSavePreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxSavePreset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBoxSavePreset.Location = new System.Drawing.Point(216, 28);
            this.checkBoxSavePreset.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSavePreset.Name = "checkBoxSavePreset";
            this.checkBoxSavePreset.Size = new System.Drawing.Size(82, 35);
            this.checkBoxSavePreset.TabIndex = 12;
            this.checkBoxSavePreset.Text = "Save";
            this.checkBoxSavePreset.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 90);
            this.label2.TabIndex = 13;
            this.label2.Text = "Preset-List";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanSpeed
            // 
            this.PanSpeed.LargeChange = 1;
            this.PanSpeed.Location = new System.Drawing.Point(650, 44);
            this.PanSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.PanSpeed.Maximum = 8;
            this.PanSpeed.Minimum = 1;
            this.PanSpeed.Name = "PanSpeed";
            this.PanSpeed.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.PanSpeed.Size = new System.Drawing.Size(69, 213);
            this.PanSpeed.TabIndex = 11;
            this.PanSpeed.Value = 1;
            this.PanSpeed.ValueChanged += new System.EventHandler(this.PanSpeed_Scroll);
            // 
            // trackBar_Brightness
            // 
            this.trackBar_Brightness.Enabled = false;
            this.trackBar_Brightness.Location = new System.Drawing.Point(872, 444);
            this.trackBar_Brightness.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_Brightness.Maximum = 31;
            this.trackBar_Brightness.Name = "trackBar_Brightness";
            this.trackBar_Brightness.Size = new System.Drawing.Size(322, 69);
            this.trackBar_Brightness.TabIndex = 14;
            this.trackBar_Brightness.ValueChanged += new System.EventHandler(this.trackBar_Brightness_Scroll);
            // 
            // trackBar_Whiteb
            // 
            this.trackBar_Whiteb.Enabled = false;
            this.trackBar_Whiteb.Location = new System.Drawing.Point(442, 444);
            this.trackBar_Whiteb.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_Whiteb.Maximum = 16;
            this.trackBar_Whiteb.Name = "trackBar_Whiteb";
            this.trackBar_Whiteb.Size = new System.Drawing.Size(322, 69);
            this.trackBar_Whiteb.TabIndex = 15;
            this.trackBar_Whiteb.ValueChanged += new System.EventHandler(this.trackBar_Whiteb_Scroll);
            // 
            // textBoxPanspeed
            // 
            this.textBoxPanspeed.Location = new System.Drawing.Point(650, 266);
            this.textBoxPanspeed.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxPanspeed.Name = "textBoxPanspeed";
            this.textBoxPanspeed.ReadOnly = true;
            this.textBoxPanspeed.Size = new System.Drawing.Size(49, 31);
            this.textBoxPanspeed.TabIndex = 16;
            this.textBoxPanspeed.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(618, 8);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 36);
            this.label3.TabIndex = 17;
            this.label3.Text = "Panspeed";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label4.Location = new System.Drawing.Point(759, 8);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 36);
            this.label4.TabIndex = 20;
            this.label4.Text = "Tiltspeed";
            // 
            // textBoxTiltSpeed
            // 
            this.textBoxTiltSpeed.Location = new System.Drawing.Point(790, 266);
            this.textBoxTiltSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTiltSpeed.Name = "textBoxTiltSpeed";
            this.textBoxTiltSpeed.ReadOnly = true;
            this.textBoxTiltSpeed.Size = new System.Drawing.Size(49, 31);
            this.textBoxTiltSpeed.TabIndex = 19;
            this.textBoxTiltSpeed.Text = "1";
            // 
            // TiltSpeed
            // 
            this.TiltSpeed.Location = new System.Drawing.Point(790, 44);
            this.TiltSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.TiltSpeed.Maximum = 8;
            this.TiltSpeed.Minimum = 1;
            this.TiltSpeed.Name = "TiltSpeed";
            this.TiltSpeed.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.TiltSpeed.Size = new System.Drawing.Size(69, 213);
            this.TiltSpeed.TabIndex = 18;
            this.TiltSpeed.Value = 1;
            this.TiltSpeed.ValueChanged += new System.EventHandler(this.TiltSpeed_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label5.Location = new System.Drawing.Point(886, 8);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 36);
            this.label5.TabIndex = 23;
            this.label5.Text = "Zoomspeed";
            // 
            // textBoxZoomSpeed
            // 
            this.textBoxZoomSpeed.Location = new System.Drawing.Point(945, 266);
            this.textBoxZoomSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxZoomSpeed.Name = "textBoxZoomSpeed";
            this.textBoxZoomSpeed.ReadOnly = true;
            this.textBoxZoomSpeed.Size = new System.Drawing.Size(49, 31);
            this.textBoxZoomSpeed.TabIndex = 22;
            this.textBoxZoomSpeed.Text = "1";
            // 
            // ZoomSpeed
            // 
            this.ZoomSpeed.Location = new System.Drawing.Point(945, 44);
            this.ZoomSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.ZoomSpeed.Maximum = 8;
            this.ZoomSpeed.Minimum = 1;
            this.ZoomSpeed.Name = "ZoomSpeed";
            this.ZoomSpeed.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ZoomSpeed.Size = new System.Drawing.Size(69, 213);
            this.ZoomSpeed.TabIndex = 21;
            this.ZoomSpeed.Value = 1;
            this.ZoomSpeed.ValueChanged += new System.EventHandler(this.ZoomSpeed_Scroll);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.buttonZoomStop);
            this.panel5.Controls.Add(this.buttonZoomOut);
            this.panel5.Controls.Add(this.buttonZoomIn);
            this.panel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel5.Location = new System.Drawing.Point(1046, 8);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(99, 292);
            this.panel5.TabIndex = 7;
            // 
            // buttonZoomStop
            // 
            this.buttonZoomStop.BackColor = System.Drawing.Color.DimGray;
            this.buttonZoomStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZoomStop.Location = new System.Drawing.Point(0, 96);
            this.buttonZoomStop.Margin = new System.Windows.Forms.Padding(4);
            this.buttonZoomStop.Name = "buttonZoomStop";
            this.buttonZoomStop.Size = new System.Drawing.Size(99, 99);
            this.buttonZoomStop.TabIndex = 4;
            this.buttonZoomStop.Text = "Stop";
            this.buttonZoomStop.UseVisualStyleBackColor = false;
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.BackColor = System.Drawing.Color.DimGray;
            this.buttonZoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZoomOut.Location = new System.Drawing.Point(0, 194);
            this.buttonZoomOut.Margin = new System.Windows.Forms.Padding(4);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(99, 99);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom\r\nOut";
            this.buttonZoomOut.UseVisualStyleBackColor = false;
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.BackColor = System.Drawing.Color.DimGray;
            this.buttonZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZoomIn.Location = new System.Drawing.Point(0, 0);
            this.buttonZoomIn.Margin = new System.Windows.Forms.Padding(4);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(99, 99);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom\r\nIn";
            this.buttonZoomIn.UseVisualStyleBackColor = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonFocusStop);
            this.panel6.Controls.Add(this.buttonFocusOut);
            this.panel6.Controls.Add(this.buttonFocusIn);
            this.panel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel6.Location = new System.Drawing.Point(1330, 8);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(99, 292);
            this.panel6.TabIndex = 24;
            // 
            // buttonFocusStop
            // 
            this.buttonFocusStop.BackColor = System.Drawing.Color.DimGray;
            this.buttonFocusStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFocusStop.Location = new System.Drawing.Point(0, 96);
            this.buttonFocusStop.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFocusStop.Name = "buttonFocusStop";
            this.buttonFocusStop.Size = new System.Drawing.Size(99, 99);
            this.buttonFocusStop.TabIndex = 4;
            this.buttonFocusStop.Text = "Stop";
            this.buttonFocusStop.UseVisualStyleBackColor = false;
            // 
            // buttonFocusOut
            // 
            this.buttonFocusOut.BackColor = System.Drawing.Color.DimGray;
            this.buttonFocusOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFocusOut.Location = new System.Drawing.Point(0, 194);
            this.buttonFocusOut.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFocusOut.Name = "buttonFocusOut";
            this.buttonFocusOut.Size = new System.Drawing.Size(99, 99);
            this.buttonFocusOut.TabIndex = 1;
            this.buttonFocusOut.Text = "Focus \nOut";
            this.buttonFocusOut.UseVisualStyleBackColor = false;
            // 
            // buttonFocusIn
            // 
            this.buttonFocusIn.BackColor = System.Drawing.Color.DimGray;
            this.buttonFocusIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFocusIn.Location = new System.Drawing.Point(0, 0);
            this.buttonFocusIn.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFocusIn.Name = "buttonFocusIn";
            this.buttonFocusIn.Size = new System.Drawing.Size(99, 99);
            this.buttonFocusIn.TabIndex = 0;
            this.buttonFocusIn.Text = "Focus \r\nIn";
            this.buttonFocusIn.UseVisualStyleBackColor = false;
            // 
            // timerPositionUpdate
            // 
            this.timerPositionUpdate.Interval = 200;
            // 
            // trackBar_Focus
            // 
            this.trackBar_Focus.Enabled = false;
            this.trackBar_Focus.Location = new System.Drawing.Point(1560, 68);
            this.trackBar_Focus.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_Focus.Maximum = 154;
            this.trackBar_Focus.Name = "trackBar_Focus";
            this.trackBar_Focus.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Focus.Size = new System.Drawing.Size(69, 213);
            this.trackBar_Focus.TabIndex = 25;
            this.trackBar_Focus.ValueChanged += new System.EventHandler(this.trackBar_Focus_Scroll);
            // 
            // textBox_Focus
            // 
            this.textBox_Focus.Location = new System.Drawing.Point(1560, 292);
            this.textBox_Focus.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Focus.Name = "textBox_Focus";
            this.textBox_Focus.ReadOnly = true;
            this.textBox_Focus.Size = new System.Drawing.Size(49, 31);
            this.textBox_Focus.TabIndex = 26;
            this.textBox_Focus.Text = "0";
            this.textBox_Focus.TextChanged += new System.EventHandler(this.textBox_Focus_TextChanged);
            // 
            // checkBox_WB
            // 
            this.checkBox_WB.AutoSize = true;
            this.checkBox_WB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_WB.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_WB.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox_WB.Location = new System.Drawing.Point(480, 512);
            this.checkBox_WB.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_WB.Name = "checkBox_WB";
            this.checkBox_WB.Size = new System.Drawing.Size(258, 35);
            this.checkBox_WB.TabIndex = 27;
            this.checkBox_WB.Text = "Manual Whitebalance";
            this.checkBox_WB.UseVisualStyleBackColor = true;
            this.checkBox_WB.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // textBox_Brightness
            // 
            this.textBox_Brightness.Location = new System.Drawing.Point(1203, 444);
            this.textBox_Brightness.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Brightness.Name = "textBox_Brightness";
            this.textBox_Brightness.ReadOnly = true;
            this.textBox_Brightness.Size = new System.Drawing.Size(49, 31);
            this.textBox_Brightness.TabIndex = 28;
            this.textBox_Brightness.Text = "0";
            // 
            // textBox_Whiteb
            // 
            this.textBox_Whiteb.Location = new System.Drawing.Point(774, 444);
            this.textBox_Whiteb.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Whiteb.Name = "textBox_Whiteb";
            this.textBox_Whiteb.ReadOnly = true;
            this.textBox_Whiteb.Size = new System.Drawing.Size(49, 31);
            this.textBox_Whiteb.TabIndex = 29;
            this.textBox_Whiteb.Text = "0";
            // 
            // trackBar_Gamma
            // 
            this.trackBar_Gamma.Enabled = false;
            this.trackBar_Gamma.Location = new System.Drawing.Point(26, 444);
            this.trackBar_Gamma.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_Gamma.Maximum = 7;
            this.trackBar_Gamma.Name = "trackBar_Gamma";
            this.trackBar_Gamma.Size = new System.Drawing.Size(322, 69);
            this.trackBar_Gamma.TabIndex = 30;
            this.trackBar_Gamma.ValueChanged += new System.EventHandler(this.trackBar_Gamma_Scroll);
            // 
            // label_Brightness
            // 
            this.label_Brightness.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Brightness.AutoSize = true;
            this.label_Brightness.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label_Brightness.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_Brightness.Location = new System.Drawing.Point(975, 405);
            this.label_Brightness.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Brightness.Name = "label_Brightness";
            this.label_Brightness.Size = new System.Drawing.Size(138, 36);
            this.label_Brightness.TabIndex = 31;
            this.label_Brightness.Text = "Brightness";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label7.Location = new System.Drawing.Point(138, 402);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 36);
            this.label7.TabIndex = 32;
            this.label7.Text = "Gamma";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.Location = new System.Drawing.Point(525, 402);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(178, 36);
            this.label8.TabIndex = 33;
            this.label8.Text = "Whitebalance";
            // 
            // textBox_Gamma
            // 
            this.textBox_Gamma.Location = new System.Drawing.Point(357, 444);
            this.textBox_Gamma.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Gamma.Name = "textBox_Gamma";
            this.textBox_Gamma.ReadOnly = true;
            this.textBox_Gamma.Size = new System.Drawing.Size(49, 31);
            this.textBox_Gamma.TabIndex = 34;
            this.textBox_Gamma.Text = "0";
            // 
            // button_reboot
            // 
            this.button_reboot.BackColor = System.Drawing.Color.DimGray;
            this.button_reboot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_reboot.Location = new System.Drawing.Point(1560, 878);
            this.button_reboot.Margin = new System.Windows.Forms.Padding(4);
            this.button_reboot.Name = "button_reboot";
            this.button_reboot.Size = new System.Drawing.Size(99, 44);
            this.button_reboot.TabIndex = 5;
            this.button_reboot.Text = "Reboot";
            this.button_reboot.UseVisualStyleBackColor = false;
            // 
            // checkBox_Gamma
            // 
            this.checkBox_Gamma.AutoSize = true;
            this.checkBox_Gamma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Gamma.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Gamma.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox_Gamma.Location = new System.Drawing.Point(92, 510);
            this.checkBox_Gamma.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Gamma.Name = "checkBox_Gamma";
            this.checkBox_Gamma.Size = new System.Drawing.Size(198, 35);
            this.checkBox_Gamma.TabIndex = 35;
            this.checkBox_Gamma.Text = "Manual Gamma";
            this.checkBox_Gamma.UseVisualStyleBackColor = true;
            // 
            // checkBox_AE
            // 
            this.checkBox_AE.AutoSize = true;
            this.checkBox_AE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_AE.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_AE.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox_AE.Location = new System.Drawing.Point(945, 510);
            this.checkBox_AE.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_AE.Name = "checkBox_AE";
            this.checkBox_AE.Size = new System.Drawing.Size(225, 35);
            this.checkBox_AE.TabIndex = 36;
            this.checkBox_AE.Text = "Manual Brightness";
            this.checkBox_AE.UseVisualStyleBackColor = true;
            // 
            // checkBox_Flip
            // 
            this.checkBox_Flip.AutoSize = true;
            this.checkBox_Flip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Flip.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Flip.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox_Flip.Location = new System.Drawing.Point(1558, 690);
            this.checkBox_Flip.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Flip.Name = "checkBox_Flip";
            this.checkBox_Flip.Size = new System.Drawing.Size(72, 35);
            this.checkBox_Flip.TabIndex = 37;
            this.checkBox_Flip.Text = "Flip";
            this.checkBox_Flip.UseVisualStyleBackColor = true;
            this.checkBox_Flip.Visible = false;
            // 
            // checkBox_Mirror
            // 
            this.checkBox_Mirror.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Mirror.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Mirror.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox_Mirror.Location = new System.Drawing.Point(1558, 645);
            this.checkBox_Mirror.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Mirror.Name = "checkBox_Mirror";
            this.checkBox_Mirror.Size = new System.Drawing.Size(99, 36);
            this.checkBox_Mirror.TabIndex = 38;
            this.checkBox_Mirror.Text = "Mirror";
            this.checkBox_Mirror.UseVisualStyleBackColor = true;
            // 
            // marker1
            // 
            this.marker1.AutoCheck = false;
            this.marker1.AutoSize = true;
            this.marker1.BackColor = System.Drawing.Color.Transparent;
            this.marker1.ForeColor = System.Drawing.Color.White;
            this.marker1.Location = new System.Drawing.Point(144, 144);
            this.marker1.Margin = new System.Windows.Forms.Padding(4);
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(21, 20);
            this.marker1.TabIndex = 10;
            this.marker1.UseVisualStyleBackColor = false;
            // 
            // panelMove
            // 
            this.panelMove.BackColor = System.Drawing.Color.White;
            this.panelMove.BackgroundImage = global::CamControllerGUI.Properties.Resources.map;
            this.panelMove.Controls.Add(this.marker1);
            this.panelMove.Location = new System.Drawing.Point(0, 0);
            this.panelMove.Margin = new System.Windows.Forms.Padding(4);
            this.panelMove.Name = "panelMove";
            this.panelMove.Size = new System.Drawing.Size(300, 300);
            this.panelMove.TabIndex = 9;
            // 
            // timer_FocusUpdate
            // 
            this.timer_FocusUpdate.Interval = 200;
            // 
            // trackBar_Gain
            // 
            this.trackBar_Gain.Enabled = false;
            this.trackBar_Gain.Location = new System.Drawing.Point(1305, 444);
            this.trackBar_Gain.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_Gain.Maximum = 36;
            this.trackBar_Gain.Minimum = 15;
            this.trackBar_Gain.Name = "trackBar_Gain";
            this.trackBar_Gain.Size = new System.Drawing.Size(322, 69);
            this.trackBar_Gain.TabIndex = 39;
            this.trackBar_Gain.Value = 15;
            this.trackBar_Gain.Visible = false;
            this.trackBar_Gain.Scroll += new System.EventHandler(this.trackBar_Gain_Scroll);
            this.trackBar_Gain.ValueChanged += new System.EventHandler(this.trackBar_Gain_ValueChanged);
            // 
            // checkBox_Backlight
            // 
            this.checkBox_Backlight.AutoSize = true;
            this.checkBox_Backlight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_Backlight.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_Backlight.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox_Backlight.Location = new System.Drawing.Point(1558, 735);
            this.checkBox_Backlight.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Backlight.Name = "checkBox_Backlight";
            this.checkBox_Backlight.Size = new System.Drawing.Size(129, 35);
            this.checkBox_Backlight.TabIndex = 39;
            this.checkBox_Backlight.Text = "Backlight";
            this.checkBox_Backlight.UseVisualStyleBackColor = true;
            this.checkBox_Backlight.Visible = false;
            // 
            // label_Gain
            // 
            this.label_Gain.AutoSize = true;
            this.label_Gain.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label_Gain.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_Gain.Location = new System.Drawing.Point(1431, 404);
            this.label_Gain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(69, 36);
            this.label_Gain.TabIndex = 40;
            this.label_Gain.Text = "Gain";
            this.label_Gain.Visible = false;
            // 
            // textBox_Gain
            // 
            this.textBox_Gain.Location = new System.Drawing.Point(1636, 444);
            this.textBox_Gain.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Gain.Name = "textBox_Gain";
            this.textBox_Gain.ReadOnly = true;
            this.textBox_Gain.Size = new System.Drawing.Size(49, 31);
            this.textBox_Gain.TabIndex = 41;
            this.textBox_Gain.Text = "15";
            this.textBox_Gain.Visible = false;
            // 
            // textBox_Zoom
            // 
            this.textBox_Zoom.Location = new System.Drawing.Point(1192, 266);
            this.textBox_Zoom.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Zoom.Name = "textBox_Zoom";
            this.textBox_Zoom.ReadOnly = true;
            this.textBox_Zoom.Size = new System.Drawing.Size(49, 31);
            this.textBox_Zoom.TabIndex = 43;
            this.textBox_Zoom.Text = "0";
            // 
            // trackBar_ZoomLevel
            // 
            this.trackBar_ZoomLevel.Location = new System.Drawing.Point(1192, 44);
            this.trackBar_ZoomLevel.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_ZoomLevel.Maximum = 2885;
            this.trackBar_ZoomLevel.Name = "trackBar_ZoomLevel";
            this.trackBar_ZoomLevel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_ZoomLevel.Size = new System.Drawing.Size(69, 213);
            this.trackBar_ZoomLevel.TabIndex = 42;
            this.trackBar_ZoomLevel.Scroll += new System.EventHandler(this.trackBar_ZoomLevel_Scroll);
            this.trackBar_ZoomLevel.ValueChanged += new System.EventHandler(this.trackBar_ZoomLevel_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label10.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label10.Location = new System.Drawing.Point(1154, 8);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(137, 36);
            this.label10.TabIndex = 44;
            this.label10.Text = "Zoomlevel";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // button_PTReset
            // 
            this.button_PTReset.BackColor = System.Drawing.Color.DimGray;
            this.button_PTReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PTReset.Location = new System.Drawing.Point(1560, 825);
            this.button_PTReset.Margin = new System.Windows.Forms.Padding(4);
            this.button_PTReset.Name = "button_PTReset";
            this.button_PTReset.Size = new System.Drawing.Size(99, 44);
            this.button_PTReset.TabIndex = 45;
            this.button_PTReset.Text = "PT Reset";
            this.button_PTReset.UseVisualStyleBackColor = false;
            this.button_PTReset.Visible = false;
            // 
            // checkBox_PowerLED
            // 
            this.checkBox_PowerLED.AutoSize = true;
            this.checkBox_PowerLED.Checked = true;
            this.checkBox_PowerLED.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PowerLED.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_PowerLED.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBox_PowerLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox_PowerLED.Location = new System.Drawing.Point(1558, 780);
            this.checkBox_PowerLED.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_PowerLED.Name = "checkBox_PowerLED";
            this.checkBox_PowerLED.Size = new System.Drawing.Size(140, 35);
            this.checkBox_PowerLED.TabIndex = 46;
            this.checkBox_PowerLED.Text = "Power Led";
            this.checkBox_PowerLED.UseVisualStyleBackColor = true;
            this.checkBox_PowerLED.Visible = false;
            // 
            // timer_ZoomUpdate
            // 
            this.timer_ZoomUpdate.Interval = 200;
            // 
            // label_gain2
            // 
            this.label_gain2.AutoSize = true;
            this.label_gain2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label_gain2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_gain2.Location = new System.Drawing.Point(1597, 411);
            this.label_gain2.Name = "label_gain2";
            this.label_gain2.Size = new System.Drawing.Size(30, 32);
            this.label_gain2.TabIndex = 49;
            this.label_gain2.Text = "+";
            this.label_gain2.Visible = false;
            // 
            // label_gain1
            // 
            this.label_gain1.AutoSize = true;
            this.label_gain1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label_gain1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_gain1.Location = new System.Drawing.Point(1306, 411);
            this.label_gain1.Name = "label_gain1";
            this.label_gain1.Size = new System.Drawing.Size(24, 32);
            this.label_gain1.TabIndex = 50;
            this.label_gain1.Text = "-";
            this.label_gain1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label6.Location = new System.Drawing.Point(872, 411);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 32);
            this.label6.TabIndex = 51;
            this.label6.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label9.Location = new System.Drawing.Point(1166, 411);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 32);
            this.label9.TabIndex = 52;
            this.label9.Text = "+";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label13.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label13.Location = new System.Drawing.Point(442, 411);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 32);
            this.label13.TabIndex = 53;
            this.label13.Text = "-";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label14.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label14.Location = new System.Drawing.Point(734, 411);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 32);
            this.label14.TabIndex = 54;
            this.label14.Text = "+";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label15.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label15.Location = new System.Drawing.Point(318, 411);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 32);
            this.label15.TabIndex = 55;
            this.label15.Text = "+";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label16.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label16.Location = new System.Drawing.Point(26, 411);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 32);
            this.label16.TabIndex = 56;
            this.label16.Text = "-";
            // 
            // CamControll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_gain1);
            this.Controls.Add(this.label_gain2);
            this.Controls.Add(this.checkBox_PowerLED);
            this.Controls.Add(this.button_PTReset);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox_Zoom);
            this.Controls.Add(this.trackBar_ZoomLevel);
            this.Controls.Add(this.textBox_Gain);
            this.Controls.Add(this.label_Gain);
            this.Controls.Add(this.trackBar_Gain);
            this.Controls.Add(this.checkBox_Backlight);
            this.Controls.Add(this.checkBox_Mirror);
            this.Controls.Add(this.checkBox_Flip);
            this.Controls.Add(this.checkBox_AE);
            this.Controls.Add(this.checkBox_Gamma);
            this.Controls.Add(this.button_reboot);
            this.Controls.Add(this.textBox_Gamma);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label_Brightness);
            this.Controls.Add(this.trackBar_Gamma);
            this.Controls.Add(this.textBox_Whiteb);
            this.Controls.Add(this.textBox_Brightness);
            this.Controls.Add(this.checkBox_WB);
            this.Controls.Add(this.textBox_Focus);
            this.Controls.Add(this.trackBar_Focus);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxZoomSpeed);
            this.Controls.Add(this.ZoomSpeed);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxTiltSpeed);
            this.Controls.Add(this.TiltSpeed);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxPanspeed);
            this.Controls.Add(this.trackBar_Whiteb);
            this.Controls.Add(this.trackBar_Brightness);
            this.Controls.Add(this.PanSpeed);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelMove);
            this.Controls.Add(this.checkBoxAutofocus);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CamControll";
            this.Size = new System.Drawing.Size(2104, 950);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Whiteb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TiltSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomSpeed)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Focus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Gamma)).EndInit();
            this.panelMove.ResumeLayout(false);
            this.panelMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Gain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ZoomLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox checkBoxAutofocus;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button PanTiltStop;
        public System.Windows.Forms.Button PanLeft;
        public System.Windows.Forms.Button PanRight;
        public System.Windows.Forms.Button TiltDown;
        public System.Windows.Forms.Button TiltUp;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Button buttonCam1;
        public System.Windows.Forms.Button buttonCam5;
        public System.Windows.Forms.Button buttonCam4;
        public System.Windows.Forms.Button buttonCam3;
        public System.Windows.Forms.Button buttonCam2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button buttonCam6;
        public System.Windows.Forms.Button buttonCam7;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Button buttonPreset15;
        public System.Windows.Forms.Button buttonPreset1;
        public System.Windows.Forms.CheckBox checkBoxActivatePreset;
        public System.Windows.Forms.CheckBox checkBoxSavePreset;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button buttonPreset16;
        public System.Windows.Forms.Button buttonPreset2;
        public System.Windows.Forms.Button buttonPreset18;
        public System.Windows.Forms.Button buttonPreset4;
        public System.Windows.Forms.Button buttonPreset17;
        public System.Windows.Forms.Button buttonPreset3;
        public System.Windows.Forms.Button buttonPreset22;
        public System.Windows.Forms.Button buttonPreset8;
        public System.Windows.Forms.Button buttonPreset21;
        public System.Windows.Forms.Button buttonPreset7;
        public System.Windows.Forms.Button buttonPreset20;
        public System.Windows.Forms.Button buttonPreset6;
        public System.Windows.Forms.Button buttonPreset19;
        public System.Windows.Forms.Button buttonPreset5;
        public System.Windows.Forms.Button buttonPreset28;
        public System.Windows.Forms.Button buttonPreset14;
        public System.Windows.Forms.Button buttonPreset27;
        public System.Windows.Forms.Button buttonPreset13;
        public System.Windows.Forms.Button buttonPreset26;
        public System.Windows.Forms.Button buttonPreset12;
        public System.Windows.Forms.Button buttonPreset25;
        public System.Windows.Forms.Button buttonPreset11;
        public System.Windows.Forms.Button buttonPreset24;
        public System.Windows.Forms.Button buttonPreset10;
        public System.Windows.Forms.Button buttonPreset23;
        public System.Windows.Forms.Button buttonPreset9;
        public System.Windows.Forms.TrackBar PanSpeed;
        public System.Windows.Forms.TrackBar trackBar_Brightness;
        public System.Windows.Forms.TrackBar trackBar_Whiteb;
        private System.Windows.Forms.TextBox textBoxPanspeed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTiltSpeed;
        public System.Windows.Forms.TrackBar TiltSpeed;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxZoomSpeed;
        public System.Windows.Forms.TrackBar ZoomSpeed;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.Button buttonZoomStop;
        public System.Windows.Forms.Button buttonZoomOut;
        public System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Button buttonFocusStop;
        public System.Windows.Forms.Button buttonFocusOut;
        public System.Windows.Forms.Button buttonFocusIn;
        public System.Windows.Forms.Timer timerPositionUpdate;
        public System.Windows.Forms.TrackBar trackBar_Focus;
        private System.Windows.Forms.TextBox textBox_Focus;
        public System.Windows.Forms.CheckBox checkBox_WB;
        private System.Windows.Forms.TextBox textBox_Brightness;
        private System.Windows.Forms.TextBox textBox_Whiteb;
        public System.Windows.Forms.TrackBar trackBar_Gamma;
        public System.Windows.Forms.Label label_Brightness;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Gamma;
        public System.Windows.Forms.Button button_reboot;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox_Rename;
        public System.Windows.Forms.CheckBox checkBox_Gamma;
        public System.Windows.Forms.CheckBox checkBox_AE;
        public System.Windows.Forms.CheckBox checkBox_Flip;
        public System.Windows.Forms.CheckBox checkBox_Mirror;
        public System.Windows.Forms.Button button_AdvSaveSet;
        public System.Windows.Forms.RadioButton marker1;
        public System.Windows.Forms.Panel panelMove;
        public System.Windows.Forms.Timer timer_FocusUpdate;
        public System.Windows.Forms.TrackBar trackBar_Gain;
        public System.Windows.Forms.Button button_OnAirCam1;
        public System.Windows.Forms.CheckBox checkBox_Backlight;
        public System.Windows.Forms.Label label_Gain;
        public System.Windows.Forms.TextBox textBox_Gain;
        private System.Windows.Forms.TextBox textBox_Zoom;
        public System.Windows.Forms.TrackBar trackBar_ZoomLevel;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Button button_OnAirCam2;
        public System.Windows.Forms.Button button_OnAirCam3;
        public System.Windows.Forms.Button button_OnAirCam4;
        public System.Windows.Forms.Button button_OnAirCam5;
        public System.Windows.Forms.Button button_OnAirCam6;
        public System.Windows.Forms.Button button_OnAirCam7;
        public System.Windows.Forms.Button button_PTReset;
        public System.Windows.Forms.CheckBox checkBox_PowerLED;
        public System.Windows.Forms.Timer timer_ZoomUpdate;
        public System.Windows.Forms.CheckBox checkBox_preview;
        public System.Windows.Forms.Label label_gain2;
        public System.Windows.Forms.Label label_gain1;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
    }
}
