/*
 * Byte, string and number conversions used to build and check serial frames, reached through one
 * lazily created shared instance. Hex text is the common intermediate: WriteMultiRegisterEx,
 * ReadMultiRegisterEx and FlashProtocol append fixed-width hex fields to a StringBuilder and turn
 * the text into bytes with IntStrToHexByte. The two Modbus builders then append a CRC from
 * ByteArrayToCRC16, and CheckCrc16 recomputes that CRC on received frames. Numbers become byte
 * arrays through BitConverter and SizeofArray and are read back from offset 0. Channel names, data
 * types and register sequences are looked up in tables held by the Cache returned from
 * Cache.Instance("S275-RTU").
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace MelroVo
{
    public class library
    {
        /// <summary>
        /// Shared instance, created on the first call to Instance and returned on every later call.
        /// </summary>
        private static library _Instance = null;
        /// <summary>
        /// The constructor stays public, so callers can still make separate instances; the class
        /// has no instance fields, so every instance behaves the same.
        /// </summary>
        public library()
        {
        }
        public static library Instance()
        {
            if (library._Instance == null)
            {
                library._Instance = new library();
            }
            return library._Instance;
        }

        /// <summary>
        /// Splits Src into pieces of len characters and pads the last piece with '0' characters up
        /// to len. Example with len 2: "ABCDE" gives "AB", "CD", "E0". "ABCD" gives "AB", "CD" with
        /// no extra piece. An empty Src gives a single piece of len zeros.
        /// </summary>
        public ArrayList GetArrayStrings(string Src, int len = 256)
        {
            int count = 0;
            string chunk = "";
            ArrayList arrayList = new ArrayList();
            for (int i = 0; i <= Src.Length; i++)
            {
                // The loop runs one step past the end so that the final partial or full piece is
                // padded and stored here.
                if (i == Src.Length)
                {
                    for (int j = count; j < len; j++)
                    {
                        chunk += "0";
                    }
                    arrayList.Add(chunk);
                    break;
                }
                // A full piece is stored only when the next character arrives, so a full last
                // piece is left for the end-of-string branch.
                if (count == len)
                {
                    count = 0;
                    arrayList.Add(chunk);
                    chunk = "";
                }
                chunk += Src[i].ToString();
                count++;
            }
            return arrayList;
        }
        /// <summary>
        /// Encodes the characters as ASCII, one byte per character; "AB" gives 0x41 0x42.
        /// Characters outside ASCII become '?'.
        /// </summary>
        public byte[] StrToHexByte(string src)
        {
            return Encoding.ASCII.GetBytes(src);
        }
        /// <summary>
        /// Returns a new array holding all of a followed by all of b; neither input is changed.
        /// </summary>
        public byte[] ArrayCombine(byte[] a, byte[] b)
        {
            byte[] combined = new byte[a.Length + b.Length];
            int index = 0;
            if (a.Length >= 1)
            {
                byte[] source = a;
                foreach (byte value in source)
                {
                    combined[index] = value;
                    index++;
                }
            }
            if (b.Length >= 1)
            {
                byte[] source = b;
                foreach (byte value in source)
                {
                    combined[index] = value;
                    index++;
                }
            }
            return combined;
        }
        /// <summary>
        /// Encodes src as ASCII and appends zero bytes up to newlen. Example: "AB" with newlen 64
        /// gives 2 text bytes plus 62 zeros. Input already at or over newlen is returned unpadded.
        /// </summary>
        public byte[] Append(string src, int newlen = 64)
        {
            byte[] bytes = StrToHexByte(src);
            if (bytes.Length < newlen)
            {
                int count = newlen - src.Length;
                byte[] padding = new byte[count];
                for (int i = 0; i < padding.Length; i++)
                {
                    padding[i] = 0;
                }
                return ArrayCombine(bytes, padding);
            }
            return StrToHexByte(src);
        }
        /// <summary>
        /// Zero-pads the array up to the next whole multiple of multiple. Example with 256: 300
        /// bytes have remainder 44, so 212 zeros are added and the result is 512 bytes. An empty
        /// array becomes 256 zeros. An exact multiple is returned as the same array.
        /// </summary>
        public byte[] ByteArrayFill(byte[] by, int multiple = 256)
        {
            byte[] padding;
            if (by.Length < multiple)
            {
                padding = new byte[multiple - by.Length];
                return ArrayCombine(by, padding);
            }
            int remainder = by.Length % multiple;
            if (remainder == 0)
            {
                return by;
            }
            padding = new byte[multiple - remainder];
            return ArrayCombine(by, padding);
        }
        /// <summary>
        /// Marshals the struct into a temporary unmanaged buffer of its unmanaged size, copies that
        /// buffer into a managed array, then frees it.
        /// </summary>
        public byte[] StructToBytes(object structObj)
        {
            int size = Marshal.SizeOf(structObj);
            byte[] bytes = new byte[size];
            IntPtr intPtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(structObj, intPtr, fDeleteOld: false);
            Marshal.Copy(intPtr, bytes, 0, size);
            Marshal.FreeHGlobal(intPtr);
            return bytes;
        }

        /// <summary>
        /// Returns null when bytes is shorter than the unmanaged size of type. Bytes past that size
        /// are ignored.
        /// </summary>
        public object ByteToStruct(byte[] bytes, Type type)
        {
            int size = Marshal.SizeOf(type);
            if (size > bytes.Length)
            {
                return null;
            }
            IntPtr intPtr = Marshal.AllocHGlobal(size);
            Marshal.Copy(bytes, 0, intPtr, size);
            object result = Marshal.PtrToStructure(intPtr, type);
            Marshal.FreeHGlobal(intPtr);
            return result;
        }
        /// <summary>
        /// Parses pairs of hex digits into bytes; "0110" gives 0x01 0x10. Odd-length input throws,
        /// and a non-hex pair throws from Convert.ToByte.
        /// </summary>
        public byte[] IntStrToHexByte(string data)
        {
            if (data.Length % 2 != 0)
            {
                throw new Exception("Parameter\"data\"length error");
            }
            byte[] bytes = new byte[data.Length / 2];
            for (int i = 0; i < data.Length / 2; i++)
            {
                bytes[i] = Convert.ToByte(data.Substring(i * 2, 2), 16);
            }
            return bytes;
        }
        /// <summary>
        /// Modbus CRC-16: the register starts at 0xFFFF, and for each bit shifted out as 1 it is
        /// XORed with the reflected polynomial 0xA001 (40961).
        /// </summary>
        public string ByteArrayToCRC16(byte[] tmp)
        {
            ushort crc = ushort.MaxValue;
            for (int i = 0; i < tmp.Length; i++)
            {
                crc ^= tmp[i];
                for (int j = 0; j < 8; j++)
                {
                    ushort bit = (ushort)(crc & 1);
                    crc >>= 1;
                    if (bit == 1)
                    {
                        crc ^= 40961;
                    }
                }
            }
            // Returns the low byte first. Example: a CRC of 0x1234 gives "3412", which
            // IntStrToHexByte turns into 0x34 0x12, the order in which the frame builders append
            // it.
            string hex = crc.ToString("X4");
            return hex.Substring(2, 2) + hex.Substring(0, 2);
        }
        /// <summary>
        /// Same CRC as ByteArrayToCRC16, computed over a hex string that is first turned into
        /// bytes.
        /// </summary>
        public string StrToCRC16(string data)
        {
            if (data.Length % 2 != 0)
            {
                throw new Exception("Parameter\"data\"length error");
            }
            byte[] bytes = IntStrToHexByte(data);
            ushort crc = ushort.MaxValue;
            for (int i = 0; i < bytes.Length; i++)
            {
                crc ^= bytes[i];
                for (int j = 0; j < 8; j++)
                {
                    ushort bit = (ushort)(crc & 1);
                    crc >>= 1;
                    if (bit == 1)
                    {
                        crc ^= 40961;
                    }
                }
            }
            string hex = crc.ToString("X4");
            return hex.Substring(2, 2) + hex.Substring(0, 2);
        }
        /// <summary>
        /// Treats the last two bytes as the CRC, low byte first, and recomputes it over all earlier
        /// bytes. Frames shorter than 8 bytes are rejected without a check.
        /// </summary>
        public bool CheckCrc16(byte[] crcData)
        {
            if (crcData.Length >= 8)
            {
                int length = crcData.Length - 2;
                byte[] payload = new byte[length];
                Array.Copy(crcData, payload, length);
                byte[] crc = IntStrToHexByte(ByteArrayToCRC16(payload));
                if (crc[0] == crcData[crcData.Length - 2] && crc[1] == crcData[crcData.Length - 1])
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Builds a Modbus "write multiple registers" frame (function 0x10) for slave 1. Example:
        /// StartAddr 0x0010 with 4 data bytes gives the header 01 10 0010 0002 04, then the data,
        /// then 2 CRC bytes, 13 bytes in all.
        /// </summary>
        public byte[] WriteMultiRegisterEx(int StartAddr, byte[] data)
        {
            ushort slave = 1;
            byte function = 0x10;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(slave.ToString("X2"));
            stringBuilder.Append(function.ToString("X2"));
            stringBuilder.Append(StartAddr.ToString("X4"));
            // Each register carries two bytes, so the quantity field is half the data length.
            int quantity = data.Length / 2;
            stringBuilder.Append(quantity.ToString("X4"));
            int byteCount = quantity * 2;
            stringBuilder.Append(byteCount.ToString("X2"));
            byte[] header = IntStrToHexByte(stringBuilder.ToString());
            byte[] frame = ArrayCombine(header, data);
            string crc = ByteArrayToCRC16(frame);
            return ArrayCombine(frame, IntStrToHexByte(crc));
        }
        /// <summary>
        /// Builds a Modbus "read holding registers" frame (function 3) for slave 1: 6 header bytes
        /// plus 2 CRC bytes. The quantity field is RegCount / 2, so RegCount 10 sends 5.
        /// </summary>
        public byte[] ReadMultiRegisterEx(int StartAddr, int RegCount)
        {
            ushort slave = 1;
            byte function = 3;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(slave.ToString("X2"));
            stringBuilder.Append(function.ToString("X2"));
            stringBuilder.Append(StartAddr.ToString("X4"));
            int quantity = RegCount / 2;
            stringBuilder.Append(quantity.ToString("X4"));
            byte[] frame = IntStrToHexByte(stringBuilder.ToString());
            string crc = ByteArrayToCRC16(frame);
            return ArrayCombine(frame, IntStrToHexByte(crc));
        }
        /// <summary>
        /// Builds an 8-byte command with no CRC: a Cmd byte, a zero byte, a 4-byte Address and a
        /// 2-byte Len, all most significant byte first. Example: Cmd 1, Address 0x1000, Len 0x100
        /// gives 01 00 00001000 0100.
        /// </summary>
        public byte[] FlashProtocol(int Cmd, int Address, int Len)
        {
            StringBuilder stringBuilder = new StringBuilder();
            int num = 0;
            stringBuilder.Append(Cmd.ToString("X2"));
            stringBuilder.Append(num.ToString("X2"));
            stringBuilder.Append(Address.ToString("X8"));
            stringBuilder.Append(Len.ToString("X4"));
            return IntStrToHexByte(stringBuilder.ToString());
        }
        /// <summary>
        /// Empty or whitespace-only text becomes "0"; a null str throws at Trim.
        /// </summary>
        public string TryString(string str)
        {
            if (str.Trim() == "")
            {
                return "0";
            }
            return str;
        }

        /// <summary>
        /// Index 0 uses name 0, 1–4 use name 1, 5–16 use name 2 and 17–20 use name 3. Any other
        /// index returns "".
        /// </summary>
        public string DefaultChannelName(int index)
        {
            string result = "";
            Cache cache = Cache.Instance("S275-RTU");
            if (index == 0)
            {
                result = cache.CONST_RegListName[0];
            }
            else if (index >= 1 && index <= 4)
            {
                result = cache.CONST_RegListName[1];
            }
            else if (index >= 5 && index <= 16)
            {
                result = cache.CONST_RegListName[2];
            }
            else if (index >= 17 && index <= 20)
            {
                result = cache.CONST_RegListName[3];
            }
            return result;
        }
        /// <summary>
        /// The checks are not exclusive, so if ranges overlap the last matching type wins. With no
        /// match the result is "". offset is always 0, so it does not shift the ranges.
        /// </summary>
        public string GetDataTypeByRegSeq(int RegSeq)
        {
            int offset = 0;
            Cache cache = Cache.Instance("S275-RTU");
            string result = "";
            if (RegSeq >= cache.MinBool && RegSeq <= cache.MaxBool)
            {
                result = cache.CONST_SelectDataType[0];
            }
            if (RegSeq + offset >= cache.MinWord && RegSeq + offset <= cache.MaxWord)
            {
                result = cache.CONST_SelectDataType[1];
            }
            if (RegSeq + offset >= cache.MinInt && RegSeq + offset <= cache.MaxInt)
            {
                result = cache.CONST_SelectDataType[2];
            }
            if (RegSeq + offset >= cache.MinDouble && RegSeq + offset <= cache.MaxDouble)
            {
                result = cache.CONST_SelectDataType[3];
            }
            return result;
        }
        /// <summary>
        /// Indexes 0–3 map directly into the type table; any other value falls back to entry 0.
        /// </summary>
        public string GetDataTypeBySrcType(int SrcType)
        {
            Cache cache = Cache.Instance("S275-RTU");
            string result = "";
            if (SrcType >= 0 && SrcType <= 3)
            {
                result = cache.CONST_SelectDataType[SrcType];
            }
            else
            {
                result = cache.CONST_SelectDataType[0];
            }
            return result;
        }
        /// <summary>
        /// Returns the first matching index. An unknown name also returns 0, so it cannot be told
        /// apart from a match on entry 0.
        /// </summary>
        public int GetDataTypeIndex(string datatype)
        {
            int result = 0;
            Cache cache = Cache.Instance("S275-RTU");
            for (int i = 0; i <= cache.CONST_SelectDataType.Length - 1; i++)
            {
                if (cache.CONST_SelectDataType[i] == datatype)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Left-pads the binary digits with zeros to len. Example: 5 gives "101", padded to
        /// "00000101". Zero always returns eight zeros whatever len is. Longer results are not cut,
        /// and a negative i gives its 32-bit two's-complement digits.
        /// </summary>
        public string IntToBin(int i, byte len = 8)
        {
            if (i == 0)
            {
                return "00000000";
            }
            string bits = Convert.ToString(i, 2);
            string padding = string.Empty;
            if (bits.Length != len)
            {
                for (int j = 1; j <= len - bits.Length; j++)
                {
                    padding += "0";
                }
            }
            return padding + bits;
        }

        public int BinToInt(string bin)
        {
            return Convert.ToInt32(bin, 2);
        }

        /// <summary>
        /// pos counts from 1 at the least significant bit. Example: SetBit(0x00, 3, 1) gives 0x04.
        /// A flag other than 0 or 1 returns value unchanged.
        /// </summary>
        public byte SetBit(byte value, byte pos, byte flag)
        {
            if (flag == 1)
            {
                value |= (byte)(1 << (pos - 1));
            }
            else if (flag == 0)
            {
                value = (byte)(value & (byte)(~(1 << (pos - 1))));
            }
            return value;
        }

        public string ByteArrayToString(byte[] by)
        {
            if (by == null)
            {
                return "";
            }
            // Decodes with the platform default encoding and strips NUL padding from both ends,
            // the reverse of StringToByteArray's zero fill.
            return Encoding.Default.GetString(by).Trim('\0');
        }
        /// <summary>
        /// Encodes with the platform default encoding into exactly len bytes. Longer text is cut to
        /// len bytes; shorter text is zero-padded through SizeofArray. Example: "AB" with len 4
        /// gives 41 42 00 00.
        /// </summary>
        public byte[] StringToByteArray(string str, int len)
        {
            byte[] buffer = new byte[Math.Max(len, 0)];
            byte[] bytes = Encoding.Default.GetBytes(str);
            if (bytes.Length > len)
            {
                for (int i = 0; i <= len - 1; i++)
                {
                    buffer[i] = bytes[i];
                }
                return buffer;
            }
            return SizeofArray(bytes, len);
        }

        public string BooleanToString(bool b)
        {
            if (b)
            {
                return "1";
            }
            return "0";
        }
        /// <summary>
        /// Only "1" and "True" give true. Any other text, including "true", gives false.
        /// </summary>
        public bool StringToBoolean(string str)
        {
            bool result = false;
            if (str.Trim() == "" || str == "0" || str == "False")
            {
                result = false;
            }
            else if (str == "1" || str == "True")
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Concatenates with no separator; an empty array gives "".
        /// </summary>
        public string ArrayStringToString(string[] arr)
        {
            string joined = "";
            string[] items = arr;
            foreach (string item in items)
            {
                joined += item;
            }
            return joined;
        }

        /// <summary>
        /// Cuts str into consecutive pieces of sub characters; "A1B2C3" gives "A1", "B2", "C3". The
        /// length check is for evenness, not for a multiple of sub, so with sub 4 that same text
        /// gives only "A1B2" and the trailing characters are left out.
        /// </summary>
        public string[] StringToArrayString(string str, int sub = 2)
        {
            if (str.Length % 2 != 0)
            {
                throw new Exception("Data length error");
            }
            List<string> list = new List<string>();
            int index = 0;
            while (true)
            {
                if (index <= str.Length - 1)
                {
                    // A piece is taken only when index reaches its last character, and it is then
                    // read back over the previous sub characters.
                    if ((index + 1) % sub != 0)
                    {
                        index++;
                        continue;
                    }
                    string part = string.Empty;
                    int charIndex = index - sub + 1;
                    while (true)
                    {
                        if (charIndex <= index)
                        {
                            part += str[charIndex].ToString();
                            charIndex++;
                            continue;
                        }
                        list.Add(part);
                        break;
                    }
                    index++;
                    continue;
                }
                string[] parts = new string[list.Count];
                for (int i = 0; i <= list.Count - 1; i++)
                {
                    parts[i] = list[i].ToString();
                }
                return parts;
            }
        }

        public byte BooleanToByte(bool b)
        {
            if (b)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Only 1 gives true; every other nonzero byte gives false.
        /// </summary>
        public bool ByteToBoolean(byte by)
        {
            bool result = false;
            if (by == 0)
            {
                result = false;
            }
            else if (by == 1)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Returns by itself when it already has len bytes, and otherwise appends zeros up to len.
        /// </summary>
        private byte[] SizeofArray(byte[] by, int len = 8)
        {
            byte[] extra = null;
            if (by.Length == len)
            {
                return by;
            }
            if (by.Length < len)
            {
                extra = new byte[len - by.Length];
            }
            if (by.Length > len)
            {
                extra = new byte[len];
                for (int i = 0; i <= len - 1; i++)
                {
                    extra[i] = by[i];
                }
            }
            return ArrayCombine(by, extra);
        }
        /// <summary>
        /// BitConverter gives 8 bytes in machine byte order, which already matches the default
        /// length of 8, so they come back unchanged.
        /// </summary>
        public byte[] DoubleToByteArray(double d)
        {
            byte[] by = BitConverter.GetBytes(d);
            return SizeofArray(by);
        }
        public double ByteArrayToDouble(byte[] b)
        {
            return BitConverter.ToDouble(b, 0);
        }
        /// <summary>
        /// The 4 float bytes are zero-padded to 8; ByteArrayToFloat reads only the first 4, so the
        /// padding does not affect a round trip.
        /// </summary>
        public byte[] FloatToByteArray(float f)
        {
            byte[] by = BitConverter.GetBytes(f);
            return SizeofArray(by);
        }

        public float ByteArrayToFloat(byte[] b)
        {
            return BitConverter.ToSingle(b, 0);
        }
        public int ByteArrayToInt32(byte[] b)
        {
            return BitConverter.ToInt32(b, 0);
        }
        /// <summary>
        /// The integer writers all pad to 8 bytes through SizeofArray. Readers take bytes from
        /// offset 0 and ignore the rest.
        /// </summary>
        public byte[] Int32ToByteArray(int i)
        {
            byte[] by = BitConverter.GetBytes(i);
            return SizeofArray(by);
        }
        public uint ByteArrayToUInt32(byte[] b)
        {
            return BitConverter.ToUInt32(b, 0);
        }
        public byte[] UInt32ToByteArray(uint i)
        {
            byte[] by = BitConverter.GetBytes(i);
            return SizeofArray(by);
        }
        public Int16 ByteArrayToInt16(byte[] b)
        {
            return BitConverter.ToInt16(b, 0);
        }
        public byte[] Int16ToByteArray(Int16 i)
        {
            byte[] by = BitConverter.GetBytes(i);
            return SizeofArray(by);
        }
        public UInt16 ByteArrayToUInt16(byte[] b)
        {
            return BitConverter.ToUInt16(b, 0);
        }
        public byte[] UInt16ToByteArray(UInt16 i)
        {
            byte[] by = BitConverter.GetBytes(i);
            return SizeofArray(by);
        }
        public UInt64 ByteArrayToUInt64(byte[] b)
        {
            return BitConverter.ToUInt64(b, 0);
        }
        public byte[] UInt64ToByteArray(UInt64 i)
        {
            byte[] by = BitConverter.GetBytes(i);
            return SizeofArray(by);
        }
        public Int64 ByteArrayToInt64(byte[] b)
        {
            return BitConverter.ToInt64(b, 0);
        }
        public int StrToInt(string str)
        {
            return int.Parse(str);
        }
        public string IntToStr(int i)
        {
            return i.ToString();
        }
        public string DoubleToString(double d)
        {
            return d.ToString();
        }

        public double StringToDouble(string str)
        {
            return double.Parse(str);
        }

        /// <summary>
        /// Copies every byte into a new array of the same length.
        /// </summary>
        public byte[] FitArray(byte[] by)
        {
            byte[] copy = new byte[by.Length];
            for (int i = 0; i <= copy.Length - 1; i++)
            {
                copy[i] = by[i];
            }
            return copy;
        }
        /// <summary>
        /// Upper-case hex, left-padded with zeros to length. Example: 255 with length 2 gives "FF".
        /// Zero or a negative data gives only zeros. Longer output is not cut.
        /// </summary>
        public static string toHexString(int data, int length)
        {
            string hex = "";
            if (data > 0)
            {
                hex = Convert.ToString(data, 16).ToUpper();
            }
            if (hex.Length < length)
            {
                StringBuilder stringBuilder = new StringBuilder(0);
                stringBuilder.Length = 0;
                stringBuilder.Append(hex);
                while (stringBuilder.Length < length)
                {
                    stringBuilder.Insert(0, "0");
                }
                hex = stringBuilder.ToString();
            }
            return hex;
        }
        /// <summary>
        /// Prepending each byte reverses BitConverter's order, so the text reads most significant
        /// byte first. Example: 1.0f has bytes 00 00 80 3F and gives "3F800000".
        /// </summary>
        public static string FloatToIntString(float data)
        {
            byte[] bytes = BitConverter.GetBytes(data);
            StringBuilder stringBuilder = new StringBuilder(0);
            for (int i = 0; i < bytes.Length; i++)
            {
                stringBuilder.Insert(0, toHexString(bytes[i] & 0xFF, 2));
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Reverses FloatToIntString by reading the hex pairs from the end, so "3F800000" gives
        /// 1.0f. Any length other than 8 gives 0.
        /// </summary>
        public static float StringToFloat(string data)
        {
            if (data.Length < 8 || data.Length > 8)
            {
                return 0f;
            }
            byte[] bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                bytes[i] = Convert.ToByte(data.Substring((3 - i) * 2, 2), 16);
            }
            return BitConverter.ToSingle(bytes, 0);
        }
        /// <summary>
        /// Returns a new array of src's length filled with fill; src's contents are not read.
        /// </summary>
        public byte[] FillChar(byte[] src, byte fill = 0)
        {
            byte[] filled = new byte[src.Length];
            for (int i = 0; i <= src.Length - 1; i++)
            {
                filled[i] = fill;
            }
            return filled;
        }

        /// <summary>
        /// Swaps the bytes within each 16-bit word, so the first word is the low half and each word
        /// is sent high byte first. Example: 00 00 3F 80 gives 1.0f. Any length other than 4 gives
        /// 0.
        /// </summary>
        public static float ByteToFloat(byte[] bResponse)
        {
            if (bResponse.Length < 4 || bResponse.Length > 4)
            {
                return 0f;
            }
            byte[] bytes = new byte[4];
            bytes[0] = bResponse[1];
            bytes[1] = bResponse[0];
            bytes[2] = bResponse[3];
            bytes[3] = bResponse[2];
            return BitConverter.ToSingle(bytes, 0);
        }
        public unsafe static float BytetoFloatByPoint(byte[] bResponse)
        {
            float result = 0f;
            // Builds the same word layout as ByteToFloat and reinterprets the 32 bits as a float.
            // It needs at least 4 bytes and ignores any beyond.
            uint raw = bResponse[0] * 256u + bResponse[1] + 65536u * (bResponse[2] * 256u + bResponse[3]);
            float* ptr = (float*)(&raw);
            result = *ptr;
            return result;
        }

        /// <summary>
        /// Picks the data-type range that value falls into, finds its position in that type's Diff
        /// table through GetArraySuffix, and returns the matching entry of the Type table. A value
        /// in no range gives 0.
        /// </summary>
        public int WriteRegSeq(int value)
        {
            int result = 0;
            Cache cache = Cache.Instance("S275-RTU");
            if (value >= cache.MinBool && value <= cache.MaxBool)
            {
                result = cache.TypeBool[cache.GetArraySuffix(cache.DiffBool, value)];
            }
            else if (value >= cache.MinWord && value <= cache.MaxWord)
            {
                result = cache.TypeWord[cache.GetArraySuffix(cache.DiffWord, value)];
            }
            else if (value >= cache.MinInt && value <= cache.MaxInt)
            {
                result = cache.TypeInt[cache.GetArraySuffix(cache.DiffInt, value)];
            }
            else if (value >= cache.MinDouble && value <= cache.MaxDouble)
            {
                result = cache.TypeDouble[cache.GetArraySuffix(cache.DiffDouble, value)];
            }
            return result;
        }
        /// <summary>
        /// Pairs the tables the other way round: the position is found in the Type table and the
        /// result is read from the Diff table. The fixed ranges here are 0–63, 64–191, 192–255 and
        /// 256–319; anything else gives 0.
        /// </summary>
        public int ReadRegSeq(int value)
        {
            int result = 0;
            Cache cache = Cache.Instance("S275-RTU");
            if (value >= 0 && value <= 63)
            {
                result = cache.DiffBool[cache.GetArraySuffix(cache.TypeBool, value)];
            }
            else if (value >= 64 && value <= 191)
            {
                result = cache.DiffWord[cache.GetArraySuffix(cache.TypeWord, value)];
            }
            else if (value >= 192 && value <= 255)
            {
                result = cache.DiffInt[cache.GetArraySuffix(cache.TypeInt, value)];
            }
            else if (value >= 256 && value <= 319)
            {
                result = cache.DiffDouble[cache.GetArraySuffix(cache.TypeDouble, value)];
            }
            return result;
        }
    }
}
