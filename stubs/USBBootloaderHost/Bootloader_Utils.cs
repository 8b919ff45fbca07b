/*
 * Stand-in for the Cypress "USB HID Bootloader Host" wrapper (namespace USBBootloaderHost), whose
 * Bootloader_Utils calls the native Windows BootLoader_Utils.dll, which has no served package and
 * cannot load under Mono. This managed CyBtldr_Program parses the .cyacd file and runs the bootloader
 * packet exchange (01 | cmd | len LE | data | checksum LE | 17) through the program's own
 * Open/Close/Read/WriteData callbacks, one packet per transfer, and reports one progress call per
 * programmed row. Checksum type 0 = 16-bit two's complement of the byte sum, 1 = CRC-16/X-25.
 * ReturnCodes holds the standard codes plus the two masks the program tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace USBBootloaderHost
{
    public enum ReturnCodes
    {
        CYRET_SUCCESS = 0x00,
        CYRET_ERR_FILE = 0x01,
        CYRET_ERR_EOF = 0x02,
        CYRET_ERR_LENGTH = 0x03,
        CYRET_ERR_DATA = 0x04,
        CYRET_ERR_CMD = 0x05,
        CYRET_ERR_DEVICE = 0x06,
        CYRET_ERR_VERSION = 0x07,
        CYRET_ERR_CHECKSUM = 0x08,
        CYRET_ERR_ARRAY = 0x09,
        CYRET_ERR_ROW = 0x0A,
        CYRET_ERR_BTLDR = 0x0B,
        CYRET_ERR_ACTIVE = 0x0C,
        CYRET_ERR_UNKNOWN = 0x0F,
        CYRET_ABORT = 0xFF,
        CYRET_ERR_COMM_MASK = 0x2000,
        CYRET_ERR_BTLDR_MASK = 0x4000,
        CYRET_ERR_SECURITY_MASK = 0x4,
        CYRET_ERR_DEVICE_MASK = 0x6,
    }

    public static class Bootloader_Utils
    {
        public delegate int OpenConnection_USB();
        public delegate int CloseConnection_USB();
        public delegate int ReadData_USB(IntPtr buffer, int size);
        public delegate int WriteData_USB(IntPtr buffer, int size);
        public delegate void CyBtldr_ProgressUpdate(byte arrayID, ushort rowNum);

        public struct CyBtldr_CommunicationsData
        {
            public OpenConnection_USB OpenConnection;
            public CloseConnection_USB CloseConnection;
            public ReadData_USB ReadData;
            public WriteData_USB WriteData;
            public uint MaxTransferSize;
        }

        const byte VERIFY_CHECKSUM = 0x31, GET_FLASH_SIZE = 0x32, SEND_DATA = 0x37, ENTER_BOOTLOADER = 0x38,
                   PROGRAM_ROW = 0x39, VERIFY_ROW = 0x3A, EXIT_BOOTLOADER = 0x3B;

        /// <summary>
        /// The appId argument is never read here, whereas the native library uses it to select the
        /// application in a multi-application bootloader, so this stub never returns
        /// CYRET_ERR_ACTIVE.
        /// </summary>
        public static int CyBtldr_Program(string file, byte[] securityKey, byte appId, ref CyBtldr_CommunicationsData comm, CyBtldr_ProgressUpdate update)
        {
            byte[] header;
            byte[][] rows;
            try
            {
                // The whole .cyacd file is read and parsed before the connection opens, so a
                // malformed row fails with no packet sent. The native library instead reads rows
                // one at a time while programming, so there a bad later row aborts after earlier
                // rows are already written.
                string[] lines = File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
                if (lines.Length == 0 || lines[0].Length < 12)
                    return (int)ReturnCodes.CYRET_ERR_LENGTH;
                header = Hex(lines[0].Substring(0, 12));
                rows = lines.Skip(1).Select(l => Hex(l.Substring(1))).ToArray();
            }
            catch (IOException) { return (int)ReturnCodes.CYRET_ERR_FILE; }
            catch (UnauthorizedAccessException) { return (int)ReturnCodes.CYRET_ERR_FILE; }
            catch (Exception) { return (int)ReturnCodes.CYRET_ERR_DATA; }
            // Row line: arrayId, row (BE), length (BE), data, checksum of the whole line.
            if (rows.Any(r => r.Length < 6 || r.Length != ((r[3] << 8) | r[4]) + 6))
                return (int)ReturnCodes.CYRET_ERR_LENGTH;

            int max = (int)comm.MaxTransferSize;
            IntPtr buffer = Marshal.AllocHGlobal(max);
            int err = comm.OpenConnection();
            if (err != 0)
            {
                Marshal.FreeHGlobal(buffer);
                return (int)ReturnCodes.CYRET_ERR_COMM_MASK | err;
            }
            try
            {
                byte[] reply;
                err = Transfer(comm, buffer, header[5], ENTER_BOOTLOADER, securityKey == null ? new byte[0] : securityKey.Take(6).ToArray(), out reply);
                if (err != 0)
                    return err;
                if (reply.Length < 5 || reply[0] != header[3] || reply[1] != header[2] || reply[2] != header[1] || reply[3] != header[0] || reply[4] != header[4])
                    return (int)ReturnCodes.CYRET_ERR_DEVICE;
                int array = -1, firstRow = 0, lastRow = 0;
                foreach (byte[] r in rows)
                {
                    if (r[0] != array)
                    {
                        err = Transfer(comm, buffer, header[5], GET_FLASH_SIZE, new byte[] { r[0] }, out reply);
                        if (err != 0)
                            return err;
                        if (reply.Length < 4)
                            return (int)ReturnCodes.CYRET_ERR_LENGTH;
                        array = r[0];
                        firstRow = reply[0] | (reply[1] << 8);
                        lastRow = reply[2] | (reply[3] << 8);
                    }
                    int row = (r[1] << 8) | r[2], end = r.Length - 1, pos = 5;
                    if (row < firstRow || row > lastRow)
                        return (int)ReturnCodes.CYRET_ERR_ROW;
                    // SEND_DATA chunks until the rest fits in PROGRAM_ROW with its 3-byte address.
                    for (; end - pos > max - 10; pos += max - 7)
                        if ((err = Transfer(comm, buffer, header[5], SEND_DATA, r.Skip(pos).Take(max - 7).ToArray(), out reply)) != 0)
                            return err;
                    byte[] address = { r[0], r[2], r[1] };
                    err = Transfer(comm, buffer, header[5], PROGRAM_ROW, address.Concat(r.Skip(pos).Take(end - pos)).ToArray(), out reply);
                    if (err == 0)
                        err = Transfer(comm, buffer, header[5], VERIFY_ROW, address, out reply);
                    if (err != 0)
                        return err;
                    if (reply.Length < 1 || reply[0] != (byte)(r[end] + r[0] + r[1] + r[2] + r[3] + r[4]))
                        return (int)ReturnCodes.CYRET_ERR_CHECKSUM;
                    if (update != null)
                        update(r[0], (ushort)row);
                }
                err = Transfer(comm, buffer, header[5], VERIFY_CHECKSUM, new byte[0], out reply);
                if (err != 0)
                    return err;
                if (reply.Length < 1 || reply[0] == 0)
                    return (int)ReturnCodes.CYRET_ERR_CHECKSUM;
                // The device resets on EXIT_BOOTLOADER and sends no response.
                return Transfer(comm, buffer, header[5], EXIT_BOOTLOADER, null, out reply);
            }
            finally
            {
                comm.CloseConnection();
                Marshal.FreeHGlobal(buffer);
            }
        }

        // Writes one command packet and, unless data is null (EXIT), reads and checks the response packet.
        static int Transfer(CyBtldr_CommunicationsData comm, IntPtr buffer, byte checksumType, byte command, byte[] data, out byte[] reply)
        {
            reply = null;
            int n = data == null ? 0 : data.Length;
            byte[] packet = new byte[n + 7];
            packet[0] = 0x01;
            packet[1] = command;
            packet[2] = (byte)n;
            packet[3] = (byte)(n >> 8);
            if (data != null)
                data.CopyTo(packet, 4);
            ushort sum = Checksum(packet, n + 4, checksumType);
            packet[n + 4] = (byte)sum;
            packet[n + 5] = (byte)(sum >> 8);
            packet[n + 6] = 0x17;
            Marshal.Copy(packet, 0, buffer, packet.Length);
            int err = comm.WriteData(buffer, packet.Length);
            if (err == 0 && data != null)
                err = comm.ReadData(buffer, (int)comm.MaxTransferSize);
            if (err != 0)
                return (int)ReturnCodes.CYRET_ERR_COMM_MASK | err;
            if (data == null)
                return (int)ReturnCodes.CYRET_SUCCESS;

            byte[] response = new byte[comm.MaxTransferSize];
            Marshal.Copy(buffer, response, 0, response.Length);
            int length = response[2] | (response[3] << 8);
            if (response[0] != 0x01 || length + 7 > response.Length || response[length + 6] != 0x17)
                return (int)ReturnCodes.CYRET_ERR_DATA;
            if (response[1] != 0)
                return (int)ReturnCodes.CYRET_ERR_BTLDR_MASK | response[1];
            if (Checksum(response, length + 4, checksumType) != (response[length + 4] | (response[length + 5] << 8)))
                return (int)ReturnCodes.CYRET_ERR_CHECKSUM;
            reply = response.Skip(4).Take(length).ToArray();
            return (int)ReturnCodes.CYRET_SUCCESS;
        }

        static ushort Checksum(byte[] bytes, int count, byte checksumType)
        {
            if (checksumType == 0)
                return (ushort)(1 + ~bytes.Take(count).Sum(b => b));
            int crc = 0xFFFF;
            foreach (byte b in bytes.Take(count))
                for (int i = 0, d = b; i < 8; i++, d >>= 1)
                    crc = ((crc ^ d) & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1;
            return (ushort)~crc;
        }

        static byte[] Hex(string text)
        {
            return Enumerable.Range(0, text.Length / 2).Select(i => Convert.ToByte(text.Substring(2 * i, 2), 16)).ToArray();
        }
    }
}
