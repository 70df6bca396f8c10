namespace MelroVo.Dialog
{
    partial class IDD_SLAVE_SETTING
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_TarId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_FunCode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_DataType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_StartAddr = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Len = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_RegSeq = new System.Windows.Forms.ComboBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "从机地址";
            // 
            // txt_TarId
            // 
            this.txt_TarId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_TarId.Location = new System.Drawing.Point(300, 20);
            this.txt_TarId.Name = "txt_TarId";
            this.txt_TarId.Size = new System.Drawing.Size(150, 30);
            this.txt_TarId.TabIndex = 1;
            this.txt_TarId.MaxLength = 3;
            this.txt_TarId.Text = "1";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(20, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(270, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "功能码";
            // 
            // cmb_FunCode
            // 
            this.cmb_FunCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_FunCode.Location = new System.Drawing.Point(300, 60);
            this.cmb_FunCode.Name = "cmb_FunCode";
            this.cmb_FunCode.Size = new System.Drawing.Size(150, 30);
            this.cmb_FunCode.TabIndex = 3;
            this.cmb_FunCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FunCode.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "15",
            "16"});
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(20, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "数据类型";
            // 
            // cmb_DataType
            // 
            this.cmb_DataType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_DataType.Location = new System.Drawing.Point(300, 100);
            this.cmb_DataType.Name = "cmb_DataType";
            this.cmb_DataType.Size = new System.Drawing.Size(150, 30);
            this.cmb_DataType.TabIndex = 5;
            this.cmb_DataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DataType.SelectedIndexChanged += new System.EventHandler(this.cmb_DataType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(20, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(270, 24);
            this.label4.TabIndex = 6;
            this.label4.Text = "从机寄存器起始地址";
            // 
            // txt_StartAddr
            // 
            this.txt_StartAddr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_StartAddr.Location = new System.Drawing.Point(300, 140);
            this.txt_StartAddr.Name = "txt_StartAddr";
            this.txt_StartAddr.Size = new System.Drawing.Size(150, 30);
            this.txt_StartAddr.TabIndex = 7;
            this.txt_StartAddr.MaxLength = 5;
            this.txt_StartAddr.Text = "0";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(20, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(270, 24);
            this.label5.TabIndex = 8;
            this.label5.Text = "读取数量";
            // 
            // txt_Len
            // 
            this.txt_Len.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Len.Location = new System.Drawing.Point(300, 180);
            this.txt_Len.Name = "txt_Len";
            this.txt_Len.Size = new System.Drawing.Size(150, 30);
            this.txt_Len.TabIndex = 9;
            this.txt_Len.MaxLength = 3;
            this.txt_Len.Text = "1";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(20, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(270, 24);
            this.label6.TabIndex = 10;
            this.label6.Text = "本机映射寄存器起始地址";
            // 
            // cmb_RegSeq
            // 
            this.cmb_RegSeq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_RegSeq.Location = new System.Drawing.Point(300, 220);
            this.cmb_RegSeq.Name = "cmb_RegSeq";
            this.cmb_RegSeq.Size = new System.Drawing.Size(150, 30);
            this.cmb_RegSeq.TabIndex = 11;
            this.cmb_RegSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Ok.Location = new System.Drawing.Point(248, 270);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(96, 35);
            this.btn_Ok.TabIndex = 12;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.Location = new System.Drawing.Point(354, 270);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(96, 35);
            this.btn_Cancel.TabIndex = 13;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // IDD_SLAVE_SETTING
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(470, 320);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_TarId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_FunCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_DataType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_StartAddr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Len);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmb_RegSeq);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IDD_SLAVE_SETTING";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "增加从机设备";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_TarId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_FunCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_DataType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_StartAddr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_Len;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb_RegSeq;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
