using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using vJoyInterfaceWrap;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XboxOneDriver.Tests
{
    /// <summary>
    /// One test's USB_STUB_DIR folder of stand-in devices, the program's console output and, once
    /// started, the program itself.
    /// </summary>
    class Pads : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Output output = new Output();
        readonly TextWriter consoleOut = Console.Out;
        Thread program;
        public Form Form;

        public Pads(params string[] devices)
        {
            Directory.CreateDirectory(dir);
            foreach (string device in devices)
                Add(device);
            // This is set after the files exist. The device list reads this folder anew at each
            // call, so Add also works after Start.
            Environment.SetEnvironmentVariable("USB_STUB_DIR", dir);
            Console.SetOut(output);
        }

        public void Add(string device)
        {
            File.WriteAllText(Path.Combine(dir, device), "");
        }

        public void Send(string device, string report)
        {
            // The trailing newline matters, because the reader only delivers complete lines.
            File.AppendAllText(Path.Combine(dir, device), report + "\n");
        }

        /// <summary>
        /// Runs the program's entry point on its own thread and waits for its window.
        /// </summary>
        public void Start(params string[] args)
        {
            program = new Thread(() => typeof(XboxOneDriverApp.MainForm).Assembly.EntryPoint.Invoke(null, new object[] { args }));
            // Windows Forms needs an STA thread.
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Until(() => (Form = Application.OpenForms.Cast<Form>().FirstOrDefault()) != null && Form.Visible);
        }

        public T OnUi<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public T Find<T>(string name) where T : Control
        {
            // Single fails if the name matches no control or more than one.
            return OnUi(() => (T)Form.Controls.Find(name, true).Single());
        }

        public void Close()
        {
            OnUi(() => { Form.Close(); return 0; });
            // Fails if the entry point has not returned within 10 seconds of the window closing.
            Assert.True(program.Join(10000));
        }

        /// <summary>
        /// Waits for the program to print this whole line.
        /// </summary>
        public void WaitFor(string line)
        {
            // TrimEnd drops the carriage return that WriteLine may add, so only whole printed
            // lines match.
            Until(() => output.ToString().Split('\n').Any(l => l.TrimEnd() == line), line);
        }

        public static void Until(Func<bool> condition, string what = null)
        {
            // Waits about 10 seconds at most: 500 tries 20 ms apart, then one last check whose
            // failure carries the text in what.
            for (int i = 0; i < 500 && !condition(); i++)
                Thread.Sleep(20);
            Assert.True(condition(), what);
        }

        public void Dispose()
        {
            if (program != null && program.IsAlive)
                Close();
            // Like the end of the process, which gives back what the program still holds.
            LibUsbDotNet.UsbDevice.Exit();
            // vJoy ownership is static, so anything left owned would make the next test's acquire
            // fail.
            for (uint id = 1; id <= 16; id++)
                new vJoy().RelinquishVJD(id);
            Console.SetOut(consoleOut);
            Environment.SetEnvironmentVariable("USB_STUB_DIR", null);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Locks every write and every read, since the program's reader and UI threads print while
        /// the test thread calls ToString.
        /// </summary>
        class Output : StringWriter
        {
            public override void Write(char value) { lock (this) base.Write(value); }
            public override void Write(char[] buffer, int index, int count) { lock (this) base.Write(buffer, index, count); }
            public override void Write(string value) { lock (this) base.Write(value); }
            public override string ToString() { lock (this) return base.ToString(); }
        }
    }
}
