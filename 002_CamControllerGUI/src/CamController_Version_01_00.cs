/*
 * Drives a chain of serial pan-tilt-zoom cameras from one Windows form. The constructor checks a
 * hardware dongle before it builds any controls, and StartPowerOn_Click opens one shared
 * SerialPortStream, creates one PrecisionHD720P or PrecisionHD1080P object per camera, and checks
 * the camera count and each hardware ID. Each control handler acts on Cams[selectedcam] and
 * mirrors the value into the matching CamValueArray entry, so those two parallel arrays and
 * selectedcam are the state everything shares. Presets are stored per camera in CamValues:
 * PresetClick saves them under a per-slot mask and replays them through CamUpdate, and
 * OverrlayUpdate then copies the stored values back onto the controls. The whole state is saved to
 * and loaded from a text file with one hex value per line, while timers refresh the COM port list
 * and repeat the dongle check every 20 seconds.
 */
using System;
using System.IO;
using System.Diagnostics;

using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;

using RJCP.IO.Ports;

using Camera_Control;
using Camera_Control.PrecisionHD720P;
using Camera_Control.PrecisionHD1080P;

using MATRIX_ENCRYPT;

using System.Threading; // Process Status
using NLog;
using System.Management;
using Microsoft.Win32;
using System.ComponentModel.Design.Serialization;




namespace CamControllerGUI
{
    public partial class CamController : Form
    {
        /// <summary>
        /// Class-wide NLog logger. Every catch block and every dongle check writes to it before it
        /// shows a box or rethrows.
        /// </summary>
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();


        #region Int_Variabels
        // CAN Reset Variabeln
        bool cancelstate = false;
        /// <summary>
        /// These two flags carry the answer of the last YesNoHandler dialog out of the button
        /// handlers. FormClosing reads them again after the dialog has closed to decide whether to
        /// run the save dialog.
        /// </summary>
        bool yesnostate = false;

        /// <summary>
        /// Holds the yes/no dialog that is currently open, so that its button handlers can close
        /// it. YesNoHandler creates a new one on every call.
        /// </summary>
        private YesNoBox YNBox;
        /// <summary>
        /// Non-null only while MessageBoxHandler is showing a box. It is disposed and set back to
        /// null once ShowDialog returns.
        /// </summary>
        private CamMessageBox MessageBoxCam;

        /// <summary>
        /// Per-camera state: the live values last sent to or read from the camera, plus 28 preset
        /// slots. PresetSetting is the 15-flag mask from the advanced save dialog. PresetClick
        /// indexes it as 0 pan, 1 tilt, 2 zoom, 3–5 pan, tilt and zoom speed, 6 focus, 7 brightness
        /// or iris, 8 gain, 9 gamma, 10 white balance, 11 mirror, 12 flip, 13 backlight and 14
        /// power LED.
        /// </summary>
        public class CamValues
        {
            /// <summary>
            /// Pan and tilt in camera units. GetPositionSetMarker refreshes both from the camera,
            /// and the move panel maps them onto its width and height against PanMax and TiltMax.
            /// </summary>
            public uint PositionPan { get; set; }
            public uint PositionTilt { get; set; }
            /// <summary>
            /// Speeds are stored zero-based. The speed controls show the value plus 1, so a control
            /// at 1 stores 0, and OverrlayUpdate adds the 1 back.
            /// </summary>
            public uint Panspeed { get; set; } = 0;
            public uint Tiltspeed { get; set; } = 0;
            public uint Zoom { get; set; }
            public uint Zoomspeed { get; set; } = 0;
            /// <summary>
            /// Focus is kept offset by 4096, because the focus slider shows Focus − 4096. This
            /// default therefore puts the slider at 0, and preset playback returns to it when a
            /// preset recorded autofocus.
            /// </summary>
            public uint Focus { get; set; } = 4096;
            public uint Brightness { get; set; } = 0;
            /// <summary>
            /// Default gain. Preset playback also falls back to 15 when a preset stored gain as
            /// automatic.
            /// </summary>
            public uint Gain { get; set; } = 15;
            public uint Gamma { get; set; } = 0;
            public uint Whitebalance { get; set; } = 0;
            public bool Mirror { get; set; }
            public bool Flip { get; set; }
            public bool Backlight { get; set; }
            public bool PowerLed { get; set; } = true;

            /// <summary>
            /// Autofocus starts on. The focus buttons and the focus slider only act while it is
            /// false.
            /// </summary>
            public bool Autofocus { get; set; } = true;
            /// <summary>
            /// ManualBrightness covers both brightness/iris and gain. The AE check box sets it,
            /// both sliders follow it, and CamUpdate tests it for both settings.
            /// </summary>
            public bool ManualBrightness { get; set; }
            public bool ManualGamma { get; set; }
            public bool ManualWhitebalance { get; set; }

            /// <summary>
            /// Zero-based index of the last preset button clicked. PresetButtonColor(100) and
            /// PresetSave_Click read it, and PresetSave_Click sets it back to 0.
            /// </summary>
            public uint CurrentPreset { get; set; } = 0;
            /// <summary>
            /// Default save mask with 15 entries, matching NUMBER_OF_PresetValues. Pan, tilt, zoom
            /// and focus (indices 0, 1, 2 and 6) are captured, the rest are not.
            /// </summary>
            public bool[] PresetSetting { get; set; } = { true, true, true, false, false, false, true, false, false, false, false, false, false, false, false };
            /// <summary>
            /// Every preset array has one entry per slot, indexed by the zero-based preset number
            /// the preset buttons pass in.
            /// </summary>
            public uint[] PresetTilt { get; set; } = new uint[NUMBER_OF_Presets];
            public uint[] PresetPan { get; set; } = new uint[NUMBER_OF_Presets];
            public uint[] PresetZoom { get; set; } = new uint[NUMBER_OF_Presets];

            public uint[] PresetTiltSpeed { get; set; } = new uint[NUMBER_OF_Presets];
            public uint[] PresetPanSpeed { get; set; } = new uint[NUMBER_OF_Presets];
            public uint[] PresetZoomSpeed { get; set; } = new uint[NUMBER_OF_Presets];

            /// <summary>
            /// PresetClick uses two markers in these arrays: a stored focus of 0 means autofocus,
            /// and a stored 100 in the brightness, gain, gamma and white balance arrays means
            /// automatic mode. It writes the markers on save and tests for them on playback.
            /// </summary>
            public uint[] PresetFocus { get; set; } = new uint[NUMBER_OF_Presets];
            public uint[] PresetBrightness { get; set; } = new uint[NUMBER_OF_Presets];
            public uint[] PresetGain { get; set; } = new uint[NUMBER_OF_Presets];
            public uint[] PresetWhitebalance { get; set; } = new uint[NUMBER_OF_Presets];
            public uint[] PresetGamma { get; set; } = new uint[NUMBER_OF_Presets];

            public bool[] PresetMirror { get; set; } = new bool[NUMBER_OF_Presets];
            public bool[] PresetFlip { get; set; } = new bool[NUMBER_OF_Presets];
            public bool[] PresetBacklight { get; set; } = new bool[NUMBER_OF_Presets];
            public bool[] PresetPowerLed { get; set; } = new bool[NUMBER_OF_Presets];

            /// <summary>
            /// True for a slot that has been saved. It chooses the preset button color and gates
            /// playback: an unsaved slot is ignored in activate mode.
            /// </summary>
            public bool[] PresetContent { get; set; } = new bool[NUMBER_OF_Presets];
            /// <summary>
            /// For each slot, a copy of PresetSetting taken when the slot was saved. Playback
            /// restores exactly what was captured then, even if the mask has changed since.
            /// </summary>
            public bool[][] PresetSet_Saved { get; set; } = new bool[NUMBER_OF_Presets][];

            /// <summary>
            /// Gives every slot a row of 15 false flags, so that PresetClick and the loader can
            /// write by index without meeting a null row.
            /// </summary>
            public CamValues()
            {
                for (int i = 0; i < NUMBER_OF_Presets; i++)
                {
                    PresetSet_Saved[i] = new bool[NUMBER_OF_PresetValues];
                }
            }
        }
        /// <summary>
        /// One serial stream is shared by every camera object, since PowerON receives this same
        /// instance for each address. A reconnect or a failed connect disposes it and creates a new
        /// one.
        /// </summary>
        private SerialPortStream _serial = new SerialPortStream();

        /// <summary>
        /// Built by StartPowerOn_Click with CamNumber entries. Index i is chain address i + 1.
        /// </summary>
        private Camera_Control.IPrecision[] Cams;
        /// <summary>
        /// Parallel to Cams: CamValueArray[i] holds the values for Cams[i]. Every handler reads and
        /// writes the entry at selectedcam.
        /// </summary>
        private CamValues[] CamValueArray;

        /// <summary>
        /// These dialogs are disposed by their own Save handlers. The code that opens them
        /// therefore checks IsDisposed, creates a new instance and wires its Save button again.
        /// </summary>
        private AdvSaveSetting FormAdvSaveSetting = new AdvSaveSetting();
        private RenameBox PresetRenameBox = new RenameBox();
        private AdvancedMoveSettings MoveSettings = new AdvancedMoveSettings();

        /// <summary>
        /// The two halves of the "port: caption" entry chosen in the setup combo box, split on ':'.
        /// They are saved as separate lines.
        /// </summary>
        private string ComPort = "";
        private string ComName = "";

        /// <summary>
        /// Host address and camera count, parsed from the setup text boxes on connect and written
        /// to the save file as hex lines.
        /// </summary>
        private uint Hostadress = 0;
        private uint CamNumber = 0;
        /// <summary>
        /// Zero-based index of the camera the control desk acts on. The seven camera select buttons
        /// set it to 0–6.
        /// </summary>
        private int selectedcam = 0;
        /// <summary>
        /// Index of the on-air camera, where 10 means no camera is on air. The OnAir handlers and
        /// ResetValues compare against 10 before switching an LED off.
        /// </summary>
        private int camOnAir = 10;
        /// <summary>
        /// Either "PrecisionHD720P" or "PrecisionHD1080P". It is set on connect, and the image
        /// handlers compare it to pick the commands that camera type takes.
        /// </summary>
        private string CamVersion = "";

        /// <summary>
        /// Sizes every preset array and matches the 28 preset buttons; PresetButtonColor and
        /// PresetSave_Click handle numbers in this range only.
        /// </summary>
        private const int NUMBER_OF_Presets = 28;   // Anzahl der möglichen Presets für 1080P
        /// <summary>
        /// Length of the save mask and of each saved-mask row, which is one flag per preset value.
        /// </summary>
        private const int NUMBER_OF_PresetValues = 15; // Anzahl der enthaltenen Parameter im Preset

        /// <summary>
        /// Number of header lines before the first camera block in a save file, 17 in all:
        /// FILETYPE, SWVERSION, camera type, port, port name, camera count, host address, seven
        /// camera names and three on-release flags.
        /// </summary>
        private int loadOffset = 17;
        bool powered_on = false;
        /// <summary>
        /// Number of lines per camera block in a save file. The loader reads camera 0 with i ×
        /// SaveCount equal to 0, then sets SaveCount to the lines it actually consumed, 20 + 15 +
        /// 16 × 28 + 28 × 15 = 903, before it reads camera 1.
        /// </summary>
        int SaveCount = 674;

        /// <summary>
        /// Hardware IDs that StartPowerOn_Click compares with each camera's Get_HWID, so a chain
        /// that doesn't match the selected type is rejected.
        /// </summary>
        private int PRECISIONHD1080P_ID = 80;
        private int PRECISIONHD720P_ID = 15;
        /// <summary>
        /// Port value passed to the MXAPI dongle calls. Both dongle checks replace it with the
        /// positive status that Dongle_Find returns.
        /// </summary>
        short DNG_Port = 85;

        #endregion

        #region CAN_Variabels
        /// <summary>
        /// Value passed to Decrypt by both dongle checks. The result is compared with key plus
        /// constant.
        /// </summary>
        private long APPID = 3188326266637133349;
        #endregion

        #region Prozess_Variabels
        /// <summary>
        /// A save file is accepted only when its first two lines equal these two strings exactly.
        /// Changing either one makes every earlier save file fail to load.
        /// </summary>
        private const string SWVERSION = "1.00";
        private const string FILETYPE = "CamSettingFile";

        /// <summary>
        /// Filled in the constructor from the two words that MxApp_Decrypt writes. Encrypt and
        /// Decrypt pass it, minus a fixed constant, to the dongle calls.
        /// </summary>
        private int Port = 85;

        /// <summary>
        /// Shows an animated waiting window on its own thread during connect, reboot and PT reset.
        /// WaitingBoxStop marks that thread as background, which is the condition its loop watches
        /// to close and dispose the window, so each start needs a matching stop.
        /// </summary>
        private CamController.WaitingBoxHandler waitingBox = new CamController.WaitingBoxHandler();

        /// <summary>
        /// Counts failed periodic dongle checks. searchdongle increases it and never resets it, and
        /// at 10 it blocks the form with a repeating error box.
        /// </summary>
        private int donglecounter = 0;
        #endregion

        // Test Setting Variabels
        private List<string> comPorts = new List<string>();
        /// <summary>
        /// When true, the move buttons act while held: MouseDown starts the move and MouseUp stops
        /// it. When false, a click starts the move and the stop button ends it. The advanced move
        /// dialog edits all three flags, and the save file stores them.
        /// </summary>
        bool positionOnRelease = true;
        bool zoomOnRelease = true;
        bool focusOnRelease = true;
        /// <summary>
        /// Set by the background port search while it runs. timer_comSearch keeps refreshing the
        /// combo box until the flag is false.
        /// </summary>
        bool threadalive = false;

        #region Program
        /// <summary>
        /// The dongle is checked before anything else. The form builds its controls and wires its
        /// handlers only when a dongle is found and the decrypted APPID matches. Every failed check
        /// shows an error and returns early, so the port search and the dongle timer below start
        /// only after a successful check. An exception from the dongle API is logged and rethrown.
        /// </summary>
        public CamController()
        {
            // key and constant define the value the decrypted APPID must produce in the check
            // below.
            long key = 3615626362;
            long constant = 3109330936;

            uint[] GETpass = { 0u, 0u };
            uint[] DNPassword = { 0u, 0u, 0u, 0u };

            // Random number generator
            Random rnd = new Random();
            // NextInt64 returns a non-negative value, so shifting it right by 48 leaves rod
            // between 0 and 32767. It is subtracted from key here and from the decrypted value in
            // the check.
            long rod = rnd.NextInt64() >> 48;
            key = key - rod;

            Logger.Info("Intializing");
            Logger.Info("Checking for dongle.");

            // Check for dongle and random number initalization
            MxCrypt.MxApp_Decrypt(GETpass, DNPassword);
            // Port is the sum of the two words that MxApp_Decrypt wrote into GETpass.
            Port = (int)(GETpass[0] + GETpass[1]);

            #region Encryption
            try
            {
                // Each dongle query is wrapped in Init and Release. The returned status picks the
                // branch: 0 means none found, −5 means the port is busy, a positive value is the
                // dongle port, and any other negative value is a general error.
                MXAPI.Matrix.Init_MatrixAPI();
                short status = MXAPI.Matrix.Dongle_Find();
                MXAPI.Matrix.Release_MatrixAPI();

                if (status == 0)
                {
                    Logger.Info("No Dongle found");
                    MessageBoxHandler("No Dongle found! Please restart with dongle.", "Error", false);
                    return;
                }
                if (status == -5)
                {
                    Logger.Info("Needed Port ist occupied");
                    MessageBoxHandler("Needed Port ist occupied! Dongle needs Port 85.", "Error", false);
                    return;
                }
                else if (status > 0)
                {
                    DNG_Port = status;
                    //decrypt and check if it is the right dongle
                    long de_ck = Decrypt(APPID);

                    // rod has already been subtracted from key, so this test holds exactly when
                    // the decrypted APPID equals the initial key plus constant.
                    if (de_ck - rod == key + constant)
                    {
                        // Required for Windows Form Designer support
                        InitializeComponent();
                        // Must run after InitializeComponent, because it attaches handlers to the
                        // child controls that call creates.
                        UserIntialize();
                        Logger.Info("Dongle found.");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Dongle Decryption ERROR");
                        Logger.Error("Dongle Decryption ERROR. Maybe false dongle");
                        return;
                    }
                }
                else
                {
                    Logger.Info("Undefined Dongele Error");
                    MessageBoxHandler("Dongle Error", "Error", false);
                    return;
                }

            }
            catch (Exception ex)
            {
                Logger.Info("Error during Dongle intialization.");
                Logger.Error(ex);
                // Rethrows with the full text of the API failure, so the error propagates out of
                // the constructor.
                throw new Exception(ex.ToString());
            }
            #endregion

            // Fills the port combo box once at start. Later refreshes run when the box gets focus.
            ComPort_search();

            // Starts the periodic dongle check: searchdongle runs on every 20-second tick, using
            // the designer interval.
            timer_dongle.Start();
        }

