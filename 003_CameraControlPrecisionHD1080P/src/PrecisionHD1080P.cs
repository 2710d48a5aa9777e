using System;
using System.Threading;
using RJCP.IO.Ports;

/*
USED GLOBALS
_serial                         SerialPort used for data transmit and receive. Set in PowerON Function.
hostadress                      Adress of Host. Don't change
camadress                       Adress of Camera. Don't change

TiltMax                         Maximum Tilt Value for moving functions
PanMax                          Maximum Pan Value for moving functions

FocusMax                        Maximum Focus Value for moving functions
FocusMin                        Minimum Focus Value for moving functions
ZoomMax                         Maximum Zoom Value for moving functions
*/

namespace Camera_Control.PrecisionHD1080P
{
    public class PrecisionHD1080P : IPrecisionHD1080P, IPrecision
    {
        private const int DefaultBaudrate = 9600;
        /// <summary>
        /// Milliseconds in ReceiveData, but 10 ms steps in Reboot.
        /// </summary>
        private const uint MaxReceiveWaitTime = 3000;
        private const int DefaultDataBits = 8;
        private const StopBits DefaultStopBits = StopBits.One;

        private SerialPortStream _serial = new();
        private uint hostadress = 0;
        private uint camadress = 1;
        /// <summary>
        /// Limits used to check direct position and focus commands.
        /// </summary>
        public uint TiltMax { get; private set; } = 212;
        public uint PanMax { get; private set; } = 816;
        public uint FocusMax { get; private set; } = 4672;
        public uint FocusMin { get; private set; } = 4096;
        public uint ZoomMax { get; private set; } = 2885;

        uint tiltspeed = 0;
        uint panSpeed = 0;
        bool autofocus = false;

        public PrecisionHD1080P()
        {
        }

        /// <summary>
        /// Sets the adresses, takes the SerialPortStream and opens it.
        /// $portName = chosen port
        /// $hostadr, $camadr = chosen adresses
        /// return True if succesufull
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public bool PowerON(string portName, uint hostadr, uint camadr, SerialPortStream serial)
#pragma warning restore IDE1006 // Benennungsstile
        {
            // Addresses are limited to 0..7 because GenAdressByte packs them into 3-bit fields.
            if (hostadr > 7 || camadr > 7)
            {
                throw new Exception("Hostadress or Camadress is higher then 7");
            }
            hostadress = hostadr;
            camadress = camadr;
            _serial = serial;
            _serial.DataReceived += Serialport_DataReceive;
            // Only the camera at address 1 opens the port. Other addresses expect the caller to
            // pass a serial stream already opened for the first camera in the chain. The
            // DataReceived handler is attached either way.
            if (camadr == 1)
            {
                _serial.PortName = portName;
                _serial.BaudRate = DefaultBaudrate;
                _serial.DataBits = DefaultDataBits;
                _serial.StopBits = DefaultStopBits;
                _serial.Open();
            }
            return true;
        }

        /// <summary>
        /// second init step. don't change
        /// returns the camera adress
        /// </summary>
        public uint Network_initialize()
        {
            // Address-assignment broadcast frame, written raw without SendData because no address
            // exists yet.
            byte[] bytes = new byte[4];
            bytes[0] = 136;
            bytes[1] = 48;
            bytes[2] = 1;
            bytes[3] = 255;
            _serial.Write(bytes, 0, 4);
            string returnstring = ReceiveData();
            // The reply's third byte carries the next free address. Subtracting 1 yields this
            // camera's address. A reply shorter than 3 bytes, or a timeout "0", makes the
            // conversion throw.
            return (ConvertFromSingleHexByte(Convert.FromHexString(returnstring), 2, 2)) - 1;
        }

        /// <summary>
        /// receive the HW ID of the camera
        /// Probably 0x61 (97)
        /// </summary>
        public uint Get_HWID()
        {
            string hexstring = "090422";
            string receivedString = Transmit(hexstring);
            byte[] bytes = Convert.FromHexString(receivedString);
            return bytes[2];
        }

