using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Camera_Control;
using Camera_Control.PrecisionHD1080P;
using Camera_Control.PrecisionHD720P;
using RJCP.IO.Ports;
using Xunit;

namespace CamController.Tests
{
    public class DriverTests
    {
        /// <summary>
        /// Makes one driver per camera of the chain, all on the same SerialPortStream, with host
        /// address 3 and camera addresses counting up from 1; for two cameras, cams[0] has address
        /// 1 and cams[1] has address 2.
        /// </summary>
        private static IPrecision[] PowerOn(string model, Chain chain, SerialPortStream serial, int cameras)
        {
            IPrecision[] cams = new IPrecision[cameras];
            for (uint i = 0; i < cameras; i++)
            {
                cams[i] = model == "720P" ? new PrecisionHD720P() : (IPrecision)new PrecisionHD1080P();
                cams[i].PowerON(chain.Port, 3, i + 1, serial);
            }
            return cams;
        }

        /// <summary>Each driver frames its calls to its own camera of the chain and reads the replies.</summary>
        [Fact]
        public void DriversSpeakToTheirCameras()
        {
            foreach (string model in new[] { "720P", "1080P" })
            {
                using (Chain chain = new Chain(model))
                using (SerialPortStream serial = new SerialPortStream())
                {
                    IPrecision[] cams = PowerOn(model, chain, serial, 2);
                    // Network_initialize must count both cameras of the chain, and Get_HWID must
                    // return 15 on 720P and 80 on 1080P.
                    Assert.Equal(2u, cams[0].Network_initialize());
                    Assert.Equal(model == "720P" ? 15u : 80u, cams[1].Get_HWID());
                    // Only cam 2 is moved, which tests addressing: cam 2 must be at 100, 20 with
                    // zoom 1234, while cam 1 keeps its start position and zoom 0.
                    cams[1].DirectPanTilt(100, 20, 1, 1);
                    cams[1].DirectZoom(1234);
                    Assert.Equal(new uint[] { 100, 20 }, cams[1].GetPanTilt());
                    Assert.Equal(new uint[] { 408, model == "720P" ? 44u : 106u }, cams[0].GetPanTilt());
                    Assert.Equal(new uint[] { 1234, 0 }, new[] { cams[1].GetZoom(), cams[0].GetZoom() });
                }
            }
            using (Chain chain = new Chain("1080P", 1))
            using (SerialPortStream serial = new SerialPortStream())
            {
                PrecisionHD1080P camera = (PrecisionHD1080P)PowerOn("1080P", chain, serial, 1)[0];
                camera.DirectGamma(4);
                Assert.Equal(4u, camera.GetGamma());
                // A focus move at speed 7 lasting 300 ms must leave focus above 4096 and within
                // the 1080P limit of 4672.
                camera.MoveFocus("In", 7);
                Thread.Sleep(300);
                camera.StopFocus();
                Assert.InRange(camera.GetFocus(), 4097u, 4672u);
            }
        }

        /// <summary>
        /// Each driver reads a reply longer than its buffer whole, and takes one cut before its
        /// terminator as no answer, so the call ends in "Communication failed".
        /// </summary>
        [Fact]
        public void LongOrCutRepliesEndTheCall()
        {
            string[] models = { "720P", "1080P" };
            // One bare pty pair per model; the tasks run both models at once, each answering on
            // its own far end.
            Chain[] lines = models.Select(model => new Chain("pty")).ToArray();
            try
            {
                Task[] calls = models.Select((model, i) => Task.Run(() =>
                {
                    // far opens the other end of the pty at 9600 baud and stands in for the
                    // camera.
                    using (SerialPortStream serial = new SerialPortStream(), far = new SerialPortStream { PortName = lines[i].Far, BaudRate = 9600 })
                    {
                        IPrecision camera = model == "720P" ? new PrecisionHD720P() : (IPrecision)new PrecisionHD1080P();
                        camera.PowerON(lines[i].Port, 0, 1, serial);
                        far.Open();
                        byte[] reply = new byte[200];
                        // The reply is 200 bytes with 0xFF only in the last one; it is written
                        // before the call, and the driver must read it to its end and return 15.
                        reply[0] = 0x90; reply[1] = 0x50; reply[2] = reply[3] = 0x0F; reply[199] = 0xFF;
                        far.Write(reply, 0, reply.Length);
                        Assert.Equal(15u, camera.Get_HWID());
                        // Two bytes with no 0xFF after them: the call must end in Communication
                        // failed.
                        far.Write(reply, 0, 2);
                        Assert.Equal("Communication failed", Assert.Throws<Exception>(() => camera.Get_HWID()).Message);
                    }
                })).ToArray();
                // Assertion failures inside a task surface from WaitAll; a false result means the
                // calls ran past 40 s.
                Assert.True(Task.WaitAll(calls, 40000));
            }
            finally
            {
                // The chains are made outside any using, so they are closed in finally.
                foreach (Chain line in lines) line.Dispose();
            }
        }

