/*
 * Keeps one shared in-memory configuration of 16 Modbus polling entries and 320 register slots,
 * plus tables that map register slots to Modbus addresses in four blocks: boolean, 16-bit, 32-bit
 * and 64-bit. Instance builds the shared object once, and the other methods work through that
 * static object, so Instance must run before any of them. The add, delete and clear methods fill
 * or reset slave and register slots, and each register slot's default data type is fixed by its
 * position. Lock and unlock mark mapping addresses as taken (-1) or restore them from the Diff
 * copies. The Get_ methods turn a mapping address into a slot index, an entry or a width class,
 * and UpdateReadFlag uses that lookup with the slave list to mark which slots are read from
 * slaves.
 */
using System;
using System.Collections;

namespace MelroVo
{
    /// <summary>
    /// Most methods reach the data through the static Main object, but the Get_ methods and the
    /// delete and clear block checks use this object's own Min and Len fields, and UpdateReadFlag
    /// fills this object's ReadFlag.
    /// </summary>
    public class Cache
    {
        /// <summary>
        /// Sixteen polling entries; a TarId of 0 (after Instance) or 0xff (after delete or clear)
        /// marks an entry that UpdateReadFlag skips.
        /// </summary>
        public SlaveInfo[] ArrSlave;    //远程从站信息数据库
        /// <summary>
        /// 320 slots laid out as 64 boolean, 128 16-bit, 64 32-bit and 64 64-bit entries in that
        /// order, so these block sizes must stay in step with the Len fields.
        /// </summary>
        public RegInfo[] ArrReg;        //数据库信息数据库

        /// <summary>
        /// Each Map array holds the mapping address of one register slot, or USED once
        /// LockCacheArrary has taken it.
        /// </summary>
        public int[] MapBool;           //0-1    内存映射到Modbus的地址映射表
        public int[] MapWord;           //0-65535
        public int[] MapInt;            //0-65535
        public int[] MapDouble;         //0-65535
        static Cache Main = null;
        public Cache ca;
        /// <summary>
        /// Sentinel for a locked map entry and for the not-found result of GetArraySuffix; being
        /// negative, it can never fall inside an address range.
        /// </summary>
        public readonly int USED = -1;
        public readonly int MinBool = 64;
        public readonly int MaxBool = 127;
        public readonly int LenBool = 64;	// (MaxBool-MinBool)+1
        public int MinWord = 20000;
        public int MaxWord = 20127;
       /// <summary>
       /// LenWord stays 128 even when Instance gives the S272-RTU word maps only 64 entries, so
       /// ArrReg always reserves 128 word slots.
       /// </summary>
       public int LenWord = 128; 	//128     (MaxWord - MinWord)+1
        public  int MinInt = 20128;
        public int MaxInt = 20255;
        /// <summary>
        /// Len values count slots, not addresses: 128 addresses at two per 32-bit value give 64
        /// slots.
        /// </summary>
        public int LenInt = 64;
        public readonly int MinDouble = 20256;
        public readonly int MaxDouble = 20511;
        /// <summary>
        /// 256 addresses at four per 64-bit value give 64 slots.
        /// </summary>
        public readonly int LenDouble = 64;
        /// <summary>
        /// One flag per ArrReg slot, set to 1 by UpdateReadFlag for slots covered by a read
        /// request.
        /// </summary>
        private byte[] _ReadFlag = new byte[320];     //读取标志位

        /// <summary>
        /// Diff arrays keep the unlocked address of every map entry so UnLockCacheArrary can find a
        /// position by address; Type arrays hold the matching ArrReg slot index (i, i+64, i+192,
        /// i+256).
        /// </summary>
        public int[] DiffBool;          //可用寄存器映射Bool类型
        public int[] TypeBool;
        public int[] DiffWord;          //可用寄存器映射Word类型
        public int[] TypeWord;

