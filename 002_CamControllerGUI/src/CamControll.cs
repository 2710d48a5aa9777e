/*
 * Builds a camera pan, tilt and zoom control panel whose sliders show their current value in the
 * read-only text box next to them. The designer wires each slider's ValueChanged event to a
 * handler here, so the text follows both user drags and values set from code. Buttons, check boxes
 * and timers are public fields that other code hooks up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CamControllerGUI
{
    public partial class CamControll : UserControl
    {
        public CamControll()
        {
            // Must run first, because it creates panelMove, whose size the next line reads to
            // scale the "map" resource image to the 300x300 panel.
            InitializeComponent();
            //Smallmap initialisieren
            panelMove.BackgroundImage = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject("map"), new Size(panelMove.Width, panelMove.Height));
        }
        #region-      PTZ control

        public void PanSpeed_Scroll(object sender, EventArgs e)
        {
            // The slider's range is 1 to 8, so the box shows "1" through "8"; moving the slider to
            // 5 writes "5".
            textBoxPanspeed.Text = PanSpeed.Value.ToString();

        }
        private void TiltSpeed_Scroll(object sender, EventArgs e)
        {
            textBoxTiltSpeed.Text = TiltSpeed.Value.ToString();
        }
        private void ZoomSpeed_Scroll(object sender, EventArgs e)
        {
            textBoxZoomSpeed.Text = ZoomSpeed.Value.ToString();
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        private void trackBar1_Scroll(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void trackBar_Brightness_Scroll(object sender, EventArgs e)
        {
            textBox_Brightness.Text = trackBar_Brightness.Value.ToString();
        }

        private void trackBar_Gamma_Scroll(object sender, EventArgs e)
        {
            textBox_Gamma.Text = trackBar_Gamma.Value.ToString();
        }

        private void trackBar_Whiteb_Scroll(object sender, EventArgs e)
        {
            textBox_Whiteb.Text = trackBar_Whiteb.Value.ToString();
        }

        private void trackBar_Focus_Scroll(object sender, EventArgs e)
        {
            textBox_Focus.Text = trackBar_Focus.Value.ToString();
        }

        private void textBox_Focus_TextChanged(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void trackBar_Gain_Scroll(object sender, EventArgs e)
        {
            textBox_Gain.Text = trackBar_Gain.Value.ToString();
        }

        private void trackBar_ZoomLevel_Scroll(object sender, EventArgs e)
        {
            // Zoom level spans 0 to 2885, and both this Scroll handler and the ValueChanged
            // handler below write the same text.
            textBox_Zoom.Text = trackBar_ZoomLevel.Value.ToString();
        }

        private void trackBar_ZoomLevel_ValueChanged(object sender, EventArgs e)
        {
            textBox_Zoom.Text = trackBar_ZoomLevel.Value.ToString();
            
        }

        private void trackBar_Gain_ValueChanged(object sender, EventArgs e)
        {
            // Gain ranges from 15 to 36 and starts at 15, which matches the box's initial "15".
            textBox_Gain.Text = trackBar_Gain.Value.ToString();
        }
    }
}
