using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Camera_Control.PrecisionHD1080P;
using CamControllerGUI;
using Xunit;

namespace CamController.Tests
{
    /// <summary>The Control Desk after a connect to two 720P (or one 1080P) camera stand-ins.</summary>
    public class DeskTests
    {
        private static Desk Connected(string model = "720P")
        {
            Desk desk = model == "720P" ? new Desk() : new Desk("1080P", 1);
            desk.Connect(model == "720P" ? "PrecisionHD720P" : "PrecisionHD1080P", model == "720P" ? "2" : "1");
            return desk.Page("buttonControl");
        }

        /// <summary>Hold to move, the marker follows, the speed slider sets the speed.</summary>
        [Fact]
        public void PanTiltMoveWhileHeld()
        {
            using (Desk desk = Connected())
            {
                CamControll d = desk.Desktop;
                // The marker's start is remembered so that movement can be judged while the button
                // is still down.
                int x = d.marker1.Location.X;
                desk.Press(d.PanRight);
                // Pump lets the form's timers and events run while the button is held; the marker
                // must have moved right before the release.
                desk.Pump(600);
                Assert.True(d.marker1.Location.X > x);
                desk.Release(d.PanRight);
                // Release must stop the move: pan is read now, must lie above the start of 408 and
                // within the 720P limit of 816, and must be unchanged 200 ms later.
                uint pan = desk.Camera.GetPanTilt()[0];
                Assert.InRange(pan, 409u, 816u);
                desk.Pump(200);
                Assert.Equal(pan, desk.Camera.GetPanTilt()[0]);

                // Setting Value directly is enough here; at 8 the stored tilt speed must read 7,
                // the highest speed the drivers accept.
                d.TiltSpeed.Value = 8;
                Assert.Equal(7u, desk.Values.Tiltspeed);
                // Held for 400 ms at that speed, tilt must fall from its 720P start of 44 to 34 or
                // less.
                desk.Hold(d.TiltDown, 400);
                Assert.InRange(desk.Camera.GetPanTilt()[1], 0u, 34u);
            }
        }