        //支持32位模拟(有符号，无符号，浮点型)
        public int[] DiffInt;           //可用寄存器映射Int型
        public int[] TypeInt;
        public int[] DiffDouble;        //可用寄存器映射Double类型
        public int[] TypeDouble;

        private bool _isSubmit;//一帧数据包处理完成情况，主要用于从站真正响应后才写入RTU_Regs表中
        public bool isSubmit
        {
            get { return _isSubmit; }
            set { _isSubmit = value; }
        }
        /// <summary>
        /// The setter can swap in another array; UpdateReadFlag writes indices 0 to 319, so any
        /// replacement needs at least 320 elements.
        /// </summary>
        public byte[] ReadFlag
        {
            get { return _ReadFlag; }
            set { _ReadFlag = value; }
        }

        //用于更新读取完成标志位
        public void UpdateReadFlag()
        {
            //读取完成标志位置0
            int regaddr;
            for (int i = 0; i < 320; i++)
                _ReadFlag[i] = 0;

            // Reads the slave list of the shared Main object. Only entries with a target id from 1
            // to 254 that do not use the Modbus multi-write codes 0x0F and 0x10 count as read
            // requests.
            for (int i = 0; i < 16; i++)
            {
                SlaveInfo sInfo = Main.ArrSlave[i];
                if (sInfo.TarId > 0 && sInfo.TarId < 255 && sInfo.FunCode != 0x0f && sInfo.FunCode != 0x10)
                {
                    // RegSeq is the first mapping address; an address outside every block returns
                    // 65535 here, but it then matches none of the branches below, so no flag is
                    // set.
                    regaddr = Get_RegInfoaddr(i, sInfo.RegSeq);
                    //如果是布尔型
                    if (sInfo.RegSeq >= Main.MinBool && sInfo.RegSeq <= Main.MaxBool)
                    {
                        for (int j = 0; j < sInfo.no; j++)
                            _ReadFlag[regaddr + j] = 1;
                    }
                    else if (sInfo.RegSeq >= Main.MinWord && sInfo.RegSeq <= Main.MaxWord)
                    {
                        for (int j = 0; j < sInfo.no; j++)
                            _ReadFlag[regaddr + j] = 1;
                    }
                    else if (sInfo.RegSeq >= Main.MinInt && sInfo.RegSeq <= Main.MaxInt)
                    {
                        // The count no is in 16-bit Modbus registers, and each 32-bit slot takes
                        // two, so RegSeq 20128 with no 6 flags slots 192, 193 and 194.
                        for (int j = 0; j < (sInfo.no / 2); j++)
                            _ReadFlag[regaddr + j] = 1;
                    }
                    else if (sInfo.RegSeq >= Main.MinDouble && sInfo.RegSeq <= Main.MaxDouble)
                    {
                        // Each 64-bit slot takes four registers: no 8 at RegSeq 20260 flags slots
                        // 257 and 258, and a remainder below four flags nothing extra.
                        for (int j = 0; j < (sInfo.no / 4); j++)
                            _ReadFlag[regaddr + j] = 1;
                    }
                }
            }
        }

