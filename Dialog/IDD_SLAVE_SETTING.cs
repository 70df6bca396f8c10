/*
 * A dialog that adds one slave-device entry to the shared "S275-RTU" Cache. Picking a data type
 * refills the start-address list with the unused entries of that type's map. On OK, the dialog
 * parses the inputs and checks that the chosen local register range is entirely free. It then
 * stores the SlaveInfo, stamps the register entries and locks the range. Callers read
 * cache.isSubmit to learn whether an entry was added.
 */
using System;
using System.Windows.Forms;

namespace MelroVo.Dialog
{
    /// <summary>
    /// 增加从机设备: 从机地址, 功能码, 数据类型, 从机寄存器起始地址, 读取数量, 本机映射寄存器起始地址
    /// </summary>
    public partial class IDD_SLAVE_SETTING : Form
    {
        /// <summary>
        /// The slot in cache.ArrSlave that this dialog fills; it is also written onto every
        /// register entry it claims.
        /// </summary>
        private byte DevID;

        public IDD_SLAVE_SETTING(byte ID)
        {
            InitializeComponent();
            DevID = ID;
            Cache cache = Cache.Instance("S275-RTU");
            // Reset first so that isSubmit is true only after a successful OK.
            cache.isSubmit = false;
            if (frmLogin.lang_flag != "C")
            {
                this.Text = "Add Slave Device";
                label1.Text = "Slave Address";
                label2.Text = "Function Code";
                label3.Text = "Data Type";
                label4.Text = "Slave Register Start Address";
                label5.Text = "Number of Readings";
                label6.Text = "Local Mapped Register Start Address";
                btn_Ok.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
            // Selecting index 1 below raises SelectedIndexChanged, which fills cmb_RegSeq, so the
            // items must be added before that. FunCode index 2 is "03" in the designer list.
            cmb_DataType.Items.AddRange(cache.CONST_SelectDataType);
            cmb_FunCode.SelectedIndex = 2;
            cmb_DataType.SelectedIndex = 1;
        }

        //数据类型对应的映射表: 0布尔, 1 16位, 2 32位, 3 64位
        private int[] GetMap(int type)
        {
            Cache cache = Cache.Instance("S275-RTU");
            // The array order must match the data-type index used by both callers. A type outside
            // 0-3 throws.
            int[][] maps = { cache.MapBool, cache.MapWord, cache.MapInt, cache.MapDouble };
            return maps[type];
        }

        //列出空闲的映射起始地址
        private void cmb_DataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cache cache = Cache.Instance("S275-RTU");
            int[] map = GetMap(cmb_DataType.SelectedIndex);
            cmb_RegSeq.Items.Clear();
            // Entries equal to cache.USED are taken. Any other entry is itself the address
            // offered. A null map leaves the list empty.
            for (int i = 0; map != null && i < map.Length; i++)
            {
                if (map[i] != cache.USED)
                    cmb_RegSeq.Items.Add(map[i]);
            }
            // Preselecting the first entry lets btn_Ok_Click parse cmb_RegSeq.Text without further
            // input.
            if (cmb_RegSeq.Items.Count > 0)
                cmb_RegSeq.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Cache cache = Cache.Instance("S275-RTU");
            try
            {
                SlaveInfo slave = new SlaveInfo();
                // Convert throws on non-numeric or out-of-range text, for example "300" for a
                // byte; the catch below shows the warning.
                slave.TarId = Convert.ToByte(txt_TarId.Text);
                slave.FunCode = Convert.ToByte(cmb_FunCode.Text);
                slave.SrcType = (byte)cmb_DataType.SelectedIndex;
                slave.StartAddr = Convert.ToUInt16(txt_StartAddr.Text);
                slave.len = Convert.ToUInt16(txt_Len.Text);
                slave.RegSeq = Convert.ToUInt16(cmb_RegSeq.Text);
                slave.DevID = DevID;
                // Registers per value: for 32-bit with len 3, no = 6.
                int width = new int[] { 1, 1, 2, 4 }[slave.SrcType];
                slave.no = (ushort)(slave.len * width);
                // The range is inclusive. With RegSeq 100 and no 6, end is 105.
                int end = slave.RegSeq + slave.no - 1;
                //映射区间必须全部空闲
                int[] map = GetMap(slave.SrcType);
                // For 32-bit, len 3 at 100, exactly 3 free map entries must lie within 100-105 for
                // the entry to be accepted.
                int free = 0;
                foreach (int m in map)
                {
                    if (m != cache.USED && m >= slave.RegSeq && m <= end)
                        free++;
                }
                // A FormatException is thrown deliberately so that validation failures reach the
                // same warning as parse errors.
                if (slave.TarId < 1 || slave.TarId > 249 || slave.len == 0 || free != slave.len)
                {
                    throw new FormatException();
                }
                cache.ArrSlave[DevID] = slave;
                // The k-th ArrReg entry after addr gets RegAddr RegSeq + k*width, for example 100,
                // 102, 104.
                int addr = cache.Get_RegInfoaddr(DevID, slave.RegSeq);
                for (int k = 0; k < slave.len; k++)
                {
                    cache.ArrReg[addr + k].DevID = DevID;
                    cache.ArrReg[addr + k].RegAddr = (ushort)(slave.RegSeq + k * width);
                }
                // Receives the same map and inclusive range that was checked. isSubmit is set only
                // after every cache update has succeeded.
                cache.LockCacheArrary(map, slave.RegSeq, end);
                cache.isSubmit = true;
                Close();
            }
            catch
            {
                // Any exception leaves the dialog open for correction.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Closing here leaves isSubmit false.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
