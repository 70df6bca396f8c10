/*
 * Acts as a Modbus RTU master on a serial port, handling frames as hex text. ModbusSet must run
 * first to open the port. The read and write helpers build the request text and pass it to
 * Request, which appends the CRC, sends the bytes, collects the reply and checks it. GetRegValue
 * and GetByteValue then cut data out of the reply text that Request returns.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace MelroVo
{
    /// <summary>
    /// Zero means success and every failure code is negative.
    /// </summary>
    public enum MODBUSRESULT
    {
        OK = 0,
        NO_START = -1,
        DataFormatError = -2,
        DataValueInvalid = -3,
        Timeout = -4,
        UnknownError = -5
    }

    public static class ModbusDataType
    {
        public const int UInt8_Num = 1;
    }

    /// <summary>
    /// Sequential layout lets the struct be mapped to and from raw bytes. With default packing it
    /// takes 12 bytes, which fits one 16-byte slot of the slave list.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SlaveInfo
    {
        public byte TarId;
        public byte FunCode;
        public ushort StartAddr;
        public ushort no;
        public ushort RegSeq;
        public byte DevID;
        public byte SrcType;
        public ushort len;
    }

    /// <summary>
    /// Marshals to 200 bytes under default packing: 22 bytes of limits and small fields, 2 padding
    /// bytes before the 8-aligned double, 8 for the double, then 162 bytes, rounded up to a
    /// multiple of 8. ReadRegInfo and LoadRegInfo rely on that size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RegInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] HighLim;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] LowLim;
        public byte DataType;
        public byte attrib;
        public ushort RegAddr;
        public ushort ConfirmSec;
        public double ratio;
        public byte DevID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] name;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] HighSms;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] LowSms;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] RecoverSms;
        public byte enable;
    }

    //Modbus RTU 主站: 帧以大写十六进制字符串收发
    public class Modbus
    {
        private SerialPort port = new SerialPort();
        private library lib = library.Instance();

        /// <summary>
        /// Closes any open port and opens a new one with 8 data bits and one stop bit. The timeout
        /// covers each single read, so Request stops waiting once a reply pauses that long.
        /// </summary>
        public void ModbusSet(string portName, int baud, Parity parity, int timeout, int mode)
        {
            if (port.IsOpen)
            {
                port.Close();
            }
            port = new SerialPort(portName, baud, parity, 8, StopBits.One);
            port.ReadTimeout = timeout;
            port.WriteTimeout = timeout;
            port.Open();
        }

        /// <summary>
        /// The request is slave, function code, start register and count, all as hex. slave must
        /// already be two hex digits.
        /// </summary>
        public MODBUSRESULT ReadMultiRegister(string slave, int fc, int start, int count, out string frame)
        {
            return Request(slave + fc.ToString("X2") + start.ToString("X4") + count.ToString("X4"), true, out frame);
        }

        public MODBUSRESULT ReadMultiCoil(string slave, int fc, int start, int count, out string frame)
        {
            return ReadMultiRegister(slave, fc, start, count, out frame);   //同一请求帧, 应答按字节数
        }

        public MODBUSRESULT WriteMultiRegister(string slave, int fc, int start, string data)
        {
            // An odd number of data bytes gets a zero byte appended so the count covers whole
            // registers. For example, "0102AB" becomes "0102AB00", giving count 2 and byte count
            // 04.
            if (data.Length % 4 != 0)
            {
                data += "00";
            }
            string frame;
            int count = data.Length / 4;
            return Request(slave + fc.ToString("X2") + start.ToString("X4") + count.ToString("X4") + (count * 2).ToString("X2") + data, false, out frame);
        }

        /// <summary>
        /// Reply text is address (2 chars), function (2) and byte count (2), then 4 chars per
        /// register. Index 1 with count 1 gives Substring(10, 4).
        /// </summary>
        public static string GetRegValue(string frame, int index, int count)
        {
            return frame.Substring(6 + 4 * index, 4 * count);
        }

        /// <summary>
        /// Two chars per byte after the 6-char header. Index 1 gives Substring(8, 2), the low byte
        /// of the first register.
        /// </summary>
        public static string GetByteValue(string frame, int index, int count)
        {
            return frame.Substring(6 + 2 * index, 2 * count);
        }

        //发送一帧并等待应答; 读: 应答长度由字节数决定, 写: 8 字节回显
        private MODBUSRESULT Request(string request, bool read, out string frame)
        {
            frame = "";
            if (!port.IsOpen)
            {
                return MODBUSRESULT.NO_START;
            }
            byte[] tx = lib.IntStrToHexByte(request + lib.StrToCRC16(request));
            byte[] rx = new byte[512];
            int len = 0;
            try
            {
                // Drops stale input so an earlier late reply is not taken as this one.
                port.DiscardInBuffer();
                port.Write(tx, 0, tx.Length);
                // Starts by expecting 5 bytes. Once 3 bytes are in, an exception reply (bit 0x80
                // in the function code) stays at 5, a read reply needs 5 plus its byte count (byte
                // count 8 gives 13), and a write echo needs 8.
                int need = 5;
                while (len < need)
                {
                    len += port.Read(rx, len, need - len);
                    if (len >= 3)
                    {
                        need = (rx[1] & 0x80) != 0 ? 5 : read ? 5 + rx[2] : 8;
                    }
                }
            }
            catch (TimeoutException)
            {
                // No byte at all means no answer, while a cut-off frame counts as a format error.
                return len == 0 ? MODBUSRESULT.Timeout : MODBUSRESULT.DataFormatError;
            }
            byte[] reply = new byte[len - 2];
            Array.Copy(rx, reply, len - 2);
            // The CRC over all but the last two bytes is compared as hex text with those two bytes
            // in the order received.
            if (lib.ByteArrayToCRC16(reply) != BitConverter.ToString(rx, len - 2, 2).Replace("-", ""))
            {
                return MODBUSRESULT.DataFormatError;
            }
            // An exception reply also fails here, because its function code has bit 0x80 set.
            if (rx[0] != tx[0] || rx[1] != tx[1])
            {
                return MODBUSRESULT.DataValueInvalid;
            }
            if (!read && BitConverter.ToString(rx, 0, 6) != BitConverter.ToString(tx, 0, 6))
            {
                return MODBUSRESULT.DataValueInvalid;
            }
            // The returned text keeps the CRC at its end.
            frame = BitConverter.ToString(rx, 0, len).Replace("-", "");
            return MODBUSRESULT.OK;
        }
    }
}
