using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace MelroVo
{
    public class library
    {
        private static library _Instance = null;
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

        public ArrayList GetArrayStrings(string Src, int len = 256)
        {
            int num = 0;
            string text = "";
            ArrayList arrayList = new ArrayList();
            for (int i = 0; i <= Src.Length; i++)
            {
                if (i == Src.Length)
                {
                    for (int j = num; j < len; j++)
                    {
                        text += "0";
                    }
                    arrayList.Add(text);
                    break;
                }
                if (num == len)
                {
                    num = 0;
                    arrayList.Add(text);
                    text = "";
                }
                text += Src[i].ToString();
                num++;
            }
            return arrayList;
        }
        public byte[] StrToHexByte(string src)
        {
            return Encoding.ASCII.GetBytes(src);
        }
        public byte[] ArrayCombine(byte[] a, byte[] b)
        {
            byte[] array = new byte[a.Length + b.Length];
            int num = 0;
            if (a.Length >= 1)
            {
                byte[] array2 = a;
                foreach (byte b2 in array2)
                {
                    array[num] = b2;
                    num++;
                }
            }
            if (b.Length >= 1)
            {
                byte[] array3 = b;
                foreach (byte b3 in array3)
                {
                    array[num] = b3;
                    num++;
                }
            }
            return array;
        }
        public byte[] Append(string src, int newlen = 64)
        {
            byte[] array = StrToHexByte(src);
            if (array.Length < newlen)
            {
                int num = newlen - src.Length;
                byte[] array2 = new byte[num];
                for (int i = 0; i < array2.Length; i++)
                {
                    array2[i] = 0;
                }
                return ArrayCombine(array, array2);
            }
            return StrToHexByte(src);
        }
        public byte[] ByteArrayFill(byte[] by, int multiple = 256)
        {
            byte[] array;
            if (by.Length < multiple)
            {
                array = new byte[multiple - by.Length];
                return ArrayCombine(by, array);
            }
            int num = by.Length % multiple;
            if (num == 0)
            {
                return by;
            }
            array = new byte[multiple - num];
            return ArrayCombine(by, array);
        }
        public byte[] StructToBytes(object structObj)
        {
            int num = Marshal.SizeOf(structObj);
            byte[] array = new byte[num];
            IntPtr intPtr = Marshal.AllocHGlobal(num);
            Marshal.StructureToPtr(structObj, intPtr, fDeleteOld: false);
            Marshal.Copy(intPtr, array, 0, num);
            Marshal.FreeHGlobal(intPtr);
            return array;
        }

        public object ByteToStruct(byte[] bytes, Type type)
        {
            int num = Marshal.SizeOf(type);
            if (num > bytes.Length)
            {
                return null;
            }
            IntPtr intPtr = Marshal.AllocHGlobal(num);
            Marshal.Copy(bytes, 0, intPtr, num);
            object result = Marshal.PtrToStructure(intPtr, type);
            Marshal.FreeHGlobal(intPtr);
            return result;
        }
        public byte[] IntStrToHexByte(string data)
        {
            if (data.Length % 2 != 0)
            {
                throw new Exception("Parameter\"data\"length error");
            }
            byte[] array = new byte[data.Length / 2];
            for (int i = 0; i < data.Length / 2; i++)
            {
                array[i] = Convert.ToByte(data.Substring(i * 2, 2), 16);
            }
            return array;
        }
        public string ByteArrayToCRC16(byte[] tmp)
        {
            ushort num = ushort.MaxValue;
            for (int i = 0; i < tmp.Length; i++)
            {
                num ^= tmp[i];
                for (int j = 0; j < 8; j++)
                {
                    ushort num2 = (ushort)(num & 1);
                    num >>= 1;
                    if (num2 == 1)
                    {
                        num ^= 40961;
                    }
                }
            }
            string text = num.ToString("X4");
            return text.Substring(2, 2) + text.Substring(0, 2);
        }
        public string StrToCRC16(string data)
        {
            if (data.Length % 2 != 0)
            {
                throw new Exception("Parameter\"data\"length error");
            }
            byte[] array = IntStrToHexByte(data);
            ushort num = ushort.MaxValue;
            for (int i = 0; i < array.Length; i++)
            {
                num ^= array[i];
                for (int j = 0; j < 8; j++)
                {
                    ushort num2 = (ushort)(num & 1);
                    num >>= 1;
                    if (num2 == 1)
                    {
                        num ^= 40961;
                    }
                }
            }
            string text = num.ToString("X4");
            return text.Substring(2, 2) + text.Substring(0, 2);
        }
        public bool CheckCrc16(byte[] crcData)
        {
            if (crcData.Length >= 8)
            {
                int num = crcData.Length - 2;
                byte[] array = new byte[num];
                Array.Copy(crcData, array, num);
                byte[] array2 = IntStrToHexByte(ByteArrayToCRC16(array));
                if (array2[0] == crcData[crcData.Length - 2] && array2[1] == crcData[crcData.Length - 1])
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        public byte[] WriteMultiRegisterEx(int StartAddr, byte[] data)
        {
            ushort num = 1;
            byte b = 0x10;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(num.ToString("X2"));
            stringBuilder.Append(b.ToString("X2"));
            stringBuilder.Append(StartAddr.ToString("X4"));
            int num2 = data.Length / 2;
            stringBuilder.Append(num2.ToString("X4"));
            int num3 = num2 * 2;
            stringBuilder.Append(num3.ToString("X2"));
            byte[] array = IntStrToHexByte(stringBuilder.ToString());
            byte[] a = ArrayCombine(array, data);
            string text = ByteArrayToCRC16(a);
            return ArrayCombine(a, IntStrToHexByte(text));
        }
        public byte[] ReadMultiRegisterEx(int StartAddr, int RegCount)
        {
            ushort num = 1;
            byte b = 3;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(num.ToString("X2"));
            stringBuilder.Append(b.ToString("X2"));
            stringBuilder.Append(StartAddr.ToString("X4"));
            int num2 = RegCount / 2;
            stringBuilder.Append(num2.ToString("X4"));
            byte[] array = IntStrToHexByte(stringBuilder.ToString());
            string text = ByteArrayToCRC16(array);
            return ArrayCombine(array, IntStrToHexByte(text));
        }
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
        public string TryString(string str)
        {
            if (str.Trim() == "")
            {
                return "0";
            }
            return str;
        }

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
        public string GetDataTypeByRegSeq(int RegSeq)
        {
            int num = 0;
            Cache cache = Cache.Instance("S275-RTU");
            string result = "";
            if (RegSeq >= cache.MinBool && RegSeq <= cache.MaxBool)
            {
                result = cache.CONST_SelectDataType[0];
            }
            if (RegSeq + num >= cache.MinWord && RegSeq + num <= cache.MaxWord)
            {
                result = cache.CONST_SelectDataType[1];
            }
            if (RegSeq + num >= cache.MinInt && RegSeq + num <= cache.MaxInt)
            {
                result = cache.CONST_SelectDataType[2];
            }
            if (RegSeq + num >= cache.MinDouble && RegSeq + num <= cache.MaxDouble)
            {
                result = cache.CONST_SelectDataType[3];
            }
            return result;
        }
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

        public string IntToBin(int i, byte len = 8)
        {
            if (i == 0)
            {
                return "00000000";
            }
            string text = Convert.ToString(i, 2);
            string text2 = string.Empty;
            if (text.Length != len)
            {
                for (int j = 1; j <= len - text.Length; j++)
                {
                    text2 += "0";
                }
            }
            return text2 + text;
        }

        public int BinToInt(string bin)
        {
            return Convert.ToInt32(bin, 2);
        }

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
            return Encoding.Default.GetString(by).Trim('\0');
        }
        public byte[] StringToByteArray(string str, int len)
        {
            byte[] array = new byte[Math.Max(len, 0)];
            byte[] bytes = Encoding.Default.GetBytes(str);
            if (bytes.Length > len)
            {
                for (int i = 0; i <= len - 1; i++)
                {
                    array[i] = bytes[i];
                }
                return array;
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

        public string ArrayStringToString(string[] arr)
        {
            string text = "";
            string[] array = arr;
            foreach (string text2 in array)
            {
                text += text2;
            }
            return text;
        }

        public string[] StringToArrayString(string str, int sub = 2)
        {
            if (str.Length % 2 != 0)
            {
                throw new Exception("Data length error");
            }
            List<string> list = new List<string>();
            int num = 0;
            while (true)
            {
                if (num <= str.Length - 1)
                {
                    if ((num + 1) % sub != 0)
                    {
                        num++;
                        continue;
                    }
                    string text = string.Empty;
                    int num2 = num - sub + 1;
                    while (true)
                    {
                        if (num2 <= num)
                        {
                            text += str[num2].ToString();
                            num2++;
                            continue;
                        }
                        list.Add(text);
                        break;
                    }
                    num++;
                    continue;
                }
                string[] array = new string[list.Count];
                for (int i = 0; i <= list.Count - 1; i++)
                {
                    array[i] = list[i].ToString();
                }
                return array;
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
        private byte[] SizeofArray(byte[] by, int len = 8)
        {
            byte[] array = null;
            if (by.Length == len)
            {
                return by;
            }
            if (by.Length < len)
            {
                array = new byte[len - by.Length];
            }
            if (by.Length > len)
            {
                array = new byte[len];
                for (int i = 0; i <= len - 1; i++)
                {
                    array[i] = by[i];
                }
            }
            return ArrayCombine(by, array);
        }
        public byte[] DoubleToByteArray(double d)
        {
            byte[] by = BitConverter.GetBytes(d);
            return SizeofArray(by);
        }
        public double ByteArrayToDouble(byte[] b)
        {
            return BitConverter.ToDouble(b, 0);
        }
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

        public byte[] FitArray(byte[] by)
        {
            byte[] array = new byte[by.Length];
            for (int i = 0; i <= array.Length - 1; i++)
            {
                array[i] = by[i];
            }
            return array;
        }
        public static string toHexString(int data, int length)
        {
            string text = "";
            if (data > 0)
            {
                text = Convert.ToString(data, 16).ToUpper();
            }
            if (text.Length < length)
            {
                StringBuilder stringBuilder = new StringBuilder(0);
                stringBuilder.Length = 0;
                stringBuilder.Append(text);
                while (stringBuilder.Length < length)
                {
                    stringBuilder.Insert(0, "0");
                }
                text = stringBuilder.ToString();
            }
            return text;
        }
        public static string FloatToIntString(float data)
        {
            byte[] array = BitConverter.GetBytes(data);
            StringBuilder stringBuilder = new StringBuilder(0);
            for (int i = 0; i < array.Length; i++)
            {
                stringBuilder.Insert(0, toHexString(array[i] & 0xFF, 2));
            }
            return stringBuilder.ToString();
        }
        public static float StringToFloat(string data)
        {
            if (data.Length < 8 || data.Length > 8)
            {
                return 0f;
            }
            byte[] array = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                array[i] = Convert.ToByte(data.Substring((3 - i) * 2, 2), 16);
            }
            return BitConverter.ToSingle(array, 0);
        }
        public byte[] FillChar(byte[] src, byte fill = 0)
        {
            byte[] array = new byte[src.Length];
            for (int i = 0; i <= src.Length - 1; i++)
            {
                array[i] = fill;
            }
            return array;
        }

        public static float ByteToFloat(byte[] bResponse)
        {
            if (bResponse.Length < 4 || bResponse.Length > 4)
            {
                return 0f;
            }
            byte[] array = new byte[4];
            array[0] = bResponse[1];
            array[1] = bResponse[0];
            array[2] = bResponse[3];
            array[3] = bResponse[2];
            return BitConverter.ToSingle(array, 0);
        }
        public unsafe static float BytetoFloatByPoint(byte[] bResponse)
        {
            float result = 0f;
            uint num = bResponse[0] * 256u + bResponse[1] + 65536u * (bResponse[2] * 256u + bResponse[3]);
            float* ptr = (float*)(&num);
            result = *ptr;
            return result;
        }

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
