/*
 * Stand-in for the Cypress CyUSB.dll HID API (namespace CyUSB), which has no served package and
 * runs only on the Windows USB driver stack. It offers just the members the program uses. The one
 * HID device it knows is the CT2 in bootloader mode, reached through the loopback endpoint named by
 * the environment variable CT2_HID_ENDPOINT ("127.0.0.1:<port>"), one TCP connection per request:
 * '?' -> 1 byte (1 = device present), 'W' + 65 bytes -> 1 byte (1 = written),
 * 'R' -> 1 byte status (1 = report) + 65 bytes. With no setting or nothing listening the device
 * list is empty and nothing throws. The device state lives in the endpoint, so devices taken from
 * different lists talk to the same unit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_HID = 0x04;
    }

    public class USBDevice
    {
        internal int vid, pid;
    }

    public class CyHidReport
    {
        public byte ID = 0;
        public byte[] DataBuf = new byte[65];
        public int RptByteLen = 65;
    }

    public class CyHidDevice : USBDevice
    {
        public CyHidReport Inputs = new CyHidReport();
        public CyHidReport Outputs = new CyHidReport();
        public CyHidReport Features = new CyHidReport();

        // Reads one input report into Inputs.DataBuf (byte 0 = report ID); false when none came.
        public bool ReadInput()
        {
            byte[] reply = HidEndpoint.Request((byte)'R', null, 66);
            if (reply == null || reply[0] != 1)
                return false;
            Array.Copy(reply, 1, Inputs.DataBuf, 0, 65);
            return true;
        }

        // Sends the whole Outputs.DataBuf as one output report.
        public bool WriteOutput()
        {
            byte[] reply = HidEndpoint.Request((byte)'W', Outputs.DataBuf, 1);
            return reply != null && reply[0] == 1;
        }
    }

    public class USBDeviceList : IDisposable
    {
        List<USBDevice> devices = new List<USBDevice>();

        public USBDeviceList(byte deviceMask)
        {
            byte[] reply = HidEndpoint.Request((byte)'?', null, 1);
            if ((deviceMask & CyConst.DEVICES_HID) != 0 && reply != null && reply[0] == 1)
                devices.Add(new CyHidDevice { vid = 0x04B4, pid = 0xB71D });
        }

        public USBDevice this[int index]
        {
            get { return index >= 0 && index < devices.Count ? devices[index] : null; }
        }

        public USBDevice this[int vid, int pid]
        {
            get { return devices.Find(d => d.vid == vid && d.pid == pid); }
        }

        public void Dispose()
        {
            devices.Clear();
        }
    }

    static class HidEndpoint
    {
        // Sends the request byte and payload, returns exactly replyLength bytes, or null on any failure.
        internal static byte[] Request(byte request, byte[] payload, int replyLength)
        {
            string setting = Environment.GetEnvironmentVariable("CT2_HID_ENDPOINT");
            if (string.IsNullOrEmpty(setting))
                return null;
            try
            {
                int colon = setting.LastIndexOf(':');
                using (TcpClient client = new TcpClient())
                {
                    if (!client.ConnectAsync(setting.Substring(0, colon), int.Parse(setting.Substring(colon + 1))).Wait(1000))
                        return null;
                    client.ReceiveTimeout = 5000;
                    client.SendTimeout = 5000;
                    NetworkStream stream = client.GetStream();
                    stream.WriteByte(request);
                    if (payload != null)
                        stream.Write(payload, 0, 65);
                    byte[] reply = new byte[replyLength];
                    for (int got = 0, n; got < replyLength; got += n)
                        if ((n = stream.Read(reply, got, replyLength - got)) <= 0)
                            return null;
                    return reply;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
