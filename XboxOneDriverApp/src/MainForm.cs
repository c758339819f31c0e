/*
 * Bridges up to sixteen gamepads to virtual joysticks. On load it creates one XboxOneGamepad per
 * slot, subscribes to its data and connection events, and shows each slot's state as an image. The
 * refresh handler, also run once at load, connects pads that are not connected and acquires a vJoy
 * device with the same one-based id for each connected pad that has none. Each data event turns
 * that pad's sticks, triggers, d-pad and buttons into one vJoy report. A disconnect releases the
 * slot's device, and closing the form disposes every pad and releases every held device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using XboxOneDriver;
using System.Collections;
using vJoyInterfaceWrap;

namespace XboxOneDriverApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The three arrays share a zero-based slot index: slot i is created with i + 1, looked up
        /// again as Index - 1, and uses vJoy device id i + 1.
        /// </summary>
        XboxOneGamepad[] gamepads = new XboxOneGamepad[16];
        /// <summary>
        /// A null entry means no device is held for that slot; only button1_Click fills entries,
        /// and only a disconnect clears them.
        /// </summary>
        vJoy[] joysticks = new vJoy[16];
        PictureBox[] gamepadStatus = new PictureBox[16];

        /// <summary>
        /// Read while each report is built, so toggling checkBox1 affects the next report.
        /// </summary>
        public bool triggerButtons = false;
        /// <summary>
        /// Keeps timer1_Tick from running until Load has filled the gamepads and gamepadStatus
        /// arrays.
        /// </summary>
        bool loaded = false;

        public MainForm()
        {
            InitializeComponent();
            // The form starts sized to show only the first eight slots; checkBox2 switches between
            // heights 348 and 586.
            panel_additional.Visible = false;
            this.Size = new System.Drawing.Size(462, 348);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The designer declares the boxes in a different order, so this mapping decides which
            // box shows which slot.
            gamepadStatus[0] = gamePad1;
            gamepadStatus[1] = gamePad2;
            gamepadStatus[2] = gamePad3;
            gamepadStatus[3] = gamePad4;
            gamepadStatus[4] = gamePad5;
            gamepadStatus[5] = gamePad6;
            gamepadStatus[6] = gamePad7;
            gamepadStatus[7] = gamePad8;
            gamepadStatus[8] = gamePad9;
            gamepadStatus[9] = gamePad10;
            gamepadStatus[10] = gamePad11;
            gamepadStatus[11] = gamePad12;
            gamepadStatus[12] = gamePad13;
            gamepadStatus[13] = gamePad14;
            gamepadStatus[14] = gamePad15;
            gamepadStatus[15] = gamePad16;

            for (int i = 0; i < 16; i++)
            {
                var g = new XboxOneGamepad(i + 1);

                g.OnConnectedChanged += g_OnConnectedChanged;
                g.OnDataArrive += g_OnDataArrive;

                gamepads[i] = g;

                if (g.Connected)
                    gamepadStatus[i].Image = Properties.Resources.xbox_one_logo;
                else
                    gamepadStatus[i].Image = Properties.Resources.xbox_one_logo_dark;
            }

            // Runs the refresh once, so pads already connected get vJoy devices without a click;
            // the handler does not use its sender.
            button1_Click(null, EventArgs.Empty);

            loaded = true;
        }

        void g_OnDataArrive(XboxOneGamepad gamepad, XboxOneButtonData buttons)
        {
            var j = joysticks[gamepad.Index - 1];
            // No device is held when acquisition failed or no refresh has run since the pad
            // connected.
            if (j == null)
                return;

            // Each pad reports on its own thread, so each event fills its own report.
            var iReport = new vJoy.JoystickState();
            // fill data
            iReport.bDevice = (byte)gamepad.Index;

            ushort max_vjoy = ushort.MaxValue;
            short shift = short.MaxValue;


            // Sticks are offset by 32767 and halved into the axis range 0..32767, so centred is
            // 16383. Y is negated, so up lowers the vJoy axis.
            iReport.AxisX = (buttons.stick_left_x + shift) / 2;
            // For example, full up with stick_left_y = 32767 gives (-32767 + 32767) / 2 = 0.
            iReport.AxisY = (-buttons.stick_left_y + shift) / 2;

            iReport.AxisXRot = (buttons.stick_right_x + shift) / 2;
            iReport.AxisYRot = (-buttons.stick_right_y + shift) / 2;

            // Triggers are divided by 2048 and then scaled to 65535, so a raw value of 1024 gives
            // 0.5 * 65535 = 32767.5, truncated to 32767.
            float trigger_val_left = buttons.trigger_left / 2048f;
            float trigger_val_right = buttons.trigger_right / 2048f;
           
            
            iReport.AxisZ = (int)(trigger_val_left * max_vjoy);
            iReport.AxisZRot = (int)(trigger_val_right * max_vjoy);



            // Degrees clockwise from up, with up alone left at 0. Right is checked first, so
            // right+up gives 45 and right+down gives 135; down+left gives 225.
            int direction = 0;
            if (buttons.dpad_right)
            {
                if (buttons.dpad_up)
                    direction += 45;
                else if (buttons.dpad_down)
                    direction += 135;
                else
                    direction += 90;
            }
            else if (buttons.dpad_down)
            {
                if (buttons.dpad_left)
                    direction += 225;
                else
                    direction += 180;
            }
            else if (buttons.dpad_left)
            {
                if (buttons.dpad_up)
                    direction += 315;
                else
                    direction += 270;
            }

            // A released pad sends uint.MaxValue; any press sends degrees times 100, so right
            // gives 9000 and up alone gives 0.
            if (!buttons.dpad_right && !buttons.dpad_up && !buttons.dpad_left && !buttons.dpad_down)
                iReport.bHats = uint.MaxValue;
            else
                iReport.bHats = (uint)(direction * 100);



            // Array order sets the bit positions: a is bit 0 and centerButton is bit 10. The
            // trigger bits 11 and 12 are set only while triggerButtons is on.
            var ba = new BitArray(new[] {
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
                        buttons.centerButton,
                        triggerButtons ? buttons.trigger_left > 0.1f :false,
                        triggerButtons ? buttons.trigger_right > 0.1f :false
            });

            int[] tempButtons = new int[1];
            // The 13 bits fill the low end of one int, and the higher bits stay zero; for example,
            // a and start pressed gives bits 0 and 7, which is 129.
            ba.CopyTo(tempButtons, 0);

            iReport.Buttons = (uint)tempButtons[0];


            // send data directly to virtual joystick
            j.UpdateVJD((uint)gamepad.Index, ref iReport);


        }

        void g_OnConnectedChanged(XboxOneGamepad gamepad, bool connected)
        {
            var j = joysticks[gamepad.Index - 1];

            // Only a disconnect releases the device. A reconnect does not acquire one again; that
            // waits for the next refresh.
            if (!connected)
            {
                if (j != null)
                {
                    DisableVJoy(j, gamepad);
                    joysticks[gamepad.Index - 1] = null;
                }
            }

            if (connected)
                gamepadStatus[gamepad.Index - 1].Image = Properties.Resources.xbox_one_logo;
            else
                gamepadStatus[gamepad.Index - 1].Image = Properties.Resources.xbox_one_logo_dark;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            panel_additional.Visible = checkBox2.Checked;
            if (panel_additional.Visible)
                this.Size = new System.Drawing.Size(462, 586);
            else
                this.Size = new System.Drawing.Size(462, 348);
        }

        /// <summary>
        /// Does nothing for a null joystick, so it can be called for slots that never acquired a
        /// device.
        /// </summary>
        static void DisableVJoy(vJoy joystick, XboxOneGamepad gamepad)
        {
            if (joystick != null)
            {
                joystick.RelinquishVJD((uint)gamepad.Index);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!loaded)
                return;

            for (int i = 0; i < joysticks.Length; i++)
            {
                var gamepad = gamepads[i];
                // Connected pads that hold a device get button 1 set from Data.a on every tick.
                // Disconnected slots are reset to the dark image, which replaces the darker image
                // left by a failed acquire.
                if (gamepad.Connected)
                {
                    var j = joysticks[i];
                    if (j != null)
                    {
                        j.SetBtn(gamepad.Data.a,
                                (uint)gamepad.Index, 1);
                    }
                }
                else
                {
                    gamepadStatus[i].Image = Properties.Resources.xbox_one_logo_dark;
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            triggerButtons = checkBox1.Checked;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < joysticks.Length; i++)
            {
                var gamepad = gamepads[i];
                if (gamepad.Connected)
                {
                    var j = joysticks[i];
                    if (j == null)
                    {
                        // Each slot gets its own vJoy instance. If the driver is not enabled, the
                        // form closes and the loop stops right away.
                        j = new vJoy();
                        if (!j.vJoyEnabled())
                        {
                            MessageBox.Show("VJoy not enabled!");
                            this.Close();
                            return;
                        }

                        var id = (uint)(i + 1);
                        var status = j.GetVJDStatus(id);

                        // Ids that are not free (owned, busy or missing), and free ids that fail to
                        // acquire, get the darker image and are not stored.
                        if (status != VjdStat.VJD_STAT_FREE || !j.AcquireVJD(id))
                        {
                            gamepadStatus[i].Image = Properties.Resources.xbox_one_logo_darker;
                        }
                        else
                        {
                            // Resets the acquired device before it is stored and marked with the
                            // bright logo.
                            j.ResetVJD(id);

                            joysticks[i] = j;
                            gamepadStatus[i].Image = Properties.Resources.xbox_one_logo;
                        }
                    }
                }
                else
                {
                    // A pad that connects here only gets the gamepad image. It acquires no device
                    // until a later refresh, because this loop does not visit the slot again.
                    gamepad.Connect();

                    if(gamepad.Connected)
                    {
                        gamepadStatus[i].Image = Properties.Resources.xbox_gamepad;
                    }
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes each pad, then releases its device; DisableVJoy skips null entries.
            for (int i = 0; i < gamepads.Length; i++)
            {
                gamepads[i].Dispose();
                DisableVJoy(joysticks[i], gamepads[i]);
            }
        }
    }
}
