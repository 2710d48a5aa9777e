using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CamControllerGUI
{
  /// <summary>
  /// Camera type, COM port, count and host address on the left; per-camera name fields on the
  /// right, hidden until Connect.
  /// </summary>
  public class CamSetup : UserControl
  {
    private IContainer components = (IContainer)null;
    private Panel panel1;
    public ComboBox CamType;
    public TextBox CamNumber;
    public TextBox Hostadress;
    private Label label6;
    private Label label5;
    private Label label4;
    private Label label3;
    public System.Windows.Forms.ComboBox ComPort;
    private Label label2;
    private Label label1;
    public Button StartPowerOn;
    public System.Windows.Forms.Label label_name;
    public System.Windows.Forms.Label labelCam1;
    public System.Windows.Forms.Label labelCam2;
    public System.Windows.Forms.TextBox NameCam1;
    public System.Windows.Forms.TextBox NameCam2;
    public System.Windows.Forms.Label labelCam3;
    public System.Windows.Forms.TextBox NameCam3;
    public System.Windows.Forms.Label labelCam4;
    public System.Windows.Forms.Label labelCam5;
    public System.Windows.Forms.TextBox NameCam4;
    public System.Windows.Forms.TextBox NameCam5;
    public System.Windows.Forms.Label labelCam6;
    public System.Windows.Forms.TextBox NameCam6;
    public System.Windows.Forms.Label labelCam7;
    public System.Windows.Forms.TextBox NameCam7;
    private Panel panel3;
    public System.Windows.Forms.Button button_SaveProgram;
    private Panel panel2;
    public System.Windows.Forms.Button button_LoadProgram;
    public System.Windows.Forms.Button button_AdvMoveSetting;

    public CamSetup() => this.InitializeComponent();

    public void StartPowerOn_Click(object sender, EventArgs e)
    {
      try
      {
        // Throws on empty or non-digit text, and the catch below swallows it, so the name panel
        // stays hidden. MaxLength 1 limits input to one character, so 8 or 9 show all seven
        // cameras.
        int int32 = Convert.ToInt32(this.CamNumber.Text);
        // Shown before the count checks, so a count of 0 reveals only the Name header.
        this.panel2.Visible = true;
        // Each check reveals one more camera row; a count of 3 shows rows 1 to 3. Rows shown by an
        // earlier click stay visible, since nothing here hides them.
        if (int32 > 0)
        {
          this.labelCam1.Visible = true;
          this.NameCam1.Visible = true;
        }
        if (int32 > 1)
        {
          this.labelCam2.Visible = true;
          this.NameCam2.Visible = true;
        }
        if (int32 > 2)
        {
          this.labelCam3.Visible = true;
          this.NameCam3.Visible = true;
        }
        if (int32 > 3)
        {
          this.labelCam4.Visible = true;
          this.NameCam4.Visible = true;
        }
        if (int32 > 4)
        {
          this.labelCam5.Visible = true;
          this.NameCam5.Visible = true;
        }
        if (int32 > 5)
        {
          this.labelCam6.Visible = true;
          this.NameCam6.Visible = true;
        }
        if (int32 <= 6)
          return;
        this.labelCam7.Visible = true;
        this.NameCam7.Visible = true;
      }
      catch (Exception)
      {
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.panel1 = new Panel();
      this.StartPowerOn = new Button();
      this.CamNumber = new TextBox();
      this.Hostadress = new TextBox();
      this.label6 = new Label();
      this.label5 = new Label();
      this.label4 = new Label();
      this.label3 = new Label();
      this.ComPort = new System.Windows.Forms.ComboBox();
      this.label2 = new Label();
      this.label1 = new Label();
      this.CamType = new ComboBox();
      this.label_name = new System.Windows.Forms.Label();
      this.labelCam1 = new System.Windows.Forms.Label();
      this.labelCam2 = new System.Windows.Forms.Label();
      this.NameCam1 = new System.Windows.Forms.TextBox();
      this.NameCam2 = new System.Windows.Forms.TextBox();
      this.labelCam3 = new System.Windows.Forms.Label();
      this.NameCam3 = new System.Windows.Forms.TextBox();
      this.labelCam4 = new System.Windows.Forms.Label();
      this.labelCam5 = new System.Windows.Forms.Label();
      this.NameCam4 = new System.Windows.Forms.TextBox();
      this.NameCam5 = new System.Windows.Forms.TextBox();
      this.labelCam6 = new System.Windows.Forms.Label();
      this.NameCam6 = new System.Windows.Forms.TextBox();
      this.labelCam7 = new System.Windows.Forms.Label();
      this.NameCam7 = new System.Windows.Forms.TextBox();
      this.panel3 = new Panel();
      this.button_AdvMoveSetting = new System.Windows.Forms.Button();
      this.button_LoadProgram = new System.Windows.Forms.Button();
      this.button_SaveProgram = new System.Windows.Forms.Button();
      this.panel2 = new Panel();
      this.panel1.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      this.panel1.Controls.Add((Control) this.StartPowerOn);
      this.panel1.Controls.Add((Control) this.CamNumber);
      this.panel1.Controls.Add((Control) this.Hostadress);
      this.panel1.Controls.Add((Control) this.label6);
      this.panel1.Controls.Add((Control) this.label5);
      this.panel1.Controls.Add((Control) this.label4);
      this.panel1.Controls.Add((Control) this.label3);
      this.panel1.Controls.Add((Control) this.ComPort);
      this.panel1.Controls.Add((Control) this.label2);
      this.panel1.Controls.Add((Control) this.label1);
      this.panel1.Controls.Add((Control) this.CamType);
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Margin = new System.Windows.Forms.Padding(4);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(673, 548);
      this.panel1.TabIndex = 0;
      this.StartPowerOn.BackColor = System.Drawing.Color.Gray;
      this.StartPowerOn.FlatStyle = FlatStyle.Flat;
      this.StartPowerOn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.StartPowerOn.Location = new System.Drawing.Point(49, 424);
      this.StartPowerOn.Margin = new System.Windows.Forms.Padding(4);
      this.StartPowerOn.Name = "StartPowerOn";
      this.StartPowerOn.Size = new System.Drawing.Size(182, 97);
      this.StartPowerOn.TabIndex = 2;
      this.StartPowerOn.Text = "Connect";
      this.StartPowerOn.UseVisualStyleBackColor = false;
      this.StartPowerOn.Click += new EventHandler(this.StartPowerOn_Click);
      this.CamNumber.Location = new System.Drawing.Point(49, 268);
      this.CamNumber.Margin = new System.Windows.Forms.Padding(4);
      this.CamNumber.MaxLength = 1;
      this.CamNumber.Name = "CamNumber";
      this.CamNumber.Size = new System.Drawing.Size(88, 31);
      this.CamNumber.TabIndex = 10;
      this.CamNumber.Text = "1";
      this.Hostadress.Location = new System.Drawing.Point(49, 365);
      this.Hostadress.Margin = new System.Windows.Forms.Padding(4);
      this.Hostadress.MaxLength = 1;
      this.Hostadress.Name = "Hostadress";
      this.Hostadress.Size = new System.Drawing.Size(88, 31);
      this.Hostadress.TabIndex = 1;
      this.Hostadress.Text = "0";
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.label6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label6.Location = new System.Drawing.Point(148, 365);
      this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(58, 29);
      this.label6.TabIndex = 9;
      this.label6.Text = "(0-7)";
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.label5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label5.Location = new System.Drawing.Point(148, 268);
      this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(58, 29);
      this.label5.TabIndex = 8;
      this.label5.Text = "(1-7)";
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.label4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label4.Location = new System.Drawing.Point(49, 322);
      this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(153, 29);
      this.label4.TabIndex = 7;
      this.label4.Text = "Adress of Host";
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label3.Location = new System.Drawing.Point(49, 127);
      this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(109, 29);
      this.label3.TabIndex = 5;
      this.label3.Text = "COM Port";
      this.ComPort.FlatStyle = FlatStyle.Flat;
      this.ComPort.FormattingEnabled = true;
      this.ComPort.Location = new System.Drawing.Point(49, 165);
      this.ComPort.Margin = new System.Windows.Forms.Padding(4);
      this.ComPort.Name = "ComPort";
      this.ComPort.Size = new System.Drawing.Size(358, 33);
      this.ComPort.TabIndex = 4;
      this.ComPort.Text = "-";
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label2.Location = new System.Drawing.Point(49, 225);
      this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(241, 29);
      this.label2.TabIndex = 3;
      this.label2.Text = "Number of seriell Cams";
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label1.Location = new System.Drawing.Point(49, 29);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(141, 29);
      this.label1.TabIndex = 1;
      this.label1.Text = "Camera Type";
      this.CamType.FlatStyle = FlatStyle.Flat;
      this.CamType.FormattingEnabled = true;
      this.CamType.Items.AddRange(new object[2]
      {
        (object) "PrecisionHD720P",
        (object) "PrecisionHD1080P"
      });
      this.CamType.Location = new System.Drawing.Point(49, 67);
      this.CamType.Margin = new System.Windows.Forms.Padding(4);
      this.CamType.Name = "CamType";
      this.CamType.Size = new System.Drawing.Size(358, 33);
      this.CamType.TabIndex = 0;
      this.CamType.Text = "-";
      this.label_name.AutoSize = true;
      this.label_name.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.label_name.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label_name.Location = new System.Drawing.Point(135, 22);
      this.label_name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label_name.Name = "label_name";
      this.label_name.Size = new System.Drawing.Size(72, 29);
      this.label_name.TabIndex = 2;
      this.label_name.Text = "Name";
      this.labelCam1.AutoSize = true;
      this.labelCam1.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.labelCam1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCam1.Location = new System.Drawing.Point(4, 60);
      this.labelCam1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelCam1.Name = "labelCam1";
      this.labelCam1.Size = new System.Drawing.Size(106, 29);
      this.labelCam1.TabIndex = 3;
      this.labelCam1.Text = "Camera 1";
      this.labelCam1.Visible = false;
      this.labelCam2.AutoSize = true;
      this.labelCam2.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.labelCam2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCam2.Location = new System.Drawing.Point(4, 112);
      this.labelCam2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelCam2.Name = "labelCam2";
      this.labelCam2.Size = new System.Drawing.Size(106, 29);
      this.labelCam2.TabIndex = 4;
      this.labelCam2.Text = "Camera 2";
      this.labelCam2.Visible = false;
      this.NameCam1.Location = new System.Drawing.Point(135, 60);
      this.NameCam1.Margin = new System.Windows.Forms.Padding(4);
      this.NameCam1.MaxLength = 30;
      this.NameCam1.Name = "NameCam1";
      this.NameCam1.Size = new System.Drawing.Size(298, 31);
      this.NameCam1.TabIndex = 11;
      this.NameCam1.Text = "Cam1";
      this.NameCam1.Visible = false;
      this.NameCam2.Location = new System.Drawing.Point(135, 112);
      this.NameCam2.Margin = new System.Windows.Forms.Padding(4);
      this.NameCam2.MaxLength = 30;
      this.NameCam2.Name = "NameCam2";
      this.NameCam2.Size = new System.Drawing.Size(298, 31);
      this.NameCam2.TabIndex = 12;
      this.NameCam2.Text = "Cam2";
      this.NameCam2.Visible = false;
      this.labelCam3.AutoSize = true;
      this.labelCam3.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.labelCam3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCam3.Location = new System.Drawing.Point(4, 165);
      this.labelCam3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelCam3.Name = "labelCam3";
      this.labelCam3.Size = new System.Drawing.Size(106, 29);
      this.labelCam3.TabIndex = 13;
      this.labelCam3.Text = "Camera 3";
      this.labelCam3.Visible = false;
      this.NameCam3.Location = new System.Drawing.Point(135, 165);
      this.NameCam3.Margin = new System.Windows.Forms.Padding(4);
      this.NameCam3.MaxLength = 30;
      this.NameCam3.Name = "NameCam3";
      this.NameCam3.Size = new System.Drawing.Size(298, 31);
      this.NameCam3.TabIndex = 15;
      this.NameCam3.Text = "Cam3";
      this.NameCam3.Visible = false;
      this.labelCam4.AutoSize = true;
      this.labelCam4.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.labelCam4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCam4.Location = new System.Drawing.Point(4, 218);
      this.labelCam4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelCam4.Name = "labelCam4";
      this.labelCam4.Size = new System.Drawing.Size(106, 29);
      this.labelCam4.TabIndex = 16;
      this.labelCam4.Text = "Camera 4";
      this.labelCam4.Visible = false;
      this.labelCam5.AutoSize = true;
      this.labelCam5.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.labelCam5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCam5.Location = new System.Drawing.Point(4, 270);
      this.labelCam5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelCam5.Name = "labelCam5";
      this.labelCam5.Size = new System.Drawing.Size(106, 29);
      this.labelCam5.TabIndex = 17;
      this.labelCam5.Text = "Camera 5";
      this.labelCam5.Visible = false;
      this.NameCam4.Location = new System.Drawing.Point(135, 218);
      this.NameCam4.Margin = new System.Windows.Forms.Padding(4);
      this.NameCam4.MaxLength = 30;
      this.NameCam4.Name = "NameCam4";
      this.NameCam4.Size = new System.Drawing.Size(298, 31);
      this.NameCam4.TabIndex = 18;
      this.NameCam4.Text = "Cam4";
      this.NameCam4.Visible = false;
      this.NameCam5.Location = new System.Drawing.Point(135, 270);
      this.NameCam5.Margin = new System.Windows.Forms.Padding(4);
      this.NameCam5.MaxLength = 30;
      this.NameCam5.Name = "NameCam5";
      this.NameCam5.Size = new System.Drawing.Size(298, 31);
      this.NameCam5.TabIndex = 19;
      this.NameCam5.Text = "Cam5";
      this.NameCam5.Visible = false;
      this.labelCam6.AutoSize = true;
      this.labelCam6.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.labelCam6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCam6.Location = new System.Drawing.Point(4, 322);
      this.labelCam6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelCam6.Name = "labelCam6";
      this.labelCam6.Size = new System.Drawing.Size(106, 29);
      this.labelCam6.TabIndex = 20;
      this.labelCam6.Text = "Camera 6";
      this.labelCam6.Visible = false;
      this.NameCam6.Location = new System.Drawing.Point(135, 322);
      this.NameCam6.Margin = new System.Windows.Forms.Padding(4);
      this.NameCam6.MaxLength = 30;
      this.NameCam6.Name = "NameCam6";
      this.NameCam6.Size = new System.Drawing.Size(298, 31);
      this.NameCam6.TabIndex = 21;
      this.NameCam6.Text = "Cam6";
      this.NameCam6.Visible = false;
      this.labelCam7.AutoSize = true;
      this.labelCam7.Font = new System.Drawing.Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point);
      this.labelCam7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCam7.Location = new System.Drawing.Point(4, 375);
      this.labelCam7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelCam7.Name = "labelCam7";
      this.labelCam7.Size = new System.Drawing.Size(106, 29);
      this.labelCam7.TabIndex = 22;
      this.labelCam7.Text = "Camera 7";
      this.labelCam7.Visible = false;
      this.NameCam7.Location = new System.Drawing.Point(135, 375);
      this.NameCam7.Margin = new System.Windows.Forms.Padding(4);
      this.NameCam7.MaxLength = 30;
      this.NameCam7.Name = "NameCam7";
      this.NameCam7.Size = new System.Drawing.Size(298, 31);
      this.NameCam7.TabIndex = 23;
      this.NameCam7.Text = "Cam7";
      this.NameCam7.Visible = false;
      this.panel3.Controls.Add((Control) this.button_AdvMoveSetting);
      this.panel3.Controls.Add((Control) this.button_LoadProgram);
      this.panel3.Controls.Add((Control) this.button_SaveProgram);
      this.panel3.Location = new System.Drawing.Point(24, 556);
      this.panel3.Margin = new System.Windows.Forms.Padding(4);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(296, 292);
      this.panel3.TabIndex = 24;
      this.button_AdvMoveSetting.BackColor = System.Drawing.Color.Gray;
      this.button_AdvMoveSetting.FlatStyle = FlatStyle.Flat;
      this.button_AdvMoveSetting.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.button_AdvMoveSetting.Location = new System.Drawing.Point(26, 174);
      this.button_AdvMoveSetting.Margin = new System.Windows.Forms.Padding(4);
      this.button_AdvMoveSetting.Name = "button_AdvMoveSetting";
      this.button_AdvMoveSetting.Size = new System.Drawing.Size(182, 74);
      this.button_AdvMoveSetting.TabIndex = 13;
      this.button_AdvMoveSetting.Text = "Advanced Move Settings";
      this.button_AdvMoveSetting.UseVisualStyleBackColor = false;
      this.button_LoadProgram.BackColor = System.Drawing.Color.Gray;
      this.button_LoadProgram.FlatStyle = FlatStyle.Flat;
      this.button_LoadProgram.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.button_LoadProgram.Location = new System.Drawing.Point(26, 22);
      this.button_LoadProgram.Margin = new System.Windows.Forms.Padding(4);
      this.button_LoadProgram.Name = "button_LoadProgram";
      this.button_LoadProgram.Size = new System.Drawing.Size(182, 50);
      this.button_LoadProgram.TabIndex = 12;
      this.button_LoadProgram.Text = "Load";
      this.button_LoadProgram.UseVisualStyleBackColor = false;
      this.button_SaveProgram.BackColor = System.Drawing.Color.Gray;
      this.button_SaveProgram.FlatStyle = FlatStyle.Flat;
      this.button_SaveProgram.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.button_SaveProgram.Location = new System.Drawing.Point(26, 81);
      this.button_SaveProgram.Margin = new System.Windows.Forms.Padding(4);
      this.button_SaveProgram.Name = "button_SaveProgram";
      this.button_SaveProgram.Size = new System.Drawing.Size(182, 50);
      this.button_SaveProgram.TabIndex = 11;
      this.button_SaveProgram.Text = "Save";
      this.button_SaveProgram.UseVisualStyleBackColor = false;
      this.panel2.Controls.Add((Control) this.NameCam7);
      this.panel2.Controls.Add((Control) this.labelCam7);
      this.panel2.Controls.Add((Control) this.NameCam6);
      this.panel2.Controls.Add((Control) this.labelCam6);
      this.panel2.Controls.Add((Control) this.NameCam5);
      this.panel2.Controls.Add((Control) this.NameCam4);
      this.panel2.Controls.Add((Control) this.labelCam5);
      this.panel2.Controls.Add((Control) this.labelCam4);
      this.panel2.Controls.Add((Control) this.NameCam3);
      this.panel2.Controls.Add((Control) this.labelCam3);
      this.panel2.Controls.Add((Control) this.NameCam2);
      this.panel2.Controls.Add((Control) this.NameCam1);
      this.panel2.Controls.Add((Control) this.labelCam2);
      this.panel2.Controls.Add((Control) this.labelCam1);
      this.panel2.Controls.Add((Control) this.label_name);
      this.panel2.Location = new System.Drawing.Point(790, 4);
      this.panel2.Margin = new System.Windows.Forms.Padding(4);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(499, 471);
      this.panel2.TabIndex = 1;
      this.panel2.Visible = false;
      this.AutoScaleDimensions = new System.Drawing.SizeF(144f, 144f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
      this.Controls.Add((Control) this.panel3);
      this.Controls.Add((Control) this.panel2);
      this.Controls.Add((Control) this.panel1);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = nameof (CamSetup);
      this.Size = new System.Drawing.Size(2100, 945);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