        /// <summary>
        /// Controls the build-in autofocus
        /// IPrecision function
        /// </summary>
        public void SetAutofocus(bool status)
        {
            // Stored so that the movement methods can re-enable autofocus before they move.
            autofocus = status;
            if (status == false)
            {
                string hexstring = "01043803";
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01043802";
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Move Focus in non stop mode
        /// IPrecision function
        /// </summary>
        public void MoveFocus(string direction)
        {
            MoveFocus(direction, 0);
        }

        /// <summary>
        /// Move Focus in non stop mode
        /// IPrecision function
        /// $Direction can be "In" or "Out"
        /// $speed can be between 0 and 7
        /// </summary>
        public void MoveFocus(string direction, uint speed)
        {
            if (direction == "In")
            {
                // speed is inserted as one decimal digit. This overload does not check it, so a
                // value above 9 makes a longer and different frame.
                string hexstringfocus = $"0104083{speed}";  //Move Focus in
                Transmit(hexstringfocus);
            }
            else if (direction == "Out")
            {
                string hexstringfocus = $"0104082{speed}";  //Move Focus out
                Transmit(hexstringfocus);
            }
            else
            {
                throw new Exception("direction have to be In or Out!");
            }

        }

        /// <summary>
        /// Stop the Focus movement in nonstop mode
        /// </summary>
        /// IPrecision function
        public void StopFocus()
        {
            string hexstringfocus = "01040800";          //Stop Focus action
            _ = Transmit(hexstringfocus);
        }

        /// <summary>
        /// Moves to Fixed Focus Position
        /// $focuslevel = Focus to choose, Focus More infos in Chapter 4.13.1.7.1
        /// </summary>
        public void DirectFocus(uint focuslevel)
        {
            if ((focuslevel < FocusMin) || (focuslevel > FocusMax))
            {
                throw new Exception($"Focuslevel have to be between {FocusMin} and {FocusMax}!");
            }
            // Four nibbles, one per byte, as the direct-focus command expects.
            byte[] payload = ConvertToSingleHexByte(focuslevel, 4);
            string hexstringfocus = "010448" + Convert.ToHexString(payload);  //Direct function
            _ = Transmit(hexstringfocus);
        }

        /// <summary>
        /// Receive current Focus Position
        /// Should maybe called at startup
        /// Returnvalue is between 0 and 16384
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public uint GetFocus()
#pragma warning restore IDE1006 // Benennungsstile
        {
            string hexstring = "090448";
            string receivedString = Transmit(hexstring);
            byte[] bytes = Convert.FromHexString(receivedString);
            // Up to 11 extra tries until a 7-byte reply arrives. Shorter acknowledge frames can
            // arrive first, ahead of the inquiry answer.
            for (int i = 0; i <= 10; i++)
            { //Cyle 10 times
                if (bytes.Length == 7)
                { // Timeout If unsuccesfull.
                    break;
                }
                else
                {
                    receivedString = Transmit(hexstring); //call function again
                    bytes = Convert.FromHexString(receivedString);
                }
            }
            if (bytes.Length != 7)
            {
                throw new Exception("Communication Error. Received Focus Data has incorrect length");
            }
            // Takes the low nibble of bytes 2..5 as a four-digit position.
            return ConvertFromSingleHexByte(bytes, 2, 5);
        }

        /// <summary>
        /// Zoom in/out in non-stop-mode.
        /// $direction can be "In" or "Out"
        /// $speed can be between 0 and 7
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void MoveZoom(string direction, uint speed)
#pragma warning restore IDE1006 // Benennungsstile
        {
            if (speed > 7)
            {
                throw new Exception("Speed of Zoom is too High! Max is 7");
            }
            if (direction == "In")
            {
                // Refreshes autofocus before zooming, so focus tracks the new zoom.
                Autofocus();
                string hexstringzoom = $"0104072{speed}";   //Zoom in
                Transmit(hexstringzoom);
            }
            else if (direction == "Out")
            {
                Autofocus();
                string hexstringzoom = $"0104073{speed}";   //Zoom out
                Transmit(hexstringzoom);
            }
            else
            {
                throw new Exception("Zoomdirection have to be In or Out!");
            }
        }

        /// <summary>
        /// Stop Zoom-movement
        /// Available in non-stop-mode. (see docs)
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void StopZoom()
#pragma warning restore IDE1006 // Benennungsstile
        {
            string hexstring = "01040700";
            _ = Transmit(hexstring);
        }

        /// <summary>
        /// Send direct Zoom
        /// $zoomlevel can be between 0 and ZoomMax
        /// Chapter 4.13.1.7.1 in docs
        /// </summary>
        public void DirectZoom(uint zoomlevel)
        {
            if ((zoomlevel < 0) || (zoomlevel > ZoomMax))
            {
                throw new Exception($"Focuslevel have to be between 0 and {ZoomMax}!");
            }
            // Three nibbles after a fixed zero nibble, so values up to 0xFFF fit.
            byte[] payload = ConvertToSingleHexByte(zoomlevel, 3);

            string hexstringzoom = "01044700" + Convert.ToHexString(payload);   //Direct function
            _ = Transmit(hexstringzoom);
        }

        /// <summary>
        /// Stop Direct zoom action (see specification)
        /// </summary>
        public void StopDirectZoom()
        {
            string hexstringzoom = "01040603";   //Terminate Direct zoom
            _ = Transmit(hexstringzoom);
        }

        /// <summary>
        /// Get Current position of zoom
        /// Should maybe called at startup
        /// Returnvalue is between 0 and ~2885 (47 Hex)
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public uint GetZoom()
#pragma warning restore IDE1006 // Benennungsstile
        {
            string hexstring = "090447";
            string receivedString = Transmit(hexstring);
            byte[] bytes = Convert.FromHexString(receivedString);
            for (int i = 0; i <= 10; i++)
            { //Cyle 10 times
                if (bytes.Length == 7)
                { // Timeout If unsuccesfull.
                    break;
                }
                else
                {
                    receivedString = Transmit(hexstring); //call function again
                    bytes = Convert.FromHexString(receivedString);
                }
            }
            if (bytes.Length != 7)
            {
                throw new Exception("Communication Error. Received Zoom Data has incorrect length");
            }
            // Only bytes 3..5 are used, so at most three nibbles, up to 0xFFF.
            return ConvertFromSingleHexByte(bytes, 3, 5);
        }

        /// <summary>
        /// Not actually working
        /// </summary>
        /// <returns></returns>
#pragma warning disable IDE1006 // Benennungsstile
        public uint GetGamma()
#pragma warning restore IDE1006 // Benennungsstile
        {
            string hexstring = "090451";
            string receivedString = Transmit(hexstring);
            byte[] bytes = Convert.FromHexString(receivedString);
            // A reply shorter or longer than 4 bytes causes one retry of the same inquiry.
            if (bytes.Length != 4)
            {
                receivedString = Transmit(hexstring);
                bytes = Convert.FromHexString(receivedString);
                if (bytes.Length != 4)
                {
                    throw new Exception("Communication Error. Received Gamma Data has incorrect length");
                }
            }
            return bytes[2];
        }

        /// <summary>
        /// Turn LED on or off
        /// $status = True or False
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void SwitchLed(bool status)
#pragma warning restore IDE1006 // Benennungsstile
        {
            if (status == true)
            {
                string hexstringled = "01330101"; //Turn on Led
                Transmit(hexstringled);
            }
            // A separate check instead of else. The two cases exclude each other, so only one
            // frame is sent.
            if (status == false)
            {
                string hexstringled = "01330100"; //Turn off Led
                Transmit(hexstringled);
            }
        }

        /// <summary>
        /// Set camera back to home position
        /// </summary>
        public void PanTiltHome()
        {
            string hexstringhome = "010604"; //Move PanTilt home
            Transmit(hexstringhome);
        }

        /// <summary>
        /// Send reboot Command
        /// After this command, the port is closed for some seconds
        /// </summary>
        public void Reboot()
        {
            int i = 0;
            // The second message flag reads one extra reply frame after the acknowledge. Reboot
            // then waits for another frame and sends the address assignment again, because the
            // camera forgets it on restart.
            Transmit("0142", true);     // Camera Reboot Command
            // Here i counts 10 ms steps against MaxReceiveWaitTime, so the wait is about 30 s, not
            // 3 s. This allows for the reboot.
            while (_serial.BytesToRead == 0)
            {
                Thread.Sleep(10);
                i++;
                if (i > MaxReceiveWaitTime)
                {
                    throw new Exception("Communication Error");
                }
            }
            _ = ReceiveData();
            _ = Network_initialize();
        }

        /// <summary>
        /// Move Tilt in non stop mode
        /// IPrecision function
        /// $direction can be "Up" or "Down"
        /// $speed can be between 0 and 7
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void MoveTilt(string direction, uint speed)
#pragma warning restore IDE1006 // Benennungsstile
        {
            if (speed > 7)
            {
                throw new Exception("Speed is too High! Max is 7");
            }
            string hexstring;
            tiltspeed = speed;
            if (direction == "Up")
            {
                // The current pan speed is sent as well, so a tilt command keeps the last pan
                // speed and the reverse. Both start at 0.
                hexstring = $"0106010{panSpeed}0{tiltspeed}0301";   //PanTilt move Up
            }
            else if (direction == "Down")
            {
                hexstring = $"0106010{panSpeed}0{tiltspeed}0302";   //PanTilt move Down
            }
            else
            {
                throw new Exception("direction have to be Up or Down!");
            }
            // Autofocus is sent again before each movement, but only when it was switched on
            // through SetAutofocus.
            Autofocus();
            Transmit(hexstring);
        }

        /// <summary>
        /// Move Pan in non stop mode
        /// IPrecision function
        /// $direction can be "Right" or "Left"
        /// $speed can be between 0 and 7
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void MovePan(string direction, uint speed)
#pragma warning restore IDE1006 // Benennungsstile
        {
            if (speed > 7)
            {
                throw new Exception("Speed is too High! Max is 7");
            }
            string hexstring;
            panSpeed = speed;
            if (direction == "Right")
            {
                // The last two bytes pick the direction per axis. 03 leaves that axis still.
                hexstring = $"0106010{panSpeed}0{tiltspeed}0203";   //PanTilt move Right
            }
            else if (direction == "Left")
            {
                hexstring = $"0106010{panSpeed}0{tiltspeed}0103";   //PanTilt move Left
            }
            else
            {
                throw new Exception("direction have to be Up or Down!");
            }
            Autofocus();
            Transmit(hexstring);
        }

        /// <summary>
        /// Stop group control movement in non stop mode. Send zero speed and stop
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void StopPanTilt()
#pragma warning restore IDE1006 // Benennungsstile
        {
            // Zero speeds with both directions 03 stop both axes at once.
            string hexstring = "01060103030303";
            _ = Transmit(hexstring);
        }

        /// <summary>
        /// Send direct PanTilt position
        /// $panposition has to be between 0 and 816 (330hex)
        /// $tiltposition has to be between 0 and 212 (d4hex)
        /// $panspeed has to be between 0 and 7
        /// $tiltspeed has to be between 0 and 7
        /// </summary>
        public void DirectPanTilt(uint panposition, uint tiltposition, uint panspeed, uint tiltspeed)
        {
            if (panspeed > 7)
            {
                throw new Exception("Speed of Pan is too High! Max is 7");
            }
            if (tiltspeed > 7)
            {
                throw new Exception("Speed of Tilt is too High! Max is 7");
            }
#pragma warning disable IDE1006 // Benennungsstile
            if ((panposition > PanMax))
#pragma warning restore IDE1006 // Benennungsstile
            {
                throw new Exception($"panposition have to be between 0 and {PanMax}!");
            }
            if ((tiltposition > TiltMax))
            {
                throw new Exception($"tiltposition have to be between 0 and {TiltMax}!");
            }
            byte[] pan_position = ConvertToSingleHexByte(panposition, 3);
            byte[] tilt_position = ConvertToSingleHexByte(tiltposition, 2);
            // Each speed is inserted as a single decimal digit, valid because it is checked to be
            // 0..7. Pan is sent as three nibbles after a zero nibble, and tilt as two after two
            // zeros.
            string hexstringfocus = $"0106020{panspeed}0{tiltspeed}00" + Convert.ToHexString(pan_position) + "0000" + Convert.ToHexString(tilt_position);  //Direct function
            _ = Transmit(hexstringfocus);
        }

        /// <summary>
        /// Receive current PanTilt Position
        /// Should maybe called at startup
        /// [0] Pan Returnvalue is between 0 and 816
        /// [1] Tilt Returnvalue is between 0 and 212
        /// </summary>
        public uint[] GetPanTilt()
        {
            string hexstring = "090612";
            string receivedString = Transmit(hexstring);
            byte[] bytes = Convert.FromHexString(receivedString);
            // Up to 11 extra tries until the full 11-byte position reply arrives.
            for (int i = 0; i <= 10; i++)
            { //Cyle 10 times
                if (bytes.Length == 11)
                { // Timeout If unsuccesfull.
                    break;
                }
                else
                {
                    receivedString = Transmit(hexstring); //call function again
                    bytes = Convert.FromHexString(receivedString);
                }
            }
            if (bytes.Length != 11)
            {
                throw new Exception("Communication Error. Received PanTilt Data has incorrect length");
            }
            uint[] returnvalues = new uint[2];
            // Pan comes from bytes 3..5 and tilt from bytes 8..9 of the 11-byte reply.
            returnvalues[0] = ConvertFromSingleHexByte(bytes, 3, 5);
            returnvalues[1] = ConvertFromSingleHexByte(bytes, 8, 9);

            return returnvalues;
        }

        /// <summary>
        /// Turn autoexposure on or off
        /// $status true or false
        /// </summary>
        public void AutomaticExposure(bool status)
        {
            if (status == true)
            {
                string hexstring = "01043903"; //Turn on AE (auto mode between 1/30 and 1/10000)
                Transmit(hexstring);

                // Sent between turning auto exposure on and the following mode change. Keep the
                // order.
                hexstring = "01044d00000109"; //AE speed
                Transmit(hexstring);

                hexstring = "01043900"; //AE speed
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01043903"; //Turn off AE complete
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Not Implemented
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void DirectBright(uint brightnesslvl)
#pragma warning restore IDE1006 // Benennungsstile
        {
            throw new Exception("Not implemeted");
        }

        /// <summary>
        /// Set Irislevel
        /// $irislvl has to be between 0 and 48 (hex: 30)
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void DirectIris(uint irislvl)
#pragma warning restore IDE1006 // Benennungsstile
        {
            // 48 is the highest iris level this accepts.
            if (irislvl > 48)
            {
                throw new Exception("Irislevel is too High! Max is 48");
            }
            // Three nibbles after the 01 byte. 48 fits in two.
            byte[] payload = ConvertToSingleHexByte(irislvl, 3);

            string hexstring = "01044B01" + Convert.ToHexString(payload);    //Set Iris
            Transmit(hexstring);
        }

        /// <summary>
        /// Set Gainlevel
        /// $gainlvl has to be between 15 and 36
        /// </summary>
        public void DirectGain(uint gainlvl)
        {
            // Gain is limited to 15..36. Values outside this range throw before anything is sent.
            if (gainlvl < 15)
            {
                throw new Exception("Gainlevel is too Low! Min is 15");
            }
            if (gainlvl > 36)
            {
                throw new Exception("Gainlevel is too High! Max is 36");
            }
            // Four nibbles, one per byte. 36 gives 00 00 02 04.
            byte[] payload = ConvertToSingleHexByte(gainlvl, 4);

            string hexstring = "01044C" + Convert.ToHexString(payload);    //Set Forced gain
            Transmit(hexstring);
        }

        /// <summary>
        /// Switch between manual and auto whitebalance
        /// $status true or false
        /// </summary>
        public void ManualWhitebalance(bool status)
        {
            if (status == true)
            {
                string hexstring = "01043506"; //Manual Whitebalance
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01043500"; //Auto Whitebalance
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Switch Gaileo to manual gamma mode
        /// Standard is Rec 709
        /// </summary>
        public void ManualGamma(bool status)
        {
            if (status == true)
            {
                string hexstring = "01045103";
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01045102";
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Switch Mirroring on or off
        /// </summary>
        public void Mirror(bool status)
        {
            if (status == true)
            {
                string hexstring = "01046102";
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01046103";
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Switch Picture Flip on or off
        /// </summary>
        public void Flip(bool status)
        {
            if (status == true)
            {
                string hexstring = "01046602";
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01046603";
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Set the internal serial port to another baudrate.
        /// False = 38400
        /// True =  9600
        /// Gets active after Reboot
        /// !!! Don't send twice !!!
        /// Can't switch back
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void SetBaudrateofCam(bool status)
#pragma warning restore IDE1006 // Benennungsstile
        {
            // Takes effect after a reboot. Afterwards this class still opens the port at 9600.
            if (status == false)
            {
                string hexstring = "013400";
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "013401";
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Set Whitebalnce level
        /// $whitebalancelvl between 0 and 16 (Hex 10)
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void DirectWhitebalance(uint whitebalancelvl)
#pragma warning restore IDE1006 // Benennungsstile
        {
            if (whitebalancelvl > 16)
            {
                throw new Exception("Whitebalncelevel is too High! Max is 16");
            }
            byte[] payload = ConvertToSingleHexByte(whitebalancelvl, 4);

            string hexstring = "010475" + Convert.ToHexString(payload);  //Set Whitebalance
            Transmit(hexstring);
        }

        /// <summary>
        /// Set gammalevel
        /// $gammalvl has to be between 0 and 7
        /// </summary>
#pragma warning disable IDE1006 // Benennungsstile
        public void DirectGamma(uint gammalvl)
#pragma warning restore IDE1006 // Benennungsstile
        {
            if (gammalvl > 7)
            {
                throw new Exception("Gammalevel is too High! Max is 7");
            }
            byte[] payload = ConvertToSingleHexByte(gammalvl, 4);

            string hexstring = "010452" + Convert.ToHexString(payload);  //Set Gamma
            Transmit(hexstring);
        }

        /// <summary>
        /// Turn BackLight on or off (is normaly turned off)
        /// </summary>
        public void Backlight(bool status)
        {
            if (status == true)
            {
                string hexstring = "01043302"; //Turn on Backlight
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01043303"; //Turn off Backlight
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Resets the PanTilt.
        /// </summary>
        public void PTReset()
        {
            string hexstring = "010605"; //Resets pan/tilt 
            Transmit(hexstring);
        }

        /// <summary>
        /// Turn on/off of the IR Port on 26pin/internal cable
        /// </summary>
        public void IR_Output(bool status)
        {
            if (status == true)
            {
                string hexstring = "01060802"; //Turn on Infrared
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01060803"; //Turn off Infrared
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Switch to IR Controll Mode
        /// False = Normail Controll
        /// True =  IR Control Mode   
        /// I could not live up till the task, we can't see when IR Control Mode is active
        /// Mode is changed on next command received on 26 pin cable IR pin
        /// </summary>
        public void IR_CamControl(bool status)
        {
            if (status == true)
            {
                string hexstring = "01060902"; //Turn on IR Control Mode
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01060903"; //Turn off IR Control Mode
                Transmit(hexstring);
            }
        }

        /// <summary>
        /// Switch Power LED Display mode.
        /// status = true Blink mode 1
        /// status = false Blink mode 2
        /// </summary>
        public void PowerLED(bool status)
        {
            if (status == false)
            {
                string hexstring = "01330200";
                Transmit(hexstring);
            }
            else
            {
                string hexstring = "01330201";
                Transmit(hexstring);
            }
        }

        private void Autofocus()
        {
            if (autofocus == true)
            {
                string hexstring = "01043802";
                Transmit(hexstring);
            }
        }

        private string Transmit(string data, bool secondMsg)
        {
            if (secondMsg == true)
            {
                string receiveString = Transmit(data);
                receiveString += ReceiveData();
                return receiveString;
            }
            else
            {
                return Transmit(data);
            }
        }

        /// <summary>
        /// Transmit the given hex string to the device.
        /// Adds the adress byte and the terminator and sends the command again if nothing is received.
        /// incoming string format: "090439"
        /// </summary>
        private string Transmit(string data)
        {
            string receiveString;
            // The command is a hex string of whole bytes without the address or terminator. An odd
            // length or non-hex characters make Convert.FromHexString throw.
            uint length = (uint)data.Length / 2;
            byte[] bytearray = Convert.FromHexString(data);

            _ = SendData(bytearray, length);
            receiveString = ReceiveData();
            // "0" is ReceiveData's timeout marker. The command is resent exactly once before
            // giving up, so a command the camera ignores is sent twice.
            if (receiveString == "0")
            { //Cyle 2 times
                _ = SendData(bytearray, length); //call function again
                receiveString = ReceiveData();
                if (receiveString == "0")
                {
                    throw new Exception("Communication failed");
                }
            }

            // These two replies are treated as camera error frames and raised as exceptions. Any
            // other reply, including a plain acknowledge, is handed back to the caller as hex
            // text.
            if ((receiveString == "906041FF") || (receiveString == "906002FF"))
            {
                throw new Exception("Communication Error received");
            }
            return receiveString;
        }
        /// <summary>
        /// Left empty. Replies are read by polling in ReceiveData.
        /// </summary>
        private void Serialport_DataReceive(object sender, SerialDataReceivedEventArgs e)
        {

        }

        /// <summary>
        /// Receive data over serial port connection
        /// </summary>
        private string ReceiveData()
        {
            uint i = 0;
            string receiveString;
            uint j = 0;
            byte[] buff = new byte[130];
            // Polls in 10 ms steps. i counts milliseconds here, so the limit is about 3 s.
            // Returning "0" lets Transmit tell a timeout apart from a real reply.
            while (_serial.BytesToRead == 0)
            {
                Thread.Sleep(10);
                i += 10;
                if (i > MaxReceiveWaitTime)
                {
                    buff[0] = 0;
                    return "0";
                }
            }
            // Reads byte by byte until the buffer is drained and the last stored byte is 0xFF, the
            // frame terminator. If the camera stops before sending 0xFF, the reply counts as a
            // timeout once the wait is up. Replies longer than 130 bytes grow buff.
            while (_serial.BytesToRead != 0 || (buff[j - 1] != 0xff))
            {
                if (_serial.BytesToRead != 0)
                {
                    if (j == buff.Length)
                        Array.Resize(ref buff, buff.Length * 2);
                    buff[j] = (byte)_serial.ReadByte();
                    j++;
                }
                else
                {
                    Thread.Sleep(10);
                    i += 10;
                    if (i > MaxReceiveWaitTime)
                        return "0";
                }
            }
            // Short replies, fewer than 11 bytes, get a 10 ms pause, so any second frame that
            // follows has time to arrive before the next read.
            if (j < 11)
            {                       //wait here to give some time to receive again.
                Thread.Sleep(10);
            }
            receiveString = Convert.ToHexString(buff);
            // Only the j bytes actually read are returned. The rest of the buffer is cut off.
            receiveString = receiveString.Substring(0, (int)j * 2);
            return receiveString;
        }

        /// <summary>
        /// Send data over serial port connection
        /// RusultMessage = 0x80 means that the address is wrong
        /// </summary>
        private bool SendData(byte[] data, uint length)
        {
            // The frame is the address byte, then the payload, then 0xFF. length must not exceed
            // data.Length.
            byte[] buff = new byte[length + 2];
            for (int i = 1; i <= length; i++)
            {
                buff[i] = data[i - 1];
            }
            buff[0] = GenAdressByte(hostadress, camadress);
            buff[length + 1] = 0xff;

            _serial.Write(buff, 0, (int)(length + 2));
            return true;
        }

        /// <summary>
        /// Calculate the first byte of the transmitted command depending on the hostadress, camadress
        /// for the response sent by the camera is as follows: Camera address + 8.
        /// </summary>
        private byte GenAdressByte(uint hostadr, uint camadr)
        {
            byte adr = 0x80;
            if (hostadr > 7 || camadr > 7)
            {
                throw new Exception("Hostadress or Camadress is higher then 7");
            }

            // The address byte is 0x80 plus the camera address, with the host address in bits
            // 4..6. Example: host 0 and camera 1 give 0x81. Both addresses must be 0..7, or the
            // high bit and the camera field collide.
            adr += (byte)(camadr + (hostadr << 4));

            return adr;
        }

        /// <summary>
        /// Converts uints to a hexadecimal string based on its size
        /// $data = uint to convert
        /// $arraylength = (optional) "Max hexarray size" (should never be reached)
        /// </summary>
        private byte[] ConvertToSingleHexByte(uint data, uint arraylength = 0)
        {
            uint hexval = data;
            int i = 0;
            int j = 0;
            int binlevel = 0;
            byte[] hexlvl = new byte[arraylength];
            // With no length given, the array is sized from the number of bits in the value,
            // divided by 4 and rounded down. A value whose top set bit is not at a nibble boundary
            // then gets too few bytes, and zero gets an empty array.
            if (arraylength == 0)
            {
                while ((hexval != 0))
                {
                    if (((hexval & (1 << i)) != 0))
                    {
                        hexval -= 1u << i;
                    }
                    i++;
                }
                hexlvl = new byte[i / 4];
                arraylength = (uint)i / 4;
                i = 0;
            }
            while ((data != 0))
            {
                if (((data & (1 << i)) != 0))
                {
                    // Packs one hex digit per byte, with the most significant nibble first, so
                    // each byte holds 0..15. Example: 816 (0x330) with arraylength 3 gives
                    // {0x03,0x03,0x00}. A value needing more nibbles than arraylength indexes
                    // below zero and throws.
                    hexlvl[(arraylength - j) - 1] += (byte)(1 << binlevel);
                    data -= 1u << i;
                }
                binlevel++;
                i++;
                if (binlevel == 4)
                {
                    binlevel = 0;
                    j++;
                }
            }
            return hexlvl;

        }

        /// <summary>
        /// Convert Hex Numbers to decimal
        /// </summary>
        private uint ConvertFromSingleHexByte(byte[] hexarray, uint arrayStart = 0, uint arrayEnd = 0)
        {
            uint n = 0;
            uint decimalValue = 0;
            if (arrayEnd == 0)
            {
                arrayEnd = (uint)hexarray.Length;
            }
            for (uint j = arrayStart; j <= arrayEnd; j++)
            {
                for (uint k = 0; k < 4; k++)
                {
                    // Walks the bytes from arrayEnd back to arrayStart and takes only the low
                    // nibble of each, so the result is a little-endian assembly of 4-bit digits.
                    // Both ends are inclusive. Example: bytes {0x01,0x02,0x03} over 0..2 give
                    // 0x123 = 291.
                    if ((hexarray[arrayEnd - (j - arrayStart)] & (1 << (int)k)) != 0)
                    {
                        decimalValue += (1U << (int)n);
                    }
                    n++;
                }
            }
            return decimalValue;
        }
    }
}