        /// <summary>
        /// Wires this form's handlers to the buttons, check boxes, sliders and timers that the two
        /// child controls expose, so every action on those controls lands in this class. The move,
        /// zoom and focus buttons get both Click and MouseDown/MouseUp, and the on-release flags
        /// decide which pair acts.
        /// </summary>
        private void UserIntialize()
        {
            camSetup1.StartPowerOn.Click += new EventHandler(StartPowerOn_Click);
            camSetup1.button_SaveProgram.Click += new EventHandler(buttonProgramSave_Click);
            camSetup1.button_LoadProgram.Click += new EventHandler(buttonProgramLoad_Click);
            camSetup1.button_AdvMoveSetting.Click += new EventHandler(AdvancedMoveSetting_Click);

            // Pan / Tilt
            camControll1.PanTiltStop.Click += new EventHandler(PanTiltStop_Click);
            camControll1.PanRight.Click += new EventHandler(PanRight_Click);
            camControll1.PanRight.MouseDown += new MouseEventHandler(PanRight_MouseDown);
            camControll1.PanRight.MouseUp += new MouseEventHandler(PanRight_MouseUp);
            camControll1.PanLeft.Click += new EventHandler(PanLeft_Click);
            camControll1.PanLeft.MouseDown += new MouseEventHandler(PanLeft_MouseDown);
            camControll1.PanLeft.MouseUp += new MouseEventHandler(PanLeft_MouseUp);
            camControll1.TiltUp.Click += new EventHandler(TiltUp_Click);
            camControll1.TiltUp.MouseDown += new MouseEventHandler(TiltUp_MouseDown);
            camControll1.TiltUp.MouseUp += new MouseEventHandler(TiltUp_MouseUp);
            camControll1.TiltDown.Click += new EventHandler(TiltDown_Click);
            camControll1.TiltDown.MouseDown += new MouseEventHandler(TiltDown_MouseDown);
            camControll1.TiltDown.MouseUp += new MouseEventHandler(TiltDown_MouseUp);
            camControll1.PanSpeed.ValueChanged += new EventHandler(PanSpeed_ValueChanged);
            camControll1.TiltSpeed.ValueChanged += new EventHandler(TiltSpeed_ValueChanged);
            // A click on the move panel turns the cursor position into an absolute pan/tilt
            // target.
            camControll1.panelMove.MouseClick += new MouseEventHandler(PanelMove_MouseClick);

            // Focus / Zoom
            camControll1.checkBoxAutofocus.CheckedChanged += new EventHandler(CheckBoxAutofocus_CheckStateChanged);
            camControll1.buttonFocusIn.Click += new EventHandler(ButtonFocusIn_Click);
            camControll1.buttonFocusIn.MouseDown += new MouseEventHandler(ButtonFocusIn_MouseDown);
            camControll1.buttonFocusIn.MouseUp += new MouseEventHandler(ButtonFocusIn_MouseUp);
            camControll1.buttonFocusOut.Click += new EventHandler(ButtonFocusOut_Click);
            camControll1.buttonFocusOut.MouseDown += new MouseEventHandler(ButtonFocusOut_MouseDown);
            camControll1.buttonFocusOut.MouseUp += new MouseEventHandler(ButtonFocusOut_MouseUp);
            camControll1.buttonFocusStop.Click += new EventHandler(ButtonFocusStop_Click);
            camControll1.buttonZoomIn.Click += new EventHandler(ButtonZoomIn_Click);
            camControll1.buttonZoomIn.MouseDown += new MouseEventHandler(ButtonZoomIn_MouseDown);
            camControll1.buttonZoomIn.MouseUp += new MouseEventHandler(ButtonZoomIn_MouseUp);
            camControll1.buttonZoomOut.Click += new EventHandler(ButtonZoomOut_Click);
            camControll1.buttonZoomOut.MouseDown += new MouseEventHandler(ButtonZoomOut_MouseDown);
            camControll1.buttonZoomOut.MouseUp += new MouseEventHandler(ButtonZoomOut_MouseUp);
            camControll1.buttonZoomStop.Click += new EventHandler(ButtonZoomStop_Click);
            camControll1.ZoomSpeed.ValueChanged += new EventHandler(ZoomSpeed_ValueChanged);

            // Timer
            camControll1.timerPositionUpdate.Tick += new EventHandler(TimerPositionUpdate_Tick);
            camControll1.timer_FocusUpdate.Tick += new EventHandler(TimerFocusUpdate_Tick);
            camControll1.timer_ZoomUpdate.Tick += new EventHandler(TimerZoomUpdate_Tick);

            // Image settings
            camControll1.trackBar_Brightness.Scroll += new EventHandler(Brightness_ValueChanged);
            camControll1.trackBar_Gain.Scroll += new EventHandler(Gain_ValueChanged);
            camControll1.trackBar_Focus.Scroll += new EventHandler(Focus_ValueChanged);
            camControll1.trackBar_Gamma.Scroll += new EventHandler(Gamma_ValueChanged);
            camControll1.trackBar_Whiteb.Scroll += new EventHandler(Whiteb_ValueChanged);
            camControll1.trackBar_ZoomLevel.Scroll += new EventHandler(ZoomLevel_ValueChanged);
            camControll1.checkBox_WB.CheckedChanged += new EventHandler(Whiteb_CheckStateChanged);
            camControll1.checkBox_Gamma.CheckedChanged += new EventHandler(Gamma_CheckStateChanged);
            camControll1.checkBox_AE.CheckedChanged += new EventHandler(AE_CheckStateChanged);
            camControll1.checkBox_Flip.CheckedChanged += new EventHandler(Flip_CheckStateChanged);
            camControll1.checkBox_PowerLED.CheckedChanged += new EventHandler(PowerLED_CheckStateChanged);
            camControll1.checkBox_Mirror.CheckedChanged += new EventHandler(Mirror_CheckStateChanged);
            camControll1.checkBox_Backlight.CheckedChanged += new EventHandler(Backlight_CheckStateChanged);

            // Presets
            camControll1.checkBoxSavePreset.CheckStateChanged += new EventHandler(SavePreset_CheckStateChanged);
            camControll1.checkBoxActivatePreset.CheckStateChanged += new EventHandler(ActivatePreset_CheckStateChanged);
            camControll1.checkBox_Rename.CheckStateChanged += new EventHandler(Rename_CheckStateChanged);
            camControll1.button_PTReset.Click += new EventHandler(PTReset_Click);
            camControll1.button_reboot.Click += new EventHandler(Reboot_Click);
            camControll1.button_AdvSaveSet.Click += new EventHandler(AdvSaveSet_Click);

            // Cam select
            camControll1.buttonCam1.Click += new EventHandler(ButtonCam1_Click);
            camControll1.buttonCam2.Click += new EventHandler(ButtonCam2_Click);
            camControll1.buttonCam3.Click += new EventHandler(ButtonCam3_Click);
            camControll1.buttonCam4.Click += new EventHandler(ButtonCam4_Click);
            camControll1.buttonCam5.Click += new EventHandler(ButtonCam5_Click);
            camControll1.buttonCam6.Click += new EventHandler(ButtonCam6_Click);
            camControll1.buttonCam7.Click += new EventHandler(ButtonCam7_Click);

            // Preset buttons
            camControll1.buttonPreset1.Click += new EventHandler(ButtonPreset1_Click);
            camControll1.buttonPreset2.Click += new EventHandler(ButtonPreset2_Click);
            camControll1.buttonPreset3.Click += new EventHandler(ButtonPreset3_Click);
            camControll1.buttonPreset4.Click += new EventHandler(ButtonPreset4_Click);
            camControll1.buttonPreset5.Click += new EventHandler(ButtonPreset5_Click);
            camControll1.buttonPreset6.Click += new EventHandler(ButtonPreset6_Click);
            camControll1.buttonPreset7.Click += new EventHandler(ButtonPreset7_Click);
            camControll1.buttonPreset8.Click += new EventHandler(ButtonPreset8_Click);
            camControll1.buttonPreset9.Click += new EventHandler(ButtonPreset9_Click);
            camControll1.buttonPreset10.Click += new EventHandler(ButtonPreset10_Click);
            camControll1.buttonPreset11.Click += new EventHandler(ButtonPreset11_Click);
            camControll1.buttonPreset12.Click += new EventHandler(ButtonPreset12_Click);
            camControll1.buttonPreset13.Click += new EventHandler(ButtonPreset13_Click);
            camControll1.buttonPreset14.Click += new EventHandler(ButtonPreset14_Click);
            camControll1.buttonPreset15.Click += new EventHandler(ButtonPreset15_Click);
            camControll1.buttonPreset16.Click += new EventHandler(ButtonPreset16_Click);
            camControll1.buttonPreset17.Click += new EventHandler(ButtonPreset17_Click);
            camControll1.buttonPreset18.Click += new EventHandler(ButtonPreset18_Click);
            camControll1.buttonPreset19.Click += new EventHandler(ButtonPreset19_Click);
            camControll1.buttonPreset20.Click += new EventHandler(ButtonPreset20_Click);
            camControll1.buttonPreset21.Click += new EventHandler(ButtonPreset21_Click);
            camControll1.buttonPreset22.Click += new EventHandler(ButtonPreset22_Click);
            camControll1.buttonPreset23.Click += new EventHandler(ButtonPreset23_Click);
            camControll1.buttonPreset24.Click += new EventHandler(ButtonPreset24_Click);
            camControll1.buttonPreset25.Click += new EventHandler(ButtonPreset25_Click);
            camControll1.buttonPreset26.Click += new EventHandler(ButtonPreset26_Click);
            camControll1.buttonPreset27.Click += new EventHandler(ButtonPreset27_Click);
            camControll1.buttonPreset28.Click += new EventHandler(ButtonPreset28_Click);

            // On Air
            camControll1.button_OnAirCam1.Click += new EventHandler(OnAirCam1_Click);
            camControll1.button_OnAirCam2.Click += new EventHandler(OnAirCam2_Click);
            camControll1.button_OnAirCam3.Click += new EventHandler(OnAirCam3_Click);
            camControll1.button_OnAirCam4.Click += new EventHandler(OnAirCam4_Click);
            camControll1.button_OnAirCam5.Click += new EventHandler(OnAirCam5_Click);
            camControll1.button_OnAirCam6.Click += new EventHandler(OnAirCam6_Click);
            camControll1.button_OnAirCam7.Click += new EventHandler(OnAirCam7_Click);

            // Com Port
            camSetup1.ComPort.Enter += new EventHandler(ComPort_Enter);
            camSetup1.ComPort.Leave += new EventHandler(ComPort_Leave);

            // Dialogs
            FormAdvSaveSetting.button_Save.Click += new EventHandler(AdvSave_Click);
            PresetRenameBox.button_Save.Click += new EventHandler(PresetSave_Click);
            MoveSettings.button_Save.Click += new EventHandler(MoveSettingSave_Click);
        }

        /// <summary>
        /// Empty Load handler; all setup happens in the constructor.
        /// </summary>
        private void CamController_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Tab switch: shows one of the three panels and marks its tab with the highlight
        /// foreground color, the other tabs with grey.
        /// </summary>
        private void buttonSetup_Click(object sender, EventArgs e)
        {
            camControll1.Visible = false;
            camSetup1.Visible = true;
            references1.Visible = false;
            buttonSetup.ForeColor = Color.FromArgb(143, 72, 0);
            buttonControl.ForeColor = Color.FromArgb(119, 119, 119);
            button_reference.ForeColor = Color.FromArgb(119, 119, 119);
        }

        /// <summary>
        /// The control desk needs a completed connect, because Cams and CamValueArray exist only
        /// after one. The camera buttons take their captions from the setup name boxes every time
        /// this tab opens.
        /// </summary>
        private void buttonControl_Click(object sender, EventArgs e)
        {
            if (powered_on)
            {
                camControll1.Visible = true;
                camSetup1.Visible = false;
                references1.Visible = false;
                camControll1.buttonCam1.Text = camSetup1.NameCam1.Text;
                camControll1.buttonCam2.Text = camSetup1.NameCam2.Text;
                camControll1.buttonCam3.Text = camSetup1.NameCam3.Text;
                camControll1.buttonCam4.Text = camSetup1.NameCam4.Text;
                camControll1.buttonCam5.Text = camSetup1.NameCam5.Text;
                camControll1.buttonCam6.Text = camSetup1.NameCam6.Text;
                camControll1.buttonCam7.Text = camSetup1.NameCam7.Text;

                buttonSetup.ForeColor = Color.FromArgb(119, 119, 119);
                buttonControl.ForeColor = Color.FromArgb(143, 72, 0);
                button_reference.ForeColor = Color.FromArgb(119, 119, 119);
            }
            else
            {
                Logger.Info("Control Overview clicked without connecting to Cam first");
                MessageBoxHandler("Please connect first to the Cams before entering the Control Desk", "Error", false);
            }

        }

        /// <summary>
        /// Info tab: same switch, showing the references panel.
        /// </summary>
        private void button_reference_Click(object sender, EventArgs e)
        {
            camControll1.Visible = false;
            camSetup1.Visible = false;
            references1.Visible = true;
            buttonSetup.ForeColor = Color.FromArgb(119, 119, 119);
            buttonControl.ForeColor = Color.FromArgb(119, 119, 119);
            button_reference.ForeColor = Color.FromArgb(143, 72, 0);

        }

