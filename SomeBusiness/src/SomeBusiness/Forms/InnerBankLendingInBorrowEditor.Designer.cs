namespace SomeBusiness.Forms
{
    partial class InnerBankLendingInBorrowEditor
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
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xTabControl1 = new Core.Controls.XTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtName0 = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cbCode0 = new Core.Controls.XComboBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtCode1 = new Core.Controls.XTextBox();
            this.xLabel10 = new Core.Controls.XLabel();
            this.txtName1 = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.txtInterestDay = new Core.Controls.XDecimalBox();
            this.txtPunishInterest = new Core.Controls.XDecimalBox();
            this.txtTotalDays = new Core.Controls.XNumberBox();
            this.xLabel8 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.txtEndTime = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.dtpStartTime = new Core.Controls.XDateTimePicker();
            this.xLabel11 = new Core.Controls.XLabel();
            this.xTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(460, 401);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(541, 401);
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(36, 347);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 54;
            this.xLabel7.Text = "拆入金额";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(36, 248);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 52;
            this.xLabel6.Text = "拆入天数";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(36, 186);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(82, 20);
            this.xLabel4.TabIndex = 51;
            this.xLabel4.Text = "日利率‱";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(337, 186);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(82, 20);
            this.xLabel5.TabIndex = 50;
            this.xLabel5.Text = "逾期日‱";
            // 
            // xTabControl1
            // 
            this.xTabControl1.Controls.Add(this.tabPage1);
            this.xTabControl1.Controls.Add(this.tabPage2);
            this.xTabControl1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xTabControl1.Name = "xTabControl1";
            this.xTabControl1.SelectedIndex = 0;
            this.xTabControl1.Size = new System.Drawing.Size(645, 142);
            this.xTabControl1.TabIndex = 49;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtName0);
            this.tabPage1.Controls.Add(this.xLabel2);
            this.tabPage1.Controls.Add(this.cbCode0);
            this.tabPage1.Controls.Add(this.xLabel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(637, 109);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "联合社内";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtName0
            // 
            this.txtName0.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName0.Location = new System.Drawing.Point(110, 58);
            this.txtName0.Name = "txtName0";
            this.txtName0.Size = new System.Drawing.Size(490, 27);
            this.txtName0.TabIndex = 3;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(20, 61);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(84, 20);
            this.xLabel2.TabIndex = 2;
            this.xLabel2.Text = "互助社名称";
            // 
            // cbCode0
            // 
            this.cbCode0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCode0.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCode0.FormattingEnabled = true;
            this.cbCode0.Location = new System.Drawing.Point(110, 14);
            this.cbCode0.Name = "cbCode0";
            this.cbCode0.Size = new System.Drawing.Size(490, 28);
            this.cbCode0.TabIndex = 1;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(20, 17);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(84, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "互助社编码";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtCode1);
            this.tabPage2.Controls.Add(this.xLabel10);
            this.tabPage2.Controls.Add(this.txtName1);
            this.tabPage2.Controls.Add(this.xLabel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(637, 109);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "其他机构";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtCode1
            // 
            this.txtCode1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode1.Location = new System.Drawing.Point(107, 21);
            this.txtCode1.Name = "txtCode1";
            this.txtCode1.Size = new System.Drawing.Size(490, 27);
            this.txtCode1.TabIndex = 7;
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(20, 24);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(69, 20);
            this.xLabel10.TabIndex = 6;
            this.xLabel10.Text = "证件号码";
            // 
            // txtName1
            // 
            this.txtName1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.Location = new System.Drawing.Point(107, 63);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(490, 27);
            this.txtName1.TabIndex = 5;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(20, 66);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "机构名称";
            // 
            // txtInterestDay
            // 
            this.txtInterestDay.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInterestDay.Location = new System.Drawing.Point(126, 183);
            this.txtInterestDay.Name = "txtInterestDay";
            this.txtInterestDay.Size = new System.Drawing.Size(180, 27);
            this.txtInterestDay.TabIndex = 55;
            this.txtInterestDay.Text = "0";
            this.txtInterestDay.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // txtPunishInterest
            // 
            this.txtPunishInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPunishInterest.Location = new System.Drawing.Point(425, 183);
            this.txtPunishInterest.Name = "txtPunishInterest";
            this.txtPunishInterest.Size = new System.Drawing.Size(191, 27);
            this.txtPunishInterest.TabIndex = 56;
            this.txtPunishInterest.Text = "0";
            this.txtPunishInterest.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // txtTotalDays
            // 
            this.txtTotalDays.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTotalDays.Location = new System.Drawing.Point(126, 245);
            this.txtTotalDays.Name = "txtTotalDays";
            this.txtTotalDays.Size = new System.Drawing.Size(180, 27);
            this.txtTotalDays.TabIndex = 57;
            this.txtTotalDays.Text = "0";
            this.txtTotalDays.Value = 0;
            this.txtTotalDays.TextChanged += new System.EventHandler(this.txtTotalDays_TextChanged);
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(36, 297);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(54, 20);
            this.xLabel8.TabIndex = 59;
            this.xLabel8.Text = "到期日";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(123, 341);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(493, 34);
            this.cashBox.TabIndex = 60;
            this.cashBox.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // txtEndTime
            // 
            this.txtEndTime.AutoSize = true;
            this.txtEndTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEndTime.Location = new System.Drawing.Point(122, 297);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(16, 20);
            this.txtEndTime.TabIndex = 61;
            this.txtEndTime.Text = "?";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(337, 248);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(69, 20);
            this.xLabel9.TabIndex = 62;
            this.xLabel9.Text = "开始日期";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStartTime.Location = new System.Drawing.Point(425, 245);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(191, 27);
            this.dtpStartTime.TabIndex = 63;
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(36, 406);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(196, 20);
            this.xLabel11.TabIndex = 78;
            this.xLabel11.Text = "*本页面利率均以万分之计算";
            // 
            // InnerBankLendingInBorrowEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 466);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.txtTotalDays);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.txtPunishInterest);
            this.Controls.Add(this.txtInterestDay);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xTabControl1);
            this.Name = "InnerBankLendingInBorrowEditor";
            this.Text = "拆入资金借入";
            this.Load += new System.EventHandler(this.InnerBankLendingInBorrowEditor_Load);
            this.Controls.SetChildIndex(this.xTabControl1, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.txtInterestDay, 0);
            this.Controls.SetChildIndex(this.txtPunishInterest, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.txtTotalDays, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.txtEndTime, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.dtpStartTime, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.xTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XTabControl xTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Core.Controls.XTextBox txtName0;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XComboBox cbCode0;
        private Core.Controls.XLabel xLabel1;
        private System.Windows.Forms.TabPage tabPage2;
        private Core.Controls.XTextBox txtName1;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XDecimalBox txtInterestDay;
        private Core.Controls.XDecimalBox txtPunishInterest;
        private Core.Controls.XNumberBox txtTotalDays;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel txtEndTime;
        private Core.Controls.XTextBox txtCode1;
        private Core.Controls.XLabel xLabel10;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XDateTimePicker dtpStartTime;
        private Core.Controls.XLabel xLabel11;
    }
}
