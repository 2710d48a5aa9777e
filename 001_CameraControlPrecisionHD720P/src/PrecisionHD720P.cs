/*
 * Drives a pan/tilt/zoom camera over a serial line by sending short hex-string commands and
 * waiting for 0xFF-terminated replies. PowerON must run first: it stores the host and camera
 * addresses and sets up the shared SerialPortStream. Each public command goes through Transmit.
 * Transmit has SendData frame the command with an address byte and a 0xFF terminator, then has
 * ReceiveData poll for the reply. Numeric values travel as one hex digit per byte:
 * ConvertToSingleHexByte packs them and ConvertFromSingleHexByte reads them back. Pan and tilt
 * moves share the stored speed fields, and zoom and move commands consult the stored autofocus
 * flag.
 */
using RJCP.IO.Ports;

using System;
using System.Runtime.CompilerServices;

namespace Camera_Control.PrecisionHD720P
{
    public class PrecisionHD720P : IPrecisionHD720P, IPrecision
    {

        private const int DefaultBaudrate = 9600;
        private const int DefaultDataBits = 8;

        private const StopBits DefaultStopBits = StopBits.One;


        /// <summary>
        /// ReceiveData adds 10 to its counter after each 10 ms sleep, so a reply that does not
        /// start arriving within about 10 s gives up with "0".
        /// </summary>
        private const uint MaxReceiveWaitTime = 10000; //ms

        /// <summary>
        /// Replaced by the stream passed to PowerON.
        /// </summary>
        private SerialPortStream _serial = new SerialPortStream();
        /// <summary>
        /// Same limits that DirectPanTilt enforces: 0x59 = 89 for tilt and 0x330 = 816 for pan.
        /// </summary>
        public uint TiltMax { get; private set; } = 89;
        public uint PanMax { get; private set; } = 816;


        /// <summary>
        /// Both addresses go into the first byte of every frame through GenAdressByte and must be
        /// 0..7.
        /// </summary>
        private uint hostadress = 0;
        private uint camadress = 1;
        /// <summary>
        /// Pan and tilt move in one combined command, so MoveTilt resends the last pan speed and
        /// MovePan resends the last tilt speed.
        /// </summary>
        private uint tiltspeed = 0;
        private uint panSpeed = 0;
        /// <summary>
        /// When true, Autofocus() re-sends the autofocus-on command before each zoom, pan or tilt
        /// move.
        /// </summary>
        private bool autofocus = false;

        public PrecisionHD720P()
        {

        }


