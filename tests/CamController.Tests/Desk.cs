using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Camera_Control;
using CamControllerGUI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CamController.Tests
{
    /// <summary>
    /// A chain of camera stand-ins behind socat on a pty; with no model the pty stays silent, and
    /// with model "pty" its other end is a second pty, Far, for a test to answer on.
    /// </summary>
    public sealed class Chain : IDisposable
    {
        private static int count;
        private readonly Process socat;
        public readonly string Port;

        public Chain(string model, int cameras = 2, string port = null)
        {
            Port = port ?? "/tmp/camcontroller-test-" + Process.GetCurrentProcess().Id + "-" + count++;
            string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/PrecisionHDCamera/bin/Debug/net48/PrecisionHDCamera.exe"));
            string program = model == null ? "dd of=/dev/null status=none" : $"mono {stub} {model} {cameras}";
            string other = model == "pty" ? $"pty,raw,echo=0,link={Far}" : $"EXEC:\"{program}\"";
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Port} {other}") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(Port) && (model != "pty" || File.Exists(Far))); i++) Thread.Sleep(50);
            Thread.Sleep(model == null || model == "pty" ? 0 : 600);
        }

        public string Far => Port + "-far";

        public void Dispose()
        {
            if (!socat.HasExited) socat.Kill();
            socat.WaitForExit();
            File.Delete(Port);
            File.Delete(Far);
        }
    }

    /// <summary>
    /// Answers the program's modal boxes and file dialogs from a WinForms Timer, in the order given
    /// to Answer (Yes, No, Cancel, Close, OK or a file path); a box with no answer left gets OK or No.
    /// </summary>
    public sealed class Boxes : IDisposable
    {
        private readonly Queue<string> answers = new Queue<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>"Title: text" of every box shown, in order; the title of every file dialog.</summary>
        public readonly List<string> Shown = new List<string>();

        public Boxes()
        {
            timer.Tick += (s, e) => AnswerOpenBoxes();
            timer.Start();
        }

        public void Answer(params string[] next)
        {
            foreach (string a in next) answers.Enqueue(a);
        }

        private string Next() => answers.Count > 0 ? answers.Dequeue() : null;

        private void AnswerOpenBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                if (box.IsDisposed || !box.Visible) continue;
                if (box is CamMessageBox message)
                {
                    Shown.Add(message.Text + ": " + message.label_Text.Text);
                    if (answers.Count > 0 && answers.Peek() == "OK") answers.Dequeue();
                    message.button_Close.PerformClick();
                }
                else if (box is YesNoBox question)
                {
                    Shown.Add(question.Text + ": " + question.label_Text.Text);
                    string answer = Next();
                    if (answer == "Close") question.Close();
                    else (answer == "Yes" ? question.button_yes : answer == "Cancel" ? question.button_Cancel : question.button_No).PerformClick();
                }
                else if (box.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    FileDialog dialog = (FileDialog)box.GetType().GetField("owner", Desk.Any).GetValue(box);
                    Shown.Add(dialog.Title);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Desk.Any).GetValue(dialog)).Text = Next();
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Desk.Any).GetValue(dialog)).PerformClick();
                }
            }
        }

        public void Dispose() => timer.Dispose();
    }

    /// <summary>
    /// A CamController started behind its dongle check: the constructor shows
    /// its refusal box (closed here), then InitializeComponent and UserIntialize run by reflection,
    /// as the constructor would past the check; a chain of camera stand-ins sits on its port.
    /// </summary>
    public sealed class Desk : IDisposable
    {
        internal const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>The colour of a saved preset's button, Color.FromArgb(255, 205, 0).</summary>
        public const int Yellow = unchecked((int)0xFFFFCD00);
        public readonly Chain Chain;
        public readonly Boxes Boxes = new Boxes();
        public readonly CamControllerGUI.CamController Form;

        public Desk(string model = "720P", int cameras = 2, string port = null)
        {
            Chain = new Chain(model, cameras, port);
            Form = new CamControllerGUI.CamController();
            Call(Form, "InitializeComponent");
            Call(Form, "UserIntialize");
            Form.Show();
            Pump(100);
            Boxes.Shown.Clear();
        }

        public string Port => Chain.Port;
        public CamSetup Setup => Field<CamSetup>("camSetup1");
        public CamControll Desktop => Field<CamControll>("camControll1");
        public IPrecision Camera => Field<IPrecision[]>("Cams")[Field<int>("selectedcam")];
        public CamControllerGUI.CamController.CamValues Values => Field<CamControllerGUI.CamController.CamValues[]>("CamValueArray")[Field<int>("selectedcam")];
        public string LastBox => Boxes.Shown.LastOrDefault();

        public T Field<T>(string name) => (T)Form.GetType().GetField(name, Any).GetValue(Form);

        public static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);

        public Desk Answer(params string[] next)
        {
            Boxes.Answer(next);
            return this;
        }

        /// <summary>Connect on the Setup page as a user would; the reboot question gets No unless answered.</summary>
        public Desk Connect(string type = "PrecisionHD720P", string count = "2", string host = "0", params string[] answers)
        {
            Setup.CamType.Text = type;
            Setup.ComPort.Text = Port + ": Serial Port";
            Setup.CamNumber.Text = count;
            Setup.Hostadress.Text = host;
            Answer(answers);
            Setup.StartPowerOn.PerformClick();
            return this;
        }

        /// <summary>Lets the form's timers and events run for the given time.</summary>
        public void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Opens a page with its button in the top bar: buttonSetup, buttonControl or button_reference.</summary>
        public Desk Page(string button)
        {
            Field<Button>(button).PerformClick();
            return this;
        }

        public void Press(Control control) => Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));

        public void Release(Control control) => Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));

        /// <summary>Holds the mouse button down on the control for the given time, pumping meanwhile.</summary>
        public void Hold(Control control, int milliseconds)
        {
            Press(control);
            Pump(milliseconds);
            Release(control);
        }

        /// <summary>Clicks the check box, as a user would, when it isn't already as wanted.</summary>
        public void Tick(CheckBox box, bool check)
        {
            if (box.Checked != check) Call(box, "OnClick", EventArgs.Empty);
        }

        /// <summary>Moves a slider as a user's drag does: its value, then its Scroll event.</summary>
        public void Slide(TrackBar slider, int value)
        {
            slider.Value = value;
            Call(slider, "OnScroll", EventArgs.Empty);
        }

        public void Dispose()
        {
            Boxes.Dispose();
            Field<RJCP.IO.Ports.SerialPortStream>("_serial").Dispose();
            Form.Dispose();
            Chain.Dispose();
        }
    }
}