        /// <summary>A click on the map drives the camera to that pan/tilt position, even when another camera is selected right after.</summary>
        [Fact]
        public void MapClickDrivesToPosition()
        {
            using (Desk desk = Connected())
            {
                Panel map = desk.Desktop.panelMove;
                // OnMouseClick is protected, so it is called by reflection; the click lands a
                // quarter of the way across and halfway down the map.
                Desk.Call(map, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, map.Width / 4, map.Height / 2, 0));
                desk.Pump(500);
                // The click is scaled into the 720P range in uint arithmetic, with tilt counted up
                // from the bottom: on a 400 x 200 map, x 100 gives 100*816/400 = 204, and y 100
                // gives 89 - 8900/200 = 89 - 44 = 45.
                Assert.Equal(new[] { (uint)(map.Width / 4) * 816 / (uint)map.Width, 89 - (uint)(map.Height / 2) * 89 / (uint)map.Height }, desk.Camera.GetPanTilt());

                // A reply lost to a command sent meanwhile would cost a 10 s wait.
                Stopwatch watch = Stopwatch.StartNew();
                // Each round sends cam 1 to the top centre and switches to cam 2 straight away, so
                // cam 2's position read follows the move at once.
                for (int i = 0; i < 5; i++)
                {
                    Desk.Call(map, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, map.Width / 2, 0, 0));
                    desk.Desktop.buttonCam2.PerformClick();
                    // Camera now resolves to cam 2, which must still sit at its untouched start of
                    // 408, 44.
                    Assert.Equal(new uint[] { 408, 44 }, desk.Camera.GetPanTilt());
                    desk.Desktop.buttonCam1.PerformClick();
                }
                // Cam 1 must end at the top centre: x at half the width gives pan 408, and y 0
                // gives tilt 89.
                Assert.Equal(new uint[] { 408, 89 }, desk.Camera.GetPanTilt());
                // Five rounds finishing under 5 s show that no call sat out the 10 s wait.
                Assert.InRange(watch.ElapsedMilliseconds, 0, 5000);
            }
        }

        /// <summary>Zoom in and out with its speed; the slider follows and sets the zoom.</summary>
        [Fact]
        public void ZoomMovesAndSliderSetsIt()
        {
            using (Desk desk = Connected())
            {
                CamControll d = desk.Desktop;
                // While the button is held, the zoom slider must follow the moving zoom; after
                // release, the camera itself must report a zoom above 0.
                desk.Press(d.buttonZoomIn);
                desk.Pump(600);
                Assert.True(d.trackBar_ZoomLevel.Value > 0);
                desk.Release(d.buttonZoomIn);
                Assert.True(desk.Camera.GetZoom() > 0);

                // Slide sets the value and raises Scroll, which must send that zoom straight to
                // the camera.
                desk.Slide(d.trackBar_ZoomLevel, 2000);
                Assert.Equal(2000u, desk.Camera.GetZoom());
                // With the speed slider at 8, a 300 ms hold on Zoom Out must take at least 300 off
                // the 2000 set above.
                d.ZoomSpeed.Value = 8;
                desk.Hold(d.buttonZoomOut, 300);
                Assert.InRange(desk.Camera.GetZoom(), 0u, 1700u);
            }
        }

        /// <summary>Focus moves only with autofocus off, which reads the focus back.</summary>
        [Fact]
        public void FocusMovesOnlyWithAutofocusOff()
        {
            using (Desk desk = Connected())
            {
                CamControll d = desk.Desktop;
                // With autofocus ticked, as it is after connect, holding Focus Out must leave
                // focus at 4096, the low end of the 720P range.
                desk.Hold(d.buttonFocusOut, 300);
                Assert.Equal(4096u, desk.Camera.GetFocus());

                // Unticking autofocus must enable the focus slider, and a held Focus Out must then
                // move both the slider and the camera.
                desk.Tick(d.checkBoxAutofocus, false);
                Assert.True(d.trackBar_Focus.Enabled);
                desk.Press(d.buttonFocusOut);
                desk.Pump(600);
                Assert.True(d.trackBar_Focus.Value > 0);
                desk.Release(d.buttonFocusOut);
                Assert.True(desk.Camera.GetFocus() > 4096);

                // The focus slider is an offset over 4096: slider 100 sends focus 4096 + 100 =
                // 4196.
                desk.Slide(d.trackBar_Focus, 100);
                Assert.Equal(4196u, desk.Camera.GetFocus());
                desk.Tick(d.checkBoxAutofocus, true);
                // Setting Value without Scroll sends nothing, so the camera stays at 4196;
                // unticking autofocus must read that back and set the slider to 4196 - 4096 = 100,
                // not 50.
                d.trackBar_Focus.Value = 50;
                desk.Tick(d.checkBoxAutofocus, false);
                Assert.Equal(100, d.trackBar_Focus.Value);
            }
        }

        /// <summary>Brightness (720P), iris and gain, gamma, white balance, mirror, flip, backlight, power LED (1080P).</summary>
        [Fact]
        public void ImageSettingsReachTheCamera()
        {
            using (Desk desk = Connected())
            {
                // Ticking AE enables the brightness slider, and the slid level must reach the
                // stored values of the selected camera.
                desk.Tick(desk.Desktop.checkBox_AE, true);
                desk.Slide(desk.Desktop.trackBar_Brightness, 10);
                Assert.Equal(10u, desk.Values.Brightness);
                // Flip is not offered on the 720P desk.
                Assert.False(desk.Desktop.checkBox_Flip.Visible);
            }
            using (Desk desk = Connected("1080P"))
            {
                CamControll d = desk.Desktop;
                // On 1080P the brightness slider is labelled Iris, and ticking AE must also enable
                // the gain slider.
                Assert.Equal("Iris", d.label_Brightness.Text);
                desk.Tick(d.checkBox_AE, true);
                Assert.True(d.trackBar_Gain.Enabled);
                desk.Slide(d.trackBar_Brightness, 40);
                desk.Slide(d.trackBar_Gain, 30);
                desk.Tick(d.checkBox_Gamma, true);
                desk.Slide(d.trackBar_Gamma, 5);
                // Gamma is read from the camera through the 1080P driver's GetGamma; the other
                // settings are checked in the stored values below.
                Assert.Equal(5u, ((PrecisionHD1080P)desk.Camera).GetGamma());
                desk.Tick(d.checkBox_WB, true);
                desk.Slide(d.trackBar_Whiteb, 9);
                desk.Tick(d.checkBox_Mirror, true);
                desk.Tick(d.checkBox_Flip, true);
                desk.Tick(d.checkBox_Backlight, true);
                desk.Tick(d.checkBox_PowerLED, false);
                CamControllerGUI.CamController.CamValues v = desk.Values;
                // Boxing into object arrays lets one assertion compare uint levels and bool
                // switches in a single order: brightness 40, gain 30, white balance 9, mirror,
                // flip and backlight on, power LED off.
                Assert.Equal(new object[] { 40u, 30u, 9u, true, true, true, false }, new object[] { v.Brightness, v.Gain, v.Whitebalance, v.Mirror, v.Flip, v.Backlight, v.PowerLed });
            }
        }

        /// <summary>Save stores and colours a preset and opens the rename box; Activate recalls it; Rename renames it.</summary>
        [Fact]
        public void PresetSaveActivateRename()
        {
            using (Desk desk = Connected())
            {
                CamControll d = desk.Desktop;
                desk.Slide(d.trackBar_ZoomLevel, 500);
                // In Save mode a preset click stores the current state, turns the button
                // Desk.Yellow and opens the rename box holding the button's default name.
                desk.Tick(d.checkBoxSavePreset, true);
                d.buttonPreset3.PerformClick();
                Assert.Equal(Desk.Yellow, d.buttonPreset3.BackColor.ToArgb());
                // The rename box comes from the form's PresetRenameBox field; its Save must write
                // the typed name onto the preset button.
                RenameBox rename = desk.Field<RenameBox>("PresetRenameBox");
                Assert.Equal("Preset 3", rename.textBox_Rename.Text);
                rename.textBox_Rename.Text = "Stage";
                rename.button_Save.PerformClick();
                Assert.Equal("Stage", d.buttonPreset3.Text);

                desk.Slide(d.trackBar_ZoomLevel, 1500);
                // Ticking Activate must untick Save; the click then recalls zoom 500 over the 1500
                // slid in, on both camera and slider.
                desk.Tick(d.checkBoxActivatePreset, true);
                Assert.False(d.checkBoxSavePreset.Checked);
                d.buttonPreset3.PerformClick();
                Assert.Equal(500u, desk.Camera.GetZoom());
                Assert.Equal(500, d.trackBar_ZoomLevel.Value);

                // Rename mode opens the rename box again for a preset that already has a name.
                desk.Tick(d.checkBox_Rename, true);
                d.buttonPreset3.PerformClick();
                rename = desk.Field<RenameBox>("PresetRenameBox");
                rename.textBox_Rename.Text = "Pulpit";
                rename.button_Save.PerformClick();
                Assert.Equal("Pulpit", d.buttonPreset3.Text);
            }
        }

        /// <summary>
        /// Activating preset 5, which was never saved, must leave zoom 800 on both camera and
        /// slider.
        /// </summary>
        [Fact]
        public void ActivateIgnoresEmptyPreset()
        {
            using (Desk desk = Connected())
            {
                desk.Slide(desk.Desktop.trackBar_ZoomLevel, 800);
                desk.Tick(desk.Desktop.checkBoxActivatePreset, true);
                desk.Desktop.buttonPreset5.PerformClick();
                Assert.Equal(800u, desk.Camera.GetZoom());
                Assert.Equal(800, desk.Desktop.trackBar_ZoomLevel.Value);
            }
        }

        /// <summary>Which values a preset save takes; gain, flip, backlight and power LED only on 1080P.</summary>
        [Fact]
        public void AdvancedSaveSettingsChooseWhatPresetsTake()
        {
            using (Desk desk = Connected())
            {
                desk.Desktop.button_AdvSaveSet.PerformClick();
                // The 720P desk hides the gain choice in the advanced save settings.
                Assert.False(desk.Field<AdvSaveSetting>("FormAdvSaveSetting").checkBox_Gain.Visible);
            }
            using (Desk desk = Connected("1080P"))
            {
                CamControll d = desk.Desktop;
                d.button_AdvSaveSet.PerformClick();
                AdvSaveSetting settings = desk.Field<AdvSaveSetting>("FormAdvSaveSetting");
                Assert.True(settings.checkBox_PowerLed.Visible);
                // Zoom left out and gain put in must show in PresetSetting at index 2 and index 8.
                desk.Tick(settings.checkBox_Zoom, false);
                desk.Tick(settings.checkBox_Gain, true);
                settings.button_Save.PerformClick();
                Assert.False(desk.Values.PresetSetting[2]);
                Assert.True(desk.Values.PresetSetting[8]);

                // With zoom left out of presets, a save at 500 and a recall after sliding to 1500
                // must keep 1500.
                desk.Slide(d.trackBar_ZoomLevel, 500);
                desk.Tick(d.checkBoxSavePreset, true);
                d.buttonPreset1.PerformClick();
                desk.Slide(d.trackBar_ZoomLevel, 1500);
                desk.Tick(d.checkBoxActivatePreset, true);
                d.buttonPreset1.PerformClick();
                Assert.Equal(1500u, desk.Camera.GetZoom());
            }
        }

        /// <summary>Unchecked, a click starts a move and Stop ends it, for pan/tilt, zoom and focus.</summary>
        [Fact]
        public void AdvancedMoveSettingsSwitchToClickToMove()
        {
            using (Desk desk = Connected())
            {
                CamControll d = desk.Desktop;
                // With the default hold-to-move, PerformClick gives a click with no mouse down, so
                // pan must stay at its start of 408.
                d.PanRight.PerformClick();
                desk.Pump(300);
                Assert.Equal(408u, desk.Camera.GetPanTilt()[0]);

                // Page returns the desk, so the Setup page's advanced move button is reached in
                // one chain; all three release boxes must start ticked.
                desk.Page("buttonSetup").Setup.button_AdvMoveSetting.PerformClick();
                AdvancedMoveSettings settings = desk.Field<AdvancedMoveSettings>("MoveSettings");
                Assert.True(settings.checkBox_PositionRelease.Checked && settings.checkBox_ZoomRelease.Checked && settings.checkBox_FocusRelease.Checked);
                desk.Tick(settings.checkBox_PositionRelease, false);
                desk.Tick(settings.checkBox_ZoomRelease, false);
                desk.Tick(settings.checkBox_FocusRelease, false);
                settings.button_Save.PerformClick();
                desk.Page("buttonControl");

                // In click-to-move, the click starts the pan and only PanTiltStop ends it; zoom
                // and focus work the same way below.
                d.PanRight.PerformClick();
                desk.Pump(300);
                d.PanTiltStop.PerformClick();
                uint pan = desk.Camera.GetPanTilt()[0];
                Assert.True(pan > 408);
                d.buttonZoomIn.PerformClick();
                desk.Pump(300);
                d.buttonZoomStop.PerformClick();
                // Focus moves only with autofocus off.
                desk.Tick(d.checkBoxAutofocus, false);
                d.buttonFocusOut.PerformClick();
                desk.Pump(300);
                d.buttonFocusStop.PerformClick();
                uint zoom = desk.Camera.GetZoom(), focus = desk.Camera.GetFocus();
                // Values read after the stops and again 200 ms later must be equal, showing every
                // move had ended.
                desk.Pump(200);
                Assert.Equal(new[] { pan, zoom, focus }, new[] { desk.Camera.GetPanTilt()[0], desk.Camera.GetZoom(), desk.Camera.GetFocus() });
                Assert.True(zoom > 0 && focus > 4096);
            }
        }

        /// <summary>Switching cameras brings back each camera's controls and preset colours.</summary>
        [Fact]
        public void CameraSelectRestoresItsControls()
        {
            using (Desk desk = Connected())
            {
                CamControll d = desk.Desktop;
                desk.Slide(d.trackBar_ZoomLevel, 800);
                desk.Tick(d.checkBox_AE, true);
                desk.Tick(d.checkBoxSavePreset, true);
                d.buttonPreset1.PerformClick();
                // Switching to cam 2 must mark its button in the selected colour and show cam 2's
                // own state: zoom 0, AE off and so brightness disabled, and preset 1 unsaved in
                // DimGray.
                d.buttonCam2.PerformClick();
                Assert.Equal(Color.FromArgb(255, 31, 18), d.buttonCam2.BackColor);
                Assert.Equal(0, d.trackBar_ZoomLevel.Value);
                Assert.False(d.trackBar_Brightness.Enabled);
                Assert.Equal(Color.DimGray.ToArgb(), d.buttonPreset1.BackColor.ToArgb());
                // Cam 2's zoom of 300 must not reach cam 1: back on cam 1, the slider, brightness,
                // preset colour and camera zoom must return to 800, enabled and yellow.
                desk.Slide(d.trackBar_ZoomLevel, 300);
                Assert.Equal(300u, desk.Camera.GetZoom());
                d.buttonCam1.PerformClick();
                Assert.Equal(800, d.trackBar_ZoomLevel.Value);
                Assert.True(d.trackBar_Brightness.Enabled);
                Assert.Equal(Desk.Yellow, d.buttonPreset1.BackColor.ToArgb());
                Assert.Equal(800u, desk.Camera.GetZoom());
            }
        }

        /// <summary>One camera on air at a time; its button again takes it off.</summary>
        [Fact]
        public void OnAirOneCameraAtATime()
        {
            using (Desk desk = Connected())
            {
                CamControll d = desk.Desktop;
                // On air shows Red and off shows DarkRed; putting cam 2 on air takes cam 1 off.
                d.button_OnAirCam1.PerformClick();
                Assert.Equal(Color.Red, d.button_OnAirCam1.BackColor);
                d.button_OnAirCam2.PerformClick();
                Assert.Equal(new[] { Color.DarkRed, Color.Red }, new[] { d.button_OnAirCam1.BackColor, d.button_OnAirCam2.BackColor });
                d.button_OnAirCam2.PerformClick();
                Assert.Equal(Color.DarkRed, d.button_OnAirCam2.BackColor);
                // Once cam 2 is taken off and no camera is on air, the camOnAir field must read
                // 10.
                Assert.Equal(10, desk.Field<int>("camOnAir"));
            }
        }

        /// <summary>No keeps the camera; Yes reboots it and resets its values; closing the box keeps it.</summary>
        [Fact]
        public void RebootAsksAndResetsTheCamera()
        {
            using (Desk desk = Connected())
            {
                CamControll d = desk.Desktop;
                desk.Slide(d.trackBar_ZoomLevel, 1000);
                desk.Tick(d.checkBox_Mirror, true);
                // The answer is queued before the click, because the click returns only after the
                // Boxes timer has answered the box.
                desk.Answer("No");
                d.button_reboot.PerformClick();
                Assert.Equal("Reboot Cam?: Do you want to reboot Cam 1", desk.LastBox);
                Assert.Equal(1000u, desk.Camera.GetZoom());

                desk.Answer("Yes");
                d.button_reboot.PerformClick();
                // After Yes, a message box reports the reboot; Boxes closes it without using a
                // queued answer, and zoom, slider and mirror must be back to 0 and off.
                Assert.Equal("Message: Cam 1 have been rebooted", desk.LastBox);
                Assert.Equal(0u, desk.Camera.GetZoom());
                Assert.Equal(0, d.trackBar_ZoomLevel.Value);
                Assert.False(d.checkBox_Mirror.Checked);

                desk.Slide(d.trackBar_ZoomLevel, 1000);
                // Close shuts the question without pressing a button, and the camera must be kept
                // as with No.
                desk.Answer("Close");
                d.button_reboot.PerformClick();
                Assert.Equal("Reboot Cam?: Do you want to reboot Cam 1", desk.LastBox);
                Assert.Equal(1000u, desk.Camera.GetZoom());
            }
        }

        /// <summary>PT Reset (1080P) asks, then puts pan and tilt back.</summary>
        [Fact]
        public void PTResetCentresPanAndTilt()
        {
            using (Desk desk = Connected("1080P"))
            {
                CamControll d = desk.Desktop;
                // With zoom at 0, a map click near the top left must move pan off its centre of
                // 408.
                desk.Slide(d.trackBar_ZoomLevel, 0);
                Desk.Call(d.panelMove, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                desk.Pump(500);
                Assert.NotEqual(408u, desk.Camera.GetPanTilt()[0]);
                desk.Answer("Yes");
                d.button_PTReset.PerformClick();
                Assert.Equal("Message: Pan Tilt of Cam 1 have been reseted", desk.LastBox);
                Assert.Equal(new uint[] { 408, 106 }, desk.Camera.GetPanTilt());
            }
        }
    }
}
