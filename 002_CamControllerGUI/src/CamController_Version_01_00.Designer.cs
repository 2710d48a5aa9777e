using System.Windows.Forms;
using System.Drawing;

namespace CamControllerGUI
{
    partial class CamController : Form
    {
        #region WindowsFormDesignerGeneratedCode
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
        

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel2 = new Panel();
            button_reference = new Button();
            buttonSetup = new Button();
            buttonControl = new Button();
            camSetup1 = new CamSetup();
            camControll1 = new CamControll();
            references1 = new References();
            progressBar_loading = new System.Windows.Forms.ProgressBar();
            timer_progress = new System.Windows.Forms.Timer(components);
            timer_comSearch = new System.Windows.Forms.Timer(components);
            timer_activeComSearch = new System.Windows.Forms.Timer(components);
            timer_dongle = new System.Windows.Forms.Timer(components);
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(button_reference);
            panel2.Controls.Add(buttonSetup);
            panel2.Controls.Add(buttonControl);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(1400, 30);
            panel2.TabIndex = 3;
            // 
            // button_reference
            // 
            button_reference.BackColor = Color.FromArgb(43, 43, 43);
            button_reference.FlatStyle = FlatStyle.Flat;
            button_reference.ForeColor = Color.FromArgb(119, 119, 119);
            button_reference.Location = new Point(934, 0);
            button_reference.Name = "button_reference";
            button_reference.Size = new Size(466, 30);
            button_reference.TabIndex = 7;
            button_reference.Text = "Info";
            button_reference.UseVisualStyleBackColor = false;
            button_reference.Click += button_reference_Click;
            // 
            // buttonSetup
            // 
            buttonSetup.BackColor = Color.FromArgb(43, 43, 43);
            buttonSetup.FlatStyle = FlatStyle.Flat;
            buttonSetup.ForeColor = Color.FromArgb(143, 72, 0);
            buttonSetup.Location = new Point(0, 0);
            buttonSetup.Name = "buttonSetup";
            buttonSetup.Size = new Size(467, 30);
            buttonSetup.TabIndex = 5;
            buttonSetup.Text = "Setup";
            buttonSetup.UseVisualStyleBackColor = false;
            buttonSetup.Click += buttonSetup_Click;
            // 
            // buttonControl
            // 
            buttonControl.BackColor = Color.FromArgb(43, 43, 43);
            buttonControl.FlatStyle = FlatStyle.Flat;
            buttonControl.ForeColor = Color.FromArgb(119, 119, 119);
            buttonControl.Location = new Point(468, 0);
            buttonControl.Name = "buttonControl";
            buttonControl.Size = new Size(466, 30);
            buttonControl.TabIndex = 6;
            buttonControl.Text = "Control Desk";
            buttonControl.UseVisualStyleBackColor = false;
            buttonControl.Click += buttonControl_Click;
            // 
            // camSetup1
            // 
            camSetup1.BackColor = Color.FromArgb(40, 40, 40);
            camSetup1.Location = new Point(0, 30);
            camSetup1.Margin = new Padding(4, 5, 4, 5);
            camSetup1.Name = "camSetup1";
            camSetup1.Size = new Size(1400, 630);
            camSetup1.TabIndex = 4;
            // 
            // camControll1
            // 
            camControll1.BackColor = Color.FromArgb(40, 40, 40);
            camControll1.Location = new Point(0, 30);
            camControll1.Margin = new Padding(4, 5, 4, 5);
            camControll1.Name = "camControll1";
            camControll1.Size = new Size(1403, 633);
            camControll1.TabIndex = 5;
            camControll1.Visible = false;
            // 
            // references1
            // 
            references1.BackColor = Color.FromArgb(40, 40, 40);
            references1.Location = new Point(0, 30);
            references1.Margin = new Padding(4, 5, 4, 5);
            references1.Name = "references1";
            references1.Size = new Size(1403, 633);
            references1.TabIndex = 6;
            references1.Visible = false;
            // 
            // progressBar_loading
            // 
            progressBar_loading.Location = new Point(1341, 645);
            progressBar_loading.Margin = new Padding(2);
            progressBar_loading.MarqueeAnimationSpeed = 20;
            progressBar_loading.Maximum = 50;
            progressBar_loading.Name = "progressBar_loading";
            progressBar_loading.Size = new Size(51, 7);
            progressBar_loading.Style = ProgressBarStyle.Marquee;
            progressBar_loading.TabIndex = 7;
            progressBar_loading.Value = 10;
            progressBar_loading.Visible = false;
            // 
            // timer_progress
            // 
            timer_progress.Interval = 50;
            timer_progress.Tick += timer_progress_Tick;
            // 
            // timer_comSearch
            // 
            timer_comSearch.Tick += timer_comSearch_Tick;
            // 
            // timer_activeComSearch
            // 
            timer_activeComSearch.Interval = 5000;
            timer_activeComSearch.Tick += timer_activeComSearch_Tick;
            // 
            // timer_dongle
            // 
            timer_dongle.Interval = 20000;
            timer_dongle.Tick += timer_dongle_Tick;
            // 
            // CamController
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(1401, 660);
            Controls.Add(progressBar_loading);
            Controls.Add(references1);
            Controls.Add(camControll1);
            Controls.Add(camSetup1);
            Controls.Add(panel2);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "CamController";
            SizeGripStyle = SizeGripStyle.Show;
            Text = "Cam Controller V1.0";
            FormClosing += CamController_FormClosing;
            Load += CamController_Load;
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        #region WindowsFormDesignerVariables
        private Panel panel2;
        private Button buttonSetup;
        private Button button_reference;
        private Button buttonControl;

        private CamSetup camSetup1;
        private CamControll camControll1;
        private References references1;

        private System.Windows.Forms.ProgressBar progressBar_loading;
        private System.Windows.Forms.Timer timer_progress;
        private System.Windows.Forms.Timer timer_comSearch;
        private System.Windows.Forms.Timer timer_activeComSearch;
        private System.Windows.Forms.Timer timer_dongle;




        public class WaitingBoxHandler
        {
            private System.Threading.Thread wait;

            public void WaitingBoxStart(string text = "Waiting...", string Header = "Waiting")
            {
                wait = new System.Threading.Thread(() =>
                {
                    WaitingAnimation waitingAnimation = new WaitingAnimation(text, Header);
                    while (!System.Threading.Thread.CurrentThread.IsBackground)
                    {
                        waitingAnimation.progressBar1.Value++;
                        if (waitingAnimation.progressBar1.Value == 100)
                        {
                            waitingAnimation.progressBar1.Value = 0;
                        }

                        System.Threading.Thread.Sleep(50);

                        waitingAnimation.Update();
                    }
                    waitingAnimation.SendToBack();
                    System.Threading.Thread.Sleep(50);
                    waitingAnimation.Dispose();
                    waitingAnimation = null;
                });
                wait.Start();
            }

            public void WaitingBoxStop()
            {
                if (wait.IsAlive)
                    wait.IsBackground = true;

            }
        }
        #endregion
    }

}
