/*
 * Shared helpers for the slave-device screens. It provides a lazily created single instance,
 * list-view clearing, and lookup of a slave's mapped register start in the per-device Cache. It
 * also computes addresses and converts between attribute bits, check boxes and lookup-table
 * indexes.
 */
using System;
using System.Windows.Forms;

namespace MelroVo.Slave
{
    /// <summary>
    /// 从机界面公用方法
    /// </summary>
    public class SoftInterface
    {
        private static SoftInterface _Instance = null;
        /// <summary>
        /// Creates the instance on the first call and returns that same instance afterwards.
        /// </summary>
        public static SoftInterface Instance()
        {
            if (SoftInterface._Instance == null)
            {
                SoftInterface._Instance = new SoftInterface();
            }
            return SoftInterface._Instance;
        }

        //清空状态
        public void ClearListView(ListView lv)
        {
            // Clearing starts at column 1, so each row keeps its first-column text.
            for (int i = 0; i <= lv.Items.Count - 1; i++)
            {
                for (int j = 1; j <= lv.Columns.Count - 1; j++)
                {
                    lv.Items[i].SubItems[j].Text = "";
                }
            }
        }

        //从机的本机映射起始地址
        public ushort GetRegSeq(ushort ID)
        {
            // Returns the RegSeq of the first slave whose DevID matches, or 0 when none does.
            ushort result = 0;
            Cache cache = Cache.Instance(frmLogin.name);
            foreach (SlaveInfo devInfo in cache.ArrSlave)
            {
                if (devInfo.DevID == ID)
                {
                    result = devInfo.RegSeq;
                    break;
                }
            }
            return result;
        }

        //第k个值的映射地址, width: 1布尔/16位, 2 32位, 4 64位
        public int GetMapAddress(ushort RegSeq, int k, int width)
        {
            // For example, RegSeq 100, k 3 and width 2 give 106; the sum is an int, so it does not
            // wrap at 65535.
            return RegSeq + k * width;
        }

        //属性位 -> 勾选框
        public bool ShowAttrib(byte attrib, int bit)
        {
            return ((attrib >> bit) & 1) == 1;
        }

        //勾选框(表格列顺序: 恢复短信, 继电器0, 继电器1, 继电器2, 继电器3, 开启) -> 属性位 1, 3, 2, 5, 4, 0
        public byte GetAttrib(bool recover, bool relay0, bool relay1, bool relay2, bool relay3, bool enable)
        {
            library lib = library.Instance();
            byte attrib = 0;
            // Starting from a cleared byte, the boxes go to these SetBit positions: recover 2,
            // relay0 4, relay1 3, relay2 6, relay3 5, enable 1.
            attrib = lib.SetBit(attrib, 2, lib.BooleanToByte(recover));
            attrib = lib.SetBit(attrib, 4, lib.BooleanToByte(relay0));
            attrib = lib.SetBit(attrib, 3, lib.BooleanToByte(relay1));
            attrib = lib.SetBit(attrib, 6, lib.BooleanToByte(relay2));
            attrib = lib.SetBit(attrib, 5, lib.BooleanToByte(relay3));
            attrib = lib.SetBit(attrib, 1, lib.BooleanToByte(enable));
            return attrib;
        }

        //输入类型: 常开 0, 常闭 1
        public byte GetInputType(string type)
        {
            Cache cache = Cache.Instance(frmLogin.name);
            // IndexOf returns -1 for a name not in the table, and Math.Max turns that into 0, so
            // unknown text maps to the first entry.
            return (byte)Math.Max(Array.IndexOf(cache.CONST_ArrInputType, type), 0);
        }

        //数据类型名称 -> RegInfo.DataType (0-20)
        public byte GetDATATYPE(string type)
        {
            Cache cache = Cache.Instance(frmLogin.name);
            return (byte)Math.Max(Array.IndexOf(cache.CONST_ArrayDataType, type), 0);
        }
    }
}