        //节点对象初始化
        public static Cache Instance(string frmlogin_name)
        {
            // Only the first call builds the object; later calls return it unchanged whatever name
            // they pass, so the first name decides the array sizes.
            if (Main == null)
            {
                Main = new Cache();
                Main.ArrSlave = new SlaveInfo[16];
                Main.ArrReg = new RegInfo[320];

                for (int i = 0; i <= Main.ArrSlave.Length - 1; i++)
                {
                    Main.ArrSlave[i].TarId = 0x00;
                    Main.ArrSlave[i].FunCode = 0x00;
                    Main.ArrSlave[i].StartAddr = 0x00;
                    Main.ArrSlave[i].no = 0x00;
                    Main.ArrSlave[i].RegSeq = 0x00;
                    Main.ArrSlave[i].DevID = 0xff;
                    Main.ArrSlave[i].SrcType = 0;       //初始化从站Modbus类型状态
                }
                for (int i = 0; i <= Main.ArrReg.Length - 1; i++)
                {
                    Main.ArrReg[i].HighLim = new byte[8];
                    Main.ArrReg[i].LowLim = new byte[8];
                    // Block edges come from the Len fields, so slots 0 to 63 get type 0, 64 to 191
                    // type 1, 192 to 255 type 5 and 256 to 319 type 0x11.
                    if (i < Main.LenBool)
                    {
                        Main.ArrReg[i].DataType = 0x00;
                    }
                    else if (i < (Main.LenBool + Main.LenWord))
                    {
                        Main.ArrReg[i].DataType = 0x01;
                    }
                    else if (i < (Main.LenBool + Main.LenWord + Main.LenInt))
                    {
                        Main.ArrReg[i].DataType = 0x05;
                    }
                    else if (i < (Main.LenBool + Main.LenWord + Main.LenInt + Main.LenDouble))
                    {
                        Main.ArrReg[i].DataType = 0x11;
                    }
                    Main.ArrReg[i].attrib = 0x00;
                    Main.ArrReg[i].RegAddr = 0x00;
                    Main.ArrReg[i].ConfirmSec = 0x02;
                    Main.ArrReg[i].ratio = 1;
                    Main.ArrReg[i].DevID = 0xff;
                    Main.ArrReg[i].name = new byte[40];
                    Main.ArrReg[i].HighSms = new byte[40];
                    Main.ArrReg[i].LowSms = new byte[40];
                    Main.ArrReg[i].RecoverSms = new byte[40];
                    Main.ArrReg[i].enable = 0;                  //初始化关联设备使能状态
                }

                Main.MapBool = new int[64];
                Main.DiffBool = new int[64];
                Main.TypeBool = new int[64];
                for (int i = 0; i <= Main.MapBool.Length - 1; i++)
                {
                    // Boolean mapping addresses run from 64 to 127, one per slot.
                    Main.MapBool[i] = i + Main.MinBool;
                    Main.DiffBool[i] = i + Main.MinBool;
                    Main.TypeBool[i] = i;
                }

                // The S272-RTU name gets 64 word mapping entries (20000 to 20063); every other
                // name gets 128.
                if (frmlogin_name == "S272-RTU")
                {
                    Main.MapWord = new int[64];
                    Main.DiffWord = new int[64];
                    Main.TypeWord = new int[64];
                }
                else
                {
                    Main.MapWord = new int[128];
                    Main.DiffWord = new int[128];
                    Main.TypeWord = new int[128];
                }
                for (int i = 0; i <= Main.MapWord.Length - 1; i++)
                {
                    Main.MapWord[i] = i + Main.MinWord;
                    Main.DiffWord[i] = i + Main.MinWord;
                    // Offset by the 64 boolean slots so the value is the word slot's index in
                    // ArrReg.
                    Main.TypeWord[i] = i+64;
                }
                // The 32-bit and 64-bit maps are built only for S275-RTU; for any other name they
                // stay null, which Clear checks for.
                if (frmlogin_name == "S275-RTU")
                {

                    Main.MapInt = new int[64];
                    Main.DiffInt = new int[64];
                    Main.TypeInt = new int[64];
                    for (int i = 0; i <= Main.MapInt.Length - 1; i++)
                    {
                        // Entry 3, for example, maps to 20134 and points at ArrReg slot 195.
                        Main.MapInt[i] = i * 2 + Main.MinInt;  //映射的首地址每次偏移2
                        Main.DiffInt[i] = i * 2 + Main.MinInt;
                        Main.TypeInt[i] = i + 192;
                    }

                    Main.MapDouble = new int[64];
                    Main.DiffDouble = new int[64];
                    Main.TypeDouble = new int[64];
                    for (int i = 0; i <= Main.MapDouble.Length - 1; i++)
                    {
                        // Four addresses per 64-bit value: entry 1 maps to 20260 and points at
                        // slot 257.
                        Main.MapDouble[i] = i * 4 + Main.MinDouble;
                        Main.DiffDouble[i] = i * 4 + Main.MinDouble;
                        Main.TypeDouble[i] = i + 256;
                    }
                }

               
            }
            return Main;
        }

