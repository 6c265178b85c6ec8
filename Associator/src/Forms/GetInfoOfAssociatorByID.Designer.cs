using Core.Controls;
namespace Associator.Forms
{
    partial class GetInfoOfAssociatorByID
    {
        private XCheckBox cbCompany;
        private XTextBox txtMemo;
        private XLabel xLabel1;
        private XLabel xLabel10;
        private XCheckBox cbInitiator;
        private XTextBox txtName;
        private XLabel xLabel2;
        private XLabel xLabel11;
        private XTextBox txtPersonalId;
        private XLabel xLabel3;
        private XLabel xLabel14;
        private XTextBox txtPhone;
        private XLabel xLabel7;
        private XLabel xLabel4;
        private XDecimalBox dbPlantation;
        private XDateTimePicker dtpBirty;
        private XLabel xLabel5;
        private XLabel xLabel13;
        private XLabel xLabel8;
        private XLabel xLabel6;
        private XDecimalBox income;
        private XTextBox address;
        private XTextBox sex;
        private XButton btnGET;
        private XTextBox intruductor;


        private com.calvelia.associator.model.AssociatorMdl associator = null;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCompany = new Core.Controls.XCheckBox();
            this.txtMemo = new Core.Controls.XTextBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel10 = new Core.Controls.XLabel();
            this.cbInitiator = new Core.Controls.XCheckBox();
            this.txtName = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel11 = new Core.Controls.XLabel();
            this.txtPersonalId = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel14 = new Core.Controls.XLabel();
            this.txtPhone = new Core.Controls.XTextBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.dbPlantation = new Core.Controls.XDecimalBox();
            this.dtpBirty = new Core.Controls.XDateTimePicker();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel13 = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.income = new Core.Controls.XDecimalBox();
            this.address = new Core.Controls.XTextBox();
            this.sex = new Core.Controls.XTextBox();
            this.btnGET = new Core.Controls.XButton();
            this.intruductor = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Location = new System.Drawing.Point(452, 406);
            this.btnSubmit.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(533, 406);
            this.btnCancel.Visible = false;
            // 
            // cbCompany
            // 
            this.cbCompany.AutoSize = true;
            this.cbCompany.Enabled = false;
            this.cbCompany.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCompany.Location = new System.Drawing.Point(533, 83);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(73, 24);
            this.cbCompany.TabIndex = 79;
            this.cbCompany.Text = "小企业";
            this.cbCompany.UseVisualStyleBackColor = true;