        /// <summary>
        /// Validates and stores the addresses, then wires up the given stream. Only camera address
        /// 1 configures and opens the port at 9600 baud, 8 data bits and one stop bit. Other
        /// addresses expect to share a stream that is already open. Always returns true; bad
        /// addresses throw instead.
        /// </summary>
        public bool PowerON(string portName, uint hostadr, uint camadr, SerialPortStream serial)
        {
            if (hostadr > 7 || camadr > 7)
                throw new Exception("Hostadress or Camadress is higher then 7");

            hostadress = hostadr;
            camadress = camadr;
            _serial = serial;

            _serial.DataReceived += Serialport_DataReceive;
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
        /// Writes the four bytes directly instead of through SendData, so no address byte is added.
        /// For a reply 90 30 02 FF, byte 2 has low digit 2, so the result is 2 - 1 = 1.
        /// </summary>
        public uint Network_initialize()
        {
            //88 30 01 FF
            //90 30 02 FF
            string data;
            byte[] sendByte = { 0x88, 0x30, 0x01, 0xFF };
            _serial.Write(sendByte, 0, 4);
            data = ReceiveData();
            return ConvertFromSingleHexByte(Convert.FromHexString(data), 2, 2) - 1;
        }

        /// <summary>
        /// Returns the fourth reply byte unchanged.
        /// </summary>
        public uint Get_HWID()
        {
            string data;
            data = Transmit("090422");
            byte[] RecArray = Convert.FromHexString(data);
            return RecArray[3];
        }


        /// <summary>
        /// The flag is kept for Autofocus(). The command ends in 02 for on and 03 for off.
        /// </summary>
        public void SetAutofocus(bool status)
        {
            autofocus = status;
            if (status == false)
                Transmit("01043803");
            else
                Transmit("01043802");
        }

        public void MoveFocus(string direction)
        {
            if (direction == "In")
                Transmit("01040803");
            else if (direction == "Out")
                Transmit("01040802");
            else
                throw new Exception("direction have to be In or Out!");
        }


        public void StopFocus()
        {
            Transmit("01040800");
        }

        /// <summary>
        /// Four hex digits go out one per byte. For example 0x1050 becomes bytes 01 00 05 00, so
        /// the command sent is "01044801000500".
        /// </summary>
        public void DirectFocus(uint focuslevel)
        {
            //8101 0448 0p 0p 0p 0p FF 

            if (focuslevel < 0x1000 || focuslevel > 0x109A)
                throw new Exception("Focuslevel have to be between 4096 and 4250!");

            byte[] data_array = ConvertToSingleHexByte(focuslevel, 4);

            Transmit("010448" + Convert.ToHexString(data_array));
        }

        /// <summary>
        /// A focus reply must be exactly 7 bytes, and a bad length gets one retry. Bytes 2..5 carry
        /// one digit each with byte 2 most significant, so 90 50 01 00 05 00 FF gives 0x1050.
        /// </summary>
        public uint GetFocus()
        {
            string data;
            data = Transmit("090448");
            byte[] RecArray = Convert.FromHexString(data);
            if (RecArray.Length != 7)
            {
                data = Transmit("090448");
                RecArray = Convert.FromHexString(data);
                if (RecArray.Length != 7)
                {
                    throw new Exception("Communication Error. Received Focus Data has incorrect length");
                }
            }
            return ConvertFromSingleHexByte(RecArray, 2, 5);
        }


        /// <summary>
        /// The speed 0..7 becomes the low digit of the last byte: 0x2p zooms in and 0x3p zooms out.
        /// Autofocus is refreshed first when enabled.
        /// </summary>
        public void MoveZoom(string direction, uint speed)
        {
            if (speed > 7)
                throw new Exception("Speed of Zoom is too High! Max is 7");

            if (direction == "In")
            {
                Autofocus();
                Transmit($"0104072{speed}");
            }
            else if (direction == "Out")
            {
                Autofocus();
                Transmit($"0104073{speed}");
            }
            else
                throw new Exception("Zoomdirection have to be In or Out!");
        }

        public void StopZoom()
        {
            Transmit("01040700");
        }

        /// <summary>
        /// The level is sent as a 00 byte followed by three digit bytes. For example 0x0AD0 gives
        /// "010447000A0D00".
        /// </summary>
        public void DirectZoom(uint zoomlevel)
        {
            if (zoomlevel < 0x0 || zoomlevel > 0x0AD0)
                throw new Exception("Focuslevel have to be between 0 and 2768!");

            var sendArray = ConvertToSingleHexByte(zoomlevel, 3);
            Transmit("01044700" + Convert.ToHexString(sendArray));
        }

        public void StopDirectZoom()
        {
            Transmit("01040603");
        }


        /// <summary>
        /// Like GetFocus, this expects a 7-byte reply and retries once. Only bytes 3..5 are read,
        /// since the top digit is 0 within the 0..0xAD0 range.
        /// </summary>
        public uint GetZoom()
        {
            string data;
            data = Transmit("090447");
            byte[] RecArray = Convert.FromHexString(data);
            if (RecArray.Length != 7)
            {
                data = Transmit("090447");
                RecArray = Convert.FromHexString(data);
                if (RecArray.Length != 7)
                {
                    throw new Exception("Communication Error. Received Zoom Data has incorrect length");
                }
            }
            return ConvertFromSingleHexByte(RecArray, 3, 5);
        }

        public void SwitchLed(bool status)
        {
            if (status)
                Transmit("01330101");
            else
                Transmit("01330100");
        }

        public void PanTiltHome()
        {
            Transmit("010604");
        }



        /// <summary>
        /// Reads the acknowledgement plus a second reply via Transmit(..., true). It then polls up
        /// to 10000 times at 10 ms, about 100 s, for more bytes, discards them and repeats the
        /// Network_initialize broadcast.
        /// </summary>
        public void Reboot()
        {
            int waitTime = 0;
            Transmit("0142", true);
            while (_serial.BytesToRead == 0)
            {
                System.Threading.Thread.Sleep(10);
                waitTime++;
                if (waitTime > 10000)
                {
                    throw new Exception("Communication Error");
                }
            }
            ReceiveData(); Network_initialize();
        }



        /// <summary>
        /// The command bytes are 01 06 01, then pan speed, tilt speed, pan direction 03, and tilt
        /// direction 01 for up or 02 for down. With speed 5 and a stored pan speed of 0, this sends
        /// "01060100050301".
        /// </summary>
        public void MoveTilt(string direction, uint speed)
        {
            if (speed > 7)
                throw new Exception("Speed is too High! Max is 7");
            tiltspeed = speed;
            string command;
            if (direction == "Up")
                command = $"0106010{panSpeed}0{tiltspeed}0301";
            else if (direction == "Down")
                command = $"0106010{panSpeed}0{tiltspeed}0302";
            else
                throw new Exception("direction have to be Up or Down!");
            Autofocus();


            Transmit(command);
        }

        /// <summary>
        /// Right uses pan direction 02 and left uses 01, each with tilt direction 03. The stored
        /// tilt speed from the last MoveTilt is reused.
        /// </summary>
        public void MovePan(string direction, uint speed)
        {

            if (speed > 7)
                throw new Exception("Speed is too High! Max is 7");
            panSpeed = speed;
            String command;
            if (direction == "Right")
                command = $"0106010{panSpeed}0{tiltspeed}0203";
            else if (direction == "Left")
                command = $"0106010{panSpeed}0{tiltspeed}0103";
            else
                throw new Exception("direction have to be Up or Down!");
            Autofocus();


            Transmit(command);

        }

        /// <summary>
        /// Direction bytes 03 03 stop both axes.
        /// </summary>
        public void StopPanTilt()
        {
            Transmit("01060103030303");
        }


        /// <summary>
        /// These parameters shadow the speed fields, so the stored move speeds are unchanged. Pan
        /// goes out as 00 plus three digit bytes, and tilt as 00 00 plus two digit bytes. For pan
        /// 0x330, tilt 0x59 and both speeds 7, the command is "01060207070003030000000509".
        /// </summary>
        public void DirectPanTilt(uint panposition, uint tiltposition, uint panspeed, uint tiltspeed)
        {
            if (panspeed > 7)
                throw new Exception("Speed of Pan is too High! Max is 7");
            if (tiltspeed > 7)
                throw new Exception("Speed of Tilt is too High! Max is 7");
            if (panposition > 0x330)
                throw new Exception("panposition have to be between 0 and 816!");
            if (tiltposition > 0x59)
                throw new Exception("tiltposition have to be between 0 and 89!");


            byte[] pan_array = ConvertToSingleHexByte(panposition, 3);
            byte[] tilt_array = ConvertToSingleHexByte(tiltposition, 2);


            Transmit($"0106020{panspeed}0{tiltspeed}00{Convert.ToHexString(pan_array)}0000{Convert.ToHexString(tilt_array)}");
        }


        /// <summary>
        /// Expects an 11-byte reply and resends the inquiry on each of up to 11 passes while the
        /// length is wrong. Pan is read from the digits in bytes 3..5 and tilt from bytes 8..9.
        /// </summary>
        public uint[] GetPanTilt()
        {
            String data;
            byte[] RecArray;
            uint[] panTilt = new uint[2];

            data = Transmit("090612"); //PT position inquiry command
            RecArray = Convert.FromHexString(data);
            for (int i = 0; i <= 10; i++)
            {
                if (RecArray.Length != 11)
                {
                    data = Transmit("090612");
                    RecArray = Convert.FromHexString(data);
                }
            }
            if (RecArray.Length != 11)
            {
                throw new Exception("Communication Error. Received PanTilt Data has incorrect length");
            }
            panTilt[0] = ConvertFromSingleHexByte(RecArray, 3, 5); // Pan Postion
            panTilt[1] = ConvertFromSingleHexByte(RecArray, 8, 9);// Tilt Position
            return panTilt;
        }

        public void AutomaticExposure(bool status)
        {
            if (status)
                Transmit("01043900"); //Auto
            else
                Transmit("01043903"); //Manual
        }

        /// <summary>
        /// 0..31 is spread over four digit bytes. For example 31 = 0x1F becomes 00 00 01 0F.
        /// </summary>
        public void DirectBright(uint brightnesslvl)
        {
            if (brightnesslvl > 0x1F)
                throw new Exception("Brightnesslevel is too High! Max is 31");


            byte[] brightness_array = ConvertToSingleHexByte(brightnesslvl, 4);

            Transmit("01044D" + Convert.ToHexString(brightness_array));
        }

        public void ManualWhitebalance(bool status)
        {
            if (status)
                Transmit("01043505");
            else
                Transmit("01043500");
        }

        public void ManualGamma(bool status)
        {
            if (status)
                Transmit("01045103"); //Manual
            else
                Transmit("01045102"); //Automatic
        }

        public void Mirror(bool status)
        {
            if (status)
                Transmit("01046102"); //On
            else
                Transmit("01046103"); //Off
        }

        /// <summary>
        /// Only the camera side changes; nothing here alters _serial.BaudRate from the 9600 set in
        /// PowerON.
        /// </summary>
        public void SetBaudrateofCam(bool status)
        {
            if (status)
                Transmit("013401"); //19200
            else
                Transmit("013400"); //9600
        }

        /// <summary>
        /// 0..16 goes out as four digit bytes, the same as brightness.
        /// </summary>
        public void DirectWhitebalance(uint whitebalancelvl)
        {
            if (whitebalancelvl > 16)
                throw new Exception("Whitebalncelevel is too High! Max is 16");


            byte[] whitebalance_array = ConvertToSingleHexByte(whitebalancelvl, 4);

            Transmit("010475" + Convert.ToHexString(whitebalance_array));
        }

        /// <summary>
        /// 0..7 fits in the last of the four digit bytes.
        /// </summary>
        public void DirectGamma(uint gammalvl)
        {
            if (gammalvl > 7)
                throw new Exception("Gammalevel is too High! Max is 7");

            byte[] gamma_array = ConvertToSingleHexByte(gammalvl, 4);

            Transmit("010452" + Convert.ToHexString(gamma_array));
        }










        public void Backlight(bool status)
        {
            throw new Exception("Not implemented");
        }

        public void Flip(bool status)
        {
            throw new Exception("Not implemented");
        }





        public void DirectGain(uint gainlvl)
        {
            throw new Exception("Not implemented");
        }

        public void DirectIris(uint irislvl)
        {
            throw new Exception("Not implemented");
        }

        public void PTReset()
        {
            throw new Exception("Not implemented");
        }

        public void IR_Output(bool status)
        {
            throw new Exception("Not implemented");
        }

        public void IR_CamControl(bool status)
        {
            throw new Exception("Not implemented");
        }

        public void PowerLED(bool status)
        {
            throw new Exception("Not implemented");
        }
        #region private Mehtods
        /// <summary>
        /// Does nothing when the flag is off, so moves leave the focus mode alone in that case.
        /// </summary>
        private void Autofocus()
        {
            if (autofocus)
            {
                Transmit("01043802");
            }
        }
        /// <summary>
        /// Used where the device answers twice. Both replies are returned as one concatenated hex
        /// string.
        /// </summary>
        private string Transmit(string data, bool secondMsg)
        {
            if (secondMsg)
            {
                string returndata = Transmit(data);
                string secondmsg = ReceiveData();
                return returndata + secondmsg;
            }
            return Transmit(data);
        }
        /// <summary>
        /// The hex string length divided by two gives the payload byte count, so "090447" sends 3
        /// bytes. ReceiveData's "0" means no reply, which triggers one resend and then throws. The
        /// two listed reply strings also throw; any other reply is returned as hex.
        /// </summary>
        private string Transmit(string data)
        {
            string returndata;
            uint datalength = (uint)data.Length / 2;
            byte[] array = Convert.FromHexString(data);
            SendData(array, datalength);
            returndata = ReceiveData();
            if (returndata == "0")
            {
                SendData(array, datalength);
                returndata = ReceiveData();
                if (returndata == "0")
                {
                    throw new Exception("Communication failed");
                }
            }
            if (returndata == "906041FF" || returndata == "906002FF")
            {
                throw new Exception("Communication Error received");
            }
            return returndata;
        }

        private void Serialport_DataReceive(object sender, SerialDataReceivedEventArgs e)
        {

        }



        /// <summary>
        /// Polls BytesToRead in 10 ms steps rather than using the DataReceived event. Both waiting
        /// loops add to the same counter, so 10 s is the total budget. The first loop guarantees a
        /// byte is waiting before the read loop starts. This keeps the short-circuited condition
        /// from indexing before counter is above zero.
        /// </summary>
        private string ReceiveData()
        {
            uint wait = 0;
            string returndata;
            uint counter = 0;
            byte[] returnarray = new byte[30];

            while (_serial.BytesToRead == 0)
            {
                System.Threading.Thread.Sleep(10);
                wait += 10;
                if (wait > MaxReceiveWaitTime)
                {
                    returnarray[0] = 0;
                    return "0";
                }
            }
            // Keeps reading until no bytes are waiting and the last byte read is the 0xFF
            // terminator, so a reply split over several arrivals is read whole. A longer reply
            // grows the buffer. A reply cut before its terminator counts as no answer once the
            // wait is up.
            while (_serial.BytesToRead != 0 || returnarray[counter - 1] != 0xFF)
            {
                if (_serial.BytesToRead != 0)
                {
                    if (counter == returnarray.Length)
                        Array.Resize(ref returnarray, returnarray.Length * 2);
                    returnarray[counter] = (byte)_serial.ReadByte();
                    counter++;
                }
                else
                {
                    System.Threading.Thread.Sleep(10);
                    wait += 10;
                    if (wait > MaxReceiveWaitTime)
                        return "0";
                }
            }
            // Replies shorter than 11 bytes get an extra 10 ms pause before returning.
            if (counter < 11)
            {
                System.Threading.Thread.Sleep(10);
            }
            // The whole buffer is hex-encoded, then cut back to the bytes actually read,
            // two characters per byte.
            returndata = Convert.ToHexString(returnarray);
            returndata = returndata.Substring(0, (int)counter * 2);
            return returndata;
        }

        /// <summary>
        /// Builds the frame as address byte, payload, then 0xFF. For host 0, camera 1 and payload
        /// 09 04 47, it writes 81 09 04 47 FF. Always returns true.
        /// </summary>
        private bool SendData(byte[] data, uint length)
        {
            byte[] array = new byte[length + 2];
            for (int i = 1; i <= length; i++)
            {
                array[i] = data[i - 1];
            }
            array[0] = GenAdressByte(hostadress, camadress);
            array[length + 1] = 0xFF;
            _serial.Write(array, 0, (int)length + 2);
            return true;
        }


        /// <summary>
        /// Host goes in bits 4..6 and camera in bits 0..2 on top of 0x80. For example host 0 and
        /// camera 1 give 0x81, and host 1 and camera 2 give 0x92.
        /// </summary>
        private byte GenAdressByte(uint hostadr, uint camadr)
        {
            byte data = 0x80;
            if (hostadr > 7 || camadr > 7)
                throw new Exception("Hostadress or Camadress is higher then 7");
            data += (byte)(camadr + (hostadr << 4));
            return data;
        }
        /// <summary>
        /// Splits a value into hex digits, one per byte, with the most significant digit first and
        /// right-aligned in the array. The value must fit in arraylength digits. Each call here
        /// passes an explicit length; with 0, the size would be the bit length divided by four,
        /// rounded down.
        /// </summary>
        private byte[] ConvertToSingleHexByte(uint data, uint arraylength = 0)
        {
            uint datacopy = data;
            int counter = 0;
            int datacounter = 0;
            int counter8bit = 0;

            byte[] return_array = new byte[arraylength];

            if (arraylength == 0)
            {
                while (datacopy != 0)
                {
                    if ((datacopy & (1 << counter)) != 0)
                    {
                        datacopy -= (uint)(1 << counter);
                    }
                    counter++;
                }
                return_array = new byte[counter / 4];
                arraylength = (uint)(counter / 4);
                counter = 0;
            }


            // Bits are consumed from the lowest up. counter8bit is the bit's place within its
            // digit, and datacounter counts digits from the right. For 0x1050 with length 4, the
            // bits fill index 3 with 0, index 2 with 5, index 1 with 0 and index 0 with 1.
            while (data != 0)
            {
                if ((data & (1 << counter)) != 0)
                {

                    return_array[arraylength - datacounter - 1] += (byte)(1 << counter8bit);
                    data -= (uint)(1 << counter);
                }
                counter8bit++;
                counter++;
                if (counter8bit == 4)
                {
                    counter8bit = 0;
                    datacounter++;
                }
            }
            return return_array;
        }
        /// <summary>
        /// Reverse of the packing above. Only the low four bits of each byte from arrayStart to
        /// arrayEnd are used, and arrayEnd holds the least significant digit. For bytes 01 00 05 00
        /// at positions 2..5, the result is 0x1050.
        /// </summary>
        private uint ConvertFromSingleHexByte(byte[] hexarray, uint arrayStart = 0, uint arrayEnd = 0)
        {
            uint result = 0;
            uint counter8bit = 0;
            if (arrayEnd == 0)
                arrayEnd = (uint)hexarray.Length;
            // The loop walks i forward but reads backward from arrayEnd, so counter8bit grows from
            // the lowest digit up.
            for (uint i = arrayStart; i <= arrayEnd; i++)
            {
                for (uint j = 0; j < 4; j++)
                {
                    if ((hexarray[arrayEnd - (i - arrayStart)] & (1 << (int)j)) != 0)
                    {
                        result += (uint)(1 << (int)counter8bit);
                    }
                    counter8bit++;
                }
            }
            return result;
        }
        #endregion
    }
}