        /**********************************以下为数据库操作封装**************************************/
        /************************节点、通道,寄存器数组的增删改查***********************************/
        //增删查数据库
        public void DeleteArrSlave(int ID)
        {
            // Every slot whose DevID matches is reset, so one call removes all polling entries of
            // a device; TarId 0xff keeps the slot out of UpdateReadFlag.
            for (int i = 0; i <= Main.ArrSlave.Length - 1; i++)
            {
                if (Main.ArrSlave[i].DevID == ID)
                {
                    Main.ArrSlave[i].TarId = 0xff;
                    Main.ArrSlave[i].FunCode = 0x00;
                    Main.ArrSlave[i].StartAddr = 0x00;
                    Main.ArrSlave[i].no = 0x00;
                    Main.ArrSlave[i].RegSeq = 0x00;
                    Main.ArrSlave[i].DevID = 0xff;
                    Main.ArrSlave[i].SrcType = 0x00;

                }
            }
        }
        public void AddArrSlave(SlaveInfo Src, int index)
        {
            // The write is skipped, leaving the slot unchanged, when the index is past the end or
            // when the source has no count or no function code.
            if ((index < Main.ArrSlave.Length) && (Src.no != 0x00) && (Src.FunCode != 0x00))
            {
                Main.ArrSlave[index].TarId = Src.TarId;
                Main.ArrSlave[index].FunCode = Src.FunCode;
                Main.ArrSlave[index].StartAddr = Src.StartAddr;
                Main.ArrSlave[index].no = Src.no;
                Main.ArrSlave[index].RegSeq = Src.RegSeq;
                Main.ArrSlave[index].DevID = Src.DevID;
                Main.ArrSlave[index].SrcType = Src.SrcType;
            }
        }
        public void DeleteArrReg(int ID)
        {
            // Resets every register slot of the device to the same defaults Instance gives, with
            // DataType taken from the slot's position.
            for (int i = 0; i <= Main.ArrReg.Length - 1; i++)
            {
                if (Main.ArrReg[i].DevID == ID)
                {
                    Main.ArrReg[i].HighLim = new byte[8];
                    Main.ArrReg[i].LowLim = new byte[8];
                    if (i < LenBool)
                    {
                        Main.ArrReg[i].DataType = 0x00;
                    }
                    else if (i < (LenBool + LenWord))
                    {
                        Main.ArrReg[i].DataType = 0x01;
                    }
                    else if (i < (LenBool + LenWord + LenInt))
                    {
                        Main.ArrReg[i].DataType = 0x05;
                    }
                    else if (i < (LenBool + LenWord + LenInt + LenDouble))
                    {
                        Main.ArrReg[i].DataType = 0x11;
                    }
                    Main.ArrReg[i].attrib = 0x00;
                    Main.ArrReg[i].RegAddr = 0x00;
                    Main.ArrReg[i].ConfirmSec = 0x02;
                    Main.ArrReg[i].ratio = 1;
                    Main.ArrReg[i].DevID = 0xff;
                    Main.ArrReg[i].name = new byte[40];
                    Main.ArrReg[i].HighSms = new byte[40];
                    Main.ArrReg[i].LowSms = new byte[40];
                    Main.ArrReg[i].RecoverSms = new byte[40];
                    Main.ArrReg[i].enable = 0;
                }
            }
        }
        public void AddArrReg(RegInfo Src, int index)
        {
            if (index < Main.ArrReg.Length)
            {
                // The limit arrays are taken over from Src, while the four text buffers are copied
                // into the slot's existing 40-byte buffers; Array.Copy throws if a source is
                // longer than its destination, so each text must fit in 40 bytes.
                Main.ArrReg[index].HighLim = Src.HighLim;
                Main.ArrReg[index].LowLim = Src.LowLim;
                Main.ArrReg[index].DataType = Src.DataType;
                Main.ArrReg[index].attrib = Src.attrib;
                Main.ArrReg[index].RegAddr = Src.RegAddr;
                Main.ArrReg[index].ConfirmSec = Src.ConfirmSec;
                Main.ArrReg[index].ratio = Src.ratio;
                Main.ArrReg[index].DevID = Src.DevID;
                Array.Copy(Src.name, Main.ArrReg[index].name, Src.name.Length);
                Array.Copy(Src.HighSms, Main.ArrReg[index].HighSms, Src.HighSms.Length);
                Array.Copy(Src.LowSms, Main.ArrReg[index].LowSms, Src.LowSms.Length);
                Array.Copy(Src.RecoverSms, Main.ArrReg[index].RecoverSms, Src.RecoverSms.Length);
                // Any added slot is marked enabled; DeleteArrReg and the clear methods set it back
                // to 0.
                Main.ArrReg[index].enable = 1;
            }
        }
        //清空数组数据
        public void ClearArrSlave(SlaveInfo[] info)
        {

            // Works on whichever array is passed, not only the shared one; TarId 0xff marks each
            // entry as unused.
            for (int i = 0; i <= info.Length - 1; i++)
            {
                info[i].TarId = 0xff;
                info[i].FunCode = 0x00;
                info[i].StartAddr = 0x00;
                info[i].no = 0x00;
                info[i].RegSeq = 0x00;
                info[i].DevID = 0xff;
                info[i].SrcType = 0x00;
            }
        }
        public void ClearArrReg(RegInfo[] info)
        {
            for (int i = 0; i <= info.Length - 1; i++)
            {
                info[i].HighLim = new byte[8];
                info[i].LowLim = new byte[8];
                // DataType depends only on the position in the passed array, so it matches the
                // ArrReg layout only when the array follows that layout from index 0.
                if (i < LenBool)
                {
                    info[i].DataType = 0x00;
                }
                else if (i < (LenBool + LenWord))
                {
                    info[i].DataType = 0x01;
                }
                else if (i < (LenBool + LenWord + LenInt))
                {
                    info[i].DataType = 0x05;
                }
                else if (i < (LenBool + LenWord + LenInt + LenDouble))
                {
                    info[i].DataType = 0x11;
                }
                info[i].attrib = 0x00;
                info[i].RegAddr = 0x00;
                info[i].ConfirmSec = 0x02;
                info[i].ratio = 1;
                info[i].DevID = 0xff;
                info[i].name = new byte[40];
                info[i].HighSms = new byte[40];
                info[i].LowSms = new byte[40];
                info[i].RecoverSms = new byte[40];
                info[i].enable = 0;
            }
        }
        //复位Cache
        public void Clear()
        {
            // Restores the Map arrays to their unlocked addresses, undoing every lock; the Diff
            // and Type arrays are not touched.
            Main.ClearArrSlave(Main.ArrSlave);
            Main.ClearArrReg(Main.ArrReg);
            for (int i = 0; i <= Main.MapBool.Length - 1; i++)
                Main.MapBool[i] = i + Main.MinBool;
            for (int i = 0; i <= Main.MapWord.Length - 1; i++)
                Main.MapWord[i] = i + Main.MinWord;
            if (Main.MapInt != null)
            {
                for (int i = 0; i <= Main.MapInt.Length - 1; i++)
                    Main.MapInt[i] = i * 2 + Main.MinInt;
            }
            if (Main.MapDouble != null)
            {
                for (int i = 0; i <= Main.MapDouble.Length - 1; i++)
                    Main.MapDouble[i] = i * 4 + Main.MinDouble;
            }
        }
        //临时寄存器数组的「查找数组下标」及「解锁、锁定
        //查找数组下标
        public int GetArraySuffix(int[] arr, int value)
        {
            // A linear search that returns the first matching position; later duplicates are never
            // found, and an empty array or no match gives USED.
            int suffix = USED;
            for (int i = 0; i <= arr.Length - 1; i++)
            {
                if (arr[i] == value)
                {
                    suffix = i;
                    break;
                }
            }
            return suffix;
        }
        //初始化寄存器ComboBox下拉项
        public ArrayList InitRegSeqItems(int begin, int end)
        {
            ArrayList arr = new ArrayList();
            // The end value is exclusive: (64, 128) yields 64 to 127, and begin >= end yields an
            // empty list.
            for (int i = begin; i < end; i++)
            {
                arr.Add(i);
            }
            return arr;
        }
        //解锁「一」是将目标区间内全部映射起始地址更新为对应相对地址的值
        public void UnLockCacheArrary(int begin, int end)
        {
            int suffix = USED;
            // The range must lie wholly inside one block, checked in the order boolean, word,
            // 32-bit, 64-bit; a range that crosses a block edge or lies outside all blocks changes
            // nothing.
            if ((begin >= Main.MinBool) && (end <= Main.MaxBool))
            {
                for (int i = begin; i <= end; i++)
                {
                    // DiffBool still holds the unlocked addresses, so the address is found there
                    // even while MapBool shows USED, and writing it back into MapBool unlocks that
                    // entry.
                    suffix = Main.GetArraySuffix(Main.DiffBool, i);
                    if (suffix != USED)
                    {
                        Main.MapBool[suffix] = i;
                    }
                }
            }
            else if ((begin >= Main.MinWord) && (end <= Main.MaxWord))
            {
                for (int i = begin; i <= end; i++)
                {
                    suffix = Main.GetArraySuffix(Main.DiffWord, i);
                    if (suffix != USED)
                    {
                        Main.MapWord[suffix] = i;

                    }
                }
            }
            else if ((begin >= Main.MinInt) && (end <= Main.MaxInt))
            {
                for (int i = begin; i <= end; i++)
                {
                    // DiffInt holds only MinInt plus even offsets, so odd addresses find no
                    // position and are skipped: unlocking 20128 to 20131 restores entries 0 and 1.
                    suffix = Main.GetArraySuffix(Main.DiffInt, i);
                    if (suffix != USED)
                    {
                        Main.MapInt[suffix] = i;
                    }
                }
            }
            else if ((begin >= Main.MinDouble) && (end <= Main.MaxDouble))
            {
                for (int i = begin; i <= end; i++)
                {
                    suffix = Main.GetArraySuffix(Main.DiffDouble, i);
                    if (suffix != USED)
                    {
                        Main.MapDouble[suffix] = i;
                    }
                }
            }
        }
        //锁定是限制对目标区段内的内存数组元素均冻结不可修改赋值
        public void LockCacheArrary(int[] by, int begin, int end)
        {
            // Callers pass one of the Map arrays, and each entry whose address lies in begin..end
            // becomes USED. Locking MapWord over 20000 to 20003 sets entries 0 to 3 to -1, so
            // GetArraySuffix no longer finds those addresses there.
            for (int i = 0; i <= by.Length - 1; i++)
            {
                if ((by[i] != USED) && (by[i] >= begin) && (by[i] <= end))
                    by[i] = USED;
            }
        }

