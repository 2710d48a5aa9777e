/*
 * Gives every camera model one set of calls for pan, tilt, zoom, focus and picture settings, so
 * the caller can drive a camera without knowing its model. PowerON is the only member that takes a
 * port name, addresses and a SerialPortStream; every other member takes only values for the move
 * or setting.
 */
using RJCP.IO.Ports;

namespace Camera_Control
{
    /// <summary>
    /// The calls CamController makes on every camera of the chain, whatever its type.
    /// </summary>
    public interface IPrecision
    {
        /// <summary>
        /// Each model reports its own pan and tilt limits here, so a caller can keep the positions
        /// it passes to DirectPanTilt within range.
        /// </summary>
        uint PanMax { get; }
        uint TiltMax { get; }

        /// <summary>
        /// The caller opens and owns the serial stream and passes it in together with the host and
        /// camera addresses.
        /// </summary>
        bool PowerON(string portName, uint hostadr, uint camadr, SerialPortStream serial);
        uint Network_initialize();
        uint Get_HWID();
        void Reboot();
        void PTReset();
        void IR_Output(bool status);
        void IR_CamControl(bool status);
        void PowerLED(bool status);
        void SwitchLed(bool status);

        /// <summary>
        /// The direction is a string that each model's driver reads itself, and speed sets how fast
        /// the move goes.
        /// </summary>
        void MovePan(string direction, uint speed);
        void MoveTilt(string direction, uint speed);
        void StopPanTilt();
        void DirectPanTilt(uint panposition, uint tiltposition, uint panspeed, uint tiltspeed);
        uint[] GetPanTilt();

        void MoveZoom(string direction, uint speed);
        void StopZoom();
        void DirectZoom(uint zoomlevel);
        uint GetZoom();

        void SetAutofocus(bool status);
        void MoveFocus(string direction);
        void StopFocus();
        void DirectFocus(uint focuslevel);
        uint GetFocus();

        void AutomaticExposure(bool status);
        void DirectBright(uint brightnesslvl);
        void DirectIris(uint irislvl);
        void DirectGain(uint gainlvl);
        void ManualGamma(bool status);
        void DirectGamma(uint gammalvl);
        void ManualWhitebalance(bool status);
        void DirectWhitebalance(uint whitebalancelvl);
        void Mirror(bool status);
        void Flip(bool status);
        void Backlight(bool status);
    }
}
