using System.Drawing;
using System.Windows.Forms;
using vJoyInterfaceWrap;
using XboxOneDriverApp.Properties;
using Xunit;

namespace XboxOneDriver.Tests
{
    public class MainFormTests
    {
        const string Pad1 = "045e-02d1-1";

        /// <summary>
        /// Compares images by their top-left pixel rather than by reference, so a resource and the
        /// image a control shows count as equal when that pixel matches.
        /// </summary>
        static Color Pixel(Image image)
        {
            return ((Bitmap)image).GetPixel(0, 0);
        }

        [Fact]
        public void FeedsPadReportsToItsVJoyDevice()
        {
            using (var pads = new Pads(Pad1))
            {
                pads.Start();
                pads.WaitFor("vJoy 1: acquired");

                // A and B, D-pad right, left trigger 1024, left stick full right and up.
                pads.Send(Pad1, "20 00 01 0e 30 08 00 04 00 00 ff 7f ff 7f 00 00 00 00");
                // The stick bytes ff 7f are 32767 each, giving X=32767 and Y=0 for full up. A and
                // B set bits 0 and 1, and the trigger of 1024 reads as Z=32767.
                pads.WaitFor("vJoy 1: X=32767 Y=0 Z=32767 RX=16383 RY=16383 RZ=0 POV=9000 Buttons=0x00000003");

                // With checkBox1 checked, the trigger-only report below also sets bit 11 (0x800),
                // while Z stays 32767.
                var triggerButton = pads.Find<CheckBox>("checkBox1");
                pads.OnUi(() => triggerButton.Checked = true);
                pads.Send(Pad1, "20 00 02 0e 00 00 00 04 00 00 00 00 00 00 00 00 00 00");
                pads.WaitFor("vJoy 1: X=16383 Y=16383 Z=32767 RX=16383 RY=16383 RZ=0 POV=4294967295 Buttons=0x00000800");

                // The guide report adds bit 10, giving 0xC00, and bit 11 from the trigger held in
                // the last input report stays set.
                pads.Send(Pad1, "07 20 03 02 01 5b");
                pads.WaitFor("vJoy 1: X=16383 Y=16383 Z=32767 RX=16383 RY=16383 RZ=0 POV=4294967295 Buttons=0x00000C00");
            }
        }

        [Fact]
        public void RefreshConnectsANewPadThenAcquiresItsVJoyDevice()
        {
            using (var pads = new Pads(Pad1))
            {
                pads.Start();
                pads.WaitFor("vJoy 1: acquired");
                var refresh = pads.Find<Button>("button1");
                var slot3 = pads.Find<PictureBox>("gamePad3");

                // The new file with index 3 shows up at the next enumeration. The first click only
                // shows the pad in slot 3 and leaves vJoy 3 free; the second click acquires it and
                // swaps in the logo.
                pads.Add("045e-02d1-3");
                // OnUi takes a Func, hence the dummy 0.
                pads.OnUi(() => { refresh.PerformClick(); return 0; });
                Assert.Equal(Pixel(Resources.xbox_gamepad), pads.OnUi(() => Pixel(slot3.Image)));
                Assert.Equal(VjdStat.VJD_STAT_FREE, new vJoy().GetVJDStatus(3));

                pads.OnUi(() => { refresh.PerformClick(); return 0; });
                Assert.Equal(VjdStat.VJD_STAT_OWN, new vJoy().GetVJDStatus(3));
                Assert.Equal(Pixel(Resources.xbox_one_logo), pads.OnUi(() => Pixel(slot3.Image)));
            }
        }

        [Fact]
        public void AdditionalGamepadsShowsSlots9To16()
        {
            using (var pads = new Pads())
            {
                pads.Start();
                var additional = pads.Find<CheckBox>("checkBox2");
                var slot9 = pads.Find<PictureBox>("gamePad9");
                var slot16 = pads.Find<PictureBox>("gamePad16");
                Assert.False(pads.OnUi(() => slot9.Visible));

                pads.OnUi(() => additional.Checked = true);
                Assert.True(pads.OnUi(() => slot9.Visible && slot16.Visible));
                // The height follows the checkbox: 586 with slots 9 to 16 shown and 348 without.
                // Until tolerates the change landing later.
                Pads.Until(() => pads.OnUi(() => pads.Form.Height) == 586);

                pads.OnUi(() => additional.Checked = false);
                Assert.False(pads.OnUi(() => slot9.Visible));
                Pads.Until(() => pads.OnUi(() => pads.Form.Height) == 348);
            }
        }

        [Fact]
        public void ClosingReleasesTheVJoyDevices()
        {
            using (var pads = new Pads(Pad1, "045e-02d1-2"))
            {
                pads.Start();
                pads.WaitFor("vJoy 2: acquired");
                pads.Close();
                // These checks run before Dispose relinquishes all 16 devices, so FREE here comes
                // from the program closing, not from cleanup.
                Assert.Equal(VjdStat.VJD_STAT_FREE, new vJoy().GetVJDStatus(1));
                Assert.Equal(VjdStat.VJD_STAT_FREE, new vJoy().GetVJDStatus(2));
            }
        }
    }
}
