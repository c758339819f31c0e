// Stand-in for LibUsbDotNet, which no registry here serves, and for the USB pads this machine
// lacks; it holds only the members XboxOne.cs calls. Each file in the folder named by the
// environment variable USB_STUB_DIR is one attached device, named <vid>-<pid>-<index> (vid and
// pid in hex, index the decimal DeviceIndex). Each line of the file is one input report in hex
// bytes, which the device sends once it has received the start command 05 20 on endpoint 1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);
        bool ClaimInterface(int interfaceID);
        bool ReleaseInterface(int interfaceID);
    }

    /// <summary>
    /// One stand-in device, open from the moment its registry hands it out until Close or Exit.
    /// </summary>
    public class UsbDevice : IUsbDevice
    {
        static readonly List<UsbDevice> openDevices = new List<UsbDevice>();
        internal readonly string path;
        internal volatile bool started;
        volatile bool open = true;

        internal UsbDevice(string path)
        {
            this.path = path;
            lock (openDevices)
            {
                openDevices.Add(this);
            }
        }

        /// <summary>
        /// The devices in USB_STUB_DIR, read anew at each call.
        /// </summary>
        public static UsbRegDeviceList AllLibUsbDevices
        {
            get
            {
                var list = new UsbRegDeviceList();
                string dir = Environment.GetEnvironmentVariable("USB_STUB_DIR");
                if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                    return list;
                foreach (string file in Directory.GetFiles(dir))
                {
                    string[] parts = Path.GetFileName(file).Split('-');
                    int vid, pid, index;
                    if (parts.Length == 3 &&
                        int.TryParse(parts[0], NumberStyles.HexNumber, null, out vid) &&
                        int.TryParse(parts[1], NumberStyles.HexNumber, null, out pid) &&
                        int.TryParse(parts[2], out index))
                    {
                        list.Add(new LibUsbRegistry(file, vid, pid, index));
                    }
                }
                return list;
            }
        }

        public static UsbRegDeviceList AllDevices { get { return AllLibUsbDevices; } }

        public bool IsOpen { get { return open; } }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID endpoint)
        {
            return new UsbEndpointReader(this);
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID endpoint)
        {
            return new UsbEndpointWriter(this);
        }

        /// <summary>
        /// Does not wait for the reader, which may be inside a DataReceived handler; the reader
        /// stops on its own once it sees the device closed.
        /// </summary>
        public bool Close()
        {
            open = false;
            lock (openDevices)
            {
                return openDevices.Remove(this);
            }
        }

        /// <summary>
        /// Closes every open device.
        /// </summary>
        public static void Exit()
        {
            lock (openDevices)
            {
                foreach (UsbDevice device in openDevices)
                    device.open = false;
                openDevices.Clear();
            }
        }

        public bool SetConfiguration(byte config) { return open; }
        public bool ClaimInterface(int interfaceID) { return open; }
        public bool ReleaseInterface(int interfaceID) { return open; }
    }

    public class UsbEndpointReader
    {
        readonly UsbDevice device;
        readonly byte[] buffer = new byte[64];
        volatile bool enabled;
        Thread thread;

        internal UsbEndpointReader(UsbDevice device)
        {
            this.device = device;
        }

        public event EventHandler<EndpointDataEventArgs> DataReceived;

        public bool DataReceivedEnabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (value && thread == null)
                {
                    thread = new Thread(Run) { IsBackground = true };
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Delivers each complete line of the device's file as one transfer, first those already
        /// there, then those appended later, until the device is closed.
        /// </summary>
        void Run()
        {
            long position = 0;
            while (device.IsOpen)
            {
                if (enabled && device.started)
                {
                    foreach (string line in ReadLines(ref position))
                    {
                        string[] hex = line.Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                        if (hex.Length == 0 || !device.IsOpen)
                            continue;
                        int count = Math.Min(hex.Length, buffer.Length);
                        for (int i = 0; i < count; i++)
                            buffer[i] = byte.Parse(hex[i], NumberStyles.HexNumber);
                        var handler = DataReceived;
                        if (handler != null)
                            handler(this, new EndpointDataEventArgs(buffer, count));
                    }
                }
                Thread.Sleep(10);
            }
        }

        string[] ReadLines(ref long position)
        {
            using (var stream = new FileStream(device.path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                stream.Position = position;
                var bytes = new byte[Math.Max(0, stream.Length - position)];
                stream.Read(bytes, 0, bytes.Length);
                // A line still being written, or not read yet, waits for the next call.
                int end = Array.LastIndexOf(bytes, (byte)'\n') + 1;
                position += end;
                return Encoding.ASCII.GetString(bytes, 0, end).Split('\n');
            }
        }
    }

    public class UsbEndpointWriter : IDisposable
    {
        readonly UsbDevice device;

        internal UsbEndpointWriter(UsbDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// Fails once the device is closed.
        /// </summary>
        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            if (!device.IsOpen)
                return ErrorCode.Error;
            if (buffer.Length >= 2 && buffer[0] == 0x05 && buffer[1] == 0x20)
                device.started = true;
            transferLength = buffer.Length;
            return ErrorCode.None;
        }

        public void Dispose()
        {
        }
    }
}

namespace LibUsbDotNet.Main
{
    /// <summary>
    /// XboxOne.cs only builds it; the search itself runs through UsbDevice.AllLibUsbDevices.
    /// </summary>
    public class UsbDeviceFinder
    {
        public UsbDeviceFinder(int vid, int pid)
        {
        }
    }

    public class UsbRegistry
    {
        public int Vid { get; protected set; }
        public int Pid { get; protected set; }
    }

    public class UsbRegDeviceList : List<UsbRegistry>
    {
    }

    public enum ErrorCode
    {
        None,
        Error
    }

    public enum ReadEndpointID
    {
        Ep01 = 0x81
    }

    public enum WriteEndpointID
    {
        Ep01 = 0x01
    }

    public class EndpointDataEventArgs : EventArgs
    {
        public EndpointDataEventArgs(byte[] buffer, int count)
        {
            Buffer = buffer;
            Count = count;
        }

        public byte[] Buffer { get; private set; }
        public int Count { get; private set; }
    }
}

namespace LibUsbDotNet.LibUsb
{
    public class LibUsbRegistry : UsbRegistry
    {
        readonly string path;

        internal LibUsbRegistry(string path, int vid, int pid, int deviceIndex)
        {
            this.path = path;
            Vid = vid;
            Pid = pid;
            DeviceIndex = deviceIndex;
        }

        public int DeviceIndex { get; private set; }

        /// <summary>
        /// Opens the device.
        /// </summary>
        public UsbDevice Device { get { return new UsbDevice(path); } }
    }
}