        //根据映射地址取寄存器信息
        public RegInfo Get_RegInfo(int ID, ushort regaddr)
        {
            // Turns a mapping address into a slot index as block base plus offset; an address
            // outside all four blocks leaves index at 0 and returns the first boolean slot.
            int index = 0;
            if (regaddr >= MinBool && regaddr <= MaxBool)
            {
                index = regaddr - MinBool;
            }
            else if (regaddr >= MinWord && regaddr <= MaxWord)
            {
                index = regaddr - MinWord + LenBool;
            }
            else if (regaddr >= MinInt && regaddr <= MaxInt)
            {
                // Dividing by 2 sends both addresses of a 32-bit value to one slot: 20130 and
                // 20131 both give slot 193.
                index = (regaddr - MinInt) / 2 + LenBool + LenWord;
            }
            else if (regaddr >= MinDouble && regaddr <= MaxDouble)
            {
                // Addresses 20260 to 20263 all give 4/4 + 256 = slot 257.
                index = (regaddr - MinDouble) / 4 + LenBool + LenWord + LenInt;
            }
            return Main.ArrReg[index];
        }

        //根据映射地址取寄存器信息数组下标，不在范围内返回65535
        public int Get_RegInfoaddr(int ID, ushort regaddr)
        {
            // Same calculation as Get_RegInfo, but an address outside every block returns 65535,
            // which callers must check before indexing ArrReg or ReadFlag.
            int index = 0;
            if (regaddr >= MinBool && regaddr <= MaxBool)
            {
                index = regaddr - MinBool;
            }
            else if (regaddr >= MinWord && regaddr <= MaxWord)
            {
                index = regaddr - MinWord + LenBool;
            }
            else if (regaddr >= MinInt && regaddr <= MaxInt)
            {
                index = (regaddr - MinInt) / 2 + LenBool + LenWord;
            }
            else if (regaddr >= MinDouble && regaddr <= MaxDouble)
            {
                index = (regaddr - MinDouble) / 4 + LenBool + LenWord + LenInt;
            }
            else
            {
                index = 65535;
            }
            return index;
        }

