using System.Collections.Concurrent;
using Xunit;

namespace XboxOneDriver.Tests
{
    public class XboxOneGamepadTests
    {
        const string Pad1 = "045e-02d1-1", Pad2 = "045e-02d1-2";

        /// <summary>
        /// Waits up to 5 seconds for the next decoded report and fails the test if none comes.
        /// </summary>
        static XboxOneButtonData Next(BlockingCollection<XboxOneButtonData> reports)
        {
            XboxOneButtonData data;
            Assert.True(reports.TryTake(out data, 5000));
            return data;
        }

        [Fact]
        public void OpensThePadOfItsIndexAndDecodesItsReports()
        {
            using (var pads = new Pads(Pad1, Pad2, "046d-c52b-1"))
            using (var gamepad = new XboxOneGamepad(2))
            {
                var reports = new BlockingCollection<XboxOneButtonData>();
                gamepad.OnDataArrive += (pad, data) => reports.Add(data);
                Assert.True(gamepad.Connected);
                // Counts the two 045e-02d1 files but not the 046d-c52b file.
                Assert.Equal(2, XboxOneGamepad.AllGamepads);
                // Disposing another open pad leaves this one open.
                new XboxOneGamepad(1).Dispose();

                // B on pad 1 must not arrive: only pad 2 is open.
                pads.Send(Pad1, "20 00 01 0e 20 00 00 00 00 00 00 00 00 00 00 00 00 00");
                // The values are little-endian: 00 04 is a trigger of 1024, and 00 80 is 0x8000,
                // read as -32768. Byte 4 0x10 is A and byte 5 0x01 is D-pad up.
                pads.Send(Pad2, "20 00 01 0e 10 01 00 04 00 00 00 80 00 00 00 00 00 00");
                var buttons = Next(reports);
                Assert.True(buttons.a && buttons.dpad_up && !buttons.b);
                Assert.Equal(1024, buttons.trigger_left);
                Assert.Equal(-32768, buttons.stick_left_x);
                // Data holds the report last passed to OnDataArrive.
                Assert.Equal(buttons, gamepad.Data);

                pads.Send(Pad2, "07 20 02 02 01 5b");
                Assert.True(Next(reports).centerButton);

                // Too short and of another type: dropped, so the B report comes next, with the
                // guide button still held.
                pads.Send(Pad2, "20");
                pads.Send(Pad2, "0a 00 03 0e 20 00 00 00 00 00 00 00 00 00 00 00 00 00");
                pads.Send(Pad2, "20 00 04 0e 20 00 00 00 00 00 00 00 00 00 00 00 00 00");
                buttons = Next(reports);
                Assert.True(buttons.b && buttons.centerButton);

                pads.Send(Pad2, "07 20 05 02 00 5b");
                Assert.False(Next(reports).centerButton);
            }
        }

        [Fact]
        public void StaysDisconnectedWithoutItsPad()
        {
            using (new Pads(Pad1, Pad2))
            using (var gamepad = new XboxOneGamepad(5))
            {
                // No file has index 5, so the gamepad stays unconnected and still disposes without
                // error.
                Assert.False(gamepad.Connected);
            }
        }
    }
}
