// Stand-in for the vJoy virtual joystick driver and its wrapper vJoyInterfaceWrap, which this
// machine lacks; it holds only the members the program calls. vJoy is enabled, and devices 1 to 16
// exist and are shared by every vJoy object of the process. Each acquire, release and report, and
// each change of a button, prints one line to standard output.
using System;

namespace vJoyInterfaceWrap
{
    public enum VjdStat
    {
        VJD_STAT_OWN,
        VJD_STAT_FREE,
        VJD_STAT_BUSY,
        VJD_STAT_MISS
    }

    public class vJoy
    {
        public struct JoystickState
        {
            public byte bDevice;
            public int AxisX;
            public int AxisY;
            public int AxisZ;
            public int AxisXRot;
            public int AxisYRot;
            public int AxisZRot;
            public uint bHats;
            public uint Buttons;
        }

        const uint maxDevice = 16;
        static readonly object sync = new object();
        static readonly bool[] owned = new bool[maxDevice + 1];
        static readonly JoystickState[] reports = new JoystickState[maxDevice + 1];

        public bool vJoyEnabled()
        {
            return true;
        }

        public VjdStat GetVJDStatus(uint rID)
        {
            lock (sync)
            {
                if (rID < 1 || rID > maxDevice)
                    return VjdStat.VJD_STAT_MISS;
                return owned[rID] ? VjdStat.VJD_STAT_OWN : VjdStat.VJD_STAT_FREE;
            }
        }

        public bool AcquireVJD(uint rID)
        {
            lock (sync)
            {
                if (GetVJDStatus(rID) != VjdStat.VJD_STAT_FREE)
                    return false;
                owned[rID] = true;
                Console.WriteLine("vJoy {0}: acquired", rID);
                return true;
            }
        }

        public void RelinquishVJD(uint rID)
        {
            lock (sync)
            {
                if (GetVJDStatus(rID) != VjdStat.VJD_STAT_OWN)
                    return;
                owned[rID] = false;
                Console.WriteLine("vJoy {0}: released", rID);
            }
        }

        public bool ResetVJD(uint rID)
        {
            lock (sync)
            {
                if (GetVJDStatus(rID) != VjdStat.VJD_STAT_OWN)
                    return false;
                reports[rID] = new JoystickState();
                return true;
            }
        }

        public bool UpdateVJD(uint rID, ref JoystickState pData)
        {
            lock (sync)
            {
                if (GetVJDStatus(rID) != VjdStat.VJD_STAT_OWN)
                    return false;
                reports[rID] = pData;
                Print(rID);
                return true;
            }
        }

        /// <summary>
        /// Sets or clears button nBtn (1-based) of the device's stored report.
        /// </summary>
        public bool SetBtn(bool Value, uint rID, uint nBtn)
        {
            lock (sync)
            {
                if (GetVJDStatus(rID) != VjdStat.VJD_STAT_OWN || nBtn < 1 || nBtn > 32)
                    return false;
                uint mask = 1u << (int)(nBtn - 1);
                uint buttons = Value ? reports[rID].Buttons | mask : reports[rID].Buttons & ~mask;
                if (buttons != reports[rID].Buttons)
                {
                    reports[rID].Buttons = buttons;
                    Print(rID);
                }
                return true;
            }
        }

        static void Print(uint rID)
        {
            JoystickState r = reports[rID];
            Console.WriteLine("vJoy {0}: X={1} Y={2} Z={3} RX={4} RY={5} RZ={6} POV={7} Buttons=0x{8:X8}",
                rID, r.AxisX, r.AxisY, r.AxisZ, r.AxisXRot, r.AxisYRot, r.AxisZRot, r.bHats, r.Buttons);
        }
    }
}
