namespace MelroVo.Lang {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_zh {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_zh() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MelroVo.Lang.Resource_zh", typeof(Resource_zh).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string card {
            get {
                return ResourceManager.GetString("card", resourceCulture);
            }
        }
        
        public static string CardSelect_checkBox1_Text {
            get {
                return ResourceManager.GetString("CardSelect.checkBox1.Text", resourceCulture);
            }
        }
        
        public static string CardSelect_checkBox2_Text {
            get {
                return ResourceManager.GetString("CardSelect.checkBox2.Text", resourceCulture);
            }
        }
        
        public static string CardSelect_groupBox1_Text {
            get {
                return ResourceManager.GetString("CardSelect.groupBox1.Text", resourceCulture);
            }
        }
        
        public static string CardSelect_label1_Text {
            get {
                return ResourceManager.GetString("CardSelect.label1.Text", resourceCulture);
            }
        }
        
        public static string CardSelect_OK_Text {
            get {
                return ResourceManager.GetString("CardSelect.OK.Text", resourceCulture);
            }
        }
        
        public static string exconfig {
            get {
                return ResourceManager.GetString("exconfig", resourceCulture);
            }
        }
        
        public static string frmLogin_btn_Refresh_Text {
            get {
                return ResourceManager.GetString("frmLogin.btn_Refresh.Text", resourceCulture);
            }
        }
        
        public static string frmLogin_button1_Text {
            get {
                return ResourceManager.GetString("frmLogin.button1.Text", resourceCulture);
            }
        }
        
        public static string frmLogin_Cancel_Text {
            get {
                return ResourceManager.GetString("frmLogin.Cancel.Text", resourceCulture);
            }
        }
        
        public static string frmLogin_label1_Text {
            get {
                return ResourceManager.GetString("frmLogin.label1.Text", resourceCulture);
            }
        }
        
        public static string frmLogin_label3_Text {
            get {
                return ResourceManager.GetString("frmLogin.label3.Text", resourceCulture);
            }
        }
        
        public static string frmLogin_OK_Text {
            get {
                return ResourceManager.GetString("frmLogin.OK.Text", resourceCulture);
            }
        }
        
        public static string frmLogin_PasswordLabel_Text {
            get {
                return ResourceManager.GetString("frmLogin.PasswordLabel.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_button1_Text {
            get {
                return ResourceManager.GetString("frmRemote.button1.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_button3_Text {
            get {
                return ResourceManager.GetString("frmRemote.button3.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_frmRemote_Text {
            get {
                return ResourceManager.GetString("frmRemote.frmRemote.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_label1_Text {
            get {
                return ResourceManager.GetString("frmRemote.label1.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_label3_Text {
            get {
                return ResourceManager.GetString("frmRemote.label3.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_label4_Text {
            get {
                return ResourceManager.GetString("frmRemote.label4.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_label8_Text {
            get {
                return ResourceManager.GetString("frmRemote.label8.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_label9_Text {
            get {
                return ResourceManager.GetString("frmRemote.label9.Text", resourceCulture);
            }
        }
        
        public static string frmRemote_login_Text {
            get {
                return ResourceManager.GetString("frmRemote.login.Text", resourceCulture);
            }
        }
        
        public static string frmRTU_cnodes0_Text {
            get {
                return ResourceManager.GetString("frmRTU.cnodes0.Text", resourceCulture);
            }
        }
        
        public static string frmRTU_loadToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("frmRTU.loadToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        public static string frmRTU_中文ToolStripMenuItem_Text {
            get {
                return ResourceManager.GetString("frmRTU.中文ToolStripMenuItem.Text", resourceCulture);
            }
        }
        
        public static string getconfig {
            get {
                return ResourceManager.GetString("getconfig", resourceCulture);
            }
        }
        
        public static string hello {
            get {
                return ResourceManager.GetString("hello", resourceCulture);
            }
        }
        
        public static string help {
            get {
                return ResourceManager.GetString("help", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label1_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label1.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label10_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label10.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label11_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label11.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label12_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label12.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label19_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label19.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label2_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label2.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label20_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label20.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label21_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label21.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label22_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label22.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label23_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label23.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label24_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label24.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label3_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label3.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label31_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label31.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label32_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label32.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label4_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label4.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label5_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label5.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label6_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label6.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label7_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label7.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label8_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label8.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_label9_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.label9.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_Read_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.Read.Text", resourceCulture);
            }
        }
        
        public static string IDD_AIN_ALARM_Write_Text {
            get {
                return ResourceManager.GetString("IDD_AIN_ALARM.Write.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_button1_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.button1.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label1_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label1.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label10_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label10.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label11_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label11.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label12_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label12.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label13_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label13.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label14_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label14.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label2_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label2.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label23_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label23.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label24_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label24.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label25_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label25.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label26_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label26.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label27_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label27.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label3_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label3.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label4_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label4.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label5_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label5.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label6_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label6.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label7_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label7.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label8_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label8.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_label9_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.label9.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_Read_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.Read.Text", resourceCulture);
            }
        }
        
        public static string IDD_AINTRIGGER_Write_Text {
            get {
                return ResourceManager.GetString("IDD_AINTRIGGER.Write.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_btnReadTime_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.btnReadTime.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_button1_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.button1.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_button2_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.button2.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_button3_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.button3.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_button4_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.button4.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_button5_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.button5.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_comboBox1_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.comboBox1.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_groupBox1_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.groupBox1.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_groupBox2_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.groupBox2.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_GroupBox29_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.GroupBox29.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label1_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label1.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label10_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label10.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label11_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label11.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label12_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label12.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label13_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label13.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label15_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label15.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label2_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label2.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label3_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label3.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label4_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label4.Text", resourceCulture);
            }
        }
        
        public static string IDD_OTHER_COF_label5_Text {
            get {
                return ResourceManager.GetString("IDD_OTHER_COF.label5.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_btnSaveExcel_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.btnSaveExcel.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_button1_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.button1.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_Clear_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.Clear.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_label1_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.label1.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_label4_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.label4.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_label5_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.label5.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_label6_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.label6.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_radioButton1_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.radioButton1.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_radioButton2_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.radioButton2.Text", resourceCulture);
            }
        }
        
        public static string IDD_RECORDS_Read_Text {
            get {
                return ResourceManager.GetString("IDD_RECORDS.Read.Text", resourceCulture);
            }
        }
        
        public static string init {
            get {
                return ResourceManager.GetString("init", resourceCulture);
            }
        }
        
        public static string login {
            get {
                return ResourceManager.GetString("login", resourceCulture);
            }
        }
        
        public static string para {
            get {
                return ResourceManager.GetString("para", resourceCulture);
            }
        }
        
        public static string para_settings {
            get {
                return ResourceManager.GetString("para_settings", resourceCulture);
            }
        }
        
        public static string reboot {
            get {
                return ResourceManager.GetString("reboot", resourceCulture);
            }
        }
        
        public static string remote_config {
            get {
                return ResourceManager.GetString("remote_config", resourceCulture);
            }
        }
    }
}