        [Fact]
        public void CommandOfTheOtherModelIsCommunicationError()
        {
            using (Chain chain = new Chain("720P", 1))
            using (SerialPortStream serial = new SerialPortStream())
            {
                IPrecision camera = PowerOn("1080P", chain, serial, 1)[0];
                Assert.Equal("Communication Error received", Assert.Throws<Exception>(() => camera.Flip(true)).Message);
            }
        }

        /// <summary>
        /// Runs the call, demands an Exception and compares its message exactly, spelling included.
        /// </summary>
        private static void Refuses(string message, Action call) => Assert.Equal(message, Assert.Throws<Exception>(call).Message);

        [Fact]
        public void DriversRefuseValuesOutOfRange()
        {
            IPrecision hd720 = new PrecisionHD720P();
            PrecisionHD1080P hd1080 = new PrecisionHD1080P();
            // No camera is connected, so each refusal must come from the argument checks alone;
            // each limit is probed one past its edge, such as address 8 against a maximum of 7.
            Refuses("Hostadress or Camadress is higher then 7", () => hd720.PowerON("/dev/null", 8, 1, new SerialPortStream()));
            Refuses("Hostadress or Camadress is higher then 7", () => hd1080.PowerON("/dev/null", 0, 8, new SerialPortStream()));
            Refuses("Focuslevel have to be between 4096 and 4250!", () => hd720.DirectFocus(4251));
            Refuses("Focuslevel have to be between 4096 and 4672!", () => hd1080.DirectFocus(4095));
            Refuses("Focuslevel have to be between 0 and 2768!", () => hd720.DirectZoom(2769));
            Refuses("Focuslevel have to be between 0 and 2885!", () => hd1080.DirectZoom(2886));
            Refuses("Speed of Pan is too High! Max is 7", () => hd720.DirectPanTilt(0, 0, 8, 0));
            Refuses("Speed of Tilt is too High! Max is 7", () => hd1080.DirectPanTilt(0, 0, 0, 8));
            Refuses("panposition have to be between 0 and 816!", () => hd720.DirectPanTilt(817, 0, 0, 0));
            Refuses("tiltposition have to be between 0 and 89!", () => hd720.DirectPanTilt(0, 90, 0, 0));
            Refuses("tiltposition have to be between 0 and 212!", () => hd1080.DirectPanTilt(0, 213, 0, 0));
            Refuses("Speed is too High! Max is 7", () => hd720.MovePan("Right", 8));
            Refuses("Speed is too High! Max is 7", () => hd1080.MoveTilt("Up", 8));
            Refuses("direction have to be Up or Down!", () => hd720.MoveTilt("Left", 1));
            Refuses("Speed of Zoom is too High! Max is 7", () => hd1080.MoveZoom("In", 8));
            Refuses("Zoomdirection have to be In or Out!", () => hd720.MoveZoom("Up", 1));
            Refuses("direction have to be In or Out!", () => hd1080.MoveFocus("Up"));
            Refuses("Brightnesslevel is too High! Max is 31", () => hd720.DirectBright(32));
            Refuses("Whitebalncelevel is too High! Max is 16", () => hd1080.DirectWhitebalance(17));
            Refuses("Gammalevel is too High! Max is 7", () => hd720.DirectGamma(8));
            Refuses("Irislevel is too High! Max is 48", () => hd1080.DirectIris(49));
            Refuses("Gainlevel is too Low! Min is 15", () => hd1080.DirectGain(14));
            Refuses("Gainlevel is too High! Max is 36", () => hd1080.DirectGain(37));
            // A command a model lacks is refused with its own message: Flip on 720P, and
            // brightness on 1080P.
            Refuses("Not implemented", () => hd720.Flip(true));
            Refuses("Not implemeted", () => hd1080.DirectBright(1));
        }
    }
}