        /// <summary>
        /// Writes the whole state as text with one value per line: numbers as big-endian hex from
        /// ConvertToHexString, flags as "01" or "00". Nothing is written before a connect, since
        /// CamValueArray exists only after one.
        /// </summary>
        private void buttonProgramSave_Click(object sender, EventArgs e)
        {
            Logger.Info("Saving?");

            if (powered_on)
            {
                // Saving Function
                if (!Directory.Exists("./Saves")) Directory.CreateDirectory("./Saves");
                // Save CAM Value  File
                String File_dest;

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Save Cam File";
                saveFileDialog.FileName = "Settings_001.cam";
                saveFileDialog.InitialDirectory = Path.GetFullPath("./Saves");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    File_dest = saveFileDialog.FileName;

                    // Truncates or creates the file, so the appends below start from empty.
                    File.WriteAllText(File_dest, "");

                    // The loader rejects files whose first two lines differ from FILETYPE and
                    // SWVERSION.
                    File.AppendAllText(File_dest, FILETYPE + "\n");
                    File.AppendAllText(File_dest, SWVERSION + "\n");
                    File.AppendAllText(File_dest, CamVersion + "\n");
                    // Port and caption go on separate lines; the loader joins them again with ':'
                    // for the combo box text.
                    File.AppendAllText(File_dest, ComPort + "\n");
                    File.AppendAllText(File_dest, ComName + "\n");
                    // The hex helpers end each value with "\n" themselves, so no newline is added
                    // here.
                    File.AppendAllText(File_dest, ConvertToHexString(CamNumber, 0));
                    File.AppendAllText(File_dest, ConvertToHexString(Hostadress, 0));
                    File.AppendAllText(File_dest, camSetup1.NameCam1.Text + "\n");
                    File.AppendAllText(File_dest, camSetup1.NameCam2.Text + "\n");
                    File.AppendAllText(File_dest, camSetup1.NameCam3.Text + "\n");
                    File.AppendAllText(File_dest, camSetup1.NameCam4.Text + "\n");
                    File.AppendAllText(File_dest, camSetup1.NameCam5.Text + "\n");
                    File.AppendAllText(File_dest, camSetup1.NameCam6.Text + "\n");
                    File.AppendAllText(File_dest, camSetup1.NameCam7.Text + "\n");
                    // On-release flags become "01" or "00".
                    File.AppendAllText(File_dest, ConvertToHexString(positionOnRelease));
                    File.AppendAllText(File_dest, ConvertToHexString(zoomOnRelease));
                    File.AppendAllText(File_dest, ConvertToHexString(focusOnRelease));
                    // One block per camera, 903 lines each: 20 single values, 15 mask flags, 16
                    // preset arrays of 28 lines and 28 × 15 saved-mask flags. The loader reads the
                    // fields in exactly this order, so the two lists must change together.
                    for (int i = 0; i < CamValueArray.Length; i++)
                    {
                       
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Panspeed, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Tiltspeed, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Zoomspeed, 0));
                        File.AppendAllText(File_dest,ConvertToHexString( CamValueArray[i].PositionPan, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PositionTilt, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Zoom, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Focus, 0));
                        File.AppendAllText(File_dest,ConvertToHexString( CamValueArray[i].Brightness, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Gain, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Gamma, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Whitebalance, 0));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Mirror));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Flip));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Backlight));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PowerLed));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].Autofocus));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].ManualBrightness));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].ManualGamma));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].ManualWhitebalance));

                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].CurrentPreset, 0));
                        // The array helpers write one line per element, so each array takes as
                        // many lines as it has elements.
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetSetting));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetPan));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetTilt));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetZoom));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetPanSpeed));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetTiltSpeed));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetZoomSpeed));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetFocus));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetBrightness));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetGain));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetGamma));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetWhitebalance));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetMirror));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetFlip));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetBacklight));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetPowerLed));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetContent));
                        File.AppendAllText(File_dest, ConvertToHexString(CamValueArray[i].PresetSet_Saved));
                    }
                    Logger.Info("Saved at: " + saveFileDialog.FileName);
                }
                else Logger.Info("Not saved!");
            }
            else Logger.Info("Not saved! No Information to save");
        }
        /// <summary>
        /// Reads a file written by buttonProgramSave_Click. It checks the two header lines,
        /// restores the setup fields, reconnects with them, and fills each camera's values by line
        /// index. It then sends the selected camera its values and repaints the panel and the
        /// preset buttons.
        /// </summary>
        private void buttonProgramLoad_Click(object sender, EventArgs e)
        {
            Logger.Info("Loading from File?");

            // offset walks through one camera block and is reset to the header size after each
            // block.
            int offset = loadOffset;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open Cam File";
            openFileDialog.FileName = "Settings_001.cam";
            openFileDialog.InitialDirectory = Path.GetFullPath("./Saves");
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                String File_scr = openFileDialog.FileName;

                // A file shorter than the layout expects throws IndexOutOfRangeException at the
                // first missing line. A value line that isn't even-length hex throws
                // FormatException from Convert.FromHexString.
                string[] lines = System.IO.File.ReadAllLines(File_scr);

                string savecheck = lines[0];
                if (savecheck != FILETYPE)
                {
                    Logger.Error("File could not be loaded! False Input Filetype.");
                    MessageBoxHandler("The Filetype was not correct! Please select a Cam Setting File", "Error", false);
                    return;
                }
                string version = lines[1];
                if (version != SWVERSION)
                {
                    Logger.Error("File could not be loaded! File was made with an other Software Version: " + version + "Software Version should be: "  + SWVERSION);
                    Logger.Info("It's possible to edit the Software Version in the Setting File with own Risk! (It's the second entry.)");
                    MessageBoxHandler("The Filetype was made with an other Software Version! Please select a Cam Setting File with Software Version 1.00", "Error", false);
                    return;
                }


                CamVersion = lines[2];
                ComPort = lines[3];
                ComName = lines[4];
                // Hex lines become numbers through ConvertFromHexString; "07" gives 7.
                CamNumber = ConvertFromHexString(lines[5]);
                Hostadress = ConvertFromHexString(lines[6]);

                camSetup1.CamType.Text = CamVersion;
                // Rebuilt as "port:name" so StartPowerOn_Click can split it again. The name keeps
                // the leading space it had when it was saved.
                camSetup1.ComPort.Text = ComPort + ":" + ComName;
                camSetup1.CamNumber.Text = "" + CamNumber;
                camSetup1.Hostadress.Text = "" + Hostadress;

                camSetup1.NameCam1.Text = lines[7];
                camSetup1.NameCam2.Text = lines[8];
                camSetup1.NameCam3.Text = lines[9];
                camSetup1.NameCam4.Text = lines[10];
                camSetup1.NameCam5.Text = lines[11];
                camSetup1.NameCam6.Text = lines[12];
                camSetup1.NameCam7.Text = lines[13];

                // A flag line reads as true only when it decodes to exactly 1.
                positionOnRelease = ConvertFromHexString(lines[14], true);
                zoomOnRelease = ConvertFromHexString(lines[15], true);
                focusOnRelease = ConvertFromHexString(lines[16], true);

                // Reconnect first: it recreates CamValueArray with fresh CamValues, which the loop
                // below then overwrites. A reconnect that failed leaves the port closed and
                // nothing to fill.
                StartPowerOn_Click(sender, e);
                if (!_serial.IsOpen)
                    return;
                // Also runs the setup control's own handler for the same button.
                camSetup1.StartPowerOn_Click(sender, e);
                

                // Reads CamValueArray.Length blocks, which is the camera count the reconnect just
                // used. The file must hold at least that many blocks.
                for (int i = 0; i < CamValueArray.Length; i++)
                {
                    // Each field sits at offset + i × SaveCount. For camera 1, the first field,
                    // Panspeed, is at 17 + 1 × 903 = 920.
                    CamValueArray[i].Panspeed = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Tiltspeed = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Zoomspeed = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].PositionPan = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].PositionTilt = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Zoom = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Focus = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Brightness = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Gain = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Gamma = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Whitebalance = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    CamValueArray[i].Mirror = ConvertFromHexString(lines[offset + i * SaveCount], true);
                    offset++;
                    CamValueArray[i].Flip = ConvertFromHexString(lines[offset + i * SaveCount], true);
                    offset++;
                    CamValueArray[i].Backlight = ConvertFromHexString(lines[offset + i * SaveCount], true);
                    offset++;
                    CamValueArray[i].PowerLed = ConvertFromHexString(lines[offset + i * SaveCount], true);
                    offset++;
                    CamValueArray[i].Autofocus = ConvertFromHexString(lines[offset + i * SaveCount], true);
                    offset++;
                    CamValueArray[i].ManualBrightness = ConvertFromHexString(lines[offset + i * SaveCount], true);
                    offset++;
                    CamValueArray[i].ManualGamma = ConvertFromHexString(lines[offset + i * SaveCount], true);
                    offset++;
                    CamValueArray[i].ManualWhitebalance = ConvertFromHexString(lines[offset + i * SaveCount], true);
                    offset++;
                    CamValueArray[i].CurrentPreset = ConvertFromHexString(lines[offset + i * SaveCount]);
                    offset++;
                    // Array fields are read at offset + i × SaveCount too, and offset is advanced
                    // by the array length after each one.
                    CamValueArray[i].PresetSetting = ConvertFromHexString(lines, true, NUMBER_OF_PresetValues, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_PresetValues;
                    CamValueArray[i].PresetPan = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetTilt = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetZoom = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetPanSpeed = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetTiltSpeed = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetZoomSpeed = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetFocus = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetBrightness = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetGain = ConvertFromHexString(lines,  NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetGamma = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset +=  NUMBER_OF_Presets;
                    CamValueArray[i].PresetWhitebalance = ConvertFromHexString(lines, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetMirror = ConvertFromHexString(lines, true, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetFlip = ConvertFromHexString(lines, true, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetBacklight = ConvertFromHexString(lines, true, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetPowerLed = ConvertFromHexString(lines, true, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetContent = ConvertFromHexString(lines, true, NUMBER_OF_Presets, (uint)(offset + i * SaveCount));
                    offset += NUMBER_OF_Presets;
                    CamValueArray[i].PresetSet_Saved = ConvertFromHexString(lines, true, NUMBER_OF_Presets, NUMBER_OF_PresetValues, (uint)(offset + i * SaveCount));
                    offset += (NUMBER_OF_Presets * NUMBER_OF_PresetValues);

                    // After camera 0 the offset has moved 903 lines past 17, so SaveCount becomes
                    // 903 for every later camera. The initial SaveCount is multiplied by i = 0 and
                    // never affects the result.
                    SaveCount = offset - loadOffset;
                    offset = loadOffset;
                    // Logged once per camera block.
                    Logger.Info("Loaded: " + openFileDialog.FileName);
                }
                // Only the selected camera receives its loaded values here; the other entries are
                // only stored.
                CamUpdate(true);
                OverrlayUpdate();
                // Repaints all 28 preset buttons for the selected camera: the highlight color for
                // a saved slot, dim grey for an empty one.
                for (int i = 0; i < NUMBER_OF_Presets; i++)
                {
                    if (CamValueArray[selectedcam].PresetContent[i])
                    { PresetButtonColor((uint)(i + 1)); }
                    else
                    {
                        PresetButtonColor(Color.DimGray, (uint)(i + 1));
                    }
                }
            }
            else Logger.Info("Not Loaded");
        }

        /// <summary>
        /// Connect sequence. It reads port, host address and camera count from the setup panel and
        /// sizes Cams and CamValueArray. It powers on each camera over the shared stream, runs
        /// Network_initialize through camera 0, checks the count and each hardware ID, and can
        /// reboot all cameras. If the stream is open at the end, it marks powered_on and reads the
        /// selected camera's position, focus and zoom.
        /// </summary>
        private void StartPowerOn_Click(object sender, EventArgs e)
        {
            Logger.Info("Connecting to Cam");

            try
            {
                #region ComPort
                try
                {
                    // The entry text is "port: caption" and element 0 is the port. Split always
                    // returns at least one element, so an empty box gives an empty ComPort.
                    ComPort = camSetup1.ComPort.Text.Split(':')[0];
                }
                catch (Exception ex)
                {
                    // Only an index error is handled. Any other exception here is swallowed and
                    // the method goes on.
                    if (ex is IndexOutOfRangeException)
                    {
                        Logger.Error("Com Port was not selected");
                        MessageBoxHandler("Please select a Com Port", "Error", false);
                    }
                }
                try
                {
                    // Text with no ':' has no element 1, so the catch falls back to "Nameless".
                    ComName = camSetup1.ComPort.Text.Split(':')[1];
                }
                catch (Exception ex)
                {
                    if (ex is IndexOutOfRangeException)
                    {
                        Logger.Error("No Com Port Name found");
                        ComName = "Nameless";
                    }
                }
                #endregion
                #region Hostadress

                try
                {
                    // An empty or non-numeric text throws FormatException and an out-of-range
                    // number OverflowException, and either aborts the connect.
                    Hostadress = Convert.ToUInt32(camSetup1.Hostadress.Text);
                }
                catch (Exception ex)
                {
                    if (ex is FormatException || ex is OverflowException)
                    {
                        Logger.Error("Hostadress was not in right Format (" + camSetup1.Hostadress.Text + ")");
                        MessageBoxHandler("Please select a Value between 0 and 7 for Adress of Host", "Error", false);
                        return;
                    }
                }
                #endregion
                #region CamNumber
                try
                {
                    // CamNumber sizes the arrays below. A value of 0 parses, leaves the arrays
                    // empty, hides every camera button and calls no PowerON.
                    CamNumber = Convert.ToUInt32(camSetup1.CamNumber.Text);
                }
                catch (Exception ex)
                {
                    if (ex is FormatException || ex is OverflowException)
                    {
                        Logger.Error("CamNumber was not in right Format (" + camSetup1.CamNumber.Text + ")");
                        MessageBoxHandler("Please select a Value between 1 and 7 for Seriell Number of Cams", "Error", false);
                        return;
                    }
                }
                #endregion

                // The waiting window stays up until the WaitingBoxStop calls that follow a PowerON
                // failure or the return of Network_initialize.
                waitingBox.WaitingBoxStart("Waiting...", "Waiting");
                progressBar_loading.Visible = true;

                // Select Camera Type
                if (camSetup1.CamType.Text == "PrecisionHD720P")
                {
                    // Camera type text other than the two known names falls back to 720P.
                    Cams = new PrecisionHD720P[CamNumber];
                    CamVersion = "PrecisionHD720P";
                }
                else if (camSetup1.CamType.Text == "PrecisionHD1080P")
                {
                    Cams = new PrecisionHD1080P[CamNumber];
                    CamVersion = "PrecisionHD1080P";

                    // 1080P layout: focus range up to 576, the brightness slider becomes an iris
                    // slider up to 48, gamma up to 7, and the gain, flip, backlight, power LED and
                    // PT reset controls appear. The label is centred over its slider using its
                    // current width.
                    camControll1.trackBar_Focus.Maximum = 576;
                    camControll1.checkBox_AE.Text = "Manual Iris/Gain";
                    camControll1.trackBar_Brightness.Maximum = 48;
                    camControll1.label_Brightness.Text = "Iris";
                    camControll1.label_Brightness.Location = new System.Drawing.Point(camControll1.trackBar_Brightness.Location.X + (camControll1.trackBar_Brightness.Width / 2) - camControll1.label_Brightness.Width / 2, camControll1.label_Brightness.Location.Y);
                    camControll1.label_Gain.Visible = true;
                    camControll1.textBox_Gain.Visible = true;
                    camControll1.trackBar_Gain.Visible = true;
                    camControll1.trackBar_Gamma.Maximum = 7;
                    camControll1.checkBox_Backlight.Visible = true;
                    camControll1.checkBox_Flip.Visible = true;
                    camControll1.checkBox_PowerLED.Visible = true;
                    camControll1.button_PTReset.Visible = true;
                    camControll1.label_gain1.Visible = true;
                    camControll1.label_gain2.Visible = true;
                }
                else
                {
                    Cams = new PrecisionHD720P[CamNumber];  // Default camera type
                    CamVersion = "PrecisionHD720P";
                }

                // A fresh array replaces the values of any earlier connect. The loop creates one
                // CamValues per camera whose PowerON succeeds.
                CamValueArray = new CamValues[CamNumber];
                // A smaller chain than before starts again on camera 1, and a camera no longer in
                // it is not on air.
                if (selectedcam >= CamNumber)
                {
                    selectedcam = 0;
                    camControll1.buttonCam1.BackColor = Color.FromArgb(255, 31, 18);
                }
                if (camOnAir >= CamNumber)
                    camOnAir = 10;

                // On a second connect the open stream is disposed and replaced, so every PowerON
                // below starts on a new stream.
                if (powered_on)
                {
                    _serial.Dispose();
                    _serial = new SerialPortStream();
                }

                // Shows one select and one on-air button per configured camera and hides those of a
                // larger earlier setup.
                camControll1.buttonCam1.Visible = CamNumber != 0;
                camControll1.button_OnAirCam1.Visible = CamNumber != 0;
                camControll1.buttonCam2.Visible = CamNumber > 1;
                camControll1.button_OnAirCam2.Visible = CamNumber > 1;
                camControll1.buttonCam3.Visible = CamNumber > 2;
                camControll1.button_OnAirCam3.Visible = CamNumber > 2;
                camControll1.buttonCam4.Visible = CamNumber > 3;
                camControll1.button_OnAirCam4.Visible = CamNumber > 3;
                camControll1.buttonCam5.Visible = CamNumber > 4;
                camControll1.button_OnAirCam5.Visible = CamNumber > 4;
                camControll1.buttonCam6.Visible = CamNumber > 5;
                camControll1.button_OnAirCam6.Visible = CamNumber > 5;
                camControll1.buttonCam7.Visible = CamNumber > 6;
                camControll1.button_OnAirCam7.Visible = CamNumber > 6;


                // PowerON gets chain address i + 1, so camera 1 is index 0. A camera whose PowerON
                // throws is reported and left without a CamValues entry, and the loop carries on
                // with the next camera.
                for (int i = 0; i < CamNumber; i++)
                {
                    if (camSetup1.CamType.Text == "PrecisionHD720P")
                        Cams[i] = new PrecisionHD720P();
                    else if (camSetup1.CamType.Text == "PrecisionHD1080P")
                        Cams[i] = new PrecisionHD1080P();
                    else
                        Cams[i] = new PrecisionHD720P();
                    try
                    {
                        Cams[i].PowerON(ComPort, Hostadress, (uint)(i + 1), _serial);
                        CamValueArray[i] = new CamValues();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                        progressBar_loading.Visible = false;
                        waitingBox.WaitingBoxStop();
                        MessageBoxHandler(ex.Message, "Error", false);
                    }
                }
                // With no cameras configured the network step is skipped.
                if (CamNumber != 0)
                {
                    try
                    {
                        // Network_initialize is called once, on camera 0, and returns how many
                        // cameras answered. The waiting window and progress bar are closed before
                        // the result box appears.
                        uint numberofcams = Cams[0].Network_initialize();
                        progressBar_loading.Visible = false;
                        waitingBox.WaitingBoxStop();
                        MessageBoxHandler("Cams found: " + numberofcams, "Network intialisation", true);
                        // A count mismatch throws into the catch below, which takes the connection
                        // down.
                        if (CamNumber != numberofcams)
                            throw new Exception("Found: " + numberofcams + " Cams. There should have been: " + CamNumber + " Cams.");
                        // Every camera found must report the hardware ID of the chosen type. On
                        // 1080P the IR output and the IR camera control are also switched off on
                        // each camera.
                        for (int i = 0; i < numberofcams; i++)
                        {
                            if (CamVersion == "PrecisionHD1080P")
                            {
                                if (Cams[i].Get_HWID() != PRECISIONHD1080P_ID)
                                    throw new Exception("Cam " + (i + 1) + " is not a PrecisionHD1080P Cam. Please select the right Camera Type!");
                                Cams[i].IR_Output(false);
                                Cams[i].IR_CamControl(false);
                            }
                            else if (CamVersion == "PrecisionHD720P")
                            {
                                if (Cams[i].Get_HWID() != PRECISIONHD720P_ID)
                                    throw new Exception("Cam " + (i + 1) + " is not a PrecisionHD720P Cam.  Please select the right Camera Type!");
                            }
                        }
                        // With cancel set to false, YesNoHandler returns yesnostate, so only Yes
                        // reboots; No and closing the box skip the reboot.
                        if (YesNoHandler("Do you want to reboot all Cams", "Reboot Cams?", false))
                        {
                            for (int i = 0; i < numberofcams; i++)
                            {
                                // One waiting window per camera, closed after that camera's Reboot
                                // returns.
                                waitingBox.WaitingBoxStart("Waiting for Cam " + (i + 1) + " to Reboot", "Waiting");
                                Cams[i].Reboot();
                                waitingBox.WaitingBoxStop();
                            }
                            MessageBoxHandler(numberofcams + " Cams have been rebooted", "Message", true);
                            // After the reboot each camera's mode flags go back to their defaults
                            // and its focus and zoom are read back. The sliders end up showing the
                            // last camera's values until OverrlayUpdate repaints them for
                            // selectedcam.
                            for (int i = 0; i < numberofcams; i++)
                            {
                                ResetValues(i);

                                uint cf = Cams[i].GetFocus();
                                CamValueArray[i].Focus = cf;
                                // The slider value must lie inside the slider's range or the
                                // assignment throws. A camera focus of 4196 puts the slider at
                                // 100.
                                camControll1.trackBar_Focus.Value = (int)cf - 4096;
                                uint cz = Cams[i].GetZoom();
                                CamValueArray[i].Zoom = cz;
                                camControll1.trackBar_ZoomLevel.Value = (int)cz;
                            }
                            GetPositionSetMarker();
                            OverrlayUpdate();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failure path: hides every camera select, on-air and name control,
                        // restores the 720P sliders and labels, and replaces the stream. The
                        // IsOpen test below therefore sees a closed port.
                        Logger.Error(ex.Message);

                        camControll1.buttonCam1.Visible = false;
                        camControll1.button_OnAirCam1.Visible = false;
                        camControll1.buttonCam2.Visible = false;
                        camControll1.button_OnAirCam2.Visible = false;
                        camControll1.buttonCam3.Visible = false;
                        camControll1.button_OnAirCam3.Visible = false;
                        camControll1.buttonCam4.Visible = false;
                        camControll1.button_OnAirCam4.Visible = false;
                        camControll1.buttonCam5.Visible = false;
                        camControll1.button_OnAirCam5.Visible = false;
                        camControll1.buttonCam6.Visible = false;
                        camControll1.button_OnAirCam6.Visible = false;
                        camControll1.buttonCam7.Visible = false;
                        camControll1.button_OnAirCam7.Visible = false;

                        // Remove Cameraname
                        camSetup1.NameCam1.Visible = false;
                        camSetup1.NameCam2.Visible = false;
                        camSetup1.NameCam3.Visible = false;
                        camSetup1.NameCam4.Visible = false;
                        camSetup1.NameCam5.Visible = false;
                        camSetup1.NameCam6.Visible = false;
                        camSetup1.NameCam7.Visible = false;
                        camSetup1.labelCam1.Visible = false;
                        camSetup1.labelCam2.Visible = false;
                        camSetup1.labelCam3.Visible = false;
                        camSetup1.labelCam4.Visible = false;
                        camSetup1.labelCam5.Visible = false;
                        camSetup1.labelCam6.Visible = false;
                        camSetup1.labelCam7.Visible = false;
                        camSetup1.label_name.Visible = false;

                        // 1080 specific Values
                        camControll1.trackBar_Focus.Maximum = 154;
                        camControll1.checkBox_AE.Text = "Manual Brightness";
                        camControll1.trackBar_Brightness.Maximum = 31;
                        camControll1.label_Brightness.Text = "Brightness";
                        camControll1.label_Brightness.Location = new System.Drawing.Point(camControll1.trackBar_Brightness.Location.X + (camControll1.trackBar_Brightness.Width / 2) - camControll1.label_Brightness.Width / 2, camControll1.label_Brightness.Location.Y);
                        camControll1.label_Gain.Visible = false;
                        camControll1.textBox_Gain.Visible = false;
                        camControll1.trackBar_Gain.Visible = false;
                        camControll1.trackBar_Gamma.Maximum = 7;
                        camControll1.checkBox_Backlight.Visible = false;
                        camControll1.checkBox_Flip.Visible = false;
                        camControll1.checkBox_PowerLED.Visible = false;
                        camControll1.button_PTReset.Visible = false;
                        camControll1.label_gain1.Visible = false;
                        camControll1.label_gain2.Visible = false;


                        _serial.Dispose();
                        _serial = new SerialPortStream();
                        progressBar_loading.Visible = false;
                        waitingBox.WaitingBoxStop();

                        // This exact exception text is shown as "No Cam found"; any other message
                        // is shown unchanged.
                        if (ex.Message == "The input is not a valid hex string as its length is not a multiple of 2.")
                        MessageBoxHandler("No Cam found", "Error", false);
                        else
                            MessageBoxHandler(ex.Message, "Error", false);
                    }

                }
                // IsOpen is the success signal, because the failure path leaves a new, unopened
                // stream. powered_on then unlocks the control desk tab and saving.
                if (_serial.IsOpen)
                {
                    powered_on = true;
                    buttonControl.Enabled = true;
                    GetPositionSetMarker();

                    // Reads the selected camera's focus and zoom so that the sliders start from
                    // the camera's real state.
                    uint cf = Cams[selectedcam].GetFocus();
                    CamValueArray[selectedcam].Focus = cf;
                    camControll1.trackBar_Focus.Value = (int)cf - 4096;
                    uint cz = Cams[selectedcam].GetZoom();
                    CamValueArray[selectedcam].Zoom = cz;
                    camControll1.trackBar_ZoomLevel.Value = (int)cz;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        #region Movement

        /// <summary>
        /// Stop button: ends position polling, stops pan and tilt, and shows the final position.
        /// </summary>
        private void PanTiltStop_Click(object sender, EventArgs e)
        {
            try
            {
                camControll1.timerPositionUpdate.Stop();
                Cams[selectedcam].StopPanTilt();
                GetPositionSetMarker();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Click form of the move buttons, active only when positionOnRelease is false. The move
        /// keeps running, with position polling, until the stop button is pressed.
        /// </summary>
        private void PanRight_Click(object sender, EventArgs e)
        {
            try
            {
                if (!positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Start();
                    Cams[selectedcam].MovePan("Right", CamValueArray[selectedcam].Panspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void PanLeft_Click(object sender, EventArgs e)
        {
            try
            {
                if (!positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Start();
                    Cams[selectedcam].MovePan("Left", CamValueArray[selectedcam].Panspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Press-and-hold form, active only when positionOnRelease is true. The move starts on
        /// press and MouseUp ends it; the Click that follows the release does nothing in this mode.
        /// </summary>
        private void PanRight_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Start();
                    Cams[selectedcam].MovePan("Right", CamValueArray[selectedcam].Panspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Release ends the move, stops polling, and reads the final position once more so the
        /// marker matches the camera.
        /// </summary>
        private void PanRight_MouseUp(object sender, EventArgs e)
        {
            try
            {
                if (positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Stop();
                    Cams[selectedcam].StopPanTilt();
                    GetPositionSetMarker();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        private void PanLeft_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Start();
                    Cams[selectedcam].MovePan("Left", CamValueArray[selectedcam].Panspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void PanLeft_MouseUp(object sender, EventArgs e)
        {
            try
            {
                if (positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Stop();
                    Cams[selectedcam].StopPanTilt();
                    GetPositionSetMarker();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Tilt buttons follow the same two modes as pan, using the stored tilt speed.
        /// </summary>
        private void TiltUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (!positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Start();
                    Cams[selectedcam].MoveTilt("Up", CamValueArray[selectedcam].Tiltspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        private void TiltDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (!positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Start();
                    Cams[selectedcam].MoveTilt("Down", CamValueArray[selectedcam].Tiltspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        private void TiltUp_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Start();
                    Cams[selectedcam].MoveTilt("Up", CamValueArray[selectedcam].Tiltspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        private void TiltUp_MouseUp(object sender, EventArgs e)
        {
            try
            {
                if (positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Stop();
                    Cams[selectedcam].StopPanTilt();
                    GetPositionSetMarker();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        private void TiltDown_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Start();
                    Cams[selectedcam].MoveTilt("Down", CamValueArray[selectedcam].Tiltspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        private void TiltDown_MouseUp(object sender, EventArgs e)
        {
            try
            {
                if (positionOnRelease)
                {
                    camControll1.timerPositionUpdate.Stop();
                    Cams[selectedcam].StopPanTilt();
                    GetPositionSetMarker();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// The control shows a 1-based speed and the stored value is one less; a control value of 5
        /// stores 4. OverrlayUpdate adds the 1 back.
        /// </summary>
        private void PanSpeed_ValueChanged(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].Panspeed = (uint)camControll1.PanSpeed.Value - 1;
        }

        private void TiltSpeed_ValueChanged(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].Tiltspeed = (uint)camControll1.TiltSpeed.Value - 1;
        }

        #endregion

        #region BildEinstellung
        /// <summary>
        /// On 720P this slider sends brightness, otherwise iris, with the same value. Both are
        /// stored in Brightness.
        /// </summary>
        private void Brightness_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (CamVersion == "PrecisionHD720P")
                {
                    Cams[selectedcam].DirectBright((uint)camControll1.trackBar_Brightness.Value);
                    CamValueArray[selectedcam].Brightness = (uint)camControll1.trackBar_Brightness.Value;
                }
                else
                {
                    Cams[selectedcam].DirectIris((uint)camControll1.trackBar_Brightness.Value);
                    CamValueArray[selectedcam].Brightness = (uint)camControll1.trackBar_Brightness.Value;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// The gain slider is visible only on 1080P. The stored gain is what CamUpdate sends when
        /// ManualBrightness is on.
        /// </summary>
        private void Gain_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cams[selectedcam].DirectGain((uint)camControll1.trackBar_Gain.Value);
                CamValueArray[selectedcam].Gain = (uint)camControll1.trackBar_Gain.Value;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void Gamma_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cams[selectedcam].DirectGamma((uint)camControll1.trackBar_Gamma.Value);
                CamValueArray[selectedcam].Gamma = (uint)camControll1.trackBar_Gamma.Value;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void Whiteb_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cams[selectedcam].DirectWhitebalance((uint)camControll1.trackBar_Whiteb.Value);
                CamValueArray[selectedcam].Whitebalance = (uint)camControll1.trackBar_Whiteb.Value;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// The box means manual white balance: checking it enables the slider and puts the camera
        /// into manual mode, unchecking returns it to automatic.
        /// </summary>
        private void Whiteb_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (camControll1.checkBox_WB.Checked)
                {
                    camControll1.trackBar_Whiteb.Enabled = true;
                    Cams[selectedcam].ManualWhitebalance(true);
                    CamValueArray[selectedcam].ManualWhitebalance = true;
                }
                else
                {
                    camControll1.trackBar_Whiteb.Enabled = false;
                    Cams[selectedcam].ManualWhitebalance(false);
                    CamValueArray[selectedcam].ManualWhitebalance = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }
        /// <summary>
        /// Same pattern for gamma: checked means manual gamma, and the slider is usable only then.
        /// </summary>
        private void Gamma_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (camControll1.checkBox_Gamma.Checked)
                {
                    camControll1.trackBar_Gamma.Enabled = true;
                    Cams[selectedcam].ManualGamma(true);
                    CamValueArray[selectedcam].ManualGamma = true;
                }
                else
                {
                    camControll1.trackBar_Gamma.Enabled = false;
                    Cams[selectedcam].ManualGamma(false);
                    CamValueArray[selectedcam].ManualGamma = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }
        /// <summary>
        /// Checked means manual exposure, so the camera gets AutomaticExposure(false). The gain
        /// slider follows the same box because ManualBrightness covers both.
        /// </summary>
        private void AE_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (camControll1.checkBox_AE.Checked)
                {
                    camControll1.trackBar_Brightness.Enabled = true;
                    camControll1.trackBar_Gain.Enabled = true;
                    Cams[selectedcam].AutomaticExposure(false);
                    CamValueArray[selectedcam].ManualBrightness = true;
                }
                else
                {
                    camControll1.trackBar_Brightness.Enabled = false;
                    camControll1.trackBar_Gain.Enabled = false;
                    Cams[selectedcam].AutomaticExposure(true);
                    CamValueArray[selectedcam].ManualBrightness = false;
                }

            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }
        /// <summary>
        /// Flip, backlight and power LED boxes are visible only on 1080P. Each handler sends the
        /// new state and stores it for presets and saving.
        /// </summary>
        private void Flip_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (camControll1.checkBox_Flip.Checked)
                {
                    Cams[selectedcam].Flip(true);
                    CamValueArray[selectedcam].Flip = true;
                }
                else
                {
                    Cams[selectedcam].Flip(false);
                    CamValueArray[selectedcam].Flip = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void Backlight_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (camControll1.checkBox_Backlight.Checked)
                {
                    Cams[selectedcam].Backlight(true);
                    CamValueArray[selectedcam].Backlight = true;
                }
                else
                {
                    Cams[selectedcam].Backlight(false);
                    CamValueArray[selectedcam].Backlight = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void PowerLED_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (camControll1.checkBox_PowerLED.Checked)
                {
                    Cams[selectedcam].PowerLED(true);
                    CamValueArray[selectedcam].PowerLed = true;
                }
                else
                {
                    Cams[selectedcam].PowerLED(false);
                    CamValueArray[selectedcam].PowerLed = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Mirror is available on both camera types and is sent and stored like the others.
        /// </summary>
        private void Mirror_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (camControll1.checkBox_Mirror.Checked)
                {
                    Cams[selectedcam].Mirror(true);
                    CamValueArray[selectedcam].Mirror = true;
                }
                else
                {
                    Cams[selectedcam].Mirror(false);
                    CamValueArray[selectedcam].Mirror = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Asks before rebooting the selected camera. Position and focus polling stop before the
        /// dialog, so no tick queries the camera while it restarts.
        /// </summary>
        private void Reboot_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info("Rebooting Cam " + (selectedcam+1));
                camControll1.timerPositionUpdate.Stop();
                camControll1.timer_FocusUpdate.Stop();

                if (YesNoHandler("Do you want to reboot Cam " + (selectedcam + 1), "Reboot Cam?", false))
                {
                    waitingBox.WaitingBoxStart("Waiting for Cam " + (selectedcam + 1) + " to Reboot", "Waiting");
                    Cams[selectedcam].Reboot();
                    waitingBox.WaitingBoxStop();
                    MessageBoxHandler("Cam " + (selectedcam + 1) + " have been rebooted", "Message", true);

                    // Focus and zoom are read back after the reboot so that the sliders and stored
                    // values match the camera's restarted state.
                    uint cf = Cams[selectedcam].GetFocus();
                    CamValueArray[selectedcam].Focus = cf;
                    camControll1.trackBar_Focus.Value = (int)cf - 4096;
                    uint cz = Cams[selectedcam].GetZoom();
                    CamValueArray[selectedcam].Zoom = cz;
                    camControll1.trackBar_ZoomLevel.Value = (int)cz;

                    // ResetValues only resets mode flags. OverrlayUpdate then copies them onto the
                    // check boxes, whose CheckedChanged handlers send the matching commands.
                    ResetValues(selectedcam);

                    GetPositionSetMarker();
                    OverrlayUpdate();
                }
                // Drains any bytes left in the shared stream, so later replies start from an empty
                // buffer.
                while (_serial.BytesToRead != 0)
                { _serial.ReadByte(); }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// PT reset, whose button is shown only on 1080P. The position is read back afterwards.
        /// </summary>
        private void PTReset_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info("PT Reset of Cam " + (selectedcam + 1));

                if (YesNoHandler("Do you want to reset PT of Cam " + (selectedcam + 1), "Pan Tilt reset Cam?", false))
                {
                    waitingBox.WaitingBoxStart("Waiting for Cam " + (selectedcam + 1) + " to Reset", "Waiting");
                    Cams[selectedcam].PTReset();
                    waitingBox.WaitingBoxStop();
                    MessageBoxHandler("Pan Tilt of Cam " + (selectedcam + 1) + " have been reseted", "Message", true);

                    GetPositionSetMarker();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        #endregion

        #region Zoom_Focus
        /// <summary>
        /// Focus buttons act only in manual focus and follow focusOnRelease the same way the pan
        /// buttons follow positionOnRelease: Click when false, MouseDown/MouseUp when true. The
        /// focus timer polls the camera while the focus moves.
        /// </summary>
        private void ButtonFocusIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!focusOnRelease)
                {
                    if (!CamValueArray[selectedcam].Autofocus)
                    {
                        camControll1.timer_FocusUpdate.Start();
                        Cams[selectedcam].MoveFocus("Out");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }
        private void ButtonFocusIn_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (focusOnRelease)
                {
                    if (!CamValueArray[selectedcam].Autofocus)
                    {
                        camControll1.timer_FocusUpdate.Start();
                        Cams[selectedcam].MoveFocus("Out");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }

        private void ButtonFocusIn_MouseUp(object sender, EventArgs e)
        {
            try
            {
                if (focusOnRelease)
                {
                    if (!CamValueArray[selectedcam].Autofocus)
                    {
                        camControll1.timer_FocusUpdate.Stop();
                        Cams[selectedcam].StopFocus();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }

        private void ButtonFocusOut_Click(object sender, EventArgs e)
        {

            if (!focusOnRelease)
            {
                if (!CamValueArray[selectedcam].Autofocus)
                {
                    camControll1.timer_FocusUpdate.Start();
                    Cams[selectedcam].MoveFocus("In");
                }
            }
        }
        private void ButtonFocusOut_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (focusOnRelease)
                {
                    if (!CamValueArray[selectedcam].Autofocus)
                    {
                        camControll1.timer_FocusUpdate.Start();
                        Cams[selectedcam].MoveFocus("In");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
            private void ButtonFocusOut_MouseUp(object sender, EventArgs e)
        {
            try
            {
                if (focusOnRelease)
                {
                    if (!CamValueArray[selectedcam].Autofocus)
                    {
                        camControll1.timer_FocusUpdate.Stop();
                        Cams[selectedcam].StopFocus();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }
        /// <summary>
        /// The focus stop works in either mode, but only while autofocus is off.
        /// </summary>
        private void ButtonFocusStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CamValueArray[selectedcam].Autofocus)
                {
                    camControll1.timer_FocusUpdate.Stop();
                    Cams[selectedcam].StopFocus();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }

        /// <summary>
        /// Zoom buttons follow zoomOnRelease the same way and move regardless of autofocus, at the
        /// stored zoom speed.
        /// </summary>
        private void ButtonZoomIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!zoomOnRelease)
                {
                    camControll1.timer_ZoomUpdate.Start();
                    Cams[selectedcam].MoveZoom("In", CamValueArray[selectedcam].Zoomspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void ButtonZoomIn_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (zoomOnRelease)
                {
                    camControll1.timer_ZoomUpdate.Start();
                    Cams[selectedcam].MoveZoom("In", CamValueArray[selectedcam].Zoomspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        private void ButtonZoomIn_MouseUp(object sender, EventArgs e)
        {
            try
            {
                if (zoomOnRelease)
                {
                    camControll1.timer_ZoomUpdate.Stop();
                    Cams[selectedcam].StopZoom();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void ButtonZoomOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (!zoomOnRelease)
                {
                    camControll1.timer_ZoomUpdate.Start();
                    Cams[selectedcam].MoveZoom("Out", CamValueArray[selectedcam].Zoomspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        private void ButtonZoomOut_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (zoomOnRelease)
                {
                    camControll1.timer_ZoomUpdate.Start();
                    Cams[selectedcam].MoveZoom("Out", CamValueArray[selectedcam].Zoomspeed);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        private void ButtonZoomOut_MouseUp(object sender, EventArgs e)
        {
            try
            {
                if (zoomOnRelease)
                {
                    camControll1.timer_ZoomUpdate.Stop();
                    Cams[selectedcam].StopZoom();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// The zoom stop always acts, whatever the on-release setting.
        /// </summary>
        private void ButtonZoomStop_Click(object sender, EventArgs e)
        {
            try
            {
                camControll1.timer_ZoomUpdate.Stop();
                Cams[selectedcam].StopZoom();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }

        }

        /// <summary>
        /// Same 1-based control and zero-based stored value as the pan and tilt speeds.
        /// </summary>
        private void ZoomSpeed_ValueChanged(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].Zoomspeed = (uint)camControll1.ZoomSpeed.Value - 1;
        }

        /// <summary>
        /// Maps the click onto the pan and tilt range: pan grows left to right, and tilt is
        /// inverted so the top edge is TiltMax. With a panel 400 wide and PanMax 800, a click at X
        /// 100 gives pan 200; a click at Y equal to the panel height gives tilt 0. The marker is
        /// centred on the click.
        /// </summary>
        private void PanelMove_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                CamValueArray[selectedcam].PositionPan = ((uint)e.Location.X * Cams[selectedcam].PanMax) / (uint)camControll1.panelMove.Width;
                CamValueArray[selectedcam].PositionTilt = Cams[selectedcam].TiltMax - ((uint)e.Location.Y * Cams[selectedcam].TiltMax) / (uint)camControll1.panelMove.Height;
                camControll1.marker1.Location = new System.Drawing.Point(e.Location.X - camControll1.marker1.Width / 2, e.Location.Y - camControll1.marker1.Height / 2);
                // The move runs on a separate thread, and the click waits for it, so no other
                // command shares the serial line meanwhile and the lambda reads the selectedcam of
                // the click.
                Thread newthread = new Thread(() =>
                {
                    Cams[selectedcam].DirectPanTilt(CamValueArray[selectedcam].PositionPan, CamValueArray[selectedcam].PositionTilt, CamValueArray[selectedcam].Panspeed, CamValueArray[selectedcam].Tiltspeed);
                });
                newthread.Start();
                newthread.Join();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Turning autofocus off reads back the focus the camera had settled on, so manual
        /// adjustment starts from there.
        /// </summary>
        private void CheckBoxAutofocus_CheckStateChanged(object sender, EventArgs e)
        {
            // "Checked" is easier than "CheckState == Checked"
            try
            {
                if (camControll1.checkBoxAutofocus.Checked)
                {
                    camControll1.trackBar_Focus.Enabled = false;
                    Cams[selectedcam].SetAutofocus(true);
                    CamValueArray[selectedcam].Autofocus = true;
                }
                else
                {
                    camControll1.trackBar_Focus.Enabled = true;
                    Cams[selectedcam].SetAutofocus(false);
                    CamValueArray[selectedcam].Autofocus = false;
                    uint cf = Cams[selectedcam].GetFocus();
                    CamValueArray[selectedcam].Focus = cf;
                    camControll1.trackBar_Focus.Value = (int)cf - 4096;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// The slider is offset from the camera value by 4096: slider 0 sends 4096 and slider 100
        /// sends 4196. The slider is ignored while autofocus is on.
        /// </summary>
        private void Focus_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!CamValueArray[selectedcam].Autofocus)
                {
                    Cams[selectedcam].DirectFocus((uint)camControll1.trackBar_Focus.Value + 4096);
                    CamValueArray[selectedcam].Focus = (uint)(camControll1.trackBar_Focus.Value + 4096);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
            
        }

        /// <summary>
        /// The zoom slider sends an absolute zoom and stores it.
        /// </summary>
        private void ZoomLevel_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cams[selectedcam].DirectZoom((uint)camControll1.trackBar_ZoomLevel.Value);
                CamValueArray[selectedcam].Zoom = (uint)camControll1.trackBar_ZoomLevel.Value;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }
        #endregion

        #region Presets
        /// <summary>
        /// These three handlers keep the mode boxes mutually exclusive: checking one unchecks the
        /// other two. The CheckStateChanged calls this raises find those boxes unchecked and do
        /// nothing.
        /// </summary>
        private void SavePreset_CheckStateChanged(object sender, EventArgs e)
        {
            if (camControll1.checkBoxSavePreset.Checked)
            {
                camControll1.checkBoxActivatePreset.Checked = false;
                camControll1.checkBox_Rename.Checked = false;
            }
        }
        private void ActivatePreset_CheckStateChanged(object sender, EventArgs e)
        {
            if (camControll1.checkBoxActivatePreset.Checked)
            {
                camControll1.checkBox_Rename.Checked = false;
                camControll1.checkBoxSavePreset.Checked = false;
            }
        }

        private void Rename_CheckStateChanged(object sender, EventArgs e)
        {
            if (camControll1.checkBox_Rename.Checked)
            {
                camControll1.checkBoxActivatePreset.Checked = false;
                camControll1.checkBoxSavePreset.Checked = false;
            }
        }

        /// <summary>
        /// Opens or focuses the non-modal move settings dialog, pre-ticked with the current flags.
        /// Save disposes it, so the next open creates a new instance and wires its Save button
        /// again.
        /// </summary>
        private void AdvancedMoveSetting_Click(object sender, EventArgs e)
        {
            if (MoveSettings.IsDisposed)
            {
                MoveSettings = new AdvancedMoveSettings();
                MoveSettings.button_Save.Click += new EventHandler(MoveSettingSave_Click);
            }
            MoveSettings.checkBox_PositionRelease.Checked = positionOnRelease;
            MoveSettings.checkBox_ZoomRelease.Checked = zoomOnRelease;
            MoveSettings.checkBox_FocusRelease.Checked = focusOnRelease;
            if (!MoveSettings.Visible)
            {
                MoveSettings.Show(this);
            }
            MoveSettings.Select();

        }

        /// <summary>
        /// The new flags apply from the next button event; the dialog is disposed after the copy.
        /// </summary>
        private void MoveSettingSave_Click(object sender, EventArgs e)
        {
            positionOnRelease = MoveSettings.checkBox_PositionRelease.Checked;
            zoomOnRelease = MoveSettings.checkBox_ZoomRelease.Checked;
            focusOnRelease = MoveSettings.checkBox_FocusRelease.Checked;
            MoveSettings.Dispose();
        }


        /// <summary>
        /// Loads the selected camera's save mask into the dialog. Indices 8, 12, 13 and 14 are
        /// shown only on 1080P; on 720P those boxes stay hidden and their mask entries stay as they
        /// are.
        /// </summary>
        private void AdvSaveSet_Click(object sender, EventArgs e)
        {
            if (FormAdvSaveSetting.IsDisposed)
            {
                FormAdvSaveSetting = new AdvSaveSetting();
                FormAdvSaveSetting.button_Save.Click += new EventHandler(AdvSave_Click);
            }
            FormAdvSaveSetting.checkBox_Pan.Checked = CamValueArray[selectedcam].PresetSetting[0];
            FormAdvSaveSetting.checkBox_Tilt.Checked = CamValueArray[selectedcam].PresetSetting[1];
            FormAdvSaveSetting.checkBox_Zoom.Checked = CamValueArray[selectedcam].PresetSetting[2];
            FormAdvSaveSetting.checkBox_PanS.Checked = CamValueArray[selectedcam].PresetSetting[3];
            FormAdvSaveSetting.checkBox_TiltS.Checked = CamValueArray[selectedcam].PresetSetting[4];
            FormAdvSaveSetting.checkBox_ZoomS.Checked = CamValueArray[selectedcam].PresetSetting[5];
            FormAdvSaveSetting.checkBox_Focus.Checked = CamValueArray[selectedcam].PresetSetting[6];
            FormAdvSaveSetting.checkBox_Bright.Checked = CamValueArray[selectedcam].PresetSetting[7];
            FormAdvSaveSetting.checkBox_Gamma.Checked = CamValueArray[selectedcam].PresetSetting[9];
            FormAdvSaveSetting.checkBox_Whiteb.Checked = CamValueArray[selectedcam].PresetSetting[10];
            FormAdvSaveSetting.checkBox_Mirror.Checked = CamValueArray[selectedcam].PresetSetting[11];
            if (CamVersion == "PrecisionHD1080P")
            {
                FormAdvSaveSetting.checkBox_Bright.Text = "Iris";
                FormAdvSaveSetting.checkBox_Gain.Visible = true;
                FormAdvSaveSetting.checkBox_Flip.Visible = true;
                FormAdvSaveSetting.checkBox_Backlight.Visible = true;
                FormAdvSaveSetting.checkBox_PowerLed.Visible = true;
                
                FormAdvSaveSetting.checkBox_Gain.Checked = CamValueArray[selectedcam].PresetSetting[8];
                FormAdvSaveSetting.checkBox_Flip.Checked = CamValueArray[selectedcam].PresetSetting[12];
                FormAdvSaveSetting.checkBox_Backlight.Checked = CamValueArray[selectedcam].PresetSetting[13];
                FormAdvSaveSetting.checkBox_PowerLed.Checked = CamValueArray[selectedcam].PresetSetting[14];
            }
            if (!FormAdvSaveSetting.Visible)
            {
                FormAdvSaveSetting.Show(this);
            }
            FormAdvSaveSetting.Select();

        }

        /// <summary>
        /// Writes the dialog back into the selected camera's mask. This affects future saves only,
        /// since each saved slot keeps its own copy in PresetSet_Saved.
        /// </summary>
        private void AdvSave_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].PresetSetting[0] = FormAdvSaveSetting.checkBox_Pan.Checked;
            CamValueArray[selectedcam].PresetSetting[1] = FormAdvSaveSetting.checkBox_Tilt.Checked;
            CamValueArray[selectedcam].PresetSetting[2] = FormAdvSaveSetting.checkBox_Zoom.Checked;
            CamValueArray[selectedcam].PresetSetting[3] = FormAdvSaveSetting.checkBox_PanS.Checked;
            CamValueArray[selectedcam].PresetSetting[4] = FormAdvSaveSetting.checkBox_TiltS.Checked;
            CamValueArray[selectedcam].PresetSetting[5] = FormAdvSaveSetting.checkBox_ZoomS.Checked;
            CamValueArray[selectedcam].PresetSetting[6] = FormAdvSaveSetting.checkBox_Focus.Checked;
            CamValueArray[selectedcam].PresetSetting[7] = FormAdvSaveSetting.checkBox_Bright.Checked;
            CamValueArray[selectedcam].PresetSetting[9] = FormAdvSaveSetting.checkBox_Gamma.Checked;
            CamValueArray[selectedcam].PresetSetting[10] = FormAdvSaveSetting.checkBox_Whiteb.Checked;
            CamValueArray[selectedcam].PresetSetting[11] = FormAdvSaveSetting.checkBox_Mirror.Checked;
            if (CamVersion == "PrecisionHD1080P")
            {
                CamValueArray[selectedcam].PresetSetting[8] = FormAdvSaveSetting.checkBox_Gain.Checked;
                CamValueArray[selectedcam].PresetSetting[12] = FormAdvSaveSetting.checkBox_Flip.Checked;
                CamValueArray[selectedcam].PresetSetting[13] = FormAdvSaveSetting.checkBox_Backlight.Checked;
                CamValueArray[selectedcam].PresetSetting[14] = FormAdvSaveSetting.checkBox_PowerLed.Checked;
            }
            FormAdvSaveSetting.Dispose();
        }

        /// <summary>
        /// Save on the rename box: renames the button for CurrentPreset, which the preset button
        /// handler set just before, then resets CurrentPreset to 0. A value outside 0–27 renames
        /// nothing, but the box is still disposed.
        /// </summary>
        private void PresetSave_Click(object sender, EventArgs e)
        {
            switch (CamValueArray[selectedcam].CurrentPreset)
            {
                case 0:
                    camControll1.buttonPreset1.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 1:
                    camControll1.buttonPreset2.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 2:
                    camControll1.buttonPreset3.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 3:
                    camControll1.buttonPreset4.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 4:
                    camControll1.buttonPreset5.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 5:
                    camControll1.buttonPreset6.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 6:
                    camControll1.buttonPreset7.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 7:
                    camControll1.buttonPreset8.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 8:
                    camControll1.buttonPreset9.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 9:
                    camControll1.buttonPreset10.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 10:
                    camControll1.buttonPreset11.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 11:
                    camControll1.buttonPreset12.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 12:
                    camControll1.buttonPreset13.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 13:
                    camControll1.buttonPreset14.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 14:
                    camControll1.buttonPreset15.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 15:
                    camControll1.buttonPreset16.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 16:
                    camControll1.buttonPreset17.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 17:
                    camControll1.buttonPreset18.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 18:
                    camControll1.buttonPreset19.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 19:
                    camControll1.buttonPreset20.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 20:
                    camControll1.buttonPreset21.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 21:
                    camControll1.buttonPreset22.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 22:
                    camControll1.buttonPreset23.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 23:
                    camControll1.buttonPreset24.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 24:
                    camControll1.buttonPreset25.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 25:
                    camControll1.buttonPreset26.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 26:
                    camControll1.buttonPreset27.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
                case 27:
                    camControll1.buttonPreset28.Text = PresetRenameBox.textBox_Rename.Text;
                    CamValueArray[selectedcam].CurrentPreset = 0;
                    break;
            }
            PresetRenameBox.Dispose();
        }

        #endregion

        #region Timer
        /// <summary>
        /// Polls pan and tilt while a move runs, so the marker follows the camera.
        /// </summary>
        private void TimerPositionUpdate_Tick(object sender, EventArgs e)
        {
            GetPositionSetMarker();
        }
        /// <summary>
        /// Polls focus while it moves, so the slider follows it; the same 4096 offset applies.
        /// </summary>
        private void TimerFocusUpdate_Tick(object sender, EventArgs e)
        {
            uint cf = Cams[selectedcam].GetFocus();
            CamValueArray[selectedcam].Focus = cf;
            camControll1.trackBar_Focus.Value = (int)cf - 4096;
        }
        /// <summary>
        /// Polls zoom while it moves, so the zoom slider follows it.
        /// </summary>
        private void TimerZoomUpdate_Tick(object sender, EventArgs e)
        {
            uint cz = Cams[selectedcam].GetZoom();
            CamValueArray[selectedcam].Zoom = cz;
            camControll1.trackBar_ZoomLevel.Value = (int)cz;
        }
        #endregion

        #region Preset_Button
        /// <summary>
        /// Each preset button stores its zero-based slot in CurrentPreset before calling
        /// PresetClick; PresetButtonColor and PresetSave_Click read that slot later.
        /// </summary>
        private void ButtonPreset1_Click(object sender, EventArgs e)               //Preset 0
        {
            CamValueArray[selectedcam].CurrentPreset = 0;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset2_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 1;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset3_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 2;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset4_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 3;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset5_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 4;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset6_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 5;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset7_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 6;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset8_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 7;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset9_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 8;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset10_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 9;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset11_Click(object sender, EventArgs e)      //Preset 10
        {
            CamValueArray[selectedcam].CurrentPreset = 10;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset12_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 11;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset13_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 12;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset14_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 13;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset15_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 14;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset16_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 15;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset17_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 16;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset18_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 17;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset19_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 18;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset20_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 19;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset21_Click(object sender, EventArgs e)     //Preset 20
        {
            CamValueArray[selectedcam].CurrentPreset = 20;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset22_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 21;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset23_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 22;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset24_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 23;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset25_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 24;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset26_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 25;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset27_Click(object sender, EventArgs e)
        {
            CamValueArray[selectedcam].CurrentPreset = 26;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        private void ButtonPreset28_Click(object sender, EventArgs e)     //Preset 27
        {
            CamValueArray[selectedcam].CurrentPreset = 27;
            PresetClick(CamValueArray[selectedcam].CurrentPreset);
        }
        #endregion

        #region CamSelect
        /// <summary>
        /// Camera select: marks the chosen button and reads that camera's position. It then
        /// repaints the panel and the preset buttons from the camera's stored values.
        /// OverrlayUpdate's check box changes send the changed modes to the newly selected camera.
        /// </summary>
        private void ButtonCam1_Click(object sender, EventArgs e)
        {
            selectedcam = 0;
            camControll1.buttonCam1.BackColor = Color.FromArgb(255, 31, 18);
            camControll1.buttonCam2.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam3.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam4.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam5.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam6.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam7.BackColor = Color.FromArgb(128, 64, 64);
            GetPositionSetMarker();
            OverrlayUpdate();
            for (int i = 0; i < NUMBER_OF_Presets; i++)
            {
                if (CamValueArray[selectedcam].PresetContent[i])
                    PresetButtonColor((uint)(i + 1));
                else
                    PresetButtonColor(Color.DimGray, (uint)(i + 1));
            }
        }

        /// <summary>
        /// Same as the camera 1 button, for index 1.
        /// </summary>
        private void ButtonCam2_Click(object sender, EventArgs e)
        {
            selectedcam = 1;
            camControll1.buttonCam1.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam2.BackColor = Color.FromArgb(255, 31, 18);
            camControll1.buttonCam3.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam4.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam5.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam6.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam7.BackColor = Color.FromArgb(128, 64, 64);
            GetPositionSetMarker();
            OverrlayUpdate();
            for (int i = 0; i < NUMBER_OF_Presets; i++)
            {
                if (CamValueArray[selectedcam].PresetContent[i])
                    PresetButtonColor((uint)(i + 1));
                else
                    PresetButtonColor(Color.DimGray, (uint)(i + 1));
            }
        }

        private void ButtonCam3_Click(object sender, EventArgs e)
        {
            selectedcam = 2;
            camControll1.buttonCam1.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam2.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam3.BackColor = Color.FromArgb(255, 31, 18);
            camControll1.buttonCam4.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam5.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam6.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam7.BackColor = Color.FromArgb(128, 64, 64);
            GetPositionSetMarker();
            OverrlayUpdate();
            for (int i = 0; i < NUMBER_OF_Presets; i++)
            {
                if (CamValueArray[selectedcam].PresetContent[i])
                    PresetButtonColor((uint)(i + 1));
                else
                    PresetButtonColor(Color.DimGray, (uint)(i + 1));
            }
        }
        private void ButtonCam4_Click(object sender, EventArgs e)
        {
            selectedcam = 3;
            camControll1.buttonCam1.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam2.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam3.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam4.BackColor = Color.FromArgb(255, 31, 18);
            camControll1.buttonCam5.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam6.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam7.BackColor = Color.FromArgb(128, 64, 64);
            GetPositionSetMarker();
            OverrlayUpdate();
            for (int i = 0; i < NUMBER_OF_Presets; i++)
            {
                if (CamValueArray[selectedcam].PresetContent[i])
                { PresetButtonColor((uint)(i + 1)); }
                else PresetButtonColor(Color.DimGray, (uint)(i + 1));
            }
        }
        private void ButtonCam5_Click(object sender, EventArgs e)
        {
            selectedcam = 4;
            camControll1.buttonCam1.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam2.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam3.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam4.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam5.BackColor = Color.FromArgb(255, 31, 18);
            camControll1.buttonCam6.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam7.BackColor = Color.FromArgb(128, 64, 64);
            GetPositionSetMarker();
            OverrlayUpdate();
            for (int i = 0; i < NUMBER_OF_Presets; i++)
            {
                if (CamValueArray[selectedcam].PresetContent[i])
                { PresetButtonColor((uint)(i + 1)); }
                else PresetButtonColor(Color.DimGray, (uint)(i + 1));
            }
        }
        private void ButtonCam6_Click(object sender, EventArgs e)
        {
            selectedcam = 5;
            camControll1.buttonCam1.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam2.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam3.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam4.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam5.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam6.BackColor = Color.FromArgb(255, 31, 18);
            camControll1.buttonCam7.BackColor = Color.FromArgb(128, 64, 64);
            GetPositionSetMarker();
            OverrlayUpdate();
            for (int i = 0; i < NUMBER_OF_Presets; i++)
            {
                if (CamValueArray[selectedcam].PresetContent[i])
                { PresetButtonColor((uint)(i + 1)); }
                else PresetButtonColor(Color.DimGray, (uint)(i + 1));
            }
        }
        private void ButtonCam7_Click(object sender, EventArgs e)
        {
            selectedcam = 6;
            camControll1.buttonCam1.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam2.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam3.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam4.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam5.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam6.BackColor = Color.FromArgb(128, 64, 64);
            camControll1.buttonCam7.BackColor = Color.FromArgb(255, 31, 18);
            GetPositionSetMarker();
            OverrlayUpdate();
            for (int i = 0; i < NUMBER_OF_Presets; i++)
            {
                if (CamValueArray[selectedcam].PresetContent[i])
                { PresetButtonColor((uint)(i + 1)); }
                else PresetButtonColor(Color.DimGray, (uint)(i + 1));
            }
        }
        #endregion

        #region OnAir
        /// <summary>
        /// On-air toggle, using the LED that SwitchLed switches. Clicking the camera already on air
        /// switches its LED off and sets camOnAir to 10. Clicking another camera switches the
        /// previous LED off, darkens all seven buttons, then lights this one. With camOnAir at 2,
        /// clicking camera 1 turns Cams[2] off, sets camOnAir to 0 and turns Cams[0] on.
        /// </summary>
        private void OnAirCam1_Click(object sender, EventArgs e)
        {
            if (camOnAir != 0)
            {
                if (camOnAir != 10)
                {
                    Cams[camOnAir].SwitchLed(false);
                    camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
                }

                camOnAir = 0;
                Cams[camOnAir].SwitchLed(true);
                camControll1.button_OnAirCam1.BackColor = Color.Red;
            }
            else
            {
                Cams[camOnAir].SwitchLed(false);
                camOnAir = 10;
                camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
            }
        }
        private void OnAirCam2_Click(object sender, EventArgs e)
        {
            if (camOnAir != 1)
            {
                if (camOnAir != 10)
                {
                    Cams[camOnAir].SwitchLed(false);
                    camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
                }
                camOnAir = 1;
                Cams[camOnAir].SwitchLed(true);
                camControll1.button_OnAirCam2.BackColor = Color.Red;
            }
            else
            {
                Cams[camOnAir].SwitchLed(false);
                camOnAir = 10;
                camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
            }
        }
        private void OnAirCam3_Click(object sender, EventArgs e)
        {
            if (camOnAir != 2)
            {
                if (camOnAir != 10)
                {
                    Cams[camOnAir].SwitchLed(false);
                    camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
                }
                camOnAir = 2;
                Cams[camOnAir].SwitchLed(true);
                camControll1.button_OnAirCam3.BackColor = Color.Red;
            }
            else
            {
                Cams[camOnAir].SwitchLed(false);
                camOnAir = 10;
                camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
            }
        }
        private void OnAirCam4_Click(object sender, EventArgs e)
        {
            if (camOnAir != 3)
            {
                if (camOnAir != 10)
                {
                    Cams[camOnAir].SwitchLed(false);
                    camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
                }
                camOnAir = 3;
                Cams[camOnAir].SwitchLed(true);
                camControll1.button_OnAirCam4.BackColor = Color.Red;
            }
            else
            {
                Cams[camOnAir].SwitchLed(false);
                camOnAir = 10;
                camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
            }
        }
        private void OnAirCam5_Click(object sender, EventArgs e)
        {
            if (camOnAir != 4)
            {
                if (camOnAir != 10)
                {
                    Cams[camOnAir].SwitchLed(false);
                    camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
                }
                camOnAir = 4;
                Cams[camOnAir].SwitchLed(true);
                camControll1.button_OnAirCam5.BackColor = Color.Red;
            }
            else
            {
                Cams[camOnAir].SwitchLed(false);
                camOnAir = 10;
                camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
            }
        }
        private void OnAirCam6_Click(object sender, EventArgs e)
        {
            if (camOnAir != 5)
            {
                if (camOnAir != 10)
                {
                    Cams[camOnAir].SwitchLed(false);
                    camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
                }
                camOnAir = 5;
                Cams[camOnAir].SwitchLed(true);
                camControll1.button_OnAirCam6.BackColor = Color.Red;
            }
            else
            {
                Cams[camOnAir].SwitchLed(false);
                camOnAir = 10;
                camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
            }
        }
        private void OnAirCam7_Click(object sender, EventArgs e)
        {
            if (camOnAir != 6)
            {
                if (camOnAir != 10)
                {
                    Cams[camOnAir].SwitchLed(false);
                    camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
                    camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
                }
                camOnAir = 6;
                Cams[camOnAir].SwitchLed(true);
                camControll1.button_OnAirCam7.BackColor = Color.Red;
            }
            else
            {
                Cams[camOnAir].SwitchLed(false);
                camOnAir = 10;
                camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
            }
        }
        #endregion

        /// <summary>
        /// Handles a preset button according to the checked mode box. Save stores the values chosen
        /// by the mask into the slot and opens the rename box. Activate copies a saved slot into
        /// the live values, sends them with CamUpdate and repaints the panel. Rename opens the
        /// rename box. With no box checked nothing happens.
        /// </summary>
        private void PresetClick(uint presetNumber)
        {
            if (camControll1.checkBoxSavePreset.Checked)
            {
                // Position is read from the camera; speeds and image values come from the stored
                // state.
                uint[] panTilt = Cams[selectedcam].GetPanTilt();

                for (int i = 0; i < NUMBER_OF_PresetValues; i++)
                {
                    // The mask is copied now, so later changes in the advanced dialog don't change
                    // what this slot restores.
                    CamValueArray[selectedcam].PresetSet_Saved[presetNumber][i] = CamValueArray[selectedcam].PresetSetting[i];
                }
                CamValueArray[selectedcam].PresetContent[presetNumber] = true;
                // PresetButtonColor(100) colors button CurrentPreset + 1, and the caller has
                // already set CurrentPreset to presetNumber.
                PresetButtonColor(100);
                if (CamValueArray[selectedcam].PresetSetting[0]) CamValueArray[selectedcam].PresetPan[presetNumber] = panTilt[0];
                if (CamValueArray[selectedcam].PresetSetting[1]) CamValueArray[selectedcam].PresetTilt[presetNumber] = panTilt[1];
                if (CamValueArray[selectedcam].PresetSetting[2]) CamValueArray[selectedcam].PresetZoom[presetNumber] = Cams[selectedcam].GetZoom();
                if (CamValueArray[selectedcam].PresetSetting[3]) CamValueArray[selectedcam].PresetPanSpeed[presetNumber] = CamValueArray[selectedcam].Panspeed;
                if (CamValueArray[selectedcam].PresetSetting[4]) CamValueArray[selectedcam].PresetTiltSpeed[presetNumber] = CamValueArray[selectedcam].Tiltspeed;
                if (CamValueArray[selectedcam].PresetSetting[5]) CamValueArray[selectedcam].PresetZoomSpeed[presetNumber] = CamValueArray[selectedcam].Zoomspeed;
                if (CamValueArray[selectedcam].PresetSetting[6])
                {
                    // Under autofocus the focus marker 0 is stored instead of a position.
                    if (!CamValueArray[selectedcam].Autofocus)
                        CamValueArray[selectedcam].PresetFocus[presetNumber] = Cams[selectedcam].GetFocus();
                    else CamValueArray[selectedcam].PresetFocus[presetNumber] = 0;
                }
                if (CamValueArray[selectedcam].PresetSetting[7])
                {
                    // In automatic exposure the marker 100 is stored. Gain below is tested against
                    // the same ManualBrightness flag.
                    if (CamValueArray[selectedcam].ManualBrightness)
                        CamValueArray[selectedcam].PresetBrightness[presetNumber] = CamValueArray[selectedcam].Brightness;
                    else CamValueArray[selectedcam].PresetBrightness[presetNumber] = 100;
                }
                if (CamValueArray[selectedcam].PresetSetting[8])
                {
                    if (CamValueArray[selectedcam].ManualBrightness)
                        CamValueArray[selectedcam].PresetGain[presetNumber] = CamValueArray[selectedcam].Gain;
                    else CamValueArray[selectedcam].PresetGain[presetNumber] = 100;
                }
                if (CamValueArray[selectedcam].PresetSetting[9])
                {
                    if (CamValueArray[selectedcam].ManualGamma)
                        CamValueArray[selectedcam].PresetGamma[presetNumber] = CamValueArray[selectedcam].Gamma;
                    else CamValueArray[selectedcam].PresetGamma[presetNumber] = 100;
                }
                if (CamValueArray[selectedcam].PresetSetting[10])
                {
                    if (CamValueArray[selectedcam].ManualWhitebalance)
                        CamValueArray[selectedcam].PresetWhitebalance[presetNumber] = CamValueArray[selectedcam].Whitebalance;
                    else CamValueArray[selectedcam].PresetWhitebalance[presetNumber] = 100;
                }
                if (CamValueArray[selectedcam].PresetSetting[11])
                {
                    CamValueArray[selectedcam].PresetMirror[presetNumber] = CamValueArray[selectedcam].Mirror;
                }
                if (CamValueArray[selectedcam].PresetSetting[12])
                {
                    CamValueArray[selectedcam].PresetFlip[presetNumber] = CamValueArray[selectedcam].Flip;
                }
                if (CamValueArray[selectedcam].PresetSetting[13])
                {
                    CamValueArray[selectedcam].PresetBacklight[presetNumber] = CamValueArray[selectedcam].Backlight;
                }
                if (CamValueArray[selectedcam].PresetSetting[14])
                {
                    CamValueArray[selectedcam].PresetPowerLed[presetNumber] = CamValueArray[selectedcam].PowerLed;
                }

                // After a save the rename box opens, so the new slot can be named at once.
                if (PresetRenameBox.IsDisposed)
                {
                    PresetRenameBox = new RenameBox();
                    PresetRenameBox.button_Save.Click += new EventHandler(PresetSave_Click);
                }
                if (!PresetRenameBox.Visible)
                {
                    PresetRenameBox.Show(this);
                }
                // The default name is the 1-based slot number: slot 4 becomes "Preset 5".
                PresetRenameBox.textBox_Rename.Text = "Preset " + (presetNumber + 1).ToString();

                PresetRenameBox.Select();
                PresetRenameBox.textBox_Rename.Select();
                PresetRenameBox.textBox_Rename.SelectAll();
            }

            if (camControll1.checkBoxActivatePreset.Checked)
            {
                // Slots never saved are ignored in activate mode.
                if (CamValueArray[selectedcam].PresetContent[presetNumber])
                {
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][0]) CamValueArray[selectedcam].PositionPan = CamValueArray[selectedcam].PresetPan[presetNumber];
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][1]) CamValueArray[selectedcam].PositionTilt = CamValueArray[selectedcam].PresetTilt[presetNumber];
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][2]) CamValueArray[selectedcam].Zoom = CamValueArray[selectedcam].PresetZoom[presetNumber];
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][3]) CamValueArray[selectedcam].Panspeed = CamValueArray[selectedcam].PresetPanSpeed[presetNumber];
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][4]) CamValueArray[selectedcam].Tiltspeed = CamValueArray[selectedcam].PresetTiltSpeed[presetNumber];
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][5]) CamValueArray[selectedcam].Zoomspeed = CamValueArray[selectedcam].PresetZoomSpeed[presetNumber];
                    // A stored focus of 0 switches autofocus on and sets the default 4096; any
                    // other value sets manual focus.
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][6])
                    {
                        if (CamValueArray[selectedcam].PresetFocus[presetNumber] != 0)
                        {
                            CamValueArray[selectedcam].Focus = CamValueArray[selectedcam].PresetFocus[presetNumber];
                            CamValueArray[selectedcam].Autofocus = false;
                        }
                        else
                        {
                            CamValueArray[selectedcam].Focus = 4096;    // focus 0
                            CamValueArray[selectedcam].Autofocus = true;
                        }
                    }
                    // A stored 100 means automatic: the manual flag is cleared and the value goes
                    // back to its default, 0 here and 15 for gain.
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][7])
                    {
                        if (!(CamValueArray[selectedcam].PresetBrightness[presetNumber] == 100))
                        {
                            CamValueArray[selectedcam].Brightness = CamValueArray[selectedcam].PresetBrightness[presetNumber];
                            CamValueArray[selectedcam].ManualBrightness = true;
                        }
                        else
                        {
                            CamValueArray[selectedcam].Brightness = 0;
                            CamValueArray[selectedcam].ManualBrightness = false;
                        }
                    }
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][8])
                    {
                        if (!(CamValueArray[selectedcam].PresetGain[presetNumber] == 100))
                        {
                            CamValueArray[selectedcam].Gain = CamValueArray[selectedcam].PresetGain[presetNumber];
                            CamValueArray[selectedcam].ManualBrightness = true;
                        }
                        else
                        {
                            CamValueArray[selectedcam].Gain = 15;
                            CamValueArray[selectedcam].ManualBrightness = false;
                        }
                    }
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][9])
                    {
                        if (!(CamValueArray[selectedcam].PresetGamma[presetNumber] == 100))
                        {
                            CamValueArray[selectedcam].Gamma = CamValueArray[selectedcam].PresetGamma[presetNumber];
                            CamValueArray[selectedcam].ManualGamma = true;

                        }
                        else
                        {
                            CamValueArray[selectedcam].Gamma = 0;
                            CamValueArray[selectedcam].ManualGamma = false;
                        }
                    }
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][10])
                    {
                        if (!(CamValueArray[selectedcam].PresetWhitebalance[presetNumber] == 100))
                        {
                            CamValueArray[selectedcam].Whitebalance = CamValueArray[selectedcam].PresetWhitebalance[presetNumber];
                            CamValueArray[selectedcam].ManualWhitebalance = true;
                        }
                        else
                        {
                            CamValueArray[selectedcam].Whitebalance = 0;
                            CamValueArray[selectedcam].ManualWhitebalance = false;
                        }
                    }
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][11]) CamValueArray[selectedcam].Mirror = CamValueArray[selectedcam].PresetMirror[presetNumber];
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][12]) CamValueArray[selectedcam].Flip = CamValueArray[selectedcam].PresetFlip[presetNumber];
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][13]) CamValueArray[selectedcam].Backlight = CamValueArray[selectedcam].PresetBacklight[presetNumber];
                    if (CamValueArray[selectedcam].PresetSet_Saved[presetNumber][14]) CamValueArray[selectedcam].PowerLed = CamValueArray[selectedcam].PresetPowerLed[presetNumber];

                    // Position is sent only when both pan and tilt were saved. The speeds have no
                    // flag of their own and reach the camera only through DirectPanTilt together
                    // with the position.
                    CamUpdate(CamValueArray[selectedcam].PresetSet_Saved[presetNumber][0] && CamValueArray[selectedcam].PresetSet_Saved[presetNumber][1],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][2],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][6],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][7],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][8],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][9],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][10],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][11],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][12],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][13],
                        CamValueArray[selectedcam].PresetSet_Saved[presetNumber][14]);
                    // Repaints the controls from the values just applied, and that in turn sends
                    // the check box modes.
                    OverrlayUpdate();
                }
            }
            // Rename mode opens the box with the default name, whatever the button's current text.
            if (camControll1.checkBox_Rename.Checked)
            {
                if (PresetRenameBox.IsDisposed)
                {
                    PresetRenameBox = new RenameBox();
                    PresetRenameBox.button_Save.Click += new EventHandler(PresetSave_Click);
                }
                if (!PresetRenameBox.Visible)
                {
                    PresetRenameBox.Show(this);
                }
                PresetRenameBox.textBox_Rename.Text = "Preset " + (presetNumber + 1).ToString();
               
                PresetRenameBox.Select();
                PresetRenameBox.textBox_Rename.Select();
                PresetRenameBox.textBox_Rename.SelectAll();
            }

        }
        #region CamUpdate
        /// <summary>
        /// Convenience form: true sends every setting, false sends nothing.
        /// </summary>
        private void CamUpdate(bool all)
        {
            if (all)
                CamUpdate(true, true, true, true, true, true, true, true, true, true, true);

        }

        /// <summary>
        /// Sends the selected camera's stored values for each flag that is true. The mode is set
        /// before the value: manual focus sends SetAutofocus(false), then DirectFocus. Gain is sent
        /// only for non-720P cameras, and in automatic exposure both the brightness and the gain
        /// branch send AutomaticExposure(true).
        /// </summary>
        private void CamUpdate(bool position, bool zoom, bool focus, bool bright, bool gain, bool gamma, bool whiteb, bool mirror, bool flip, bool backlight, bool powerled)
        {
            Logger.Info("Updating Cam");
            if (position)
            {
                Cams[selectedcam].DirectPanTilt(CamValueArray[selectedcam].PositionPan, CamValueArray[selectedcam].PositionTilt,
                    CamValueArray[selectedcam].Panspeed, CamValueArray[selectedcam].Tiltspeed);
            }
            if (zoom) Cams[selectedcam].DirectZoom(CamValueArray[selectedcam].Zoom);
            if (focus)
            {
                if (!CamValueArray[selectedcam].Autofocus)
                {
                    Cams[selectedcam].SetAutofocus(false);
                    Cams[selectedcam].DirectFocus(CamValueArray[selectedcam].Focus);
                }
                else Cams[selectedcam].SetAutofocus(true);

            }
            if (bright)
            {
                if (CamValueArray[selectedcam].ManualBrightness)
                {
                    Cams[selectedcam].AutomaticExposure(false);
                    if (CamVersion == "PrecisionHD720P")
                    {
                        Cams[selectedcam].DirectBright(CamValueArray[selectedcam].Brightness);
                    }
                    else
                    {
                        Cams[selectedcam].DirectIris(CamValueArray[selectedcam].Brightness);
                    }
                    
                }
                else Cams[selectedcam].AutomaticExposure(true);
            }
            if (gain)
            {
                if (CamValueArray[selectedcam].ManualBrightness)
                {
                    if (CamVersion != "PrecisionHD720P")
                    {
                        Cams[selectedcam].AutomaticExposure(false);
                        Cams[selectedcam].DirectGain(CamValueArray[selectedcam].Gain);
                    }
                }
                else Cams[selectedcam].AutomaticExposure(true);
            }  
            if (gamma)
            {
                if (CamValueArray[selectedcam].ManualGamma)
                {
                    Cams[selectedcam].ManualGamma(true);
                    Cams[selectedcam].DirectGamma(CamValueArray[selectedcam].Gamma);
                }
                else Cams[selectedcam].ManualGamma(false);
            }
            if (whiteb)
            {
                if (CamValueArray[selectedcam].ManualWhitebalance)
                {
                    Cams[selectedcam].ManualWhitebalance(true);
                    Cams[selectedcam].DirectWhitebalance(CamValueArray[selectedcam].Whitebalance);
                }
                else Cams[selectedcam].ManualWhitebalance(false);
            }
            if (mirror) Cams[selectedcam].Mirror(CamValueArray[selectedcam].Mirror);
            // 720P has no flip, backlight or power LED, so nothing is sent for them.
            if (flip && CamVersion != "PrecisionHD720P") Cams[selectedcam].Flip(CamValueArray[selectedcam].Flip);
            if (backlight && CamVersion != "PrecisionHD720P") Cams[selectedcam].Backlight(CamValueArray[selectedcam].Backlight);
            if (powerled && CamVersion != "PrecisionHD720P") Cams[selectedcam].PowerLED(CamValueArray[selectedcam].PowerLed);
        }
        #endregion CamUpdate;
        #region OverlayUpdate
        /// <summary>
        /// Copies the selected camera's stored state onto the controls: the marker from the
        /// position, the speed controls plus 1, and the focus slider minus 4096. Each track bar
        /// value must be inside its range, or the assignment throws.
        /// </summary>
        private void OverrlayUpdate()
        {
            Logger.Info("Updating Overlay");
            // X is pan × width ÷ PanMax minus half the marker width, and Y is (TiltMax − tilt) ×
            // height ÷ TiltMax, the inverse of the click mapping. With pan at PanMax ÷ 2, the
            // marker is centred horizontally.
            camControll1.marker1.Location = new System.Drawing.Point((int)((uint)((int)CamValueArray[selectedcam].PositionPan * camControll1.panelMove.Width) / Cams[selectedcam].PanMax) - camControll1.marker1.Width / 2, (int)(Cams[selectedcam].TiltMax - CamValueArray[selectedcam].PositionTilt) * camControll1.panelMove.Height / (int)Cams[selectedcam].TiltMax);
            camControll1.PanSpeed.Value = (int)CamValueArray[selectedcam].Panspeed + 1;
            camControll1.TiltSpeed.Value = (int)CamValueArray[selectedcam].Tiltspeed + 1;
            camControll1.ZoomSpeed.Value = (int)CamValueArray[selectedcam].Zoomspeed + 1;
            camControll1.trackBar_ZoomLevel.Value = (int)CamValueArray[selectedcam].Zoom;
            camControll1.trackBar_Focus.Value = (int)CamValueArray[selectedcam].Focus - 4096;
            camControll1.trackBar_Brightness.Value = (int)CamValueArray[selectedcam].Brightness;
            camControll1.trackBar_Gain.Value = (int)CamValueArray[selectedcam].Gain;
            camControll1.trackBar_Gamma.Value = (int)CamValueArray[selectedcam].Gamma;
            camControll1.trackBar_Whiteb.Value = (int)CamValueArray[selectedcam].Whitebalance;
            camControll1.checkBoxAutofocus.Checked = CamValueArray[selectedcam].Autofocus;
            camControll1.checkBox_AE.Checked = CamValueArray[selectedcam].ManualBrightness;
            camControll1.checkBox_Gamma.Checked = CamValueArray[selectedcam].ManualGamma;
            camControll1.checkBox_WB.Checked = CamValueArray[selectedcam].ManualWhitebalance;
            camControll1.checkBox_Mirror.Checked = CamValueArray[selectedcam].Mirror;
            camControll1.checkBox_Flip.Checked = CamValueArray[selectedcam].Flip;
            camControll1.checkBox_Backlight.Checked = CamValueArray[selectedcam].Backlight;
            camControll1.checkBox_PowerLED.Checked = CamValueArray[selectedcam].PowerLed;
        }
        #endregion OverlayUpdate

        /// <summary>
        /// Colors a preset button with the fixed highlight color; the default 100 means the current
        /// preset.
        /// </summary>
        private void PresetButtonColor(uint buttocselect = 100)
        {
            Color color = Color.FromArgb(255, 205, 0);
            PresetButtonColor(color, buttocselect);
        }
        /// <summary>
        /// 100 selects button CurrentPreset + 1. Otherwise values 1–28 name a button directly, and
        /// any other value changes nothing.
        /// </summary>
        private void PresetButtonColor(Color color, uint buttocselect = 100)
        {
            uint presetNumber;
            if (buttocselect == 100)
                presetNumber = CamValueArray[selectedcam].CurrentPreset + 1;
            else
                presetNumber = buttocselect;
            switch (presetNumber)
            {
                case 1:
                    camControll1.buttonPreset1.BackColor = color;
                    break;
                case 2:
                    camControll1.buttonPreset2.BackColor = color;
                    break;
                case 3:
                    camControll1.buttonPreset3.BackColor = color;
                    break;
                case 4:
                    camControll1.buttonPreset4.BackColor = color;
                    break;
                case 5:
                    camControll1.buttonPreset5.BackColor = color;
                    break;
                case 6:
                    camControll1.buttonPreset6.BackColor = color;
                    break;
                case 7:
                    camControll1.buttonPreset7.BackColor = color;
                    break;
                case 8:
                    camControll1.buttonPreset8.BackColor = color;
                    break;
                case 9:
                    camControll1.buttonPreset9.BackColor = color;
                    break;
                case 10:
                    camControll1.buttonPreset10.BackColor = color;
                    break;
                case 11:
                    camControll1.buttonPreset11.BackColor = color;
                    break;
                case 12:
                    camControll1.buttonPreset12.BackColor = color;
                    break;
                case 13:
                    camControll1.buttonPreset13.BackColor = color;
                    break;
                case 14:
                    camControll1.buttonPreset14.BackColor = color;
                    break;
                case 15:
                    camControll1.buttonPreset15.BackColor = color;
                    break;
                case 16:
                    camControll1.buttonPreset16.BackColor = color;
                    break;
                case 17:
                    camControll1.buttonPreset17.BackColor = color;
                    break;
                case 18:
                    camControll1.buttonPreset18.BackColor = color;
                    break;
                case 19:
                    camControll1.buttonPreset19.BackColor = color;
                    break;
                case 20:
                    camControll1.buttonPreset20.BackColor = color;
                    break;
                case 21:
                    camControll1.buttonPreset21.BackColor = color;
                    break;
                case 22:
                    camControll1.buttonPreset22.BackColor = color;
                    break;
                case 23:
                    camControll1.buttonPreset23.BackColor = color;
                    break;
                case 24:
                    camControll1.buttonPreset24.BackColor = color;
                    break;
                case 25:
                    camControll1.buttonPreset25.BackColor = color;
                    break;
                case 26:
                    camControll1.buttonPreset26.BackColor = color;
                    break;
                case 27:
                    camControll1.buttonPreset27.BackColor = color;
                    break;
                case 28:
                    camControll1.buttonPreset28.BackColor = color;
                    break;
            }
        }

        /// <summary>
        /// Queries pan and tilt, stores both, and moves the marker with the same mapping as
        /// OverrlayUpdate.
        /// </summary>
        private void GetPositionSetMarker()
        {
            uint[] panTilt = Cams[selectedcam].GetPanTilt();
            CamValueArray[selectedcam].PositionPan = panTilt[0];
            CamValueArray[selectedcam].PositionTilt = panTilt[1];
            camControll1.marker1.Location = new System.Drawing.Point((int)((uint)((int)CamValueArray[selectedcam].PositionPan * camControll1.panelMove.Width) / Cams[selectedcam].PanMax) - camControll1.marker1.Width / 2, (int)(Cams[selectedcam].TiltMax - CamValueArray[selectedcam].PositionTilt) * camControll1.panelMove.Height / (int)Cams[selectedcam].TiltMax);
        }
        /// <summary>
        /// Puts the mode flags back to their defaults and leaves the numeric values untouched. If
        /// the camera is on air, its LED goes off, its on-air button darkens and camOnAir becomes
        /// 10.
        /// </summary>
        private void ResetValues(int camnumber)
        {
            CamValueArray[camnumber].Autofocus = true;
            CamValueArray[camnumber].ManualGamma = false;
            CamValueArray[camnumber].ManualWhitebalance = false;
            CamValueArray[camnumber].ManualBrightness = false;
            CamValueArray[camnumber].Mirror = false;
            CamValueArray[camnumber].Backlight = false;
            CamValueArray[camnumber].Flip = false;
            CamValueArray[camnumber].PowerLed = true;
            if (camOnAir == camnumber)
            {
                Cams[camOnAir].SwitchLed(false);
                camOnAir = 10;
                switch (camnumber)
                {
                    case 0:
                        camControll1.button_OnAirCam1.BackColor = Color.DarkRed;
                        break;
                    case 1:
                        camControll1.button_OnAirCam2.BackColor = Color.DarkRed;
                        break;
                    case 2:
                        camControll1.button_OnAirCam3.BackColor = Color.DarkRed;
                        break;
                    case 3:
                        camControll1.button_OnAirCam4.BackColor = Color.DarkRed;
                        break;
                    case 4:
                        camControll1.button_OnAirCam5.BackColor = Color.DarkRed;
                        break;
                    case 5:
                        camControll1.button_OnAirCam6.BackColor = Color.DarkRed;
                        break;
                    case 6:
                        camControll1.button_OnAirCam7.BackColor = Color.DarkRed;
                        break;
                }
            }
        }
        /// <summary>
        /// Flags are written as the numbers 1 and 0, which gives "01\n" and "00\n".
        /// </summary>
        private string ConvertToHexString(bool data)
        {
            if (data)
                return ConvertToHexString(1, 0);
            else return ConvertToHexString(0, 0);
        }
        /// <summary>
        /// One line per element, each "01" or "00".
        /// </summary>
        private string ConvertToHexString(bool[] data)
        {
            string returnvalue = "";
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i])
                    returnvalue += ConvertToHexString(1, 0);
                else returnvalue += ConvertToHexString(0, 0);
            }

            return returnvalue;
        }
        /// <summary>
        /// Written row by row, slot first and flag second, giving 28 × 15 lines; the loader reads
        /// them back in the same order.
        /// </summary>
        private string ConvertToHexString(bool[][] data)
        {
            string returnvalue = "";
            for (int i = 0; i < data.Length; i++)
            {
                for (int j = 0; j < data[i].Length; j++)
                {
                    if (data[i][j])
                        returnvalue += ConvertToHexString(1, 0);
                    else returnvalue += ConvertToHexString(0, 0);
                }

            }
            return returnvalue;
        }
        /// <summary>
        /// One hex line per element.
        /// </summary>
        private string ConvertToHexString(uint[] data)
        {
            string returnvalue = "";
            for (int i = 0; i < data.Length; i++)
            {
                returnvalue += ConvertToHexString(data[i], 0);
            }

            return returnvalue;
        }
        /// <summary>
        /// Turns a value into big-endian hex text ending in "\n". With arraylength 0 the buffer
        /// takes counter ÷ 8 + 1 bytes, where counter is one past the highest set bit. For 4096 the
        /// highest bit is 12, so counter is 13 and the buffer has 2 bytes, giving "1000". A value
        /// of 0 gives "00" and 255 gives "00FF".
        /// </summary>
        private string ConvertToHexString(uint data, uint arraylength = 0)
        {
            uint value = data;
            int counter = 0;
            int hex = 0;
            int mask = 0;

            byte[] hexValue = new byte[arraylength];

            if (arraylength == 0)
            {
                // Clears the set bits one by one from the bottom; the loop stops when none are
                // left, with counter one past the highest set bit.
                for (; value != 0; counter++)
                {
                    if ((value & (1 << counter)) != 0)
                    {
                        value -= (uint)1 << counter; // value ohne das zum ersten Mal gesetzte Bit
                    }
                }
                hexValue = new byte[counter / 8 + 1];
                arraylength = (uint)counter / 8 + 1;
                counter = 0;
            }

            // Second pass: bit number counter goes to bit mask of the byte hex places from the
            // end, so low bits land in the last byte.
            for (; data != 0; counter++)
            {
                if ((data & (1 << counter)) != 0)
                {

                    hexValue[arraylength - hex - 1] += (byte)(1 << mask);
                    data -= (uint)1 << counter;
                }
                mask++;
                if (mask == 8)
                {
                    mask = 0;
                    hex++;
                }
            }

            // Convert.ToHexString writes upper-case hex, two characters per byte.
            return Convert.ToHexString(hexValue) + "\n";
        }
        /// <summary>
        /// True only when booldata is set and the line decodes to 1: "01" gives true, "02" gives
        /// false.
        /// </summary>
        private bool ConvertFromHexString(string hexstring, bool booldata)
        {
            if (booldata)
            {
                if (ConvertFromHexString(hexstring) == 1) return true;
                else return false;
            }
            else return false;
        }
        /// <summary>
        /// Reads datalength consecutive lines from startAdress. With booldata false it fills false
        /// and reads no lines.
        /// </summary>
        private bool[] ConvertFromHexString(string[] hexstring, bool booldata, uint datalength, uint startAdress)
        {
            bool[] rv = new bool[datalength];
            for (int i = 0; i < datalength; i++)
            {
                if (booldata)
                {
                    if (ConvertFromHexString(hexstring[startAdress]) == 1) rv[i] = true;
                    else rv[i] = false;
                }
                else rv[i] = false;
                startAdress++;
            }
            return rv;
        }
        /// <summary>
        /// Reads rows slot first and flag second, matching the writer, and advances one line per
        /// flag.
        /// </summary>
        private bool[][] ConvertFromHexString(string[] hexstring, bool booldata, uint datalength, uint secondDim, uint startAdress)
        {
            bool[][] rv = new bool[datalength][];
            for (int i = 0; i < datalength; i++) rv[i] = new bool[secondDim];
            for (int i = 0; i < datalength; i++)
            {
                for (int j = 0; j < secondDim; j++)
                {
                    if (booldata)
                    {
                        if (ConvertFromHexString(hexstring[startAdress]) == 1) rv[i][j] = true;
                        else rv[i][j] = false;
                    }
                    else rv[i][j] = false;
                    startAdress++;
                }
            }
            return rv;
        }
        /// <summary>
        /// Reads datalength consecutive hex lines as numbers.
        /// </summary>
        private uint[] ConvertFromHexString(string[] hexstring, uint datalength, uint startAdress)
        {
            uint[] rv = new uint[datalength];
            for (int i = 0; i < datalength; i++)
            {
                rv[i] = ConvertFromHexString(hexstring[startAdress]);
                startAdress++;
            }
            return rv;
        }
        /// <summary>
        /// Inverse of ConvertToHexString: walks the bytes from last to first and adds each set bit
        /// at the running bit position. For "1000", the last byte 0x00 adds nothing, and bit 4 of
        /// 0x10 lands at position 12, giving 4096. Odd-length or non-hex text throws
        /// FormatException.
        /// </summary>
        private uint ConvertFromHexString(string hexstring)
        {
            uint counter = 0;
            uint value = 0;
            byte[] bytes = Convert.FromHexString(hexstring);
            for (uint i = 0; i < bytes.Length; i++)
            {
                for (uint j = 0; j < 8; j++)
                {
                    if ((bytes[bytes.Length - i - 1] & (1 << (int)j)) != 0)
                    {
                        value += (uint)1 << (int)counter;
                    }
                    counter++;
                }
            }
            return value;
        }
        /// <summary>
        /// Joins the decimal text of each byte with no separator, so {1, 23} gives "123".
        /// </summary>
        private string ConvertToStringNew(byte[] data, uint arraylength = 0)
        {
            string returnvalue = "";
            for (int i = 0; i < data.Length; i++)
            {
                returnvalue += Convert.ToString(data[i]);
            }

            return returnvalue;
        }
        #endregion

        #region Methods
        /// <summary>
        /// One-shot: stops itself on its first tick and sends the form behind other windows.
        /// </summary>
        private void timer_progress_Tick(object sender, EventArgs e)
        {
            timer_progress.Stop();
            SendToBack();
        }
        /// <summary>
        /// On closing, e.Cancel takes the dialog's cancelstate. Yes closes without saving. No runs
        /// the save dialog and then closes. Cancel, or closing the box, keeps the form open.
        /// </summary>
        private void CamController_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.Info(e);
            e.Cancel = YesNoHandler("Exit without saving?", "Exit", true);

            if ((!yesnostate) && (!cancelstate))
            {
                buttonProgramSave_Click(sender, e);
            }
        }
        #endregion

        #region Message Handle

        /// <summary>
        /// Shows a modal box. cancelstate is true and yesnostate false until a button handler sets
        /// them, so closing the box without a button counts as cancel and as no.
        /// </summary>
        private bool YesNoHandler(string text, string headline, bool cancel)
        {
            cancelstate = true;
            yesnostate = false;
            // A new box is created on every call, and its three buttons are wired to the handlers
            // below.
            YNBox = new YesNoBox(text, headline, cancel);
            YNBox.button_No.Click += new EventHandler(YesNoBox_Button_No);
            YNBox.button_yes.Click += new EventHandler(YesNoBox_Button_Yes);
            YNBox.button_Cancel.Click += new EventHandler(YesNoBox_Button_Cancel);
            YNBox.button_Cancel.Select();
            // Blocks until a button handler or the user closes the box. The flags set by the
            // handlers are then read.
            YNBox.ShowDialog();
            if (cancel) 
            return cancelstate;
            else return yesnostate;
        }

        private void YesNoBox_Button_No(object sender, EventArgs e)
        {
            YNBox.Close();
            cancelstate = false;
            yesnostate = false;
        }
        private void YesNoBox_Button_Yes(object sender, EventArgs e)
        {
            YNBox.Close();
            cancelstate = false;
            yesnostate = true;
        }
        private void YesNoBox_Button_Cancel(object sender, EventArgs e)
        {
            YNBox?.Close();
            cancelstate = true;
        }

        /// <summary>
        /// Shows a modal box owned by this form, green for a positive message and red otherwise,
        /// and disposes it afterwards. The form is activated first so that the box appears in
        /// front.
        /// </summary>
        public void MessageBoxHandler(string text, string header, bool positivemessage)
        {
            Color c;
            if (positivemessage)
                c = Color.Green;
            else c = Color.Red;

            if (MessageBoxCam == null)
            {
                MessageBoxCam = new CamMessageBox(text, header, c);
                MessageBoxCam.button_Close.Click += new EventHandler(MessageBoxCam_Button_Close);
            }
            Activate();
            MessageBoxCam.ShowDialog(this);
            MessageBoxCam.Dispose();
            MessageBoxCam = null;
        }

        private void MessageBoxCam_Button_Close(object sender, EventArgs e)
        {
            MessageBoxCam.Close();
        }

        #endregion

        #region ComPort find Methods
        /// <summary>
        /// Lists serial ports through WMI: it keeps the Win32_PnPEntity objects whose ClassGuid
        /// matches the fixed GUID and reads each one's PortName from the registry. Entries look
        /// like "port: caption", which StartPowerOn_Click splits on ':'. Inserting at index 0 shows
        /// them in reverse enumeration order.
        /// </summary>
        private void ComPort_search()
        {
            List<String> portnames = new List<string>();
            using (var searcher = new ManagementClass("Win32_PnPEntity"))
            {
                Logger.Info("Searching for Com Ports");
                camSetup1.ComPort.Items.Clear();
                foreach (ManagementObject obj in searcher.GetInstances())
                {
                    object classGuid = obj.GetPropertyValue("ClassGuid");
                    if (classGuid == null)
                    {
                        continue;
                    }
                    if (classGuid.ToString().ToUpper() == "{4D36E978-E325-11CE-BFC1-08002BE10318}")
                    {
                        String name = obj.GetPropertyValue("Caption").ToString();

                        String man = obj.GetPropertyValue("Manufacturer").ToString();
                        String pnpdevid = obj.GetPropertyValue("PnpDeviceID").ToString();
                        // The port name is read from the device's "Device Parameters" registry
                        // key, found by its PnP device ID.
                        String regpath = @"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Enum\" + pnpdevid + @"\Device Parameters";
                        var port_name = Registry.GetValue(regpath, "PortName", "").ToString();

                        // The caption is cut before " (COM", so "USB Serial Device (COM4)" becomes
                        // "USB Serial Device".
                        int index = name.IndexOf(" (COM");
                        if (index > 0)
                            name = name.Substring(0, index);
                        portnames.Add(port_name + ": " + name);
                        camSetup1.ComPort.Items.Insert(0, port_name + ": " + name);
                        Logger.Info("Found: " + port_name + ": " + name);
                    }
                }
                comPorts = portnames;
            }
        }

        /// <summary>
        /// Background version of the search: the thread builds a new list and swaps it into
        /// comPorts when done. The combo box is refilled at once from the previous list, and
        /// timer_comSearch picks up the new list once it is ready.
        /// </summary>
        private void ComPort_search_thread()
        {
            Thread portsearch = new Thread(() =>
            {
                List<String> portnames = new List<string>();
                threadalive = true;
                using (var searcher = new ManagementClass("Win32_PnPEntity"))
                {
                    Logger.Info("Searching for Com Ports");
                    foreach (ManagementObject obj in searcher.GetInstances())
                    {
                        object classGuid = obj.GetPropertyValue("ClassGuid");
                        if (classGuid == null)
                        {
                            continue;
                        }
                        if (classGuid.ToString().ToUpper() == "{4D36E978-E325-11CE-BFC1-08002BE10318}")
                        {
                            String name = obj.GetPropertyValue("Caption").ToString();

                            String man = obj.GetPropertyValue("Manufacturer").ToString();
                            String pnpdevid = obj.GetPropertyValue("PnpDeviceID").ToString();
                            String regpath = @"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Enum\" + pnpdevid + @"\Device Parameters";
                            var port_name = Registry.GetValue(regpath, "PortName", "").ToString();

                            int index = name.IndexOf(" (COM");
                            if (index > 0)
                                name = name.Substring(0, index);
                            portnames.Add(port_name + ": " + name);
                            Logger.Info("Found: " + port_name + ": " + name);
                        }
                    }
                }
                comPorts = portnames;
                threadalive = false;
            });
            portsearch.Start();
            // The new list isn't waited for here, so this fill uses whatever comPorts held before
            // the thread started.
            camSetup1.ComPort.Items.Clear();
            for (int i = 0; i < comPorts.Count; i++)
                camSetup1.ComPort.Items.Insert(0, comPorts[i]);
            // The designer sets no Interval for this timer, so it runs at the WinForms default of
            // 100 ms.
            timer_comSearch.Start();
        }

        private void ComPort_Enter(object sender, EventArgs e)
        {
            ComPort_search_thread();
            timer_activeComSearch.Start();
        }

        private void ComPort_Leave(object sender, EventArgs e)
        {
            timer_activeComSearch.Stop();
        }
        /// <summary>
        /// Refills only when the counts differ, so a list of the same length with different names
        /// is not shown. The timer restarts itself while the search thread is still running.
        /// </summary>
        private void timer_comSearch_Tick(object sender, EventArgs e)
        {
            timer_comSearch.Stop();
            if (comPorts.Count != camSetup1.ComPort.Items.Count)
            {
                camSetup1.ComPort.Items.Clear();
                for (int i = 0; i < comPorts.Count; i++)
                    camSetup1.ComPort.Items.Insert(0, comPorts[i]);
            }
            if (threadalive) timer_comSearch.Start();


        }

        /// <summary>
        /// Repeats the search every 5 seconds while the port box has focus.
        /// </summary>
        private void timer_activeComSearch_Tick(object sender, EventArgs e)
        {
            ComPort_search_thread();
        }

        #endregion

        #region MatrixEncrypt Methods

        /// <summary>
        /// One dongle operation wrapped in Init and Release. The API transforms a copy of the value
        /// in place through ref, and that copy is returned; the status values don't affect the
        /// result.
        /// </summary>
        private long Encrypt(long data)
        {
            long en_data = data;
            Int16 match_status = MXAPI.Matrix.Init_MatrixAPI();
            Int16 node_n = MXAPI.Matrix.Dongle_Count(DNG_Port);
            match_status = MXAPI.Matrix.Dongle_EncryptData(Port - 6392672, ref en_data, node_n, DNG_Port);
            match_status = MXAPI.Matrix.Release_MatrixAPI();

            return en_data;
        }
        /// <summary>
        /// Same wrapping as Encrypt, calling the decrypt operation instead.
        /// </summary>
        private long Decrypt(long _data)
        {
            long en_data = _data;
            Int16 match_status = MXAPI.Matrix.Init_MatrixAPI();
            Int16 node_n = MXAPI.Matrix.Dongle_Count(DNG_Port);
            match_status = MXAPI.Matrix.Dongle_DecryptData(Port- 6392672, ref en_data, node_n, DNG_Port);
            match_status = MXAPI.Matrix.Release_MatrixAPI();

            return en_data;
        }

        /// <summary>
        /// Periodic form of the constructor's dongle check, run from timer_dongle. Each failure
        /// increases donglecounter. Status 0 only shows a message and returns; the other failures
        /// also throw, so the exception leaves the timer tick.
        /// </summary>
        private void searchdongle()
        {
            long key = 3615626362;
            long constant = 3109330936;

            // Random number generator
            Random rnd = new Random();
            long rod = rnd.NextInt64() >> 48;
            key = key - rod;

            Logger.Info("Checking for dongle.");
            // After ten failures it shows the error box in an endless loop, blocking further use
            // of the form.
            if (donglecounter >= 10)
            {
                while (true)
                {
                    Logger.Error("No Dongle found! Programm stopped!");
                    MessageBoxHandler("No Dongle found! Programm stopped!", "Error", false);
                }
            }
            try
            {
                MXAPI.Matrix.Init_MatrixAPI();
                short status = MXAPI.Matrix.Dongle_Find();
                MXAPI.Matrix.Release_MatrixAPI();
                if (status == 0)
                {
                    Logger.Error("No Dongle found");
                    // The message shows the attempts left, counted before the increment: the first
                    // miss shows 10.
                    MessageBoxHandler("No Dongle found! Please add Dongle. " + (10 - donglecounter).ToString(), "Error", false);
                    donglecounter++;
                    return;
                }
                else if (status == -5)
                {
                    Logger.Error("Needed Port ist occupied");
                    MessageBoxHandler("Needed Port ist occupied! Dongle needs Port 85.", "Error", false);
                    donglecounter++;
                    throw new Exception("Needed Port ist occupied");
                }
                else if (status > 0)
                {
                    DNG_Port = status;
                    //decrypt and check if it is the right dongle
                    long de_ck = Decrypt(APPID);

                    if (de_ck - rod == key + constant)
                    { /* Dongle found and matching */ }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Dongle Decryption ERROR");
                        Logger.Error("Dongle Decryption ERROR. Maybe false dongle");
                        donglecounter++;
                        throw new Exception("Dongle Decryption ERROR");
                    }
                }
                else
                {
                    Logger.Error("Undefined Dongele Error");
                    MessageBoxHandler("Dongle Error", "Error", false);
                    donglecounter++;
                    throw new Exception("Dongle Error");
                }

            }
            catch (Exception ex)
            {
                Logger.Info("Error during Dongle intialization.");
                Logger.Error(ex);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Runs every 20 seconds once the constructor has started the timer.
        /// </summary>
        private void timer_dongle_Tick(object sender, EventArgs e)
        {
            searchdongle();
        }

        #endregion
    }
}
