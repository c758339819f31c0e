/*
 * Starts the program with the argument test, sends one report for pad 1, and checks both the vJoy
 * line printed for device 1 and the controls that show the pad's state.
 */
using System.Windows.Forms;
using Xunit;

namespace XboxOneDriver.Tests
{
    public class GamePadTestFormTests
    {
        [Fact]
        public void ShowsPad1AndFeedsVJoyDevice1()
        {
            using (var pads = new Pads("045e-02d1-1"))
            {
                pads.Start("test");
                pads.WaitFor("vJoy 1: acquired");
                var a = pads.Find<PictureBox>("btn_A");
                var b = pads.Find<PictureBox>("btn_B");
                var leftStickX = pads.Find<TrackBar>("btn_LeftStickX");
                var leftTrigger = pads.Find<ProgressBar>("btn_LeftTrigger");

                // A, left trigger 512, left stick full left.
                pads.Send("045e-02d1-1", "20 00 01 0e 10 00 00 02 00 00 00 80 00 00 00 00 00 00");
                pads.WaitFor("vJoy 1: X=0 Y=16383 Z=16383 RX=16383 RY=16383 RZ=0 POV=8961 Buttons=0x00000001");
                // This is polled because the vJoy line does not tell when the controls are
                // updated. The same trigger of 512 reads 512 on the progress bar and 16383 as Z.
                Pads.Until(() => pads.OnUi(() => a.Visible && !b.Visible && leftStickX.Value == -32768 && leftTrigger.Value == 512));
            }
        }
    }
}