        //根据映射地址取寄存器类型：0布尔，1 16位，2 32位，3 64位，255无效
        public int Get_RegType(ushort mapaddr)
        {
            // The result 0 to 3 matches the index into CONST_SelectDataType and CONST_RegListName.
            if (mapaddr >= MinBool && mapaddr <= MaxBool)
                return 0;
            if (mapaddr >= MinWord && mapaddr <= MaxWord)
                return 1;
            if (mapaddr >= MinInt && mapaddr <= MaxInt)
                return 2;
            if (mapaddr >= MinDouble && mapaddr <= MaxDouble)
                return 3;
            return 255;
        }

        /// <summary>
        /// Twenty-one names grouped by width and byte order: index 0 boolean, 1 to 4 16-bit, 5 to
        /// 12 32-bit integers, 13 to 16 single float and 17 to 20 double. The DataType defaults 0,
        /// 1, 5 and 0x11 point at the first name of each group.
        /// </summary>
        public string[] CONST_ArrayDataType = new string[] {
                "布尔",
                "16位有符号整型_AB", "16位有符号整型_BA","16位无符号整型_AB", "16位无符号整型_BA",
                "32位有符号整型_ABCD", "32位有符号整型_BADC", "32位有符号整型_DCBA", "32位有符号整型_CDAB",
                "32位无符号整型_ABCD", "32位无符号整型_BADC", "32位无符号整型_DCBA", "32位无符号整型_CDAB",
                "单精度浮点_ABCD", "单精度浮点_BADC", "单精度浮点_DCBA", "单精度浮点_CDAB",
                "双精度浮点_ABCDEFGH", "双精度浮点_GHEFCDAB", "双精度浮点_BADCFEHG", "双精度浮点_HGFEDCBA"};
        public string[] CONST_SelectDataType = new string[] {
                "布尔",
                "16位数据",
                "32位数据",
                "64位数据"};
        /// <summary>
        /// The two choices for a boolean input: normally open and normally closed.
        /// </summary>
        public string[] CONST_ArrInputType = new string[] { "常开", "常闭" };
        public string[] CONST_RegListName = new string[] { "布尔", "16位", "32位", "64位" };
    }
}
