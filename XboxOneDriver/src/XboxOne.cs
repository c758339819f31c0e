using System;
using System.Linq;
using System.Threading;
using LibUsbDotNet;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;

namespace XboxOneDriver
{
    /// <summary>
    /// Opens one wired pad selected by its device index and raises OnDataArrive with each decoded
    /// report.
    /// </summary>
    public class XboxOneGamepad : IDisposable
    {
        const int kVendorMicrosoft = 0x045e;
        const int kProductXbox360Controller = 0x028E;
        const int kProductXboxOneController = 0x02d1;

        const int XBOX_ONE_STATUS_MESSAGE_BUTTONS = 0x0020;
        const int XBOX_ONE_BIG_BUTTON = 0x07;
        int index;
        #region standard
        /// <summary>
        /// Only the Xbox One product ID is searched for. The Xbox 360 ID is defined but is not used
        /// in this file.
        /// </summary>
        public UsbDeviceFinder gamePadFinder = new UsbDeviceFinder(kVendorMicrosoft, kProductXboxOneController);
        public UsbDevice gamePadDevice;
        bool stop = false;
        const int timeout = 20;
        // Pads whose device is open in this process; UsbDevice.Exit waits for the last of them.
        static int openGamepads;
        public int Index { get { return index; } }
        #endregion

        public XboxOneGamepad()
        {
            index = 1;
            Connect();
        }
        public XboxOneGamepad(int index)
        {
            this.index = index;
            Connect();
        }
        public void Connect()
        {
            // A second call while connected returns at once, so the DataReceived handler is
            // attached only once.
            if (connected) return;
            try
            {
                UsbRegDeviceList allLibUsbDevices = UsbDevice.AllLibUsbDevices;
                for (int i = 0; i < allLibUsbDevices.Count; i++)
                {
                    LibUsbRegistry libUsbRegistry = (LibUsbRegistry)allLibUsbDevices[i];
                    // Only the device whose DeviceIndex equals index is taken. If several match,
                    // the last one in the list wins.
                    if (libUsbRegistry.Vid == kVendorMicrosoft && libUsbRegistry.Pid == kProductXboxOneController && libUsbRegistry.DeviceIndex == index)
                    {
                        gamePadDevice = libUsbRegistry.Device;
                    }
                }
                // When no device matches, the state is left disconnected and no endpoints are
                // opened.
                if (gamePadDevice == null)
                {
                    Connected = false;
                    stop = true;
                    return;
                }
                Interlocked.Increment(ref openGamepads);
                // If this is a "whole" usb device (libusb-win32, linux libusb)
                // it will have an IUsbDevice interface. If not (WinUSB) the 
                // variable will be null indicating this is an interface of a 
                // device.
                IUsbDevice wholeUsbDevice = gamePadDevice as IUsbDevice;
                if (!ReferenceEquals(wholeUsbDevice, null))
                {
                    // This is a "whole" USB device. Before it can be used, 
                    // the desired configuration and interface must be selected.

                    // Select config #1
                    wholeUsbDevice.SetConfiguration(1);

                    // Claim interface #0.
                    wholeUsbDevice.ClaimInterface(0);
                }

                // open read endpoint 1.
                UsbEndpointReader reader = gamePadDevice.OpenEndpointReader(ReadEndpointID.Ep01);
                reader.DataReceivedEnabled = true;
                reader.DataReceived += reader_DataReceived;

                // open write endpoint 1.
                UsbEndpointWriter writer = gamePadDevice.OpenEndpointWriter(WriteEndpointID.Ep01);
                int transfered;
                // Sending 0x05 0x20 switches the pad into input-reporting mode. Without it no
                // button reports arrive on endpoint 1, so a failed write leaves the pad
                // disconnected.
                ErrorCode ec = writer.Write(new byte[]{0x05,XBOX_ONE_STATUS_MESSAGE_BUTTONS}, 1000, out transfered);
                writer.Dispose();
                if (ec != ErrorCode.None) throw new Exception("Start command failed: " + ec);
                // The one-second pause runs before Connected becomes true, so OnConnectedChanged
                // fires only after this wait.
                Thread.Sleep(1000);
                stop = false;
                Connected = true;
            }
            catch
            {
                // A failed start releases and closes the device again, so a later Connect opens
                // it anew.
                Dispose();
            }
        }