            // 
            // txtMemo
            // 
            this.txtMemo.Enabled = false;
            this.txtMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.Location = new System.Drawing.Point(104, 283);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(505, 117);
            this.txtMemo.TabIndex = 78;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Enabled = false;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(45, 84);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 55;
            this.xLabel1.Text = "名称";
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Enabled = false;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(42, 286);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(39, 20);
            this.xLabel10.TabIndex = 64;
            this.xLabel10.Text = "备注";
            // 
            // cbInitiator
            // 
            this.cbInitiator.AutoSize = true;
            this.cbInitiator.Enabled = false;
            this.cbInitiator.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbInitiator.Location = new System.Drawing.Point(454, 83);
            this.cbInitiator.Name = "cbInitiator";
            this.cbInitiator.Size = new System.Drawing.Size(73, 24);
            this.cbInitiator.TabIndex = 77;
            this.cbInitiator.Text = "发起人";
            this.cbInitiator.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(104, 81);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(326, 27);
            this.txtName.TabIndex = 66;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Enabled = false;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(277, 132);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 56;
            this.xLabel2.Text = "性别";
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Enabled = false;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(27, 228);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(54, 20);
            this.xLabel11.TabIndex = 65;
            this.xLabel11.Text = "介绍人";
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(104, 30);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(326, 27);
            this.txtPersonalId.TabIndex = 1;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(15, 33);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 57;
            this.xLabel3.Text = "证件号码";
            // 
            // xLabel14
            // 
            this.xLabel14.AutoSize = true;
            this.xLabel14.Enabled = false;
            this.xLabel14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel14.Location = new System.Drawing.Point(573, 228);
            this.xLabel14.Name = "xLabel14";
            this.xLabel14.Size = new System.Drawing.Size(24, 20);
            this.xLabel14.TabIndex = 74;
            this.xLabel14.Text = "亩";
            // 
            // txtPhone
            // 
            this.txtPhone.Enabled = false;
            this.txtPhone.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPhone.Location = new System.Drawing.Point(452, 129);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(157, 27);
            this.txtPhone.TabIndex = 69;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Enabled = false;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(244, 228);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(54, 20);
            this.xLabel7.TabIndex = 61;
            this.xLabel7.Text = "年收入";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Enabled = false;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(15, 132);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 58;
            this.xLabel4.Text = "出生日期";
            // 
            // dbPlantation
            // 
            this.dbPlantation.Enabled = false;
            this.dbPlantation.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dbPlantation.Location = new System.Drawing.Point(492, 225);
            this.dbPlantation.Name = "dbPlantation";
            this.dbPlantation.Size = new System.Drawing.Size(75, 27);
            this.dbPlantation.TabIndex = 73;
            this.dbPlantation.Text = "0";
            this.dbPlantation.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dtpBirty
            // 
            this.dtpBirty.Enabled = false;
            this.dtpBirty.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpBirty.Location = new System.Drawing.Point(104, 127);
            this.dtpBirty.Name = "dtpBirty";
            this.dtpBirty.Size = new System.Drawing.Size(152, 27);
            this.dtpBirty.TabIndex = 70;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Enabled = false;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(45, 179);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 59;
            this.xLabel5.Text = "地址";
            // 
            // xLabel13
            // 
            this.xLabel13.AutoSize = true;
            this.xLabel13.Enabled = false;
            this.xLabel13.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel13.Location = new System.Drawing.Point(387, 228);
            this.xLabel13.Name = "xLabel13";
            this.xLabel13.Size = new System.Drawing.Size(24, 20);
            this.xLabel13.TabIndex = 72;
            this.xLabel13.Text = "元";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Enabled = false;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(417, 228);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 62;
            this.xLabel8.Text = "承包耕地";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Enabled = false;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(391, 132);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 60;
            this.xLabel6.Text = "电话";
            // 
            // income
            // 
            this.income.Enabled = false;
            this.income.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.income.Location = new System.Drawing.Point(304, 225);
            this.income.Name = "income";
            this.income.Size = new System.Drawing.Size(75, 27);
            this.income.TabIndex = 71;
            this.income.Text = "0";
            this.income.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // address
            // 
            this.address.Enabled = false;
            this.address.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.address.Location = new System.Drawing.Point(104, 176);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(503, 27);
            this.address.TabIndex = 80;
            // 
            // sex
            // 
            this.sex.Enabled = false;
            this.sex.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sex.Location = new System.Drawing.Point(339, 127);
            this.sex.Name = "sex";
            this.sex.Size = new System.Drawing.Size(40, 27);
            this.sex.TabIndex = 81;
            // 
            // btnGET
            // 
            this.btnGET.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGET.Location = new System.Drawing.Point(452, 28);
            this.btnGET.Name = "btnGET";
            this.btnGET.Size = new System.Drawing.Size(75, 30);
            this.btnGET.TabIndex = 2;
            this.btnGET.Text = "查询";
            this.btnGET.UseVisualStyleBackColor = true;
            this.btnGET.Click += new System.EventHandler(this.btnGET_Click);
            // 
            // intruductor
            // 
            this.intruductor.Enabled = false;
            this.intruductor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.intruductor.Location = new System.Drawing.Point(104, 225);
            this.intruductor.Name = "intruductor";
            this.intruductor.Size = new System.Drawing.Size(126, 27);
            this.intruductor.TabIndex = 83;
            // 
            // GetInfoOfAssociatorByID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 439);
            this.Controls.Add(this.intruductor);
            this.Controls.Add(this.btnGET);
            this.Controls.Add(this.sex);
            this.Controls.Add(this.address);
            this.Controls.Add(this.cbCompany);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.cbInitiator);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.txtPersonalId);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel14);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.dbPlantation);
            this.Controls.Add(this.dtpBirty);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel13);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.income);
            this.Name = "GetInfoOfAssociatorByID";
            this.Text = "查看社员信息";
            this.Load += new System.EventHandler(this.GetInfoOfAssociatorByID_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.income, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.xLabel13, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.dtpBirty, 0);
            this.Controls.SetChildIndex(this.dbPlantation, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.txtPhone, 0);
            this.Controls.SetChildIndex(this.xLabel14, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.txtPersonalId, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.cbInitiator, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.cbCompany, 0);
            this.Controls.SetChildIndex(this.address, 0);
            this.Controls.SetChildIndex(this.sex, 0);
            this.Controls.SetChildIndex(this.btnGET, 0);
            this.Controls.SetChildIndex(this.intruductor, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
