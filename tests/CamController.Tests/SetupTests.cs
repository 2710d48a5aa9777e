/*
 * Drives the setup page of the main form through its buttons and private members. It covers the
 * COM port list, connecting to cameras on the desk's port, input checks, page switching, and
 * saving and loading cam setting files. Most tests connect first, because the control desk and the
 * saved camera data depend on it. Page and Connect can be chained, since each returns the desk.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CamController.Tests
{
    public class SetupTests
    {
        /// <summary>The COM Port box lists the serial ports at start and follows them while focused.</summary>
        [Fact]
        public void ComPortListShowsSerialPorts()
        {
            // The process ID keeps the port name apart from other test processes. For example, pid
            // 1234 gives 1234 % 50 = 34, so the name is /dev/ttyUSB74. Names run from ttyUSB40 to
            // ttyUSB89.
            string link = "/dev/ttyUSB" + (40 + Process.GetCurrentProcess().Id % 50);
            string entry = link + ": Serial Port (" + Path.GetFileName(link) + ")";
            using (Desk desk = new Desk(port: link))
            {
                // Called directly to fill the list once.
                Desk.Call(desk.Form, "ComPort_search");
                Assert.Contains(entry, desk.Setup.ComPort.Items.Cast<string>());

                // Removing the chain takes the port away. Entering the box then starts the active
                // search, which is pumped for at most 50 × 100 ms, about 5 s, until the entry
                // disappears.
                desk.Chain.Dispose();
                Desk.Call(desk.Setup.ComPort, "OnEnter", EventArgs.Empty);
                for (int i = 0; i < 50 && desk.Setup.ComPort.Items.Contains(entry); i++) desk.Pump(100);
                Assert.DoesNotContain(entry, desk.Setup.ComPort.Items.Cast<string>());
                // The search timer runs only while the box has focus.
                Assert.True(desk.Field<Timer>("timer_activeComSearch").Enabled);
                Desk.Call(desk.Setup.ComPort, "OnLeave", EventArgs.Empty);
                Assert.False(desk.Field<Timer>("timer_activeComSearch").Enabled);
            }
        }

        /// <summary>Connect finds the cameras, reboots them on Yes and reads their state; a reconnect to fewer cameras drops the others.</summary>
        [Fact]
        public void ConnectFindsCamerasAndRebootsThem()
        {
            using (Desk desk = new Desk())
            {
                // OK answers the cams-found message and Yes answers the reboot question, in the
                // order the boxes appear below.
                desk.Connect(answers: new[] { "OK", "Yes" });
                Assert.Equal(new[] { "Network intialisation: Cams found: 2", "Reboot Cams?: Do you want to reboot all Cams", "Message: 2 Cams have been rebooted" }, desk.Boxes.Shown);
                Assert.True(desk.Setup.NameCam2.Visible);
                Assert.False(desk.Setup.NameCam3.Visible);
                // Pan and tilt are read back from the camera after connecting.
                Assert.Equal(408u, desk.Values.PositionPan);
                Assert.Equal(44u, desk.Values.PositionTilt);
                desk.Page("buttonControl");
                Assert.True(desk.Desktop.buttonCam2.Visible);
                Assert.False(desk.Desktop.buttonCam3.Visible);

                // Cam 2 is selected and put on air before reconnecting to a single camera.
                desk.Desktop.buttonCam2.PerformClick();
                desk.Desktop.button_OnAirCam2.PerformClick();
                desk.Chain.Dispose();
                using (new Chain("720P", 1, desk.Port))
                {
                    // Reconnecting with count 1 must hide cam 2's buttons and take it off air.
                    desk.Page("buttonSetup").Connect(count: "1").Page("buttonControl");
                    Assert.False(desk.Desktop.buttonCam2.Visible || desk.Desktop.button_OnAirCam2.Visible);
                    desk.Desktop.button_OnAirCam1.PerformClick();
                    Assert.Equal(0, desk.Field<int>("camOnAir"));
                }
            }
        }

        /// <summary>Connect's error paths: no number, the other camera type, a count that differs.</summary>
        [Fact]
        public void ConnectRefusesWrongInput()
        {
            using (Desk desk = new Desk())
            {
                // Each call changes one input. A non-numeric host is refused with its allowed
                // range.
                desk.Connect(host: "x");
                Assert.Equal("Error: Please select a Value between 0 and 7 for Adress of Host", desk.LastBox);
                desk.Connect(count: "x");
                Assert.Equal("Error: Please select a Value between 1 and 7 for Seriell Number of Cams", desk.LastBox);
                // The connected cameras are 720P, so asking for 1080P is refused.
                desk.Connect("PrecisionHD1080P");
                Assert.Equal("Error: Cam 1 is not a PrecisionHD1080P Cam. Please select the right Camera Type!", desk.LastBox);
                // Two cameras answer but three were asked for.
                desk.Connect(count: "3");
                Assert.Equal("Error: Found: 2 Cams. There should have been: 3 Cams.", desk.LastBox);
                // None of these refusals powers on or shows any camera button.
                Assert.False(desk.Field<bool>("powered_on"));
                Assert.False(desk.Desktop.buttonCam1.Visible);
            }
        }

        /// <summary>
        /// With no camera answering, even a valid type and count end in "No Cam found" and leave
        /// the form unpowered.
        /// </summary>
        [Fact]
        public void ConnectWithoutCameraSaysNoCamFound()
        {
            using (Desk desk = new Desk(model: null))
            {
                desk.Connect("PrecisionHD1080P", "1");
                Assert.Equal("Error: No Cam found", desk.LastBox);
                Assert.False(desk.Field<bool>("powered_on"));
            }
        }

        /// <summary>Setup, Control Desk (only after a connect) and Info.</summary>
        [Fact]
        public void PagesSwitchAndDeskNeedsConnect()
        {
            using (Desk desk = new Desk())
            {
                // The control desk is refused before any connect and stays hidden.
                desk.Page("buttonControl");
                Assert.Equal("Error: Please connect first to the Cams before entering the Control Desk", desk.LastBox);
                Assert.False(desk.Desktop.Visible);
                desk.Page("button_reference");
                Assert.True(desk.Field<CamControllerGUI.References>("references1").Visible);
                Assert.False(desk.Setup.Visible);
                desk.Page("buttonSetup");
                Assert.True(desk.Setup.Visible);
                // A name set before connecting becomes the desk button's text.
                desk.Setup.NameCam1.Text = "Stage";
                desk.Connect().Page("buttonControl");
                Assert.True(desk.Desktop.Visible);
                Assert.False(desk.Setup.Visible);
                Assert.Equal("Stage", desk.Desktop.buttonCam1.Text);
            }
        }

        /// <summary>Save writes the header, the names and every camera's block.</summary>
        [Fact]
        public void SaveWritesCamFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cam");
            using (Desk desk = new Desk())
            {
                desk.Connect();
                desk.Setup.NameCam2.Text = "Pulpit";
                // The path answers the save dialog.
                desk.Answer(file);
                desk.Setup.button_SaveProgram.PerformClick();
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(new[] { "CamSettingFile", "1.00", "PrecisionHD720P", desk.Port, " Serial Port", "02", "00", "Cam1", "Pulpit" }, lines.Take(9));
                // 17 header lines plus 903 lines for each of the two cameras: 17 + 1806 = 1823.
                Assert.Equal(17 + 2 * 903, lines.Length);
            }
            File.Delete(file);
        }

        /// <summary>
        /// Load reconnects and gives every camera its own values and presets back, and sends
        /// the selected camera's values (a 720P camera has no flip, backlight or power LED).
        /// </summary>
        [Fact]
        public void LoadRestoresEveryCamera()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cam");
            // Kept so the second desk reopens on the same port to load the file.
            string port;
            using (Desk desk = new Desk())
            {
                port = desk.Port;
                desk.Connect().Page("buttonControl");
                desk.Desktop.buttonCam2.PerformClick();
                // Cam 2 gets zoom 700, stored in preset 2. Cam 1 gets zoom 1200, and then the file
                // is saved.
                desk.Slide(desk.Desktop.trackBar_ZoomLevel, 700);
                desk.Tick(desk.Desktop.checkBoxSavePreset, true);
                desk.Desktop.buttonPreset2.PerformClick();
                desk.Desktop.buttonCam1.PerformClick();
                desk.Slide(desk.Desktop.trackBar_ZoomLevel, 1200);
                desk.Page("buttonSetup").Answer(file);
                desk.Setup.button_SaveProgram.PerformClick();
            }
            using (Desk desk = new Desk(port: port))
            {
                // Path for the open dialog, then OK to the cams-found message and No to the reboot
                // question.
                desk.Answer(file, "OK", "No");
                desk.Setup.button_LoadProgram.PerformClick();
                // After loading, cam 1 is selected, and both its slider and the camera itself
                // report 1200.
                Assert.Equal(1200, desk.Desktop.trackBar_ZoomLevel.Value);
                Assert.Equal(1200u, desk.Camera.GetZoom());
                desk.Page("buttonControl");
                desk.Desktop.buttonCam2.PerformClick();
                Assert.Equal(700, desk.Desktop.trackBar_ZoomLevel.Value);
                // A yellow preset button marks preset 2 as restored for cam 2.
                Assert.Equal(Desk.Yellow, desk.Desktop.buttonPreset2.BackColor.ToArgb());
                // The zoom is moved to 100 and then preset 2 is recalled, which must send 700 back
                // to the camera.
                desk.Slide(desk.Desktop.trackBar_ZoomLevel, 100);
                desk.Tick(desk.Desktop.checkBoxActivatePreset, true);
                desk.Desktop.buttonPreset2.PerformClick();
                Assert.Equal(700u, desk.Camera.GetZoom());
            }
            File.Delete(file);
        }

        /// <summary>Load refuses a file of another type or version, and stops when its cameras don't answer.</summary>
        [Fact]
        public void LoadRefusesOtherFileTypeAndVersion()
        {
            string other = Path.GetTempFileName(), older = Path.GetTempFileName();
            // The first file has the wrong header line. The second has the right header but
            // version 0.99.
            File.WriteAllText(other, "Notes\n1.00\n");
            File.WriteAllText(older, "CamSettingFile\n0.99\n");
            using (Desk desk = new Desk(model: null))
            {
                desk.Answer(other);
                desk.Setup.button_LoadProgram.PerformClick();
                Assert.Equal("Error: The Filetype was not correct! Please select a Cam Setting File", desk.LastBox);
                desk.Answer(older);
                desk.Setup.button_LoadProgram.PerformClick();
                Assert.Equal("Error: The Filetype was made with an other Software Version! Please select a Cam Setting File with Software Version 1.00", desk.LastBox);
                // Neither refused file powers on the form.
                Assert.False(desk.Field<bool>("powered_on"));

                // A file with a valid header and version, but no camera answers on the port.
                File.WriteAllText(other, $"CamSettingFile\n1.00\nPrecisionHD1080P\n{desk.Port}\n Serial Port\n01\n00\nCam1\n\n\n\n\n\n\n01\n01\n01\n");
                desk.Answer(other);
                desk.Setup.button_LoadProgram.PerformClick();
                Assert.Equal("Error: No Cam found", desk.LastBox);
                Assert.False(desk.Setup.NameCam1.Visible);
            }
            File.Delete(other);
            File.Delete(older);
        }
    }
}
