/*
 * Runs the application's entry point and its main form inside the test process. Each test sets up
 * its state, pumps Windows messages so the form can act, then checks which message texts were
 * shown and what state the form is left in. The tests cover three cases: the dongle check refusing
 * at start, the exit question's three answers, and the repeated dongle check counting down.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CamController.Tests
{
    public class ProgramTests
    {
        /// <summary>Program.Main starts the form, whose dongle check refuses.</summary>
        [Fact]
        public void StartStopsAtTheDongleCheck()
        {
            // Starts at -1, so if the timer never closes the form the final assert fails, because
            // -1 is not 0.
            int controls = -1;
            using (Boxes boxes = new Boxes())
            using (Timer closer = new Timer { Interval = 100 })
            {
                // This handler runs on the message loop that Main starts. It waits until the form
                // is visible and a box has been shown, then closes the form so that Main can
                // return.
                closer.Tick += (s, e) =>
                {
                    Form main = Application.OpenForms.OfType<CamControllerGUI.CamController>().FirstOrDefault(f => f.Visible);
                    if (main == null || boxes.Shown.Count == 0) return;
                    controls = main.Controls.Count;
                    main.Close();
                };
                closer.Start();
                // Main is a non-public static method with no parameters, so it is looked up with
                // these flags. The call blocks until the form closes.
                typeof(CamControllerGUI.CamController).Assembly.GetType("CamControllerGUI.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                // Exactly one box, the dongle refusal, is expected.
                Assert.Equal(new[] { "Error: No Dongle found! Please restart with dongle." }, boxes.Shown);
            }
            Assert.Equal(0, controls);
        }

        /// <summary>Cancel keeps the window, No saves and closes, Yes closes.</summary>
        [Fact]
        public void ExitAsksBeforeClosing()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cam");
            using (Desk desk = new Desk())
            {
                desk.Connect();
                // Cancel to the exit question must keep the form open.
                desk.Answer("Cancel");
                desk.Form.Close();
                // Pumping lets the close request be handled before the asserts run.
                desk.Pump(100);
                Assert.True(desk.Form.Visible);
                Assert.Equal("Exit: Exit without saving?", desk.LastBox);

                // "No" answers the exit question and the path answers the save dialog, as the
                // asserts below show.
                desk.Answer("No", file);
                desk.Form.Close();
                desk.Pump(100);
                Assert.True(desk.Form.IsDisposed);
                Assert.Equal("Save Cam File", desk.LastBox);
                Assert.Equal("CamSettingFile", File.ReadLines(file).First());
            }
            // A second form that is never connected, showing that Yes closes it anyway.
            using (Desk desk = new Desk(model: null))
            {
                desk.Answer("Yes");
                desk.Form.Close();
                desk.Pump(100);
                Assert.True(desk.Form.IsDisposed);
            }
            File.Delete(file);
        }

        /// <summary>With no dongle each re-check warns and counts down.</summary>
        [Fact]
        public void DongleRecheckWarnsAndCountsDown()
        {
            using (Desk desk = new Desk(model: null))
            {
                // The tick handler is called directly rather than waiting for the timer. The count
                // in the warning drops by one per call: 10, then 9.
                Desk.Call(desk.Form, "timer_dongle_Tick", desk.Form, EventArgs.Empty);
                Assert.Equal("Error: No Dongle found! Please add Dongle. 10", desk.LastBox);
                Desk.Call(desk.Form, "timer_dongle_Tick", desk.Form, EventArgs.Empty);
                Assert.Equal("Error: No Dongle found! Please add Dongle. 9", desk.LastBox);
            }
        }
    }
}
