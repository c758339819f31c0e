/*
 * Bridges a gamepad to vJoy device 1 and mirrors its state on the form. On load it creates the
 * gamepad, subscribes to its data event, then checks, acquires and resets the vJoy device. Each
 * data event turns sticks, triggers and buttons into one shared report, sends it to the device,
 * and then shows pressed buttons and axis values on the form's controls. A timer sets vJoy button
 * 1 from the A button and reconnects the gamepad whenever it reports not connected. Closing the
 * form disposes the gamepad and releases the device.
 */
using System;
using System.Windows.Forms;
using XboxOneDriver;
using vJoyInterfaceWrap;
using System.Collections;

namespace XboxOneDriverApp
{
    public partial class GamePadTestForm : Form
    {
        private XboxOneGamepad gamepad;
        private vJoy joystick;
        /// <summary>
        /// Report reused by every data event; only the fields assigned in gamepad_OnDataArrive
        /// change between sends.
        /// </summary>
        private vJoy.JoystickState iReport;
        /// <summary>
        /// vJoy device number, set to 1 on load and passed to every later device call.
        /// </summary>
        private uint id;

        public GamePadTestForm()
        {
            InitializeComponent();
        }

        private void GamePadTestForm_Load(object sender, EventArgs e)
        {
            gamepad = new XboxOneGamepad();
            gamepad.OnDataArrive += gamepad_OnDataArrive;

            joystick = new vJoy();

            if (!joystick.vJoyEnabled())
            {
                MessageBox.Show("VJoy not enabled!");
                this.Close();
            }

            id = 1;
            // Busy, missing or unrecognised statuses close the form.
            VjdStat status = joystick.GetVJDStatus(id);
            switch (status)
            {
                case VjdStat.VJD_STAT_OWN:
                    break;
                case VjdStat.VJD_STAT_FREE:
                    break;
                case VjdStat.VJD_STAT_BUSY:
                    this.Close();
                    break;
                case VjdStat.VJD_STAT_MISS:
                    this.Close();
                    break;
                default:
                    this.Close();
                    break;
            }

            // Acquisition is only attempted when the status is free.
            if ((status == VjdStat.VJD_STAT_OWN) || ((status == VjdStat.VJD_STAT_FREE) && !joystick.AcquireVJD(id)))
            {
                MessageBox.Show("Failed to acquire vJoy device number 1");
                this.Close();
            }

            // Clears the device's inputs before the first report is sent.
            joystick.ResetVJD(id);
        }

        void gamepad_OnDataArrive(XboxOneGamepad pad, XboxOneButtonData buttons)
        {
            iReport.bDevice = (byte)id;

            // map xbox one stick coordinates to vjoy stick axis
            iReport.AxisX = (buttons.stick_left_x + short.MaxValue) / 2;
            // Y is negated, so the axis runs opposite to the stick's Y. The full stick range is
            // halved into 0..32767, and a centred stick (0) becomes 16383.
            iReport.AxisY = (-buttons.stick_left_y + short.MaxValue) / 2;
            // The right stick fills the rotation axes the same way: stick_right_x of -32768 gives
            // 0 through integer division, and 32767 gives 32767.
            iReport.AxisXRot = (buttons.stick_right_x + short.MaxValue) / 2;
            iReport.AxisYRot = (-buttons.stick_right_y + short.MaxValue) / 2;

            // Trigger values share the 0..1024 scale of the trigger bars; 1024 gives 0.5, and 0.5
            // * 65535 truncates to 32767, so the Z axes span 0..32767 like the stick axes.
            float trigger_val_left = buttons.trigger_left / 1024f / 2;
            float trigger_val_right = buttons.trigger_right / 1024f / 2;
            iReport.AxisZ = (int)(trigger_val_left * ushort.MaxValue);
            iReport.AxisZRot = (int)(trigger_val_right * ushort.MaxValue);

            // Bits follow the array order, so a is bit 0 and centerButton is bit 10; copying the
            // 11 bits into one int yields the Buttons mask.
            BitArray bits = new BitArray(new bool[] {
            buttons.a,
            buttons.b,
            buttons.x,
            buttons.y,
            buttons.bumper_left,
            buttons.bumper_right,
            buttons.back,
            buttons.start,
            buttons.stick_left_click,
            buttons.stick_right_click,
            buttons.centerButton
            });
            int[] arr = new int[1];
            bits.CopyTo(arr, 0);
            iReport.Buttons = (uint)arr[0];

            // write direction data
            byte top = 1, value = 0, bottom = 3, right = 2;

            // Packs four fixed 4-bit hat values with top in the lowest nibble, so bHats does not
            // change with the d-pad input.
            iReport.bHats = (uint)(right << 12 | bottom << 8 | value << 4 | top);

            joystick.UpdateVJD(id, ref iReport);

            // Invoke runs these updates on the thread that owns the controls; the stick TrackBars
            // span -32768..32767, so raw stick values are assigned unchanged.
            btn_A.Invoke(new Action(() =>
            {
                this.btn_BigButton.Visible = buttons.centerButton;
                this.btn_Start.Visible = buttons.start;
                this.btn_Back.Visible = buttons.back;
                this.btn_A.Visible = buttons.a;
                this.btn_B.Visible = buttons.b;
                this.btn_X.Visible = buttons.x;
                this.btn_Y.Visible = buttons.y;
                this.btn_DpadUp.Visible = buttons.dpad_up;
                this.btn_DpadDown.Visible = buttons.dpad_down;
                this.btn_DpadLeft.Visible = buttons.dpad_left;
                this.btn_DpadRight.Visible = buttons.dpad_right;
                this.btn_LeftBumper.Visible = buttons.bumper_left;
                this.btn_rightBumper.Visible = buttons.bumper_right;
                this.btn_LeftStick.Visible = buttons.stick_left_click;
                this.btn_RightStick.Visible = buttons.stick_right_click;
                this.btn_LeftTrigger.Value = buttons.trigger_left;
                this.btn_RightTrigger.Value = buttons.trigger_right;
                this.btn_LeftStickX.Value = buttons.stick_left_x;
                this.btn_LeftStickY.Value = buttons.stick_left_y;
                this.btn_RightStickX.Value = buttons.stick_right_x;
                this.btn_RightStickY.Value = buttons.stick_right_y;
            }));
        }

        private void GamePadTestForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the gamepad and gives the vJoy device back once the form has closed.
            gamepad.Dispose();
            joystick.RelinquishVJD(id);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 20 ms, as set on the timer, independently of the data events.
            joystick.SetBtn(gamepad.Data.a, id, 1);
            if (!gamepad.Connected)
            {
                gamepad.Connect();
            }
        }
    }
}
