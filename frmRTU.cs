/*
 * Hosts the main configuration window for an RTU device. A tree on the left lists the setting
 * pages, and a tab control on the right holds one embedded dialog form per opened page; each form
 * is created on demand, filled from the device, and reused when a tab with the same caption is
 * already open. Menu commands export every setting section to a row-based CSV file, import such a
 * file back section by section with a device write after each section, restore defaults, and
 * reboot the device. All device traffic goes through the shared frmLogin.objMCU object, whose
 * section objects hold values between read or write calls and the UI or the file. Two ThreadState
 * fields form a run/sleep/stop handshake that lets the close handler wait for a polling loop to
 * stop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text;
using System.Management;
using MelroVo.BaseClass;
using MelroVo.Dialog;


namespace MelroVo
{
    /// <summary>
    /// 前端主界面逻辑
    /// </summary>
    public class frmRTU : Form
    {
        /// <summary>
        /// Side length in pixels of the square close box on each tab. tabControl1_DrawItem paints
        /// the box and tabControl1_MouseDown hit-tests it, so both must use this value and the same
        /// offset of 18 pixels in from the tab's right edge and 2 pixels down; changing one without
        /// the other makes clicks miss the drawn box.
        /// </summary>
        private const int CLOSE_SIZE = 15;
        public static String mdPortName_1;
        /// <summary>
        /// Static model string read in frmRTU_Load. There, exactly "S274-RTU" selects the S274 tree
        /// tables and any other value, null included, selects the S275 tables; it also prefixes the
        /// Chinese window title. This class never assigns it, so it holds whatever was set before
        /// the form loads.
        /// </summary>
        public static string mdVersion_1;
        /// <summary>
        /// Static copy of the index passed to the three-argument constructor, so it can be read
        /// through the class without a reference to this form; each new instance created with that
        /// constructor overwrites it.
        /// </summary>
        public static int CloudIndex = 0;

        /// <summary>
        /// Instance copies of the constructor's port name and version. The port name is also shown
        /// in the tssCom status label and is exposed through dPortName.
        /// </summary>
        private string mdPortName;
        private string mdVersion;
        /// <summary>
        /// Result of the most recent device call made from this form. Every call site first resets
        /// it to NO_START and then assigns the call's result, so a call that throws leaves NO_START
        /// here rather than an earlier OK.
        /// </summary>
        private MODBUSRESULT ret;//读写寄存器
        /// <summary>
        /// Suffix added to every tab caption that comes from a tree node or from the constructor.
        /// Tab lookup and tree synchronisation both call Trim, which removes these whitespace
        /// characters, so padded captions still match the plain node texts; the effect is a longer
        /// caption and therefore a wider tab.
        /// </summary>
        const string Space = "　　 ";//三个空格
        #region 控件变量
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;

        #endregion
        private StatusStrip statusStrip1;
        internal ToolStripStatusLabel tssCom;
        /// <summary>
        /// Public so code outside this form can drive the status-bar progress bar;
        /// InitializeComponent starts it at 50.
        /// </summary>
        public ToolStripProgressBar ToolStripProgressBar1;
        internal ToolStripStatusLabel ToolStripStatusLabel2;
        internal ToolStripStatusLabel ToolStripStatusLabel3;
        internal ToolStripStatusLabel ToolStripStatusLabel4;
        internal ToolStripStatusLabel tssVersion;
        internal SaveFileDialog SaveFileDialog1;
        internal OpenFileDialog OpenFileDialog1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem initToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private  SplitContainer splitContainer1;
        /// <summary>
        /// Public so other forms can reach the tree. The nodes built at design time are replaced by
        /// Tree_Load in frmRTU_Load, so only the names from the Treenode tables are visible to
        /// treeView1_NodeMouseClick.
        /// </summary>
        public TreeView treeView1;
        private TabControl tabControl1;
        /// <summary>
        /// Reboot command. frmRTU_Load enables or disables it from the device's version_model and
        /// new_ver values, and its Click handler is 复位ToolStripMenuItem_Click.
        /// </summary>
        private ToolStripMenuItem 重启ToolStripMenuItem;

        #region 属性
        /// <summary>
        /// Read/write access to the stored port name. Setting it does not update the tssCom label,
        /// which only the constructor fills.
        /// </summary>
        public string dPortName
        {
            // Returns the field the constructor set from its first argument.
            get { return mdPortName; }
            set { this.mdPortName = value; }
        }
        #endregion

        #region 树节点
        /// <summary>
        /// Internal node names for the S274 tree, parallel to the text tables: entry i of a name
        /// table and entry i of its text table describe one node. A name starting with "nodes"
        /// marks a top-level node, and every following name up to the next such entry becomes its
        /// child, so the order of entries decides the tree shape. Every child name here has a case
        /// in treeView1_NodeMouseClick.
        /// </summary>
        private string[] Treenode_Name_S274 = new string[] { "nodes1", "cnodes10", "cnodes12", "cnodes11", "nodes2", "cnodes20", "nodes3", "cnodes30", "nodes4", "cnodes40", "cnodes41", "cnodes42", "cnodes43", "nodes5", "cnodes50", "cnodes51", "nodes6", "cnodes60", "nodes7", "cnodes70", "nodes8", "cnodes80", "cnodes81", "nodes9", "cnodes90", "nodesa", "cnodesa0" };
        /// <summary>
        /// Chinese captions, used when frmLogin.lang_flag is "C". Tree_Load indexes this table with
        /// the same counter as the name table, so it needs at least as many entries; both hold 27
        /// here.
        /// </summary>
        private string[] Treenode_Text_S274 = new string[] { "基本信息", "参数设置", "其它设置", "号码设置", "输出设置", "继电器设置", "呼入控制", "呼入控制", "输入设置", "DI参数设置", "DI报警设置", "AI参数设置", "AI报警设置", "定时设置", "时钟定时器", "周期定时器", "关联设置", "关联设置", "RS485设置", "串口设置", "从机信息", "从机映射表", "映射寄存器数据", "云平台设置", "蜂窝网络设置", "历史记录", "历史记录" };
        /// <summary>
        /// English captions, used for any lang_flag other than "C"; 27 entries in the same order as
        /// the name table.
        /// </summary>
        private string[] Treenode_Text_S274_En = new string[] { "Basic Information", "Parameter Settings", "Other Settings", "Alarm Numbers", "Output Settings", "Relay Settings", "Access Control Settings", "Access Control Settings", "Input Settings", "DI Settings", "DI Alarm Settings", "AI Settings", "AI Alarm Settings", "Timer Settings", "Hour Timer", "Periodic Timer", "Logic Trigger", "Logic Trigger", "RS485 Settings", "Serial Port Settings", "Slave Information", "Slave Mapping Table", "Mapped Register Data", "Cloud Platform Settings", "Cellular Network Settings", "History Record", "History Record" };
        /// <summary>
        /// S275 tables. Their names and captions currently match the S274 tables entry for entry,
        /// so the model check in frmRTU_Load yields the same tree either way; they are separate
        /// fields so each model can get its own tree.
        /// </summary>
        private string[] Treenode_Name_S275 = new string[] { "nodes1", "cnodes10", "cnodes12", "cnodes11", "nodes2", "cnodes20", "nodes3", "cnodes30", "nodes4", "cnodes40", "cnodes41", "cnodes42", "cnodes43", "nodes5", "cnodes50", "cnodes51", "nodes6", "cnodes60", "nodes7", "cnodes70", "nodes8", "cnodes80", "cnodes81", "nodes9", "cnodes90", "nodesa", "cnodesa0" };
        private string[] Treenode_Text_S275 = new string[] { "基本信息", "参数设置", "其它设置", "号码设置", "输出设置", "继电器设置", "呼入控制", "呼入控制", "输入设置", "DI参数设置", "DI报警设置", "AI参数设置", "AI报警设置", "定时设置", "时钟定时器", "周期定时器", "关联设置", "关联设置", "RS485设置", "串口设置", "从机信息", "从机映射表", "映射寄存器数据", "云平台设置", "蜂窝网络设置", "历史记录", "历史记录" };
        private string[] Treenode_Text_S275_En = new string[] { "Basic Information", "Parameter Settings", "Other Settings", "Alarm Numbers", "Output Settings", "Relay Settings", "Access Control Settings", "Access Control Settings", "Input Settings", "DI Settings", "DI Alarm Settings", "AI Settings", "AI Alarm Settings", "Timer Settings", "Hour Timer", "Periodic Timer", "Logic Trigger", "Logic Trigger", "RS485 Settings", "Serial Port Settings", "Slave Information", "Slave Mapping Table", "Mapped Register Data", "Cloud Platform Settings", "Cellular Network Settings", "History Record", "History Record" };

        /// <summary>
        /// 按节点名称加载树，名称以nodes开头的为父节点
        /// </summary>
        private void Tree_Load(string[] node_Name, string[] node_Text)
        {
            // Index of the last top-level node added. It starts at -1 so the first "nodes" entry
            // makes it 0, which means the first entry of any name table must be a parent; a child
            // before any parent would index Nodes[-1] and throw.
            int parentIndex = -1;
            // Clearing first discards every earlier node, including the design-time ones, so
            // calling Tree_Load again rebuilds the tree instead of appending to it.
            treeView1.Nodes.Clear();
            for (int i = 0; i < node_Name.Length; i++)
            {
                // Substring(0, 5) requires every name to have at least five characters. Example:
                // "nodes9" yields "nodes" and becomes a top-level node; "cnodes90" yields "cnode"
                // and is added under the current parent, here nodes9.
                if ("nodes" == node_Name[i].Substring(0, 5))
                {
                    // Advances before the node is added, so parentIndex always equals the index of
                    // the node that the following children attach to.
                    parentIndex++;
                    TreeNode parentNode = new TreeNode();
                    parentNode.Name = node_Name[i];
                    parentNode.Text = node_Text[i];
                    treeView1.Nodes.Add(parentNode);
                }
                else
                {
                    TreeNode childNode = new TreeNode();
                    childNode.Name = node_Name[i];
                    childNode.Text = node_Text[i];
                    // Children attach to the most recently added parent by position, which is why
                    // each table lists a parent immediately before its children.
                    treeView1.Nodes[parentIndex].Nodes.Add(childNode);
                }
                // Runs once per entry; after the last entry every node in the tree is expanded.
                treeView1.ExpandAll();
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// Stores the connection details and opens the first page. InitializeComponent must run
        /// first because every control used below is created there, and
        /// LocalizationManager.ApplyResource then works on those controls. When frmStart.stype is
        /// false the parameter-settings page opens with its localized caption plus Space; otherwise
        /// only the serial-debug page opens, with an empty caption. All of this happens before
        /// frmRTU_Load, which later replaces the tree.
        /// </summary>
        public frmRTU(string pn, string version, int index)
        {

            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
            LocalizationManager.ApplyResource(this);


            // The port name is kept both in the field and in the status label; later changes
            // through dPortName reach only the field.
            mdPortName = pn;
            mdVersion = version;
            tssCom.Text = mdPortName;
            // Published statically via CloudIndex; a later instance created with this constructor
            // replaces the value.
            CloudIndex = index;

            if (frmStart.stype == false)
            {
                // Acts on the design-time tree, which frmRTU_Load clears and rebuilds before the
                // user can click a node.
                treeView1.ExpandAll();
                // A later click on a node whose trimmed text equals this trimmed caption, ignoring
                // case, reselects this tab instead of opening a second parameter page.
                loadRtuFrm1(LocalizationManager.GetLocalizedString("para_settings") + Space);
            }//开始加载参数设置 
            else
                loadRtuFrm17("");//串口调试 单独提出来 

        }
        #endregion

        /// <summary>
        /// 从页面switching过来调用
        /// </summary>
        public frmRTU()
        {
        }

        #region 载入时做的动作
        /// <summary>
        /// Runs after the constructor. It localizes the menu captions, reads the device's user
        /// information, sets the status text and window title, installs the owner-drawn tab
        /// handlers, rebuilds the tree for the model and language, decides whether reboot is
        /// allowed, and finally selects the first child node. An exception from the device read or
        /// the version parsing leaves this handler at that point.
        /// </summary>
        private void frmRTU_Load(object sender, EventArgs e)
        {
            // 设置软件UI的内容，根据选择的语言字符串进行适配
            this.loadToolStripMenuItem.Text = LocalizationManager.GetLocalizedString("getconfig");
            this.exportToolStripMenuItem.Text = LocalizationManager.GetLocalizedString("exconfig");
            this.initToolStripMenuItem.Text = LocalizationManager.GetLocalizedString("init");
            this.重启ToolStripMenuItem.Text = LocalizationManager.GetLocalizedString("reboot");
            this.帮助ToolStripMenuItem.Text = LocalizationManager.GetLocalizedString("help");
            // The result of UserInfo.Read is stored in ret but not inspected; the status text
            // below shows whatever Product_Code holds after the call.
            ret = MODBUSRESULT.NO_START;
            //初始化读设备
            ret = frmLogin.objMCU.UserInfo.Read();
            // lang_flag "C" selects Chinese text throughout this form; any other value gets
            // English.
            if (frmLogin.lang_flag == "C")
                tssVersion.Text = "设备型号:" + frmLogin.objMCU.UserInfo.Product_Code;
            else
            {
                // The English status text is a fixed string and does not use Product_Code.
                tssVersion.Text = "Device Model: CALTARIO SMS 027-4G";
            }
            // OwnerDrawFixed makes the tab control raise DrawItem for every tab, so captions and
            // close boxes are painted by tabControl1_DrawItem instead of by the control itself.
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;

            // Wider horizontal padding leaves room at the right end of each tab, where the close
            // box is drawn.
            tabControl1.Padding = new System.Drawing.Point(12, 4);//选项卡的大小扩大

            //当进行DrawItem操作的时候才执行；
            tabControl1.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem);
            //当按下的时候，才会触发事件
            tabControl1.MouseDown += new MouseEventHandler(tabControl1_MouseDown);

            // The Chinese title is the model string followed by the software title text.
            if (frmLogin.lang_flag == "C")
                this.Text = mdVersion_1 + " Cellular IoT RTU 配置软件V3.2.1";
            else
            {
                // This assignment is replaced by the next one, so in English mode the title ends
                // up as the fixed text assigned below.
                this.Text = mdVersion_1 + " Cellular IoT RTU Configuration Software V3.2.1";

                this.Text = "CALTARIO SMS 027-4G";
 
            }

            // The model string chooses the tree tables; the language flag then chooses between the
            // Chinese and English caption table for that model.
            if (mdVersion_1 == "S274-RTU")
            {
                if (frmLogin.lang_flag == "C")
                {
                    Tree_Load(Treenode_Name_S274, Treenode_Text_S274);
                }
                else
                {
                    Tree_Load(Treenode_Name_S274, Treenode_Text_S274_En);
                }
            }
            else
            {


                // Reached for every model string other than "S274-RTU", null included.
                if (frmLogin.lang_flag == "C")
                {
                    Tree_Load(Treenode_Name_S275, Treenode_Text_S275);
                }
                else
                {
                    Tree_Load(Treenode_Name_S275, Treenode_Text_S275_En);
                }

            }

            // The reboot item depends on version_model: null or empty disables it; when new_ver is
            // 0 the two characters at positions 3 and 4 decide; any other new_ver enables it.
            if (frmLogin.objMCU.DEVICE_COF.version_model == null)
            {
                重启ToolStripMenuItem.Enabled = false;
            }
            else if (frmLogin.objMCU.DEVICE_COF.version_model.Equals(""))
            {
                重启ToolStripMenuItem.Enabled = false;
            }
            else
            {
                // new_ver 0 is the only case that inspects the model string further.
                if (frmLogin.objMCU.DEVICE_COF.new_ver == 0)
                {
                    // Needs at least five characters with digits at positions 3 and 4; otherwise
                    // Substring or Convert.ToInt32 throws out of frmRTU_Load. Example: a string
                    // whose characters 3-4 are "52" gives 52 and enables reboot; "07" gives 7 and
                    // disables it.
                    string model = frmLogin.objMCU.DEVICE_COF.version_model.Substring(3, 2);
                    int year = Convert.ToInt32(model);
                    if (year >= 50)
                    {
                        重启ToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        重启ToolStripMenuItem.Enabled = false;
                    }
                }
                else
                {
                    // Any nonzero new_ver enables reboot without looking at the model string.
                    重启ToolStripMenuItem.Enabled = true;
                }
            }


            // Selects the first child of the first top-level node, the parameter-settings entry in
            // both tables. Setting SelectedNode raises AfterSelect, whose handler is empty, not
            // NodeMouseClick, so no tab is opened here. This needs a top-level node that has at
            // least one child, which both tables provide.
            treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];
            treeView1.ExpandAll();    //以便树型从开始就是完全展开的
        }
        #endregion

        #region 关闭程序做的动作
        /// <summary>
        /// When connected, shows a short notice, stops the polling loop and waits for it, then ends
        /// the application, so closing this window exits the whole program.
        /// </summary>
        private void frmRTU_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Application.Exit raises FormClosing again with this reason; returning at once keeps
            // the second pass from repeating the stop handshake and calling Exit again.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
                return;    //Mono: Application.Exit()再次引发FormClosing, 避免递归
            // IsConnect gates the stop handshake; without it the form goes straight to
            // Application.Exit.
            if (IsConnect)
            {
                frmShowMsg msgForm = new frmShowMsg();
                if (frmLogin.lang_flag == "C")
                    msgForm.Msg = "正在退出...";
                else
                    msgForm.Msg = "Exiting...";
                // The notice is owned by this form and shown modeless, and DoEvents lets it paint
                // before thdQueryDataCtrl starts its own wait loop.
                msgForm.Show(this);
                Application.DoEvents();
                // Requests STOP and waits until thdQueryDataFun reports STOP. If no polling loop
                // was ever started, thdState still holds its initial STOP and the wait ends
                // immediately.
                thdQueryDataCtrl(ThreadState.STOP, true);
                msgForm.Close();
            }
            // Reached on every close that is not itself an ApplicationExitCall, whether or not the
            // handshake ran.
            Application.Exit();
        }
        #endregion


        #region 源于frmModbus
        /// <summary>
        /// Shared values for the requested state (thdStateCtrl) and the state the polling loop
        /// reports (thdState); SLEEP means the loop is alive but idle between passes.
        /// </summary>
        private enum ThreadState : int
        {
            RUN = 0,
            STOP = 1,
            SLEEP = 2
        }
        /// <summary>
        /// Requested state, written by the UI thread through thdQueryDataCtrl and read by
        /// thdQueryDataFun on every pass.
        /// </summary>
        ThreadState thdStateCtrl = ThreadState.STOP;
        /// <summary>
        /// Reported state, written only by thdQueryDataFun. It starts at STOP, which is also the
        /// value the loop leaves behind when it exits.
        /// </summary>
        ThreadState thdState = ThreadState.STOP;
        /// <summary>
        /// Whether the close handler must run the stop handshake before exiting.
        /// </summary>
        bool IsConnect = false;
        #region 打开\关闭串口

        /// <summary>
        /// Single entry point that hands over to ApplyCommSet.
        /// </summary>
        private void LoadDev()
        {
            ApplyCommSet();
        }

        #region 应用通讯设置项
        private void ApplyCommSet()
        {
            if (thdState == ThreadState.STOP)
            {
            }
            else
            {

            }
        }
        #endregion

        #region 更新通讯状态
        /// <summary>
        /// Sets the requested state and, when IsWait is true, spins until the loop reports that
        /// same state. The spin calls Application.DoEvents, so the UI keeps painting and handling
        /// input meanwhile; there is no timeout, so it returns only once thdState matches. Example:
        /// from SLEEP, a request for STOP with waiting returns after thdQueryDataFun finishes its
        /// current Sleep, sees STOP, leaves its loop and writes STOP.
        /// </summary>
        void thdQueryDataCtrl(ThreadState state, bool IsWait)
        {
            thdStateCtrl = state;
            if (IsWait)
            {
                // Busy loop on the UI thread; it depends on another thread changing thdState.
                while (thdState != state)
                {
                    Application.DoEvents();
                }
            }
        }
        #endregion

        #region 刷新点参数
        /// <summary>
        /// Body for a polling thread. InvTime must be a boxed int giving the pause in milliseconds
        /// between passes, or the cast throws. Each pass reads thdStateCtrl: RUN performs one query
        /// and then reports SLEEP, SLEEP only reports SLEEP, and any other value ends the loop.
        /// </summary>
        void thdQueryDataFun(object InvTime)
        {
            // Example: a thread started with 500 pauses half a second after every pass.
            int TimeInv = (int)InvTime;
            while (true)
            {
                if (thdStateCtrl == ThreadState.RUN)
                {
                    // RUN is reported only while thdQueryDataRun executes; afterwards the loop
                    // reports SLEEP even though RUN stays requested, and the next pass runs the
                    // query again.
                    thdState = ThreadState.RUN;
                    thdQueryDataRun();
                    thdState = ThreadState.SLEEP;
                }
                else if (thdStateCtrl == ThreadState.SLEEP)
                {
                    // No query runs in this state, but the loop keeps checking every interval so
                    // it can resume or stop.
                    thdState = ThreadState.SLEEP;
                }
                else
                {
                    // STOP, or any value other than RUN and SLEEP, ends the loop.
                    break;
                }
                // The pause follows every RUN or SLEEP pass, so a STOP request takes effect at
                // most one interval later, plus the time of a query already running.
                System.Threading.Thread.Sleep(TimeInv);
            }
            // This is the value thdQueryDataCtrl(STOP, true) waits for in the close handler.
            thdState = ThreadState.STOP;
        }
        #endregion

        #region 等待线程SLEEP
        /// <summary>
        /// Brings the polling loop to SLEEP: nothing is done when it is stopped; when it already
        /// sleeps the request is recorded without waiting; when it is running, the call waits until
        /// the current pass ends and SLEEP is reported.
        /// </summary>
        void WaitThdSleep()
        {
            if (thdState == ThreadState.STOP)
            {
            }
            else if (thdState == ThreadState.SLEEP)
            {
                // The loop already reports SLEEP, so waiting would return at once; only the
                // request is recorded.
                thdQueryDataCtrl(ThreadState.SLEEP, false);
            }
            else
            {
                // Covers RUN: waits until the running query finishes and the loop reports SLEEP.
                thdQueryDataCtrl(ThreadState.SLEEP, true);
            }
        }
        /// <summary>
        /// 读变量查询
        /// </summary>
        void thdQueryDataRun()
        {
            ret = MODBUSRESULT.NO_START;
        }



        #endregion

        #endregion

        #endregion


        #region 基本信息
        /// <summary>
        /// Opens or focuses the tab hosting IDD_TREETEST_FORM, reached from node cnodes10. Every
        /// loader below follows the same pattern: look for an open tab with the same caption,
        /// select it if found, otherwise build a new tab page, embed a fresh dialog form, fill it
        /// and show it, then add and select the page.
        /// </summary>
        private void loadRtuFrm1(string caption)
        {
            // True once a tab with this caption has been found, in which case no new page is
            // built.
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                // Both sides are trimmed and upper-cased, so padding and letter case are ignored.
                // Example: "Parameter Settings" plus the Space suffix matches a tab titled
                // "PARAMETER SETTINGS".
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    // Selecting an existing tab brings it to front; when this changes the
                    // selection, tabControl1_Selected re-marks the matching tree node.
                    tabControl1.SelectedTab = tbp;
                    // Only the first matching tab is considered.
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                // AutoScroll lets the page scroll when the embedded form is larger than the
                // visible area.
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_TREETEST_FORM frmSheet = new IDD_TREETEST_FORM();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                // A Form can be placed inside another control only when TopLevel is false;
                // assigning Parent while it is still a top-level window throws. Removing the
                // border above makes the form look like part of the page.
                frmSheet.TopLevel = false;
                // The tab page becomes the form's parent, so the form is shown and removed
                // together with the page.
                frmSheet.Parent = tbp;

                ApplyCommSet();
                // ReadData fills the form from the device before it becomes visible; each loader
                // calls ReadData on its own form type.
                frmSheet.ReadData();
                frmSheet.Show();


                // The page is added only after its form is ready. Selecting the last index then
                // brings it to front, which raises tabControl1_Selected and moves the tree marker
                // to this page's node.
                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 其他配置
        /// <summary>
        /// Open-or-focus loader for IDD_OTHER_COF, reached from node cnodes12. Unlike the other
        /// loaders it also calls loadcloud after ReadData and before Show.
        /// </summary>
        private void loadRtuOtherCof(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_OTHER_COF frmSheet = new IDD_OTHER_COF();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.loadcloud();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        # region 号码设置
        /// <summary>
        /// Open-or-focus loader for IDD_TEL_COF, reached from node cnodes11; same sequence of form
        /// setup, ReadData, Show, then adding and selecting the page.
        /// </summary>
        private void loadRtuFrm2(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_TEL_COF frmSheet = new IDD_TEL_COF();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                // The form's values come from ReadData, called before the tab is added.
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 输出设置
        /// <summary>
        /// Open-or-focus loader for IDD_DOUT_COF, reached from node cnodes20.
        /// </summary>
        private void loadRtuFrm3(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_DOUT_COF frmSheet = new IDD_DOUT_COF();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 继电器设置
        /// <summary>
        /// Open-or-focus loader for IDD_CALLCTRL, reached from node cnodes30.
        /// </summary>
        private void loadRtuFrm4(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_CALLCTRL frmSheet = new IDD_CALLCTRL();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region DI参数设置
        /// <summary>
        /// Open-or-focus loader for IDD_DINTRIGGER, reached from node cnodes40.
        /// </summary>
        private void loadRtuFrm5(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_DINTRIGGER frmSheet = new IDD_DINTRIGGER();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region DI报警设置
        /// <summary>
        /// Open-or-focus loader for IDD_DIN_ALARM, reached from node cnodes41.
        /// </summary>
        private void loadRtuFrm6(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_DIN_ALARM frmSheet = new IDD_DIN_ALARM();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region AI参数设置
        /// <summary>
        /// Open-or-focus loader for IDD_AINTRIGGER, reached from node cnodes42.
        /// </summary>
        private void loadRtuFrm7(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_AINTRIGGER frmSheet = new IDD_AINTRIGGER();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region AI报警设置
        /// <summary>
        /// Open-or-focus loader for IDD_AIN_ALARM, reached from node cnodes43.
        /// </summary>
        private void loadRtuFrm8(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_AIN_ALARM frmSheet = new IDD_AIN_ALARM();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 时钟定时
        /// <summary>
        /// Open-or-focus loader for IDD_CLK_TIMER, reached from node cnodes50.
        /// </summary>
        private void loadRtuFrm9(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_CLK_TIMER frmSheet = new IDD_CLK_TIMER();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 周期定时
        /// <summary>
        /// Open-or-focus loader for IDD_SEC_TIMER, reached from node cnodes51.
        /// </summary>
        private void loadRtuFrm10(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_SEC_TIMER frmSheet = new IDD_SEC_TIMER();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 关联设置
        /// <summary>
        /// Open-or-focus loader for IDD_ASSOCIATE, reached from node cnodes60.
        /// </summary>
        private void loadRtuFrm11(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_ASSOCIATE frmSheet = new IDD_ASSOCIATE();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 用户设置
        /// <summary>
        /// Open-or-focus loader for IDD_USER, same pattern; treeView1_NodeMouseClick has no case
        /// for it.
        /// </summary>
        private void loadRtuFrm12(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_USER frmSheet = new IDD_USER();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 串口设置
        /// <summary>
        /// Open-or-focus loader for IDD_COM_COF, reached from node cnodes70.
        /// </summary>
        private void loadRtuFrm13(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_COM_COF frmSheet = new IDD_COM_COF();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

       

        #region GPRS设置
        /// <summary>
        /// Open-or-focus loader for IDD_GPRS_COF, reached from node cnodes90.
        /// </summary>
        private void loadRtuFrm15(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_GPRS_COF frmSheet = new IDD_GPRS_COF();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 网络设置
        /// <summary>
        /// Open-or-focus loader for IDD_NETCONFIG. Before ReadData it fills the MainConnect and
        /// AideConnect lists according to the device name in frmLogin.name, so the choices offered
        /// depend on the model.
        /// </summary>
        private void loadRtuFrm16(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_NETCONFIG frmSheet = new IDD_NETCONFIG();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                // MainConnect choices: S272-RTU and S273-RTU get 3G, GPRS and Disable with GPRS
                // (index 1) preselected; S275-RTU and every other name get RJ45, 3G, GPRS and
                // Disable with RJ45 (index 0) preselected.
                switch (frmLogin.name)
                {
                    case "S272-RTU":
                        // Clearing first keeps items from the form's own setup from remaining next
                        // to the model list.
                        frmSheet.MainConnect.Items.Clear();
                        frmSheet.MainConnect.Items.Add("3G");
                        frmSheet.MainConnect.Items.Add("GPRS");
                        frmSheet.MainConnect.Items.Add("Disable");
                        frmSheet.MainConnect.SelectedIndex = 1;
                        break;
                    case "S273-RTU":
                        frmSheet.MainConnect.Items.Clear();
                        frmSheet.MainConnect.Items.Add("3G");
                        frmSheet.MainConnect.Items.Add("GPRS");
                        frmSheet.MainConnect.Items.Add("Disable");
                        frmSheet.MainConnect.SelectedIndex = 1;
                        break;
                    case "S275-RTU":
                        frmSheet.MainConnect.Items.Clear();
                        frmSheet.MainConnect.Items.Add("RJ45");
                        frmSheet.MainConnect.Items.Add("3G");
                        frmSheet.MainConnect.Items.Add("GPRS");
                        frmSheet.MainConnect.Items.Add("Disable");
                        frmSheet.MainConnect.SelectedIndex = 0;
                        break;

                    default:
                        frmSheet.MainConnect.Items.Clear();
                        frmSheet.MainConnect.Items.Add("RJ45");
                        frmSheet.MainConnect.Items.Add("3G");
                        frmSheet.MainConnect.Items.Add("GPRS");
                        frmSheet.MainConnect.Items.Add("Disable");
                        frmSheet.MainConnect.SelectedIndex = 0;

                        break;
                }

                // AideConnect gets the same model-dependent list and default as MainConnect above.
                switch (frmLogin.name)
                {
                    case "S272-RTU":
                        frmSheet.AideConnect.Items.Clear();
                        frmSheet.AideConnect.Items.Add("3G");
                        frmSheet.AideConnect.Items.Add("GPRS");
                        frmSheet.AideConnect.Items.Add("Disable");
                        frmSheet.AideConnect.SelectedIndex = 1;
                        break;
                    case "S273-RTU":
                        frmSheet.AideConnect.Items.Clear();
                        frmSheet.AideConnect.Items.Add("3G");
                        frmSheet.AideConnect.Items.Add("GPRS");
                        frmSheet.AideConnect.Items.Add("Disable");

                        frmSheet.AideConnect.SelectedIndex = 1;
                        break;
                    case "S275-RTU":
                        frmSheet.AideConnect.Items.Clear();

                        frmSheet.AideConnect.Items.Add("RJ45");
                        frmSheet.AideConnect.Items.Add("3G");
                        frmSheet.AideConnect.Items.Add("GPRS");
                        frmSheet.AideConnect.Items.Add("Disable");
                        frmSheet.AideConnect.SelectedIndex = 0;
                        break;

                    default:
                        frmSheet.AideConnect.Items.Clear();
                        frmSheet.AideConnect.Items.Add("RJ45");
                        frmSheet.AideConnect.Items.Add("3G");
                        frmSheet.AideConnect.Items.Add("GPRS");
                        frmSheet.AideConnect.Items.Add("Disable");
                        frmSheet.AideConnect.SelectedIndex = 0;
                        break;
                }

                // Both lists are filled before ReadData runs.
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }

        #endregion

        #region 串口调试
        /// <summary>
        /// Serial-debug page, opened from the constructor when frmStart.stype is true. Unlike the
        /// settings loaders it calls no ReadData before Show. With the empty caption used there,
        /// the match test compares "" with each tab's trimmed, upper-cased text.
        /// </summary>
        private void loadRtuFrm17(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_COM_DEBUG frmSheet = new IDD_COM_DEBUG();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.Show();

                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 历史记录
        /// <summary>
        /// Open-or-focus loader for IDD_RECORDS, reached from node cnodesa0.
        /// </summary>
        private void loadRtuFrm18(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_RECORDS frmSheet = new IDD_RECORDS();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                ApplyCommSet();
                frmSheet.ReadData();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion

        #region 从机
        /// <summary>
        /// Open-or-focus loader for IDD_SLAVE, reached from node cnodes80. Dock Fill stretches the
        /// form over the whole tab page instead of keeping its own size, and no ReadData call is
        /// made before Show.
        /// </summary>
        private void LoadSlave(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                IDD_SLAVE frmSheet = new IDD_SLAVE();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                // Set after Parent, so the form fills its new container.
                frmSheet.Dock = DockStyle.Fill;
                ApplyCommSet();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        /// <summary>
        /// Open-or-focus loader for MelroVo.Slave.IDD_REGISTER, reached from node cnodes81; like
        /// LoadSlave it docks to fill the page and calls no ReadData before Show.
        /// </summary>
        private void LoadRegister(string caption)
        {
            bool IsColsed = false;
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Trim().ToUpper() == caption.Trim().ToUpper())
                {
                    IsColsed = true;
                    tabControl1.SelectedTab = tbp;
                    break;
                }
            }
            if (IsColsed == false)
            {
                TabPage tbp = new TabPage();
                tbp.AutoScroll = true;
                tbp.Text = caption;
                MelroVo.Slave.IDD_REGISTER frmSheet = new MelroVo.Slave.IDD_REGISTER();
                frmSheet.FormBorderStyle = FormBorderStyle.None;
                frmSheet.TopLevel = false;
                frmSheet.Parent = tbp;
                frmSheet.Dock = DockStyle.Fill;
                ApplyCommSet();
                frmSheet.Show();


                this.tabControl1.TabPages.Add(tbp);
                tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            }
        }
        #endregion



        #region 界面操作
        /// <summary>
        /// Empty: pages open from treeView1_NodeMouseClick, so selecting a node from code, as
        /// frmRTU_Load and PrintTreeViewNode do, never opens a tab.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }




        /// <summary>
        /// 关闭选项卡
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Paints one tab: the caption, then a close box at its right end, then an X inside the
            // box. Any drawing exception is swallowed, so a failed paint leaves that tab partly
            // drawn instead of reaching the message loop.
            try
            {
                //重新绘制TabPage的title部分
                Rectangle r = tabControl1.GetTabRect(e.Index);
                // The caption starts 20 pixels in from the tab's left edge and 4 pixels down,
                // drawn with the form's font rather than the tab control's own font.
                e.Graphics.DrawString(tabControl1.TabPages[e.Index].Text, this.Font, System.Drawing.SystemBrushes.ControlText, r.X + 20, r.Y + 4);


                // Fill colour, chosen below from the tab's draw state.
                Color col;
                using (var brush = new Pen(Color.White))
                {
                    // Example: a tab rectangle at X = 100 with Width = 120 moves to X = 202 and 2
                    // pixels down; with width and height then set to 15 the box spans 202 to 217,
                    // ending 3 pixels inside the tab's right edge at 220.
                    r.Offset(r.Width - 18, 2); //不是绘制的图标大小， 只是，图标间隔的大小
                    r.Width = CLOSE_SIZE;//关闭按钮大小
                    r.Height = CLOSE_SIZE;//关闭按钮大小
                    // Outlines the box in white; the same rectangle r is reused for the fill and
                    // the X below.
                    e.Graphics.DrawRectangle(brush, r);

                }

                // Compared with ==, not as a flag test, so only a state of exactly Selected gets
                // YellowGreen; any other state, including Selected combined with another flag,
                // gets white.
                col = e.State == DrawItemState.Selected ?
                Color.YellowGreen : Color.White;

                using (var draw = new System.Drawing.SolidBrush(col))
                {

                    // The fill covers the inside of the box before the X is drawn on top.
                    e.Graphics.FillRectangle(draw, r);//填充绘制好的完整矩形
                }
                using (var pen = new Pen(Color.Black))
                {
                    // Two diagonals inset 3 pixels form the X. Example: a box at (202, y) of size
                    // 15 gives lines from (205, y+3) to (214, y+12) and from (205, y+12) to (214,
                    // y+3).
                    Point point1 = new Point(r.X + 3, r.Y + 3);
                    Point point2 = new Point(r.X + r.Width - 3, r.Y + r.Height - 3);
                    e.Graphics.DrawLine(pen, point1, point2);

                    Point point3 = new Point(r.X + 3, r.Y + r.Height - 3);
                    Point point4 = new Point(r.X + r.Width - 3, r.Y + 3);
                    e.Graphics.DrawLine(pen, point3, point4);
                }
            }
            catch { }
        }

        #endregion

        #region 单击选项卡
        /// <summary>
        /// 鼠标按下时，检查位置并关闭标签
        /// </summary>
        private void tabControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the selected tab's close box is tested, and SelectedIndex is -1 when no tab
            // exists, which this guard skips.
            if (e.Button == MouseButtons.Left && tabControl1.SelectedIndex >= 0)
            {
                // Mouse coordinates are relative to the tab control, the same space GetTabRect
                // returns.
                int x = e.X, y = e.Y;
                //计算关闭区域

                Rectangle r = tabControl1.GetTabRect(tabControl1.SelectedIndex);
                r.Offset(r.Width - 18, 2);//注意坐标转换
                r.Width = CLOSE_SIZE;
                // Same geometry as tabControl1_DrawItem, so the tested area lines up with the
                // drawn box.
                r.Height = CLOSE_SIZE;

                //检测关闭区域
                bool isClose = x > r.X && x < r.Right && y > r.Y && y < r.Bottom;

                //判断
                if (isClose)
                {
                    // The hosted dialog form is a child of this page, so it disappears together
                    // with the page.
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                }
            }
        }

        #endregion


        #region 导出参数
        /// <summary>
        /// Builds the export as a list of rows, each a string array that becomes one CSV line. The
        /// rows follow a fixed order that loadToolStripMenuItem_Click_1 walks by index, so adding,
        /// removing or reordering a row here shifts every later index there, including its jumps to
        /// rows 153, 175, 176, 192 and 512. Each section is read from the device first, and any
        /// result other than OK throws and aborts the export; the callers catch it. Result: 513
        /// rows, indices 0 to 512.
        /// </summary>
        private List<string[]> PrepareCSVData()
        {
            List<string[]> csvData = new List<string[]>();
            // Row 0: the device name. Import rejects a file whose row 0 differs from
            // frmLogin.name.
            string[] s0 = { frmLogin.name };
            csvData.Add(s0);

            ret = MODBUSRESULT.NO_START;
            // Rows 1 to 13 come from this DEVICE_COF read, one value per row.
            ret = frmLogin.objMCU.DEVICE_COF.Export_Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());   //读取失败: 不导出旧值

            string[] s4 = { frmLogin.objMCU.DEVICE_COF.Basic_Settings.ToString() };
            csvData.Add(s4);

            string[] s5 = { frmLogin.objMCU.DEVICE_COF.Reporting_Sremoval_ettings.ToString() };
            csvData.Add(s5);
            string[] s6 = { frmLogin.objMCU.DEVICE_COF.Reporting_DIN_ettings.ToString() };
            csvData.Add(s6);
            string[] s7 = { frmLogin.objMCU.DEVICE_COF.Reporting_AIN_ettings.ToString() };
            csvData.Add(s7);
            string[] s8 = { frmLogin.objMCU.DEVICE_COF.Reporting_DOUT_ettings.ToString() };
            csvData.Add(s8);
            string[] s9 = { frmLogin.objMCU.DEVICE_COF.ALM_SMS_removal_Settings.ToString() };
            csvData.Add(s9);
            string[] s10 = { frmLogin.objMCU.DEVICE_COF.ALM_SMS_DIN_Settings.ToString() };
            csvData.Add(s10);
            string[] s11 = { frmLogin.objMCU.DEVICE_COF.ALM_SMS_AIN_Settings.ToString() };
            csvData.Add(s11);
            string[] s12 = { frmLogin.objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings.ToString() };
            csvData.Add(s12);
            // Rows 10 to 13 in import order: Equipment_ID, Cloth_DISARM_TIME, then the two strings
            // Equipment_DES_UINT16 and HostTEL_Number_UINT16.
            string[] s43 = { frmLogin.objMCU.DEVICE_COF.Equipment_ID.ToString() };
            csvData.Add(s43);
            string[] s44 = { frmLogin.objMCU.DEVICE_COF.Cloth_DISARM_TIME.ToString() };
            csvData.Add(s44);
            string[] s100 = { frmLogin.objMCU.DEVICE_COF.Equipment_DES_UINT16.ToString() };
            csvData.Add(s100);
            string[] s101 = { frmLogin.objMCU.DEVICE_COF.HostTEL_Number_UINT16.ToString() };
            csvData.Add(s101);

            ret = MODBUSRESULT.NO_START;
            // Rows 14 and 15 come from TEL_COF: ten telephone settings, then ten number strings,
            // indices 0 to 9 each.
            ret = frmLogin.objMCU.TEL_COF.Export_Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s13 = { frmLogin.objMCU.TEL_COF.TEL_Number_Settings[0].ToString(), frmLogin.objMCU.TEL_COF.TEL_Number_Settings[1].ToString(), frmLogin.objMCU.TEL_COF.TEL_Number_Settings[2].ToString(),
            frmLogin.objMCU.TEL_COF.TEL_Number_Settings[3].ToString(),frmLogin.objMCU.TEL_COF.TEL_Number_Settings[4].ToString(),frmLogin.objMCU.TEL_COF.TEL_Number_Settings[5].ToString(),
            frmLogin.objMCU.TEL_COF.TEL_Number_Settings[6].ToString(),frmLogin.objMCU.TEL_COF.TEL_Number_Settings[7].ToString(),frmLogin.objMCU.TEL_COF.TEL_Number_Settings[8].ToString(),
            frmLogin.objMCU.TEL_COF.TEL_Number_Settings[9].ToString() };
            csvData.Add(s13);
            string[] s14 = { frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[0], frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[1], frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[2],
            frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[3],frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[4],frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[5],
            frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[6],frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[7],frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[8],
            frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[9]};
            csvData.Add(s14);

            ret = MODBUSRESULT.NO_START;
            // Rows 16 to 23 come from DOUT_COF, four values per row: status, name, the two display
            // names, close time, interval time, close frequency and confirm alarm time.
            ret = frmLogin.objMCU.DOUT_COF.Export_Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s19 = { frmLogin.objMCU.DOUT_COF.DOUT_Status[0].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Status[1].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Status[2].ToString(),
            frmLogin.objMCU.DOUT_COF.DOUT_Status[3].ToString()};
            csvData.Add(s19);
            string[] s20 = { frmLogin.objMCU.DOUT_COF.DOUT_NAME_UINT16[0], frmLogin.objMCU.DOUT_COF.DOUT_NAME_UINT16[1], frmLogin.objMCU.DOUT_COF.DOUT_NAME_UINT16[2],
            frmLogin.objMCU.DOUT_COF.DOUT_NAME_UINT16[3]};
            csvData.Add(s20);
            string[] s21 = { frmLogin.objMCU.DOUT_COF.DOUT_CLOSE_DIS_NAME_UINT16[0].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_CLOSE_DIS_NAME_UINT16[1].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_CLOSE_DIS_NAME_UINT16[2].ToString(),
            frmLogin.objMCU.DOUT_COF.DOUT_CLOSE_DIS_NAME_UINT16[3].ToString()};
            csvData.Add(s21);
            string[] s22 = { frmLogin.objMCU.DOUT_COF.DOUT_OPEN_DIS_NAME_UINT16[0].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_OPEN_DIS_NAME_UINT16[1].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_OPEN_DIS_NAME_UINT16[2].ToString(),
            frmLogin.objMCU.DOUT_COF.DOUT_OPEN_DIS_NAME_UINT16[3].ToString()};
            csvData.Add(s22);
            string[] s23 = { frmLogin.objMCU.DOUT_COF.DOUT_Close_time[0].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Close_time[1].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Close_time[2].ToString(),
            frmLogin.objMCU.DOUT_COF.DOUT_Close_time[3].ToString()};
            csvData.Add(s23);
            string[] s24 = { frmLogin.objMCU.DOUT_COF.DOUT_Interval_time[0].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Interval_time[1].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Interval_time[2].ToString(),
            frmLogin.objMCU.DOUT_COF.DOUT_Interval_time[3].ToString()};
            csvData.Add(s24);
            string[] s25 = { frmLogin.objMCU.DOUT_COF.DOUT_Close_Frequency[0].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Close_Frequency[1].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Close_Frequency[2].ToString(),
            frmLogin.objMCU.DOUT_COF.DOUT_Close_Frequency[3].ToString()};
            csvData.Add(s25);
            string[] s26 = { frmLogin.objMCU.DOUT_COF.DOUT_Confirm_Alarm_Time[0].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Confirm_Alarm_Time[1].ToString(), frmLogin.objMCU.DOUT_COF.DOUT_Confirm_Alarm_Time[2].ToString(),
            frmLogin.objMCU.DOUT_COF.DOUT_Confirm_Alarm_Time[3].ToString()};
            csvData.Add(s26);

            ret = MODBUSRESULT.NO_START;
            // Rows 24 to 31 come from CALLCTRL, ten values per row. This section uses Read rather
            // than Export_Read.
            ret = frmLogin.objMCU.CALLCTRL.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s27 = { frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[0].ToString(), frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[1].ToString(), frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[2].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[3].ToString(),frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[4].ToString(),frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[5].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[6].ToString(),frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[7].ToString(),frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[8].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[9].ToString()};
            csvData.Add(s27);
            string[] s28 = { frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[0].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[1].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[2].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[3].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[4].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[5].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[6].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[7].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[8].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[9].ToString()};
            csvData.Add(s28);
            string[] s29 = { frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[0].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[1].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[2].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[3].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[4].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[5].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[6].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[7].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[8].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[9].ToString()};
            csvData.Add(s29);
            string[] s30 = { frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[0].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[1].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[2].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[3].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[4].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[5].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[6].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[7].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[8].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[9].ToString()};
            csvData.Add(s30);
            string[] s31 = { frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[0].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[1].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[2].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[3].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[4].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[5].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[6].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[7].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[8].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[9].ToString()};
            csvData.Add(s31);
            string[] s32 = { frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[0].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[1].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[2].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[3].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[4].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[5].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[6].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[7].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[8].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[9].ToString()};
            csvData.Add(s32);
            string[] s33 = { frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[0].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[1].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[2].ToString(),
             frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[3].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[4].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[5].ToString(),
             frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[6].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[7].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[8].ToString(),
             frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[9].ToString()};
            csvData.Add(s33);
            string[] s34 = { frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[0].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[1].ToString(), frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[2].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[3].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[4].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[5].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[6].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[7].ToString(),frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[8].ToString(),
            frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[9].ToString()};
            csvData.Add(s34);

            ret = MODBUSRESULT.NO_START;
            // Rows 32 to 40 come from DINTRIGGER: status, names and confirm times with eight
            // values each, then four counter rows with 7, 6, 6 and 6 values, then TransTime and
            // Trans_Times with eight each.
            ret = frmLogin.objMCU.DINTRIGGER.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s35 = { frmLogin.objMCU.DINTRIGGER.DIN_Status[0].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Status[1].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Status[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Status[3].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Status[4].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Status[5].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Status[6].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Status[7].ToString()};
            csvData.Add(s35);
            string[] s36 = { frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[0].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[1].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[3].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[4].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[5].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[6].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[7].ToString()};
            csvData.Add(s36);
            string[] s37 = { frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[0].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[1].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[3].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[4].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[5].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[6].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[7].ToString()};
            csvData.Add(s37);

            string[] s39 = {frmLogin.objMCU.DINTRIGGER.DIN_Counter1[0].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Counter1[1].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Counter1[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[3].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Counter1[4].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Counter1[5].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[6].ToString()};
            csvData.Add(s39);
            string[] s51 = {frmLogin.objMCU.DINTRIGGER.DIN_Counter2[0].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Counter2[1].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Counter2[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Counter2[3].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Counter2[4].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Counter2[5].ToString()};
            csvData.Add(s51);
            string[] s52 = {frmLogin.objMCU.DINTRIGGER.DIN_Counter3[0].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Counter3[1].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Counter3[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Counter3[3].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Counter3[4].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Counter3[5].ToString()};
            csvData.Add(s52);
            string[] s53 = {frmLogin.objMCU.DINTRIGGER.DIN_Counter4[0].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Counter4[1].ToString(), frmLogin.objMCU.DINTRIGGER.DIN_Counter4[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.DIN_Counter4[3].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Counter4[4].ToString(),frmLogin.objMCU.DINTRIGGER.DIN_Counter4[5].ToString()};
            csvData.Add(s53);

            string[] s40 = {frmLogin.objMCU.DINTRIGGER.TransTime[0].ToString(), frmLogin.objMCU.DINTRIGGER.TransTime[1].ToString(), frmLogin.objMCU.DINTRIGGER.TransTime[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.TransTime[3].ToString(),frmLogin.objMCU.DINTRIGGER.TransTime[4].ToString(),frmLogin.objMCU.DINTRIGGER.TransTime[5].ToString(),
            frmLogin.objMCU.DINTRIGGER.TransTime[6].ToString(), frmLogin.objMCU.DINTRIGGER.TransTime[7].ToString()};
            csvData.Add(s40);

            string[] s41 = {frmLogin.objMCU.DINTRIGGER.Trans_Times[0].ToString(), frmLogin.objMCU.DINTRIGGER.Trans_Times[1].ToString(), frmLogin.objMCU.DINTRIGGER.Trans_Times[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.Trans_Times[3].ToString(),frmLogin.objMCU.DINTRIGGER.Trans_Times[4].ToString(),frmLogin.objMCU.DINTRIGGER.Trans_Times[5].ToString(),
            frmLogin.objMCU.DINTRIGGER.Trans_Times[6].ToString(), frmLogin.objMCU.DINTRIGGER.Trans_Times[7].ToString() };
            csvData.Add(s41);

            // Rows 41 to 43: one debounce value per row.
            string[] s54 = { frmLogin.objMCU.DINTRIGGER.DIN2_Debounce.ToString() };
            csvData.Add(s54);
            string[] s55 = { frmLogin.objMCU.DINTRIGGER.DIN3_Debounce.ToString() };
            csvData.Add(s55);
            string[] s56 = { frmLogin.objMCU.DINTRIGGER.DIN4_Debounce.ToString() };
            csvData.Add(s56);
            ret = MODBUSRESULT.NO_START;
            // A second DINTRIGGER read, ReadDinInfo, feeds rows 44 and 45 with ten values each.
            ret = frmLogin.objMCU.DINTRIGGER.ReadDinInfo();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s38 = { frmLogin.objMCU.DINTRIGGER.AlarmSMS[0].ToString(), frmLogin.objMCU.DINTRIGGER.AlarmSMS[1].ToString(), frmLogin.objMCU.DINTRIGGER.AlarmSMS[2].ToString(),
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[3].ToString(),frmLogin.objMCU.DINTRIGGER.AlarmSMS[4].ToString(),frmLogin.objMCU.DINTRIGGER.AlarmSMS[5].ToString(),
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[6].ToString(), frmLogin.objMCU.DINTRIGGER.AlarmSMS[7].ToString(), frmLogin.objMCU.DINTRIGGER.AlarmSMS[8].ToString(),
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[9].ToString()};
            csvData.Add(s38);
            string[] s45 = { frmLogin.objMCU.DINTRIGGER.DINDialing[0].ToString(), frmLogin.objMCU.DINTRIGGER.DINDialing[1].ToString(), frmLogin.objMCU.DINTRIGGER.DINDialing[2].ToString(),
           frmLogin.objMCU.DINTRIGGER.DINDialing[3].ToString(),frmLogin.objMCU.DINTRIGGER.DINDialing[4].ToString(),frmLogin.objMCU.DINTRIGGER.DINDialing[5].ToString(),
           frmLogin.objMCU.DINTRIGGER.DINDialing[6].ToString(), frmLogin.objMCU.DINTRIGGER.DINDialing[7].ToString(), frmLogin.objMCU.DINTRIGGER.DINDialing[8].ToString(),
           frmLogin.objMCU.DINTRIGGER.DINDialing[9].ToString()};
            csvData.Add(s45);




            ret = MODBUSRESULT.NO_START;
            // Rows 46 to 61 come from AINTRIGGER, starting with the eight status values in row 46.
            ret = frmLogin.objMCU.AINTRIGGER.Export_Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s42 = { frmLogin.objMCU.AINTRIGGER.AIN_Status[0].ToString(), frmLogin.objMCU.AINTRIGGER.AIN_Status[1].ToString(), frmLogin.objMCU.AINTRIGGER.AIN_Status[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.AIN_Status[3].ToString(),frmLogin.objMCU.AINTRIGGER.AIN_Status[4].ToString(),frmLogin.objMCU.AINTRIGGER.AIN_Status[5].ToString(),
            frmLogin.objMCU.AINTRIGGER.AIN_Status[6].ToString(),frmLogin.objMCU.AINTRIGGER.AIN_Status[7].ToString()};
            csvData.Add(s42);
            // Row 47 is a constant "0"; import steps over it with a bare ik++ so the later rows
            // stay aligned.
            string[] s57 = { "0" };
            csvData.Add(s57);
            // Row 48 and row 57 both carry AIN_Confirm_Alarm_Time, so an exported file holds the
            // same eight values twice. Import loads both rows into that array, and row 57, loaded
            // later, is what remains.
            string[] s58 = { frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[0].ToString(), frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[1].ToString(), frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[3].ToString(),frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[4].ToString(),frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[5].ToString(),
            frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[6].ToString(),frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[7].ToString()};
            csvData.Add(s58);
            // Rows 49 to 52 hold six values each (MaximumH, MaximumL, MinValueH, MinValueL); rows
            // 53 to 56 hold eight each (the high and low limit pairs).
            string[] s59 = { frmLogin.objMCU.AINTRIGGER.MaximumH[0].ToString(), frmLogin.objMCU.AINTRIGGER.MaximumH[1].ToString(), frmLogin.objMCU.AINTRIGGER.MaximumH[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.MaximumH[3].ToString(),frmLogin.objMCU.AINTRIGGER.MaximumH[4].ToString(),frmLogin.objMCU.AINTRIGGER.MaximumH[5].ToString()};
            csvData.Add(s59);
            string[] s60 = { frmLogin.objMCU.AINTRIGGER.MaximumL[0].ToString(), frmLogin.objMCU.AINTRIGGER.MaximumL[1].ToString(), frmLogin.objMCU.AINTRIGGER.MaximumL[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.MaximumL[3].ToString(),frmLogin.objMCU.AINTRIGGER.MaximumL[4].ToString(),frmLogin.objMCU.AINTRIGGER.MaximumL[5].ToString()};
            csvData.Add(s60);
            string[] s61 = { frmLogin.objMCU.AINTRIGGER.MinValueH[0].ToString(), frmLogin.objMCU.AINTRIGGER.MinValueH[1].ToString(), frmLogin.objMCU.AINTRIGGER.MinValueH[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.MinValueH[3].ToString(),frmLogin.objMCU.AINTRIGGER.MinValueH[4].ToString(),frmLogin.objMCU.AINTRIGGER.MinValueH[5].ToString()};
            csvData.Add(s61);
            string[] s62 = { frmLogin.objMCU.AINTRIGGER.MinValueL[0].ToString(), frmLogin.objMCU.AINTRIGGER.MinValueL[1].ToString(), frmLogin.objMCU.AINTRIGGER.MinValueL[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.MinValueL[3].ToString(),frmLogin.objMCU.AINTRIGGER.MinValueL[4].ToString(),frmLogin.objMCU.AINTRIGGER.MinValueL[5].ToString()};
            csvData.Add(s62);
            string[] s63 = { frmLogin.objMCU.AINTRIGGER.High_limitH[0].ToString(), frmLogin.objMCU.AINTRIGGER.High_limitH[1].ToString(), frmLogin.objMCU.AINTRIGGER.High_limitH[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.High_limitH[3].ToString(),frmLogin.objMCU.AINTRIGGER.High_limitH[4].ToString(),frmLogin.objMCU.AINTRIGGER.High_limitH[5].ToString(),
            frmLogin.objMCU.AINTRIGGER.High_limitH[6].ToString(),frmLogin.objMCU.AINTRIGGER.High_limitH[7].ToString()};
            csvData.Add(s63);
            string[] s64 = { frmLogin.objMCU.AINTRIGGER.High_limitL[0].ToString(), frmLogin.objMCU.AINTRIGGER.High_limitL[1].ToString(), frmLogin.objMCU.AINTRIGGER.High_limitL[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.High_limitL[3].ToString(),frmLogin.objMCU.AINTRIGGER.High_limitL[4].ToString(),frmLogin.objMCU.AINTRIGGER.High_limitL[5].ToString() ,
            frmLogin.objMCU.AINTRIGGER.High_limitL[6].ToString(),frmLogin.objMCU.AINTRIGGER.High_limitL[7].ToString() };
            csvData.Add(s64);
            string[] s65 = { frmLogin.objMCU.AINTRIGGER.Low_limitH[0].ToString(), frmLogin.objMCU.AINTRIGGER.Low_limitH[1].ToString(), frmLogin.objMCU.AINTRIGGER.Low_limitH[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.Low_limitH[3].ToString(),frmLogin.objMCU.AINTRIGGER.Low_limitH[4].ToString(),frmLogin.objMCU.AINTRIGGER.Low_limitH[5].ToString(),
            frmLogin.objMCU.AINTRIGGER.Low_limitH[6].ToString(),frmLogin.objMCU.AINTRIGGER.Low_limitH[7].ToString()};
            csvData.Add(s65);
            string[] s66 = { frmLogin.objMCU.AINTRIGGER.Low_limitL[0].ToString(), frmLogin.objMCU.AINTRIGGER.Low_limitL[1].ToString(), frmLogin.objMCU.AINTRIGGER.Low_limitL[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.Low_limitL[3].ToString(),frmLogin.objMCU.AINTRIGGER.Low_limitL[4].ToString(),frmLogin.objMCU.AINTRIGGER.Low_limitL[5].ToString() ,
            frmLogin.objMCU.AINTRIGGER.Low_limitL[6].ToString(),frmLogin.objMCU.AINTRIGGER.Low_limitL[7].ToString() };
            csvData.Add(s66);

            string[] s67 = { frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[0].ToString(), frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[1].ToString(), frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[3].ToString(),frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[4].ToString(),frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[5].ToString(),
            frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[6].ToString(), frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[7].ToString() };
            csvData.Add(s67);
            // Rows 58 and 59: eight TransTime values, then eight Trans_Times values.
            string[] s68 = {frmLogin.objMCU.AINTRIGGER.TransTime[0].ToString(), frmLogin.objMCU.AINTRIGGER.TransTime[1].ToString(), frmLogin.objMCU.AINTRIGGER.TransTime[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.TransTime[3].ToString(),frmLogin.objMCU.AINTRIGGER.TransTime[4].ToString(),frmLogin.objMCU.AINTRIGGER.TransTime[5].ToString(),
            frmLogin.objMCU.AINTRIGGER.TransTime[6].ToString() , frmLogin.objMCU.AINTRIGGER.TransTime[7].ToString() };
            csvData.Add(s68);

            string[] s69 = { frmLogin.objMCU.AINTRIGGER.Trans_Times[0].ToString(), frmLogin.objMCU.AINTRIGGER.Trans_Times[1].ToString(), frmLogin.objMCU.AINTRIGGER.Trans_Times[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.Trans_Times[3].ToString(),frmLogin.objMCU.AINTRIGGER.Trans_Times[4].ToString(),frmLogin.objMCU.AINTRIGGER.Trans_Times[5].ToString(),
            frmLogin.objMCU.AINTRIGGER.Trans_Times[6].ToString() , frmLogin.objMCU.AINTRIGGER.Trans_Times[7].ToString() };
            csvData.Add(s69);
            ret = MODBUSRESULT.NO_START;
            // ReadAinInfo feeds rows 60 and 61 with ten values each.
            ret = frmLogin.objMCU.AINTRIGGER.ReadAinInfo();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s114 = { frmLogin.objMCU.AINTRIGGER.AlarmSMS[0].ToString(), frmLogin.objMCU.AINTRIGGER.AlarmSMS[1].ToString(), frmLogin.objMCU.AINTRIGGER.AlarmSMS[2].ToString(),
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[3].ToString(),frmLogin.objMCU.AINTRIGGER.AlarmSMS[4].ToString(),frmLogin.objMCU.AINTRIGGER.AlarmSMS[5].ToString(),
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[6].ToString(), frmLogin.objMCU.AINTRIGGER.AlarmSMS[7].ToString(), frmLogin.objMCU.AINTRIGGER.AlarmSMS[8].ToString(),
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[9].ToString()};
            csvData.Add(s114);
            string[] s115 = { frmLogin.objMCU.AINTRIGGER.AINDialing[0].ToString(), frmLogin.objMCU.AINTRIGGER.AINDialing[1].ToString(), frmLogin.objMCU.AINTRIGGER.AINDialing[2].ToString(),
           frmLogin.objMCU.AINTRIGGER.AINDialing[3].ToString(),frmLogin.objMCU.AINTRIGGER.AINDialing[4].ToString(),frmLogin.objMCU.AINTRIGGER.AINDialing[5].ToString(),
           frmLogin.objMCU.AINTRIGGER.AINDialing[6].ToString(), frmLogin.objMCU.AINTRIGGER.AINDialing[7].ToString(), frmLogin.objMCU.AINTRIGGER.AINDialing[8].ToString(),
           frmLogin.objMCU.AINTRIGGER.AINDialing[9].ToString()};
            csvData.Add(s115);

            ret = MODBUSRESULT.NO_START;
            // Rows 62 to 64 come from CLK_TIMER and rows 65 to 68 from SEC_TIMER, ten values per
            // row.
            ret = frmLogin.objMCU.CLK_TIMER.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s46 = { frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[0].ToString(), frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[1].ToString(), frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[2].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[3].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[4].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[5].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[6].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[7].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[8].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[9].ToString()};
            csvData.Add(s46);
            string[] s47 = { frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[0].ToString(), frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[1].ToString(), frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[2].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[3].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[4].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[5].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[6].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[7].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[8].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[9].ToString()};
            csvData.Add(s47);
            string[] s48 = { frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[0].ToString(), frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[1].ToString(), frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[2].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[3].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[4].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[5].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[6].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[7].ToString(),frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[8].ToString(),
          frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[9].ToString()};
            csvData.Add(s48);

            ret = MODBUSRESULT.NO_START;
            ret = frmLogin.objMCU.SEC_TIMER.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s49 = { frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[0].ToString(), frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[1].ToString(), frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[2].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[3].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[4].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[5].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[6].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[7].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[8].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[9].ToString()};
            csvData.Add(s49);
            string[] s50 = { frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[0].ToString(), frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[1].ToString(), frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[2].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[3].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[4].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[5].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[6].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[7].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[8].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[9].ToString()};
            csvData.Add(s50);
            string[] s51s = { frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[0].ToString(), frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[1].ToString(), frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[2].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[3].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[4].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[5].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[6].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[7].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[8].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[9].ToString()};
            csvData.Add(s51s);
            string[] s52s = { frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[0].ToString(), frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[1].ToString(), frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[2].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[3].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[4].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[5].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[6].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[7].ToString(),frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[8].ToString(),
            frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[9].ToString()};
            csvData.Add(s52s);


            ret = MODBUSRESULT.NO_START;
            // Rows 69 to 81: thirteen single-value COM_COF rows in the same order import assigns
            // them.
            ret = frmLogin.objMCU.COM_COF.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s79 = { frmLogin.objMCU.COM_COF.RS232_Data_bits.ToString() };
            csvData.Add(s79);
            string[] s80 = { frmLogin.objMCU.COM_COF.RS485_Data_bits.ToString() };
            csvData.Add(s80);
            string[] s81 = { frmLogin.objMCU.COM_COF.RS232_Check_bits.ToString() };
            csvData.Add(s81);
            string[] s82 = { frmLogin.objMCU.COM_COF.RS485_Check_bits.ToString() };
            csvData.Add(s82);
            string[] s83 = { frmLogin.objMCU.COM_COF.RS232_Stop_bits.ToString() };
            csvData.Add(s83);
            string[] s84 = { frmLogin.objMCU.COM_COF.RS485_Stop_bits.ToString() };
            csvData.Add(s84);
            string[] s85 = { frmLogin.objMCU.COM_COF.RS485_Baud_RateH.ToString() };
            csvData.Add(s85);
            string[] s86 = { frmLogin.objMCU.COM_COF.RS485_Baud_RateL.ToString() };
            csvData.Add(s86);
            string[] s87 = { frmLogin.objMCU.COM_COF.RS232_Baud_RateH.ToString() };
            csvData.Add(s87);
            string[] s88 = { frmLogin.objMCU.COM_COF.RS232_Baud_RateL.ToString() };
            csvData.Add(s88);
            string[] s117 = { frmLogin.objMCU.COM_COF.RS232_RS485_Time.ToString() };
            csvData.Add(s117);
            string[] s451 = { frmLogin.objMCU.COM_COF.RS232_setting.ToString() };
            csvData.Add(s451);
            string[] s452 = { frmLogin.objMCU.COM_COF.RS485_setting.ToString() };
            csvData.Add(s452);

            // Rows 82 to 94 are constant zeros. Import never reads them; their count keeps the
            // rows below at fixed positions.
            string[] s89 = { "0" };
            csvData.Add(s89);
            string[] s90 = { "0" };
            csvData.Add(s90);
            string[] s91 = { "0" };
            csvData.Add(s91);
            string[] s92 = { "0" };
            csvData.Add(s92);
            string[] s93 = { "0" };
            csvData.Add(s93);
            string[] s94 = { "0" };
            csvData.Add(s94);
            string[] s95 = { "0" };
            csvData.Add(s95);
            string[] s96 = { "0" };
            csvData.Add(s96);
            string[] s97 = { "0" };
            csvData.Add(s97);
            string[] s98 = { "0" };
            csvData.Add(s98);
            string[] s98_1 = { "0" };
            csvData.Add(s98_1);
            string[] s102 = { "0" };
            csvData.Add(s102);
            string[] s103 = { "0" };
            csvData.Add(s103);


         

            ret = MODBUSRESULT.NO_START;
            // GPRS_COF is read here and again before row 156. Rows 95 to 152 combine a few of its
            // values with constants; import skips that whole range.
            ret = frmLogin.objMCU.GPRS_COF.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());


            // Row 95: four constant zeros; row 99 has the same form.
            string[] s3 = { "0", "0", "0", "0" }; 
            csvData.Add(s3);


            // Rows 96 to 98 and 100 to 103 hold TCP1_Port, Reboot_Times1, TCP1_UDP, TCP2_Port,
            // Reboot_Times2, TCP2_UDP and Heartbeat_Times1; they are written for export only.
            string[] s141 = { frmLogin.objMCU.GPRS_COF.TCP1_Port.ToString() };
            csvData.Add(s141);


            string[] s142 = { frmLogin.objMCU.GPRS_COF.Reboot_Times1.ToString() };
            csvData.Add(s142);
            string[] s143 = { frmLogin.objMCU.GPRS_COF.TCP1_UDP.ToString() };
            csvData.Add(s143);

            string[] s146 = { "0", "0", "0", "0" }; 
            csvData.Add(s146);
            string[] s150 = { frmLogin.objMCU.GPRS_COF.TCP2_Port.ToString() };
            csvData.Add(s150);
            string[] s151 = { frmLogin.objMCU.GPRS_COF.Reboot_Times2.ToString() };
            csvData.Add(s151);
            string[] s152 = { frmLogin.objMCU.GPRS_COF.TCP2_UDP.ToString() };
            csvData.Add(s152);
           
            string[] s149 = { frmLogin.objMCU.GPRS_COF.Heartbeat_Times1.ToString() };
            csvData.Add(s149);

            // Rows 104 to 106 are zeros, row 107 is APN_SET and row 108 is heartbeat.
            string[] s147 = { "0" };
            csvData.Add(s147);
            string[] s148 = { "0" };
            csvData.Add(s148);
            string[] s153 = { "0" };
            csvData.Add(s153);

            string[] s159 = { frmLogin.objMCU.GPRS_COF.APN_SET.ToString() };
            csvData.Add(s159);


            string[] s126 = { frmLogin.objMCU.GPRS_COF.heartbeat.ToString() };
            csvData.Add(s126);
            // Row 109 is a fixed literal rather than a device value.
            string[] s127 = { "6666" };
            csvData.Add(s127);
            string[] s157 = { "0" };
            csvData.Add(s157);
            string[] s155 = { "0" };
            csvData.Add(s155);
            string[] s154 = { "0" };
            csvData.Add(s154);

            // Rows 113 to 152 are forty constant zeros; their count puts the association rows at
            // index 153, where import jumps.
            string[] s185 = { "0" };
            csvData.Add(s185);
            string[] s186 = { "0" };
            csvData.Add(s186);
            string[] s187 = { "0" };
            csvData.Add(s187);
            string[] s188 = { "0" };
            csvData.Add(s188);
            string[] s189 = { "0" };
            csvData.Add(s189);
            string[] s190 = { "0" };
            csvData.Add(s190);
            string[] s191 = { "0" };
            csvData.Add(s191);
            string[] s198 = { "0" };
            csvData.Add(s198);
            string[] s199 = { "0" };
            csvData.Add(s199);
            string[] s200 = { "0" };
            csvData.Add(s200);
            string[] s201 = { "0" };
            csvData.Add(s201);
            string[] s202 = { "0" };
            csvData.Add(s202);
            string[] s203 = { "0" };
            csvData.Add(s203);
            string[] s204 = { "0" };
            csvData.Add(s204);
            string[] s205 = { "0" };
            csvData.Add(s205);
            string[] s206 = { "0" };
            csvData.Add(s206);
            string[] s207 = { "0" };
            csvData.Add(s207);
            string[] s208 = { "0" };
            csvData.Add(s208);
            string[] s209 = { "0" };
            csvData.Add(s209);
            string[] s210 = { "0" };
            csvData.Add(s210);
            string[] s211 = { "0" };
            csvData.Add(s211);
            string[] s212 = { "0" };
            csvData.Add(s212);
            string[] s213 = { "0" };
            csvData.Add(s213);
            string[] s214 = { "0" };
            csvData.Add(s214);
            string[] s215 = { "0" };
            csvData.Add(s215);
            string[] s216 = { "0" };
            csvData.Add(s216);
            string[] s217 = { "0" };
            csvData.Add(s217);
            string[] s218 = { "0" };
            csvData.Add(s218);
            string[] s219 = { "0" };
            csvData.Add(s219);
            string[] s220 = { "0" };
            csvData.Add(s220);
            string[] s221 = { "0" };
            csvData.Add(s221);
            string[] s222 = { "0" };
            csvData.Add(s222);
            string[] s223 = { "0" };
            csvData.Add(s223);
            string[] s224 = { "0" };
            csvData.Add(s224);
            string[] s225 = { "0" };
            csvData.Add(s225);
            string[] s226 = { "0" };
            csvData.Add(s226);
            string[] s227 = { "0" };
            csvData.Add(s227);
            string[] s228 = { "0" };
            csvData.Add(s228);
            string[] s229 = { "0" };
            csvData.Add(s229);
            string[] s230 = { "0" };
            csvData.Add(s230);

            ret = MODBUSRESULT.NO_START;
            ret = frmLogin.objMCU.ASSOCIATE.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            // Rows 153 to 155 split the 40-entry Event_Action array into 16, 16 and 8 values;
            // import reassembles them at offsets 0, 16 and 32.
            string[] s160 = { frmLogin.objMCU.ASSOCIATE.Event_Action[0].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[1].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[2].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[3].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[4].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[5].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[6].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[7].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[8].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[9].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[10].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[11].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[12].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[13].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[14].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[15].ToString() };
            csvData.Add(s160);
            string[] s161 = { frmLogin.objMCU.ASSOCIATE.Event_Action[16].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[17].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[18].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[19].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[20].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[21].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[22].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[23].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[24].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[25].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[26].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[27].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[28].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[29].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[30].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[31].ToString() };
            csvData.Add(s161);
            string[] s162 = { frmLogin.objMCU.ASSOCIATE.Event_Action[32].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[33].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[34].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[35].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[36].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[37].ToString(),
            frmLogin.objMCU.ASSOCIATE.Event_Action[38].ToString(), frmLogin.objMCU.ASSOCIATE.Event_Action[39].ToString() };
            csvData.Add(s162);
            // Event_Action is cleared once its values are in the rows; import clears it the same
            // way after writing.
            Array.Clear(frmLogin.objMCU.ASSOCIATE.Event_Action, 0, frmLogin.objMCU.ASSOCIATE.Event_Action.Length);

            ret = MODBUSRESULT.NO_START;
            // Rows 156 to 167 come from this second GPRS_COF read plus ReadCert. String fields
            // such as addresses, APN and user names, passwords and MQTT settings go into the file
            // as plain text.
            ret = frmLogin.objMCU.GPRS_COF.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            ret = frmLogin.objMCU.GPRS_COF.ReadCert();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            // Rows 156 and 157: an address with its port; row 158: APN, user and password.
            string[] s300 = { frmLogin.objMCU.GPRS_COF.GprsIp1, frmLogin.objMCU.GPRS_COF.GprsPort1.ToString() };
            csvData.Add(s300);
            string[] s301 = { frmLogin.objMCU.GPRS_COF.GprsIp2, frmLogin.objMCU.GPRS_COF.GprsPort2.ToString() };
            csvData.Add(s301);
            string[] s302 = { frmLogin.objMCU.GPRS_COF.GprsApn, frmLogin.objMCU.GPRS_COF.GprsUser, frmLogin.objMCU.GPRS_COF.GprsPwd };
            csvData.Add(s302);
            // Row 159: seven settings that import narrows back to bytes for the first five and
            // keeps as 16-bit values for the last two.
            string[] s303 = { frmLogin.objMCU.GPRS_COF.CommDate.ToString(), frmLogin.objMCU.GPRS_COF.Protocol.ToString(), frmLogin.objMCU.GPRS_COF.ConnWays.ToString(),
            frmLogin.objMCU.GPRS_COF.ResendTime.ToString(), frmLogin.objMCU.GPRS_COF.RegeditMode.ToString(), frmLogin.objMCU.GPRS_COF.ReconnTime.ToString(),
            frmLogin.objMCU.GPRS_COF.HeartTime.ToString() };
            csvData.Add(s303);

            string[] s122 = { frmLogin.objMCU.GPRS_COF.MqttClientId, frmLogin.objMCU.GPRS_COF.MqttUsename, frmLogin.objMCU.GPRS_COF.MqttPassword, frmLogin.objMCU.GPRS_COF.Publish, frmLogin.objMCU.GPRS_COF.MqttInfo, frmLogin.objMCU.GPRS_COF.Retransmit.ToString() };
            csvData.Add(s122);
            string[] s128 = { frmLogin.objMCU.GPRS_COF.Hw_connect_mode.ToString(), frmLogin.objMCU.GPRS_COF.Hw_device_id, frmLogin.objMCU.GPRS_COF.Hw_device_pwd, frmLogin.objMCU.GPRS_COF.Hw_service_id, frmLogin.objMCU.GPRS_COF.Hw_Private_key_pwd };
            csvData.Add(s128);
            

            // Rows 162 to 166: five packet definitions, each written as length, type and content.
            string[] s156 = { frmLogin.objMCU.GPRS_COF.GprsPackReg.len.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackReg.type.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackReg.content };
            csvData.Add(s156);
            string[] s158 = { frmLogin.objMCU.GPRS_COF.GprsPackRegResp.len.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackRegResp.type.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackRegResp.content };
            csvData.Add(s158);

            string[] s120 = { frmLogin.objMCU.GPRS_COF.GprsPackDisConn.len.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackDisConn.type.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackDisConn.content };
            csvData.Add(s120);

            string[] s108 = { frmLogin.objMCU.GPRS_COF.GprsPackHeart.len.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackHeart.type.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackHeart.content };
            csvData.Add(s108);

            string[] s104 = { frmLogin.objMCU.GPRS_COF.GprsPackHeartResp.len.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackHeartResp.type.ToString(), frmLogin.objMCU.GPRS_COF.GprsPackHeartResp.content };
            csvData.Add(s104);


            // Row 167: four string settings, the last GPRS row.
            string[] s310 = { frmLogin.objMCU.GPRS_COF.Ali_Connect_Mode, frmLogin.objMCU.GPRS_COF.Ali_DeviceKey, frmLogin.objMCU.GPRS_COF.Ali_DeviceName, frmLogin.objMCU.GPRS_COF.Ali_ProductKey };
            csvData.Add(s310);


            ret = MODBUSRESULT.NO_START;
            // DINTRIGGER is read again so rows 168 to 171 reflect its current text fields.
            ret = frmLogin.objMCU.DINTRIGGER.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string hex = "";
            byte[] bts;
            int enter = 0;
            string[] hbc = new string[8];
            for (int i = 0; i < 8; i++)
            {
                // Each string is encoded as UTF-16 little-endian and written as two hex digits per
                // byte, capped at 256 bytes (128 UTF-16 units). Example: "AB" gives bytes 41 00 42
                // 00 and the text "41004200". A null string makes GetBytes throw, which aborts the
                // export.
                bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinAlarm[i]);
                enter = bts.Length;
                // Caps the byte count at 256, so a longer string is cut to its first 256 bytes,
                // 512 hex digits.
                if (enter > 256) enter = 256;
                hex = "";
                for (int j = 0; j < enter; j++)
                {
                    hex += bts[j].ToString("X2");
                }
                hbc[i] = hex;
            }
            // Row 168: the eight DinAlarm texts in hex.
            string[] s340 = {hbc[0],hbc[1],hbc[2],hbc[3],hbc[4],hbc[5],hbc[6],hbc[7] }; 

            csvData.Add(s340);
            for (int i = 0; i < 8; i++)
            {
                bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinRecovery[i]);
                enter = bts.Length;
                if (enter > 256) enter = 256;
                hex = "";
                for (int j = 0; j < enter; j++)
                {
                    hex += bts[j].ToString("X2");
                }
                hbc[i] = hex;
            }
            // Row 169: the eight DinRecovery texts.
            string[] s341 = { hbc[0], hbc[1], hbc[2], hbc[3], hbc[4], hbc[5], hbc[6], hbc[7] };
            csvData.Add(s341);
            for (int i = 0; i < 8; i++)
            {
                bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinChange[i]);
                enter = bts.Length;
                if (enter > 256) enter = 256;
                hex = "";
                for (int j = 0; j < enter; j++)
                {
                    hex += bts[j].ToString("X2");
                }
                hbc[i] = hex;
            }
            // Row 170: the eight DinChange texts.
            string[] s342 = { hbc[0], hbc[1], hbc[2], hbc[3], hbc[4], hbc[5], hbc[6], hbc[7] };
            csvData.Add(s342);
            // Row 171 interleaves eight single strings, Interval1, Total1, Interval2, Total2 and
            // so on, reusing hbc slots 0 to 7 in that order.
            bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinInterval1);
            enter = bts.Length;
            if (enter > 256) enter = 256;
            hex = "";
            for (int j = 0; j < enter; j++)
            {
                hex += bts[j].ToString("X2");
            }
            hbc[0] = hex;
            bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinTotal1);
            enter = bts.Length;
            if (enter > 256) enter = 256;
            hex = "";
            for (int j = 0; j < enter; j++)
            {
                hex += bts[j].ToString("X2");
            }
            hbc[1] = hex;
            bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinInterval2);
            enter = bts.Length;
            if (enter > 256) enter = 256;
            hex = "";
            for (int j = 0; j < enter; j++)
            {
                hex += bts[j].ToString("X2");
            }
            hbc[2] = hex;
            bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinTotal2);
            enter = bts.Length;
            if (enter > 256) enter = 256;
            hex = "";
            for (int j = 0; j < enter; j++)
            {
                hex += bts[j].ToString("X2");
            }
            hbc[3] = hex;
            bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinInterval3);
            enter = bts.Length;
            if (enter > 256) enter = 256;
            hex = "";
            for (int j = 0; j < enter; j++)
            {
                hex += bts[j].ToString("X2");
            }
            hbc[4] = hex;
            bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinTotal3);
            enter = bts.Length;
            if (enter > 256) enter = 256;
            hex = "";
            for (int j = 0; j < enter; j++)
            {
                hex += bts[j].ToString("X2");
            }
            hbc[5] = hex;
            bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinInterval4);
            enter = bts.Length;
            if (enter > 256) enter = 256;
            hex = "";
            for (int j = 0; j < enter; j++)
            {
                hex += bts[j].ToString("X2");
            }
            hbc[6] = hex;
            bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.DINTRIGGER.DinTotal4);
            enter = bts.Length;
            if (enter > 256) enter = 256;
            hex = "";
            for (int j = 0; j < enter; j++)
            {
                hex += bts[j].ToString("X2");
            }
            hbc[7] = hex;
            string[] s343 = { hbc[0], hbc[1], hbc[2], hbc[3], hbc[4], hbc[5], hbc[6], hbc[7] };
            csvData.Add(s343);
            ret = MODBUSRESULT.NO_START;
            // AINTRIGGER is read again for rows 172 to 174: AinHigh, AinLow and AinRecovery, eight
            // hex strings each, encoded the same way.
            ret = frmLogin.objMCU.AINTRIGGER.Read();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            for (int i = 0; i < 8; i++)
            {
                bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.AINTRIGGER.AinHigh[i]);
                enter = bts.Length;
                if (enter > 256) enter = 256;
                hex = "";
                for (int j = 0; j < enter; j++)
                {
                    hex += bts[j].ToString("X2");
                }
                hbc[i] = hex;
            }
            string[] s344 = { hbc[0], hbc[1], hbc[2], hbc[3], hbc[4], hbc[5], hbc[6], hbc[7] }; 
            csvData.Add(s344);
            for (int i = 0; i < 8; i++)
            {
                bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.AINTRIGGER.AinLow[i]);
                enter = bts.Length;
                if (enter > 256) enter = 256;
                hex = "";
                for (int j = 0; j < enter; j++)
                {
                    hex += bts[j].ToString("X2");
                }
                hbc[i] = hex;
            }
            string[] s345 = { hbc[0], hbc[1], hbc[2], hbc[3], hbc[4], hbc[5], hbc[6], hbc[7] };
            csvData.Add(s345);
            for (int i = 0; i < 8; i++)
            {
                bts = System.Text.Encoding.Unicode.GetBytes(frmLogin.objMCU.AINTRIGGER.AinRecovery[i]);
                enter = bts.Length;
                if (enter > 256) enter = 256;
                hex = "";
                for (int j = 0; j < enter; j++)
                {
                    hex += bts[j].ToString("X2");
                }
                hbc[i] = hex;
            }
            string[] s346 = { hbc[0], hbc[1], hbc[2], hbc[3], hbc[4], hbc[5], hbc[6], hbc[7] };
            csvData.Add(s346);


            // Row 175 reuses the COM_COF values read for rows 69 to 81; import jumps straight to
            // this index to load these three values.
            string[] s111 = { frmLogin.objMCU.COM_COF.RS485_Interval_Time.ToString(), frmLogin.objMCU.COM_COF.RS485_Over_Time.ToString(), frmLogin.objMCU.COM_COF.RS485_NoData_Time.ToString() };
            csvData.Add(s111);



            //从机参数

            Cache c = Cache.Instance("S275-RTU");

            // The slave and register tables come from the Cache instance keyed "S275-RTU",
            // whatever frmLogin.name is; nothing is read from the device for them here. Rows 176
            // to 191: one row per slave, eight fields each.
            for (int i = 0; i < 16; i++)
            {
                string[] ss = new string[8];
                ss[0] = c.ArrSlave[i].TarId.ToString();
                ss[1] = c.ArrSlave[i].FunCode.ToString();
                ss[2] = c.ArrSlave[i].StartAddr.ToString();
                ss[3] = c.ArrSlave[i].no.ToString();
                ss[4] = c.ArrSlave[i].RegSeq.ToString();
                ss[5] = c.ArrSlave[i].DevID.ToString();
                ss[6] = c.ArrSlave[i].SrcType.ToString();
                ss[7] = c.ArrSlave[i].len.ToString();
                csvData.Add(ss);
            }
            // Rows 192 to 511: one row of 13 fields per register. Byte arrays become hex: HighLim
            // and LowLim 8 bytes each (16 digits), name and the three SMS texts 40 bytes each (80
            // digits).
            for (int i = 0; i < System.Convert.ToInt32(320); i++)
            {
                string[] s1 = new string[13];
                hex = "";
                for (int j = 0; j < 8; j++)
                {
                    hex += c.ArrReg[i].HighLim[j].ToString("X2");
                }
                s1[0] = hex;
                hex = "";
                for (int j = 0; j < 8; j++)
                {
                    hex += c.ArrReg[i].LowLim[j].ToString("X2");
                }
                s1[1] = hex;
                // Fields 2 to 7 are plain numbers; ratio is written with ToString in the current
                // culture.
                s1[2] = c.ArrReg[i].DataType.ToString();
                s1[3] = c.ArrReg[i].attrib.ToString();
                s1[4] = c.ArrReg[i].RegAddr.ToString();
                s1[5] = c.ArrReg[i].ConfirmSec.ToString();
                s1[6] = c.ArrReg[i].ratio.ToString();
                s1[7] = c.ArrReg[i].DevID.ToString();
                hex = "";
                for (int j = 0; j < 40; j++)//数组40字节
                {
                    hex += c.ArrReg[i].name[j].ToString("X2");
                }
                s1[8] = hex;
                hex = "";
                for (int j = 0; j < 40; j++)//数组40字节
                {
                    hex += c.ArrReg[i].HighSms[j].ToString("X2"); ;
                }
                s1[9] = hex;
                hex = "";
                for (int j = 0; j < 40; j++)//数组40字节
                {
                    hex += c.ArrReg[i].LowSms[j].ToString("X2"); ;
                }
                s1[10] = hex;
                hex = "";
                for (int j = 0; j < 40; j++)//数组40字节
                {
                    hex += c.ArrReg[i].RecoverSms[j].ToString("X2"); ;
                }
                s1[11] = hex;
                // Field 12 is the enable value.
                s1[12] = c.ArrReg[i].enable.ToString();
                csvData.Add(s1);
            }

            ret = MODBUSRESULT.NO_START;
            // Row 512, the last row: the cloud configuration read from UserParaments, with mode,
            // address, port and token.
            ret = frmLogin.objMCU.UserParaments.ReadCloudConf();
            if (ret != MODBUSRESULT.OK) throw new Exception(ret.ToString());
            string[] s150z = { frmLogin.objMCU.UserParaments.CloudConfMode.ToString(), frmLogin.objMCU.UserParaments.CloudConfIp,frmLogin.objMCU.UserParaments.CloudConfPort.ToString(), frmLogin.objMCU.UserParaments.CloudConfToken };
            csvData.Add(s150z);





            return csvData;

        }

        /// <summary>
        /// Writes the exported rows to a path picked in SaveFileDialog1. Any exception from the
        /// device reads in PrepareCSVData or from the file write lands in the catch, which shows
        /// one fixed message whatever the cause.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    String fileName = SaveFileDialog1.FileName;
                    // PrepareCSVData runs completely before anything is written, so a failed
                    // device read leaves no file behind from this call.
                    CSVUtil.WriteCSV(fileName, PrepareCSVData());
                    MessageBox.Show("CSV file " + fileName + " saved", "Information");
                }
            }
            catch
            {
                MessageBox.Show(this, "导出配置信息失败，请检查设备连接是否正常(Fail to export info, please check device connection)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
        }
        #endregion

        #region 参数写入
        /// <summary>
        /// Asks for confirmation, then calls DEVICE_COF.Write_Save and shows a modeless note with
        /// the outcome. Exceptions are reported as a data-format error whatever their origin.
        /// </summary>
        private void WriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool IsSucceeded = true;
            try
            {
                if (MessageBox.Show(this, "是否初将设备参数写入Flash？(Write device parameter in Flash)\n", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ApplyCommSet();
                    ret = MODBUSRESULT.NO_START;
                    ret = frmLogin.objMCU.DEVICE_COF.Write_Save();
                    // Only an OK result counts as success; every other result sets the failure
                    // note.
                    if (ret == MODBUSRESULT.OK)
                    {
                    }
                    else
                    {
                        IsSucceeded = false;
                    }
                    frmShowMsg msgForm = new frmShowMsg();
                    if (IsSucceeded)
                        msgForm.Msg = "写入成功(Write succeeded)...";
                    else
                        msgForm.Msg = "写入失败(Write failed)...";
                    msgForm.Show(this);
                }
            }
            catch { MessageBox.Show(this, "数据格式有误，请重新输入(The data format wrong)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
        }
        #endregion

        /// <summary>
        /// Same flow as the write command, but calls WriteInitialization with frmLogin.comm_mode.
        /// </summary>
        private void initToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool IsSucceeded = true;

            try
            {
                if (MessageBox.Show(this, "是否初初始化设备参数？\n", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ApplyCommSet();
                    ret = MODBUSRESULT.NO_START;
                    ret = frmLogin.objMCU.DEVICE_COF.WriteInitialization(frmLogin.comm_mode);
                    if (ret == MODBUSRESULT.OK)
                    {
                    }
                    else
                    {
                        IsSucceeded = false;
                    }
                    frmShowMsg msgForm = new frmShowMsg();
                    if (IsSucceeded)
                        msgForm.Msg = "初始化成功...";
                    else
                        msgForm.Msg = "初始化失败...";
                    msgForm.Show(this);
                }
            }
            catch { MessageBox.Show(this, "数据格式有误，请重新输入(The data format wrong!)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void 帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 打印TreeView的所有节点
        /// </summary>
        /// <param name="node"></param>
        private void PrintTreeViewNode(TreeNodeCollection node, string name)
        {
            // Depth-first search by trimmed text: each node is tested before its children, and the
            // children of one node are searched before its later siblings. A match is expanded,
            // given image 1 and selected, then the current call returns. That return leaves only
            // the innermost call, so outer levels go on scanning their remaining siblings.
            // Example: for the association caption, top-level node nodes6 carries the same text as
            // its only child and is matched first, so the parent gets selected.
            foreach (TreeNode tn in node)
            {
                string t = tn.Text.Trim();
                // Trim removes the Space suffix from tab captions, so a caption of "Relay
                // Settings" plus the suffix compares equal to the node text "Relay Settings".
                string f = name.Trim();
                if (t == f)
                {
                    tn.ExpandAll();
                    // Image 1 marks the node that belongs to the selected tab; ReSetImageIndex
                    // clears all markers before this search.
                    tn.ImageIndex = 1;
                    // Setting SelectedNode raises only AfterSelect, which is empty, so the
                    // matching page is not opened a second time.
                    treeView1.SelectedNode = tn;
                    return;
                }
                else
                {
                    PrintTreeViewNode(tn.Nodes, name);
                }
            }
        }
        /// <summary>
        /// Sets every node at every depth back to image 0, so that only the node marked next by
        /// PrintTreeViewNode shows image 1.
        /// </summary>
        private void ReSetImageIndex(TreeNodeCollection node)
        {
            foreach (TreeNode tn in node)
            {
                tn.ImageIndex = 0;
                ReSetImageIndex(tn.Nodes);
            }
        }
        /// <summary>
        /// Keeps the tree in step with the tabs: clear all markers, then mark and select the node
        /// whose text matches the newly selected tab.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            ReSetImageIndex(treeView1.Nodes);
            PrintTreeViewNode(treeView1.Nodes, e.TabPage.Text);
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Same confirmation, Write_Save call and outcome note as WriteToolStripMenuItem_Click;
        /// only the message texts differ.
        /// </summary>
        private void WriteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            bool IsSucceeded = true;
            try
            {
                if (MessageBox.Show(this, "是否初将设备参数写入Flash？\n", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ApplyCommSet();
                    ret = MODBUSRESULT.NO_START;
                    ret = frmLogin.objMCU.DEVICE_COF.Write_Save();
                    if (ret == MODBUSRESULT.OK)
                    {
                    }
                    else
                    {
                        IsSucceeded = false;
                    }
                    frmShowMsg msgForm = new frmShowMsg();
                    if (IsSucceeded)
                        msgForm.Msg = "写入成功(Write succeeded)...";
                    else
                        msgForm.Msg = "写入失败(Write failed)...";
                    msgForm.Show(this);
                }
            }
            catch { MessageBox.Show(this, "数据格式有误，请重新输入！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
        }

        /// <summary>
        /// Imports a file produced by exportToolStripMenuItem_Click_1. After row 0 matches
        /// frmLogin.name, values are parsed into the shared section objects and each section is
        /// written to the device before the next is parsed. The first failed write shows a message
        /// and returns, so sections written before it stay on the device. The menu item stays
        /// disabled while this runs and finally re-enables it on every path.
        /// </summary>
        private void loadToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem senderMenu = (ToolStripMenuItem)sender;
            // Disabling the item blocks a second import while this one is still running.
            senderMenu.Enabled = false;
            try
            {
                OpenFileDialog1.Filter = "钡铼配置文件|*.blc|所有文件|*.*";
                OpenFileDialog1.FilterIndex = 1;
                // Suggests the device's Product_Code as the file name.
                OpenFileDialog1.FileName = frmLogin.objMCU.UserInfo.Product_Code;
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string strFilePath = OpenFileDialog1.FileName;
                    // A missing file is ignored silently; execution continues to the Write_Save
                    // call below.
                    if (File.Exists(strFilePath))
                    {
                        frmShowMsg msgForm = new frmShowMsg();
                        msgForm.Msg = "装载配置中...";
                        msgForm.Show(this);
                        msgForm.ActionMessage("装载配置中...");
                        // ReadCSV returns the rows in file order; the index ik below must follow
                        // the row layout of PrepareCSVData exactly.
                        List<string[]> csvData = CSVUtil.ReadCSV(strFilePath);
                        int ik = 0;

                        // Row 0 must equal frmLogin.name exactly; a file from a device with
                        // another name gets the version error instead.
                        if (csvData[ik][0] == frmLogin.name)
                        {
                            ik++;
                            // Convert.ToUInt16 throws on text that is not a whole number or lies
                            // outside 0 to 65535, for example "70000"; the exception goes to the
                            // catch, which shows the connection-failure message.
                            frmLogin.objMCU.DEVICE_COF.Basic_Settings = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.Reporting_Sremoval_ettings = Convert.ToUInt16(csvData[ik][0]); ;
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.Reporting_DIN_ettings = Convert.ToUInt16(csvData[ik][0]); ;
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.Reporting_AIN_ettings = Convert.ToUInt16(csvData[ik][0]); ;
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.Reporting_DOUT_ettings = Convert.ToUInt16(csvData[ik][0]); ;
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.ALM_SMS_removal_Settings = Convert.ToUInt16(csvData[ik][0]); ;
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.ALM_SMS_DIN_Settings = Convert.ToUInt16(csvData[ik][0]); ;
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.ALM_SMS_AIN_Settings = Convert.ToUInt16(csvData[ik][0]); ;
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.Equipment_ID = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.Cloth_DISARM_TIME = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            // Rows 12 and 13 are strings and are stored as read, without
                            // conversion.
                            frmLogin.objMCU.DEVICE_COF.Equipment_DES_UINT16 = csvData[ik][0];
                            ik++;
                            frmLogin.objMCU.DEVICE_COF.HostTEL_Number_UINT16 = csvData[ik][0];
                            ret = MODBUSRESULT.NO_START;
                            // Rows 1 to 13 are written as one section. Each write check compares
                            // ret with 0; any other result shows a failure note and returns, and
                            // finally re-enables the menu item.
                            ret = frmLogin.objMCU.DEVICE_COF.Import_Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ik++;
                            // The loop bounds come from the array lengths, so rows 14 and 15 must
                            // hold at least that many values or indexing throws.
                            for (int i = 0; i < frmLogin.objMCU.TEL_COF.TEL_Number_Settings.Length; i++)
                            {
                                frmLogin.objMCU.TEL_COF.TEL_Number_Settings[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16.Length; i++)
                            {
                                frmLogin.objMCU.TEL_COF.TEL_Number_UIMT16[i] = csvData[ik][i];
                            }
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.TEL_COF.Import_Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "注意载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ik++;
                            // Rows 16 to 23: four DOUT values each, written together by
                            // DOUT_COF.Import_Write.
                            for (int i = 0; i < 4; i++)
                            {
                                frmLogin.objMCU.DOUT_COF.DOUT_Status[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 4; i++)
                            {
                                frmLogin.objMCU.DOUT_COF.DOUT_NAME_UINT16[i] = csvData[ik][i];
                            }
                            ik++;
                            for (int i = 0; i < 4; i++)
                            {
                                frmLogin.objMCU.DOUT_COF.DOUT_CLOSE_DIS_NAME_UINT16[i] = csvData[ik][i];
                            }
                            ik++;
                            for (int i = 0; i < 4; i++)
                            {
                                frmLogin.objMCU.DOUT_COF.DOUT_OPEN_DIS_NAME_UINT16[i] = csvData[ik][i];
                            }
                            ik++;
                            for (int i = 0; i < 4; i++)
                            {
                                frmLogin.objMCU.DOUT_COF.DOUT_Close_time[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 4; i++)
                            {
                                frmLogin.objMCU.DOUT_COF.DOUT_Interval_time[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 4; i++)
                            {
                                frmLogin.objMCU.DOUT_COF.DOUT_Close_Frequency[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 4; i++)
                            {
                                frmLogin.objMCU.DOUT_COF.DOUT_Confirm_Alarm_Time[i] = Convert.ToUInt16(csvData[ik][i]);
                            }

                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.DOUT_COF.Import_Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "注意载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ik++;
                            // Rows 24 to 31: ten values each, written together by CALLCTRL.Write.
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.CALLCTRL.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "注意载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ik++;

                            // Rows 32 to 43 fill DINTRIGGER and are written together by
                            // Import_Write.
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.DIN_Status[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.DIN_NAME_UIMT16[i] = csvData[ik][i];
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            // The counter rows carry 7, 6, 6 and 6 values, matching what the
                            // export writes.
                            for (int i = 0; i < 7; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.DIN_Counter1[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 6; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.DIN_Counter2[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 6; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.DIN_Counter3[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 6; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.DIN_Counter4[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.TransTime[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.Trans_Times[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            frmLogin.objMCU.DINTRIGGER.DIN2_Debounce = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.DINTRIGGER.DIN3_Debounce = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.DINTRIGGER.DIN4_Debounce = Convert.ToUInt16(csvData[ik][0]);
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.DINTRIGGER.Import_Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "注意载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ik++;
                            // Rows 44 and 45, ten values each, are written by WriteDinInfo.
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.AlarmSMS[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.DINTRIGGER.DINDialing[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.DINTRIGGER.WriteDinInfo();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "注意载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ik++;
                            // Row 46: eight AIN status values.
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.AIN_Status[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            // The second ik++ steps over row 47, the constant "0" row written by
                            // the export.
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 6; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.MaximumH[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 6; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.MaximumL[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 6; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.MinValueH[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 6; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.MinValueL[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.High_limitH[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.High_limitL[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.Low_limitH[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.Low_limitL[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            // Row 57 overwrites the AIN_Confirm_Alarm_Time values loaded from row
                            // 48 a moment ago; an exported file carries the same values in both
                            // rows.
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.TransTime[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.Trans_Times[i] = Convert.ToUInt16(csvData[ik][i]);
                            }

                            ret = MODBUSRESULT.NO_START;
                            // AINTRIGGER.Import_Write sends the values loaded from rows 46 to 59.
                            ret = frmLogin.objMCU.AINTRIGGER.Import_Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "注意载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            // Rows 60 and 61, ten values each, are written by WriteAinInfo.
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.AlarmSMS[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.AINTRIGGER.AINDialing[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.AINTRIGGER.WriteAinInfo();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "注意载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ik++;
                            // Rows 62 to 64 go to CLK_TIMER, written by its Write.
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.CLK_TIMER.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ik++;
                            // Rows 65 to 68 go to SEC_TIMER, written by its Write.
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_WEEK[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_HOUR_Minute[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_doing[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 10; i++)
                            {
                                frmLogin.objMCU.SEC_TIMER.Second_Timer_TEL_Second[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.SEC_TIMER.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            //IDD_COM_COF

                            ik++;
                            // Rows 69 to 81 fill the COM_COF fields one row at a time, in the same
                            // order the export wrote them.
                            frmLogin.objMCU.COM_COF.RS232_Data_bits = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS485_Data_bits = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS232_Check_bits = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS485_Check_bits = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS232_Stop_bits = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS485_Stop_bits = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS485_Baud_RateH = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS485_Baud_RateL = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS232_Baud_RateH = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS232_Baud_RateL = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS232_RS485_Time = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS232_setting = Convert.ToUInt16(csvData[ik][0]);
                            ik++;
                            frmLogin.objMCU.COM_COF.RS485_setting = Convert.ToUInt16(csvData[ik][0]);
                            // Jumps over rows 82 to 174 to row 175, which holds the three RS485
                            // timing values, so a single COM_COF.Write sends them together with
                            // the fields above.
                            ik = 175;
                            frmLogin.objMCU.COM_COF.RS485_Interval_Time = Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.COM_COF.RS485_Over_Time = Convert.ToUInt16(csvData[ik][1]);
                            frmLogin.objMCU.COM_COF.RS485_NoData_Time = Convert.ToUInt16(csvData[ik][2]);
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.COM_COF.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }

                            //IDD_ASSOCIATE
                            ik = 153;
                            // Rows 153 to 155 are reassembled into Event_Action at offsets 0, 16
                            // and 32, giving 16 + 16 + 8 = 40 entries.
                            for (int i = 0; i < 16; i++)
                            {
                                frmLogin.objMCU.ASSOCIATE.Event_Action[i] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 16; i++)
                            {
                                frmLogin.objMCU.ASSOCIATE.Event_Action[i + 16] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                frmLogin.objMCU.ASSOCIATE.Event_Action[i + 32] = Convert.ToUInt16(csvData[ik][i]);
                            }
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.ASSOCIATE.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            // The shared array is cleared after the write, the same as after
                            // export.
                            Array.Clear(frmLogin.objMCU.ASSOCIATE.Event_Action, 0, frmLogin.objMCU.ASSOCIATE.Event_Action.Length);
                            //IDD_GPRS_COF
                            ik++;
                            // Rows 156 to 167 follow row 155 directly, so the jump back to 153
                            // leaves ik in place for the GPRS rows.
                            frmLogin.objMCU.GPRS_COF.GprsIp1 = csvData[ik][0];
                            frmLogin.objMCU.GPRS_COF.GprsPort1 = Convert.ToUInt16(csvData[ik][1]);
                            ik++;
                            frmLogin.objMCU.GPRS_COF.GprsIp2 = csvData[ik][0];
                            frmLogin.objMCU.GPRS_COF.GprsPort2 = Convert.ToUInt16(csvData[ik][1]);
                            ik++;
                            frmLogin.objMCU.GPRS_COF.GprsApn = csvData[ik][0];
                            frmLogin.objMCU.GPRS_COF.GprsUser = csvData[ik][1];
                            frmLogin.objMCU.GPRS_COF.GprsPwd = csvData[ik][2];
                            ik++;
                            // The cast to byte keeps only the low eight bits of the parsed value:
                            // "300" parses to 300 and is stored as 44 (300 - 256). Values from 0
                            // to 255 pass unchanged.
                            frmLogin.objMCU.GPRS_COF.CommDate = (byte)Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.GPRS_COF.Protocol = (byte)Convert.ToUInt16(csvData[ik][1]);
                            frmLogin.objMCU.GPRS_COF.ConnWays = (byte)Convert.ToUInt16(csvData[ik][2]);
                            frmLogin.objMCU.GPRS_COF.ResendTime = (byte)Convert.ToUInt16(csvData[ik][3]);
                            frmLogin.objMCU.GPRS_COF.RegeditMode = (byte)Convert.ToUInt16(csvData[ik][4]);
                            frmLogin.objMCU.GPRS_COF.ReconnTime = Convert.ToUInt16(csvData[ik][5]);
                            frmLogin.objMCU.GPRS_COF.HeartTime = Convert.ToUInt16(csvData[ik][6]);

                            ik++;
                            // Row 160: five MQTT strings, then Retransmit as a number.
                            frmLogin.objMCU.GPRS_COF.MqttClientId = csvData[ik][0];
                            frmLogin.objMCU.GPRS_COF.MqttUsename = csvData[ik][1];
                            frmLogin.objMCU.GPRS_COF.MqttPassword = csvData[ik][2];
                            frmLogin.objMCU.GPRS_COF.Publish = csvData[ik][3];
                            frmLogin.objMCU.GPRS_COF.MqttInfo = csvData[ik][4];
                            frmLogin.objMCU.GPRS_COF.Retransmit = Convert.ToUInt16(csvData[ik][5]);


                            ik++;
                            frmLogin.objMCU.GPRS_COF.Hw_connect_mode = (byte)Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.GPRS_COF.Hw_device_id = csvData[ik][1];
                            frmLogin.objMCU.GPRS_COF.Hw_device_pwd = csvData[ik][2];
                            frmLogin.objMCU.GPRS_COF.Hw_service_id = csvData[ik][3];
                            frmLogin.objMCU.GPRS_COF.Hw_Private_key_pwd = csvData[ik][4];
                            // Both certificate update flags are set to 0 on import, while the
                            // other fields in this row come from the file.
                            frmLogin.objMCU.GPRS_COF.Hw_device_cert_update = (byte)0;
                            frmLogin.objMCU.GPRS_COF.Hw_device_cert_key_update = (byte)0;
                            ik++;
                            // Rows 162 to 166: five packet definitions, each with a byte length, a
                            // byte type and a content string.
                            frmLogin.objMCU.GPRS_COF.GprsPackReg.len = (byte)Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.GPRS_COF.GprsPackReg.type = (byte)Convert.ToUInt16(csvData[ik][1]);
                            frmLogin.objMCU.GPRS_COF.GprsPackReg.content = csvData[ik][2];

                            ik++;
                            frmLogin.objMCU.GPRS_COF.GprsPackRegResp.len = (byte)Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.GPRS_COF.GprsPackRegResp.type = (byte)Convert.ToUInt16(csvData[ik][1]);
                            frmLogin.objMCU.GPRS_COF.GprsPackRegResp.content = csvData[ik][2];
                            ik++;
                            frmLogin.objMCU.GPRS_COF.GprsPackDisConn.len = (byte)Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.GPRS_COF.GprsPackDisConn.type = (byte)Convert.ToUInt16(csvData[ik][1]);
                            frmLogin.objMCU.GPRS_COF.GprsPackDisConn.content = csvData[ik][2];

                            ik++;
                            frmLogin.objMCU.GPRS_COF.GprsPackHeart.len = (byte)Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.GPRS_COF.GprsPackHeart.type = (byte)Convert.ToUInt16(csvData[ik][1]);
                            frmLogin.objMCU.GPRS_COF.GprsPackHeart.content = csvData[ik][2];


                            ik++;
                            frmLogin.objMCU.GPRS_COF.GprsPackHeartResp.len = (byte)Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.GPRS_COF.GprsPackHeartResp.type = (byte)Convert.ToUInt16(csvData[ik][1]);
                            frmLogin.objMCU.GPRS_COF.GprsPackHeartResp.content = csvData[ik][2];

                            ik++;
                            frmLogin.objMCU.GPRS_COF.Ali_Connect_Mode = csvData[ik][0];
                            frmLogin.objMCU.GPRS_COF.Ali_DeviceKey = csvData[ik][1];
                            frmLogin.objMCU.GPRS_COF.Ali_DeviceName = csvData[ik][2];
                            frmLogin.objMCU.GPRS_COF.Ali_ProductKey = csvData[ik][3];

                            ret = MODBUSRESULT.NO_START;
                            // GPRS_COF.Write and then WriteCert; either failure stops the import.
                            ret = frmLogin.objMCU.GPRS_COF.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }
                            ret = frmLogin.objMCU.GPRS_COF.WriteCert();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }


                            string hex = "";
                            // Two-byte buffer reused for each decoded UTF-16 unit.
                            byte[] bts = new byte[2];

                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                hex = "";
                                // Reverses the export's hex encoding: every four hex digits give
                                // two bytes, decoded as one UTF-16 little-endian unit. Decoding
                                // stops after a "0000" group, whose null character has already
                                // been appended, and digits beyond the last full group are
                                // ignored. Example: "410042000000" gives "A", "B" and then a null,
                                // so the stored string is "AB" followed by a null character.
                                for (int j = 0; j < csvData[ik][i].Length / 4; j++)
                                {
                                    string tem = csvData[ik][i].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                // Row 168 goes to the eight DinAlarm strings; rows 169 and 170 go
                                // to DinRecovery and DinChange below.
                                frmLogin.objMCU.DINTRIGGER.DinAlarm[i] = hex;
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][i].Length / 4; j++)
                                {
                                    string tem = csvData[ik][i].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinRecovery[i] = hex;
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][i].Length / 4; j++)
                                {
                                    string tem = csvData[ik][i].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinChange[i] = hex;
                            }

                            // Row 171 holds eight single strings in the order Interval1, Total1,
                            // Interval2, Total2 and so on, matching the export's interleaving.
                            ik++;
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][0].Length / 4; j++)
                                {
                                    string tem = csvData[ik][0].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinInterval1 = hex;
                            }
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][1].Length / 4; j++)
                                {
                                    string tem = csvData[ik][1].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinTotal1 = hex;
                            }
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][2].Length / 4; j++)
                                {
                                    string tem = csvData[ik][2].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinInterval2 = hex;
                            }
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][3].Length / 4; j++)
                                {
                                    string tem = csvData[ik][3].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinTotal2 = hex;
                            }
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][4].Length / 4; j++)
                                {
                                    string tem = csvData[ik][4].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinInterval3 = hex;
                            }
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][5].Length / 4; j++)
                                {
                                    string tem = csvData[ik][5].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinTotal3 = hex;
                            }
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][6].Length / 4; j++)
                                {
                                    string tem = csvData[ik][6].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.DINTRIGGER.DinInterval4 = hex;
                            }
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][7].Length / 4; j++)
                                {
                                    string tem = csvData[ik][7].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    // Here the "0000" test comes before the append, so DinTotal4
                                    // ends without the null character that the other decoded
                                    // fields keep.
                                    if (tem == "0000") break;
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                }
                                frmLogin.objMCU.DINTRIGGER.DinTotal4 = hex;
                            }
                            ret = MODBUSRESULT.NO_START;
                            // DINTRIGGER.Write is called after rows 168 to 171 are decoded.
                            ret = frmLogin.objMCU.DINTRIGGER.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }

                            // Rows 172 to 174 decode into AinHigh, AinLow and AinRecovery,
                            // followed by AINTRIGGER.Write.
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][i].Length / 4; j++)
                                {
                                    string tem = csvData[ik][i].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.AINTRIGGER.AinHigh[i] = hex;
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][i].Length / 4; j++)
                                {
                                    string tem = csvData[ik][i].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.AINTRIGGER.AinLow[i] = hex;
                            }
                            ik++;
                            for (int i = 0; i < 8; i++)
                            {
                                hex = "";
                                for (int j = 0; j < csvData[ik][i].Length / 4; j++)
                                {
                                    string tem = csvData[ik][i].Substring(4 * j, 4);
                                    bts[0] = Convert.ToByte(tem.Substring(0, 2), 16);
                                    bts[1] = Convert.ToByte(tem.Substring(2, 2), 16);
                                    hex += System.Text.Encoding.Unicode.GetString(bts);
                                    if (tem == "0000") break;
                                }
                                frmLogin.objMCU.AINTRIGGER.AinRecovery[i] = hex;
                            }
                            ret = MODBUSRESULT.NO_START;
                            ret = frmLogin.objMCU.AINTRIGGER.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }


                            //从机参数
                            ik = 176;
                            Cache c = Cache.Instance("S275-RTU");
                            // Rows 176 to 191 go into the Cache instance keyed "S275-RTU", one
                            // slave per row; byte fields keep only the low eight bits of each
                            // parsed value.
                            for (int i = 0; i < 16; i++)
                            {
                                c.ArrSlave[i].TarId = (byte)Convert.ToUInt16(csvData[ik + i][0]);
                                c.ArrSlave[i].FunCode = (byte)Convert.ToUInt16(csvData[ik + i][1]);
                                c.ArrSlave[i].StartAddr = Convert.ToUInt16(csvData[ik + i][2]);
                                c.ArrSlave[i].no = Convert.ToUInt16(csvData[ik + i][3]);
                                c.ArrSlave[i].RegSeq = Convert.ToUInt16(csvData[ik + i][4]);
                                c.ArrSlave[i].DevID = (byte)Convert.ToUInt16(csvData[ik + i][5]);
                                c.ArrSlave[i].SrcType = (byte)Convert.ToUInt16(csvData[ik + i][6]);
                                c.ArrSlave[i].len = (byte)Convert.ToUInt16(csvData[ik + i][7]);

                            }
                            // Register rows start at 192 = 176 + 16.
                            ik = ik + 16;
                            for (int i = 0; i < 320; i++)
                            {
                                // Each pair of hex digits fills the next byte of the target array,
                                // starting at index 0; a row needs no more pairs than the array
                                // has bytes, 8 for the limits and 40 for the name and SMS texts.
                                for (int j = 0; j < csvData[ik + i][0].Length / 2; j++)
                                {
                                    c.ArrReg[i].HighLim[j] = Convert.ToByte(csvData[ik + i][0].Substring(j * 2, 2), 16);
                                }
                                for (int j = 0; j < csvData[ik + i][1].Length / 2; j++)
                                {
                                    c.ArrReg[i].LowLim[j] = Convert.ToByte(csvData[ik + i][1].Substring(j * 2, 2), 16);
                                }
                                c.ArrReg[i].DataType = (byte)Convert.ToUInt16(csvData[ik + i][2]);
                                c.ArrReg[i].attrib = (byte)Convert.ToUInt16(csvData[ik + i][3]);
                                c.ArrReg[i].RegAddr = Convert.ToUInt16(csvData[ik + i][4]);
                                c.ArrReg[i].ConfirmSec = Convert.ToUInt16(csvData[ik + i][5]);
                                c.ArrReg[i].ratio = Convert.ToDouble(csvData[ik + i][6]);
                                c.ArrReg[i].DevID = (byte)Convert.ToUInt16(csvData[ik + i][7]);
                                for (int j = 0; j < csvData[ik + i][8].Length / 2; j++)
                                {
                                    c.ArrReg[i].name[j] = Convert.ToByte(csvData[ik + i][8].Substring(j * 2, 2), 16);
                                }
                                for (int j = 0; j < csvData[ik + i][9].Length / 2; j++)
                                {
                                    c.ArrReg[i].HighSms[j] = Convert.ToByte(csvData[ik + i][9].Substring(j * 2, 2), 16);
                                }
                                for (int j = 0; j < csvData[ik + i][10].Length / 2; j++)
                                {
                                    c.ArrReg[i].LowSms[j] = Convert.ToByte(csvData[ik + i][10].Substring(j * 2, 2), 16);
                                }
                                for (int j = 0; j < csvData[ik + i][11].Length / 2; j++)
                                {
                                    c.ArrReg[i].RecoverSms[j] = Convert.ToByte(csvData[ik + i][11].Substring(j * 2, 2), 16);
                                }
                                c.ArrReg[i].enable = (byte)Convert.ToUInt16(csvData[ik + i][12]);

                            }
                            ret = MODBUSRESULT.NO_START;
                            // SlaveReg.Write is called once, after all 16 slave entries and 320
                            // register entries are in the cache.
                            ret = frmLogin.objMCU.SlaveReg.Write();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }

                            // 192 + 320 = 512, the cloud configuration row and the last section.
                            ik = ik + 320;

                            frmLogin.objMCU.UserParaments.CloudConfMode = (byte)Convert.ToUInt16(csvData[ik][0]);
                            frmLogin.objMCU.UserParaments.CloudConfIp = csvData[ik][1];
                            frmLogin.objMCU.UserParaments.CloudConfPort = Convert.ToUInt16(csvData[ik][2]);
                            frmLogin.objMCU.UserParaments.CloudConfToken = csvData[ik][3];
                            ret = MODBUSRESULT.NO_START;
                            // WriteCloudConf is the last device write; its success leads to the
                            // success message.
                            ret = frmLogin.objMCU.UserParaments.WriteCloudConf();
                            if (ret != 0)
                            {
                                MessageBox.Show(this, "载入失败!\n", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                            }



                            // Shown only when every section above was written.
                            MessageBox.Show(this, "载入配置信息成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // Row 0 did not match, so nothing was loaded or written for any
                            // section.
                            MessageBox.Show(this, "版本错误(The version incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                // Runs whenever the try block reaches this point: after a full import, after a
                // version mismatch, and also when the dialog was cancelled or the file was
                // missing. Its result is not checked. Early returns after a failed section skip
                // it.
                frmLogin.objMCU.DEVICE_COF.Write_Save();
                senderMenu.Enabled = true;
            }
            catch
            {
                // Any exception, whether a parse error, a missing column or a device error, ends
                // up here with the same message.
                MessageBox.Show(this, "载入配置信息失败，请检查设备连接是否正常！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                senderMenu.Enabled = true;
                return;
            }
            finally
            {
                // Runs on every path, including the early returns inside the section checks.
                senderMenu.Enabled = true;
            }
        }

        /// <summary>
        /// Menu export: suggests Product_Code as the file name, shows a progress note, writes the
        /// rows from PrepareCSVData through CSVUtil, closes the note and reports the path. Any
        /// failure from a device read or the file write goes to the catch, which re-enables the
        /// menu item.
        /// </summary>
        private void exportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem senderMenu = (ToolStripMenuItem)sender;
            senderMenu.Enabled = false;
            try
            {

                // Same file filter as the import, so exported files show up there by default.
                SaveFileDialog1.Filter = "钡铼配置文件|*.blc|所有文件|*.*";
                SaveFileDialog1.FilterIndex = 1;
                SaveFileDialog1.FileName = frmLogin.objMCU.UserInfo.Product_Code;
                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = SaveFileDialog1.FileName;
                    frmShowMsg msgForm = new frmShowMsg();
                    msgForm.Msg = "导出配置中...";
                    msgForm.Show(this);
                    msgForm.ActionMessage("导出配置中...");
                    // PrepareCSVData performs all device reads before any file output, so a failed
                    // read writes nothing from this call.
                    CSVUtil.WriteCSV(fileName, PrepareCSVData());
                    msgForm.Close();
                    MessageBox.Show("CSV file " + fileName + " 导出成功(Export succeeded)", "信息");
                }
                senderMenu.Enabled = true;
            }
            catch
            {
                MessageBox.Show(this, "导出配置信息失败，请检查设备连接是否正常！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); senderMenu.Enabled = true; return;
            }
        }

        #region 恢复出厂设置
        /// <summary>
        /// Factory-reset command: after confirmation it calls WriteInitialization with
        /// frmLogin.comm_mode and shows the outcome in a modeless note; the menu item is disabled
        /// until the handler finishes.
        /// </summary>
        private void initToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem senderMenu = (ToolStripMenuItem)sender;
            senderMenu.Enabled = false;
            bool IsSucceeded = true;
            try
            {
                if (MessageBox.Show(this, "是否初始化设备参数？\n", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ApplyCommSet();
                    ret = MODBUSRESULT.NO_START;
                    ret = frmLogin.objMCU.DEVICE_COF.WriteInitialization(frmLogin.comm_mode);
                    // Only OK counts as success; every other result reports failure.
                    if (ret == MODBUSRESULT.OK)
                    {
                    }
                    else
                    {
                        IsSucceeded = false;
                    }
                    frmShowMsg msgForm = new frmShowMsg();
                    if (IsSucceeded)
                        msgForm.Msg = "初始化成功...";
                    else
                        msgForm.Msg = "初始化失败...";
                    msgForm.Show(this);
                }
                senderMenu.Enabled = true;
            }
            catch { MessageBox.Show(this, "数据格式有误，请重新输入！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); senderMenu.Enabled = true; return; }
        }
        #endregion

        /// <summary>
        /// Shows the Fault form modeless; each click creates a new instance.
        /// </summary>
        private void 帮助ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Fault f = new Fault();
            f.Show();
        }

        //界面操作
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The caption is node text plus Space, the same format the constructor uses, so the
            // open-or-focus check in each loader finds tabs opened either way.
            string s = e.Node.Text + Space;
            // Only leaf nodes open pages; clicking a parent does nothing here. Dispatch uses the
            // node Name set by Tree_Load, so the displayed caption can be localized without
            // touching this switch.
            if (e.Node.Nodes.Count == 0)
            {
                // Every child name in the Treenode name tables has a case below; a name without a
                // case simply does nothing.
                switch (e.Node.Name)
                {

                    case "cnodes10":
                        loadRtuFrm1(s);
                        return;
                    case "cnodes11":
                        loadRtuFrm2(s);
                        return;
                    // cnodes12 comes third in the tree but maps to loadRtuOtherCof; loader numbers
                    // do not follow node numbers.
                    case "cnodes12":
                        loadRtuOtherCof(s);
                        return;
                    case "cnodes20":
                        loadRtuFrm3(s);
                        return;
                    case "cnodes30":
                        loadRtuFrm4(s);
                        return;

                    case "cnodes40":
                        loadRtuFrm5(s);
                        return;

                    case "cnodes41":
                        loadRtuFrm6(s);
                        return;

                    case "cnodes42":
                        loadRtuFrm7(s);
                        return;

                    case "cnodes43":
                        loadRtuFrm8(s);
                        return;
                    case "cnodes50":
                        loadRtuFrm9(s);
                        return;

                    case "cnodes51":
                        loadRtuFrm10(s);
                        return;

                    case "cnodes60":
                        loadRtuFrm11(s);
                        return;

                    // cnodes70 leads to loadRtuFrm13 and cnodes90 to loadRtuFrm15.
                    case "cnodes70":
                        loadRtuFrm13(s);
                        return;
                    case "cnodes90":
                        loadRtuFrm15(s);
                        return;
                    case "cnodesa0":
                        loadRtuFrm18(s);
                        return;
                    // The slave and register pages use their own loaders, which dock their forms
                    // to fill the page.
                    case "cnodes80":
                        LoadSlave(s);
                        return;
                    case "cnodes81":
                        LoadRegister(s);
                        return;
                }

            }
        }

        private void tabControl1_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocks for about nTimes × nSleeptimes milliseconds (default 10 × 10 = 100 ms),
        /// optionally pumping window messages after each slice so the UI keeps responding. Being
        /// public and static, it can be called without a form instance.
        /// </summary>
        public static void SleepOnTime(int nTimes = 10, int nSleeptimes = 10, bool bUpdate = true)
        {
            for (int i = 0; i < nTimes; i++)
            {
                Thread.Sleep(nSleeptimes);

                if (bUpdate)
                {
                    // DoEvents lets other handlers run in the middle of this wait, including
                    // clicks on this form.
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Reboot command, wired to 重启ToolStripMenuItem. After confirmation it calls DeviceReset
        /// with frmLogin.comm_mode. In mode 0 it polls GetDeviceReset to confirm the reboot; in any
        /// other mode it only shows a notice asking the user to wait before trying again.
        /// </summary>
        private void 复位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem senderMenu = (ToolStripMenuItem)sender;
            senderMenu.Enabled = false;
            // Starts as false and becomes true only through the polling check below.
            bool IsSucceeded = false;
            try
            {
                if (MessageBox.Show(this, "确认要重启设备(Are you sure to reboot)？", "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ret = MODBUSRESULT.NO_START;
                    ret = frmLogin.objMCU.DEVICE_COF.DeviceReset(frmLogin.comm_mode);
                    // A non-OK result from DeviceReset skips polling and goes straight to the
                    // failure note.
                    if (ret == MODBUSRESULT.OK)
                    {
                        // Only mode 0 polls for confirmation.
                        if (frmLogin.comm_mode == 0)
                        {
                            int nTimesWaiting = 0;
                            int reset_flag0 = 0;
                            // Trace: each pass reads the flag and, while fewer than three waits
                            // have passed, sleeps and counts one. A nonzero flag on the first or
                            // second read ends the loop with the count at 1 or 2, reported as
                            // success. If the third read is the first nonzero one, the count has
                            // already reached 3 and failure is reported; if every read returns 0,
                            // a fourth read finds the count at 3 and breaks, also reported as
                            // failure.
                            while (reset_flag0 == 0)
                            {
                                reset_flag0 = frmLogin.objMCU.DEVICE_COF.GetDeviceReset();
                                if (nTimesWaiting < 3)
                                {
                                    // Ten slices of 1 ms, each followed by DoEvents, so roughly 10
                                    // ms plus message handling per wait.
                                    SleepOnTime(10, 1, true);
                                    nTimesWaiting++;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (nTimesWaiting < 3)
                            {
                                IsSucceeded = true;
                            }
                            else
                            {
                                IsSucceeded = false;
                            }

                            frmShowMsg msgForm = new frmShowMsg();
                            if (IsSucceeded)
                                msgForm.Msg = "重启成功";
                            else
                                msgForm.Msg = "重启失败";
                            msgForm.Show(this);

                        }
                        else
                        {
                            // In remote modes no confirmation is polled; the notice asks the user
                            // to wait two minutes before the next operation.
                            MessageBox.Show(this, "温馨提示：设备重启中，远程操作重启时间比较长，请2分钟后再尝试操作。", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }


                    }
                    else
                    {
                        // DeviceReset itself returned something other than OK.
                        IsSucceeded = false;

                        frmShowMsg msgForm = new frmShowMsg();

                        msgForm.Msg = "重启失败...";

                        msgForm.Show(this);
                    }

                }


                // Also reached after a cancelled confirmation; the catch re-enables the item on
                // the exception path.
                senderMenu.Enabled = true;
            }
            catch { MessageBox.Show(this, "数据出错\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); senderMenu.Enabled = true; return; }
        }



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the container the two image lists were created with in
            // InitializeComponent, so disposing it releases them before the base form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRTU));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("参数设置");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("号码设置");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("基本信息", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("继电器设置");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("输出设置", new System.Windows.Forms.TreeNode[] {
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("呼入控制");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("呼入控制", new System.Windows.Forms.TreeNode[] {
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("DI参数设置");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("DI报警设置");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("AI参数设置");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("AI报警设置");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("输入设置", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("时钟定时器");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("周期定时器");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("定时设置", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("关联设置");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("关联设置", new System.Windows.Forms.TreeNode[] {
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("串口设置");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("RS485设置", new System.Windows.Forms.TreeNode[] {
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("从机映射表");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("映射寄存器数据");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("从机信息", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("蜂窝网设置");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("云平台设置", new System.Windows.Forms.TreeNode[] {
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("历史记录");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("历史记录", new System.Windows.Forms.TreeNode[] {
            treeNode25});
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssCom = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.initToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重启ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssCom,
            this.ToolStripProgressBar1,
            this.ToolStripStatusLabel2,
            this.ToolStripStatusLabel3,
            this.ToolStripStatusLabel4,
            this.tssVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 715);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1364, 31);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // tssCom
            // 
            this.tssCom.Name = "tssCom";
            this.tssCom.Size = new System.Drawing.Size(46, 24);
            this.tssCom.Text = "串口";
            // 
            // ToolStripProgressBar1
            // 
            this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
            this.ToolStripProgressBar1.Size = new System.Drawing.Size(117, 23);
            this.ToolStripProgressBar1.Value = 50;
            // 
            // ToolStripStatusLabel2
            // 
            this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
            this.ToolStripStatusLabel2.Size = new System.Drawing.Size(90, 24);
            this.ToolStripStatusLabel2.Text = "                ";
            // 
            // ToolStripStatusLabel3
            // 
            this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
            this.ToolStripStatusLabel3.Size = new System.Drawing.Size(0, 24);
            // 
            // ToolStripStatusLabel4
            // 
            this.ToolStripStatusLabel4.Name = "ToolStripStatusLabel4";
            this.ToolStripStatusLabel4.Size = new System.Drawing.Size(325, 24);
            this.ToolStripStatusLabel4.Text = "                                                               ";
            // 
            // tssVersion
            // 
            this.tssVersion.Name = "tssVersion";
            this.tssVersion.Size = new System.Drawing.Size(50, 24);
            this.tssVersion.Text = "型号:";
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.Filter = "所有文件(*.*)|";
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.Filter = "所有文件(*.*)|";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.initToolStripMenuItem,
            this.重启ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1364, 34);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = global::MelroVo.Properties.Resources.Export;
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(154, 28);
            this.loadToolStripMenuItem.Text = "载入配置文件";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click_1);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = global::MelroVo.Properties.Resources.Import;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(154, 28);
            this.exportToolStripMenuItem.Text = "导出配置文件";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click_1);
            // 
            // initToolStripMenuItem
            // 
            this.initToolStripMenuItem.Image = global::MelroVo.Properties.Resources.Flip;
            this.initToolStripMenuItem.Name = "initToolStripMenuItem";
            this.initToolStripMenuItem.Size = new System.Drawing.Size(154, 28);
            this.initToolStripMenuItem.Text = "恢复出厂设置";
            this.initToolStripMenuItem.Click += new System.EventHandler(this.initToolStripMenuItem_Click_1);
            // 
            // 重启ToolStripMenuItem
            // 
            this.重启ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("重启ToolStripMenuItem.Image")));
            this.重启ToolStripMenuItem.Name = "重启ToolStripMenuItem";
            this.重启ToolStripMenuItem.Size = new System.Drawing.Size(82, 28);
            this.重启ToolStripMenuItem.Text = "重启";
            this.重启ToolStripMenuItem.Click += new System.EventHandler(this.复位ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Image = global::MelroVo.Properties.Resources.Help_book;
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(82, 28);
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.Click += new System.EventHandler(this.帮助ToolStripMenuItem_Click_1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1364, 681);
            this.splitContainer1.SplitterDistance = 227;
            this.splitContainer1.TabIndex = 9;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "cnodes0";
            treeNode1.Text = "参数设置";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "cnodes1";
            treeNode2.Text = "号码设置";
            treeNode3.ForeColor = System.Drawing.Color.Black;
            treeNode3.ImageIndex = 0;
            treeNode3.Name = "nodes1";
            treeNode3.SelectedImageIndex = 0;
            treeNode3.Text = "基本信息";
            treeNode4.ImageIndex = 0;
            treeNode4.Name = "cnodes2";
            treeNode4.Text = "继电器设置";
            treeNode5.Name = "nodes2";
            treeNode5.Text = "输出设置";
            treeNode6.ImageIndex = 0;
            treeNode6.Name = "cnodes3";
            treeNode6.Text = "呼入控制";
            treeNode7.Name = "nodes3";
            treeNode7.Text = "呼入控制";
            treeNode8.ImageIndex = 0;
            treeNode8.Name = "cnodes4";
            treeNode8.Text = "DI参数设置";
            treeNode9.ImageIndex = 0;
            treeNode9.Name = "cnodes5";
            treeNode9.Text = "DI报警设置";
            treeNode10.ImageIndex = 0;
            treeNode10.Name = "cnodes6";
            treeNode10.Text = "AI参数设置";
            treeNode11.ImageIndex = 0;
            treeNode11.Name = "cnodes7";
            treeNode11.Text = "AI报警设置";
            treeNode12.Name = "nodes4";
            treeNode12.Text = "输入设置";
            treeNode13.ImageIndex = 0;
            treeNode13.Name = "cnodes8";
            treeNode13.Text = "时钟定时器";
            treeNode14.ImageIndex = 0;
            treeNode14.Name = "cnodes9";
            treeNode14.Text = "周期定时器";
            treeNode15.Name = "nodes5";
            treeNode15.Text = "定时设置";
            treeNode16.ImageIndex = 0;
            treeNode16.Name = "cnodes10";
            treeNode16.Text = "关联设置";
            treeNode17.Name = "nodes6";
            treeNode17.Text = "关联设置";
            treeNode18.ImageIndex = 0;
            treeNode18.Name = "cnodes12";
            treeNode18.Text = "串口设置";
            treeNode19.Name = "nodes8";
            treeNode19.Text = "RS485设置";
            treeNode20.ImageIndex = 0;
            treeNode20.Name = "Slave";
            treeNode20.Text = "从机映射表";
            treeNode21.Name = "Register";
            treeNode21.Text = "映射寄存器数据";
            treeNode22.Name = "Slave Settings";
            treeNode22.Text = "从机信息";
            treeNode23.ImageIndex = 0;
            treeNode23.Name = "cnodes14";
            treeNode23.Text = "蜂窝网设置";
            treeNode24.Name = "nodes9";
            treeNode24.Text = "云平台设置";
            treeNode25.ImageIndex = 0;
            treeNode25.Name = "cnodes17";
            treeNode25.Text = "历史记录";
            treeNode26.Name = "nodes10";
            treeNode26.Text = "历史记录";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode5,
            treeNode7,
            treeNode12,
            treeNode15,
            treeNode17,
            treeNode19,
            treeNode22,
            treeNode24,
            treeNode26});
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(227, 681);
            this.treeView1.TabIndex = 7;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1133, 681);
            this.tabControl1.TabIndex = 8;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged_1);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // frmRTU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1364, 746);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmRTU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRTU_FormClosing);
            this.Load += new System.EventHandler(this.frmRTU_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
