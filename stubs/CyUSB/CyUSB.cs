// Stand-in for the CyUSB driver library of the USB adapter, which is Windows-only and talks to
// a device these machines lack. CYUSB_DEVICE (VID:PID in hex, e.g. 0456:7050) plays an attached
// adapter; unset, none is found. Each call that would reach the adapter prints one line instead.
using System;
using System.Globalization;
using System.IO;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 1;
        public const byte TGT_DEVICE = 0;
        public const byte REQ_VENDOR = 0x40;
        public const byte DIR_TO_DEVICE = 0;
    }

    public class USBDeviceList
    {
        readonly int vid = -1, pid = -1;
        readonly CyFX2Device device = new CyFX2Device();

        public USBDeviceList(byte deviceMask)
        {
            string id = Environment.GetEnvironmentVariable("CYUSB_DEVICE");
            if (string.IsNullOrEmpty(id)) return;
            string[] parts = id.Split(':');
            vid = int.Parse(parts[0], NumberStyles.HexNumber);
            pid = int.Parse(parts[1], NumberStyles.HexNumber);
        }

        public int Count { get { return vid < 0 ? 0 : 1; } }

        public CyFX2Device this[int vid, int pid]
        {
            get { return vid == this.vid && pid == this.pid ? device : null; }
        }
    }

    public class CyFX2Device
    {
        public readonly CyControlEndPoint ControlEndPt = new CyControlEndPoint();

        public void Reset(int hold)
        {
            Console.WriteLine("Reset({0})", hold);
        }

        public bool LoadExternalRam(string fileName)
        {
            bool found = File.Exists(fileName);
            Console.WriteLine("LoadExternalRam {0}: {1}", fileName, found ? "loaded" : "file not found");
            return found;
        }
    }

    public class CyControlEndPoint
    {
        public byte Target, ReqType, ReqCode, Direction;
        public ushort Value, Index;

        public bool XferData(ref byte[] buf, ref int len)
        {
            Console.WriteLine("XferData ReqCode=0x{0:X2} Value={1} Index={2} Length={3}", ReqCode, Value, Index, len);
            return true;
        }
    }
}
