// Stand-in for a daisy chain of PrecisionHD cameras (a device). It plays N cameras of one model
// (720P or 1080P): it reads VISCA frames from standard input and writes the cameras' replies to
// standard output, so socat can put it behind a pty that CamController opens as a serial port:
//   socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"mono stubs/PrecisionHDCamera/bin/Debug/net48/PrecisionHDCamera.exe 720P 2"
// Each camera keeps its state; it knows the commands and inquiries its model's driver sends and
// answers any other payload with the VISCA syntax error.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace PrecisionHDCamera
{
    internal class Camera
    {
        public const double PanMax = 816, FocusMin = 4096;
        public readonly bool Is1080P;
        public double Pan, Tilt, Zoom, Focus, PanRate, TiltRate, ZoomRate, FocusRate;
        /// <summary>Autofocus, exposure, gamma, white balance, iris, gain, mirror, flip, LEDs, IR ...</summary>
        public readonly Dictionary<string, uint> Settings = new Dictionary<string, uint>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private double lastSeconds;

        public Camera(bool is1080P)
        {
            Is1080P = is1080P;
            PowerOn();
        }

        public double TiltMax => Is1080P ? 212 : 89;
        public double ZoomMax => Is1080P ? 2885 : 2768;
        public double FocusMax => Is1080P ? 4672 : 4250;

        public void PowerOn()
        {
            Pan = Math.Floor(PanMax / 2);
            Tilt = Math.Floor(TiltMax / 2);
            Zoom = 0;
            Focus = FocusMin;
            PanRate = TiltRate = ZoomRate = FocusRate = 0;
            Settings.Clear();
            Settings["autofocus"] = 1;
            Settings["led"] = 0;
            Settings["power led"] = 1;
            Settings["gamma"] = 0;
        }

        /// <summary>
        /// Moves every driven value on by the time since the last frame, inside its limits.
        /// </summary>
        public void Advance()
        {
            double now = clock.Elapsed.TotalSeconds, seconds = now - lastSeconds;
            lastSeconds = now;
            Pan = Limit(Pan + PanRate * seconds, 0, PanMax);
            Tilt = Limit(Tilt + TiltRate * seconds, 0, TiltMax);
            Zoom = Limit(Zoom + ZoomRate * seconds, 0, ZoomMax);
            Focus = Limit(Focus + FocusRate * seconds, FocusMin, FocusMax);
        }

        public static double Limit(double value, double min, double max) => Math.Max(min, Math.Min(max, value));
    }

    internal class Rule
    {
        public readonly string Models;
        public readonly Regex Payload;
        public readonly Func<Camera, byte[], byte[]> Act;

        public Rule(string models, string payload, Func<Camera, byte[], byte[]> act)
        {
            Models = models;
            Payload = new Regex("^" + payload + "$");
            Act = act;
        }
    }

    internal static class Program
    {
        private const string Both = "720P 1080P";
        private const string Digit = "(0[0-9A-F])";
        private static readonly byte[] NoData = new byte[0];
        private static Camera[] cameras;
        private static string model;
        private static Stream output;

        /// <summary>
        /// Commands (payload 01 ...) are acknowledged and completed; inquiries (09 ...) answer
        /// their data. Rates are units per second, faster at a higher speed nibble.
        /// </summary>
        private static readonly Rule[] Rules =
        {
            new Rule(Both, "0104380[23]", Keep("autofocus", 0x02)),
            new Rule("720P", "0104080[023]", (c, p) => Drive(ref c.FocusRate, p[3], 0x03, 0x02, 40)),
            new Rule("1080P", "010408(00|[23][0-7])", (c, p) => Drive(ref c.FocusRate, p[3] >> 4, 0x3, 0x2, ((p[3] & 0x0F) + 1) * 20)),
            new Rule(Both, "010448" + Digit + "{4}", (c, p) => Set(ref c.Focus, ref c.FocusRate, Digits(p, 3, 4), Camera.FocusMin, c.FocusMax)),
            new Rule(Both, "010407(00|[23][0-7])", (c, p) => Drive(ref c.ZoomRate, p[3] >> 4, 0x2, 0x3, ((p[3] & 0x0F) + 1) * 200)),
            new Rule(Both, "01044700" + Digit + "{3}", (c, p) => Set(ref c.Zoom, ref c.ZoomRate, Digits(p, 3, 4), 0, c.ZoomMax)),
            new Rule(Both, "01040603", (c, p) => { c.ZoomRate = 0; return NoData; }),
            new Rule(Both, "0133010[01]", Keep("led", 0x01)),
            new Rule(Both, "0106010[0-7]0[0-7]0[1-3]0[1-3]", (c, p) =>
            {
                Drive(ref c.PanRate, p[5], 0x02, 0x01, (p[3] + 1) * 50);
                return Drive(ref c.TiltRate, p[6], 0x01, 0x02, (p[4] + 1) * 8);
            }),
            new Rule(Both, "0106020[0-7]0[0-7]" + Digit + "{8}", (c, p) =>
            {
                Set(ref c.Pan, ref c.PanRate, Digits(p, 5, 4), 0, Camera.PanMax);
                return Set(ref c.Tilt, ref c.TiltRate, Digits(p, 9, 4), 0, c.TiltMax);
            }),
            new Rule(Both, "01060[45]", (c, p) => { c.PanRate = c.TiltRate = 0; c.Pan = Math.Floor(Camera.PanMax / 2); c.Tilt = Math.Floor(c.TiltMax / 2); return NoData; }),
            new Rule(Both, "0104390[03]", Keep("manual exposure", 0x03)),
            new Rule(Both, "01044D" + Digit + "{4}", Level("brightness", 3, 4)),
            new Rule(Both, "01043500", Keep("manual white balance", 0xFF)),
            new Rule("720P", "01043505", Keep("manual white balance", 0x05)),
            new Rule("1080P", "01043506", Keep("manual white balance", 0x06)),
            new Rule(Both, "0104510[23]", Keep("manual gamma", 0x03)),
            new Rule(Both, "0104610[23]", Keep("mirror", 0x02)),
            new Rule(Both, "01340[01]", Keep("baudrate 19200", 0x01)),
            new Rule(Both, "010475" + Digit + "{4}", Level("white balance", 3, 4)),
            new Rule(Both, "010452" + Digit + "{4}", Level("gamma", 3, 4)),
            new Rule("1080P", "0104660[23]", Keep("flip", 0x02)),
            new Rule("1080P", "01044B01" + Digit + "{3}", Level("iris", 4, 3)),
            new Rule("1080P", "01044C" + Digit + "{4}", Level("gain", 3, 4)),
            new Rule("1080P", "0104330[23]", Keep("backlight", 0x02)),
            new Rule("1080P", "0106080[23]", Keep("ir output", 0x02)),
            new Rule("1080P", "0106090[23]", Keep("ir control", 0x02)),
            new Rule("1080P", "0133020[01]", Keep("power led", 0x01)),
            new Rule(Both, "090612", (c, p) => ToDigits(c.Pan, 4).Concat(ToDigits(c.Tilt, 4)).ToArray()),
            new Rule(Both, "090447", (c, p) => ToDigits(c.Zoom, 4)),
            new Rule(Both, "090448", (c, p) => ToDigits(c.Focus, 4)),
            new Rule("1080P", "090451", (c, p) => new[] { (byte)c.Settings["gamma"] }),
            new Rule("720P", "090422", (c, p) => new byte[] { 0x00, 15 }),
            new Rule("1080P", "090422", (c, p) => new byte[] { 80, 0x00 }),
        };

        private static void Main(string[] args)
        {
            if (args.Length != 2 || (args[0] != "720P" && args[0] != "1080P") || !int.TryParse(args[1], out int count) || count < 1 || count > 7)
            {
                Console.Error.WriteLine("usage: PrecisionHDCamera.exe 720P|1080P <number of cameras 1-7>");
                Environment.Exit(2);
                return;
            }
            model = args[0];
            cameras = Enumerable.Range(0, count).Select(i => new Camera(model == "1080P")).ToArray();
            Stream input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();
            List<byte> frame = new List<byte>();
            for (int b = input.ReadByte(); b >= 0; b = input.ReadByte())
            {
                frame.Add((byte)b);
                if (b != 0xFF) continue;
                Answer(frame.ToArray());
                frame.Clear();
            }
        }

        /// <summary>
        /// A frame is 8x, the payload, FF: x is the camera address (the host address in bits 4 to
        /// 6 is ignored), 8 the broadcast. Camera x replies from (x + 8) 0.
        /// </summary>
        private static void Answer(byte[] frame)
        {
            if (frame.Length < 3 || (frame[0] & 0x80) == 0) return;
            byte[] payload = frame.Skip(1).Take(frame.Length - 2).ToArray();
            string hex = string.Concat(payload.Select(b => b.ToString("X2")));
            int x = frame[0] & 0x0F;
            if (x == 8)
            {
                if (hex == "3001") Send(new byte[] { 0x88, 0x30, (byte)(cameras.Length + 1) });
                return;
            }
            if (x < 1 || x > cameras.Length) return;
            Camera camera = cameras[x - 1];
            byte y = (byte)((x + 8) << 4);
            Rule rule = Rules.FirstOrDefault(r => r.Models.Contains(model) && r.Payload.IsMatch(hex));
            if (hex == "0142")
            {
                // Reboot: acknowledge, completion, then the network change after the restart.
                Send(new byte[] { y, 0x41 });
                Thread.Sleep(200);
                Send(new byte[] { y, 0x51 });
                Thread.Sleep(1000);
                camera.PowerOn();
                Send(new byte[] { y, 0x38 });
            }
            else if (rule == null)
                Send(new byte[] { y, 0x60, 0x02 });
            else
            {
                camera.Advance();
                byte[] data = rule.Act(camera, payload);
                if (payload[0] == 0x09)
                    Send(new byte[] { y, 0x50 }.Concat(data).ToArray());
                else
                    Send(new byte[] { y, 0x41 }, new byte[] { y, 0x51 });
            }
        }

        /// <summary>
        /// Writes the messages together, each closed by FF.
        /// </summary>
        private static void Send(params byte[][] messages)
        {
            byte[] bytes = messages.SelectMany(m => m.Concat(new byte[] { 0xFF })).ToArray();
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        /// <summary>
        /// Stores a switch from the payload's last byte: 1 where it equals onValue.
        /// </summary>
        private static Func<Camera, byte[], byte[]> Keep(string name, byte onValue)
        {
            return (c, p) => { c.Settings[name] = p[p.Length - 1] == onValue ? 1u : 0u; return NoData; };
        }

        private static Func<Camera, byte[], byte[]> Level(string name, int from, int count)
        {
            return (c, p) => { c.Settings[name] = (uint)Digits(p, from, count); return NoData; };
        }

        /// <summary>
        /// Starts the drive up or down at speed units per second for the given direction codes; any
        /// other code stops it.
        /// </summary>
        private static byte[] Drive(ref double rate, int direction, int up, int down, double speed)
        {
            rate = direction == up ? speed : direction == down ? -speed : 0;
            return NoData;
        }

        private static byte[] Set(ref double value, ref double rate, double target, double min, double max)
        {
            rate = 0;
            value = Camera.Limit(target, min, max);
            return NoData;
        }

        /// <summary>
        /// One hex digit per byte, the high digit first.
        /// </summary>
        private static double Digits(byte[] bytes, int from, int count)
        {
            uint value = 0;
            for (int i = from; i < from + count; i++) value = value << 4 | (uint)(bytes[i] & 0x0F);
            return value;
        }

        private static byte[] ToDigits(double value, int count)
        {
            uint v = (uint)value;
            return Enumerable.Range(0, count).Select(i => (byte)((v >> (4 * (count - 1 - i))) & 0x0F)).ToArray();
        }
    }
}