        void reader_DataReceived(object sender, EndpointDataEventArgs e)
        {
            // Reports shorter than two bytes are dropped. The button report reads up to offset 17,
            // so this check alone does not ensure the buffer is long enough for it.
            if (e.Count < 2) return;
            byte[] buffer = e.Buffer;
            byte type = buffer[0];
            if (type == XBOX_ONE_BIG_BUTTON)
            {
                // The big-button report changes only centerButton and keeps the other fields from
                // the last button report.
                buttons.centerButton = buffer[4] == 1;
                if (OnDataArrive != null)
                {
                    // invoking data
                    OnDataArrive(this, buttons);
                }
                return;
            }
            if (type != XBOX_ONE_STATUS_MESSAGE_BUTTONS) return;
            // The button report sets every field but centerButton, which keeps the state from the
            // last big-button report.
            byte data = buffer[4];
            buttons.sync = (data & 0x01) != 0;
            buttons.dummy1 = (data & 0x02) != 0;
            buttons.start = (data & 0x04) != 0;
            buttons.back = (data & 0x08) != 0;
            buttons.a = (data & 0x10) != 0;
            buttons.b = (data & 0x20) != 0;
            buttons.x = (data & 0x40) != 0;
            buttons.y = (data & 0x80) != 0;
            data = buffer[5];
            buttons.dpad_up = (data & 0x01) != 0;
            buttons.dpad_down = (data & 0x02) != 0;
            buttons.dpad_left = (data & 0x04) != 0;
            buttons.dpad_right = (data & 0x08) != 0;
            buttons.bumper_left = (data & 0x10) != 0;
            buttons.bumper_right = (data & 0x20) != 0;
            buttons.stick_left_click = (data & 0x40) != 0;
            buttons.stick_right_click = (data & 0x80) != 0;
            // BitConverter follows the machine's byte order. On little-endian hosts, bytes 0x00
            // 0x04 at offset 6 give a trigger value of 1024.
            buttons.trigger_left = BitConverter.ToUInt16(buffer, 6);
            buttons.trigger_right = BitConverter.ToUInt16(buffer, 8);
            // The stick axes are signed, so bytes 0x00 0x80 read as -32768.
            buttons.stick_left_x = BitConverter.ToInt16(buffer, 10);
            buttons.stick_left_y = BitConverter.ToInt16(buffer, 12);
            buttons.stick_right_x = BitConverter.ToInt16(buffer, 14);
            buttons.stick_right_y = BitConverter.ToInt16(buffer, 16);
            if (OnDataArrive != null)
            {
                // invoking data
                OnDataArrive(this, buttons);
            }
        }

        public event Action<XboxOneGamepad, XboxOneButtonData> OnDataArrive;
        public event Action<XboxOneGamepad, bool> OnConnectedChanged;
        /// <summary>
        /// Counts every attached device with the Xbox One vendor and product IDs. It does not count
        /// only the ones opened through this class.
        /// </summary>
        public static int AllGamepads
        {
            get
            {
                var list = UsbDevice.AllDevices;
                int count = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Vid == kVendorMicrosoft && list[i].Pid == kProductXboxOneController)
                    {
                        count++;
                    }
                }
                return count;
            }
        }
        XboxOneButtonData buttons;
        public XboxOneButtonData Data { get { return buttons; } }
        bool connected;
        public bool Connected
        {
            get { return connected; }
            private set
            {
                // The event is raised before the field changes, so a handler that reads Connected
                // still sees the old value.
                if (connected != value && OnConnectedChanged != null)
                {
                    OnConnectedChanged(this, value);
                }
                connected = value;
            }
        }

        public void Dispose()
        {
            stop = true;
            // This short wait gives any in-flight read time to finish before the interface is
            // released and the device closed.
            Thread.Sleep(40);
            if (gamePadDevice != null)
            {
                if (gamePadDevice.IsOpen)
                {
                    IUsbDevice wholeUsbDevice = gamePadDevice as IUsbDevice;
                    if (!ReferenceEquals(wholeUsbDevice, null))
                    {
                        wholeUsbDevice.ReleaseInterface(0);
                    }
                    gamePadDevice.Close();
                }
                gamePadDevice = null;
                Connected = false;
                // UsbDevice.Exit shuts down LibUsbDotNet for the whole process, not only for this
                // pad, so it runs only when the last open pad is disposed.
                if (Interlocked.Decrement(ref openGamepads) == 0)
                    UsbDevice.Exit();
            }
        }
    }

    /// <summary>
    /// Holds one snapshot of pad input. The bools come from report bytes 4 and 5, and the triggers
    /// and sticks from bytes 6 to 17.
    /// </summary>
    public struct XboxOneButtonData
    {
        public bool sync;
        public bool dummy1;
        public bool start;
        public bool back;
        public bool a, b, x, y;
        public bool dpad_up;
        public bool dpad_down;
        public bool dpad_left;
        public bool dpad_right;
        public bool bumper_left;
        public bool bumper_right;
        public bool stick_left_click;
        public bool stick_right_click;
        //byte[6-17]
        public ushort trigger_left;
        public ushort trigger_right;
        public short stick_left_x;
        public short stick_left_y;
        public short stick_right_x;
        public short stick_right_y;
        public bool centerButton;
    }
}
