using Core.Controls;
namespace SomeBusiness.Forms
{
    partial class InnerBankLendingInLendEditor
    {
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.txtAccountNo = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.btnQuery = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.txtLoanToCode = new Core.Controls.XLabel();
            this.txtLoanToName = new Core.Controls.XLabel();
            this.txtDischarge = new Core.Controls.XLabel();
            this.txtCharge = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.txtStart = new Core.Controls.XLabel();
            this.txtEnd = new Core.Controls.XLabel();
            this.xRadioButton1 = new Core.Controls.XRadioButton();
            this.xRadioButton2 = new Core.Controls.XRadioButton();
            this.xLabel10 = new Core.Controls.XLabel();
            this.xLabel11 = new Core.Controls.XLabel();
            this.cashDischarge = new Core.Controls.CashBoxControl();
            this.cashInterest = new Core.Controls.CashBoxControl();
            this.txtInterest = new Core.Controls.XLabel();
            this.txtPunishInterestDay = new Core.Controls.XLabel();
            this.txtInterestDay = new Core.Controls.XLabel();
            this.xLabel14 = new Core.Controls.XLabel();
            this.xLabel15 = new Core.Controls.XLabel();
            this.txtLoanStateName = new Core.Controls.XLabel();
            this.xLabel12 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(466, 468);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(547, 468);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(31, 31);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "合同号";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAccountNo.Location = new System.Drawing.Point(110, 28);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(436, 27);
            this.txtAccountNo.TabIndex = 3;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(590, 31);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 7;
            this.xLabel3.Text = "公司";
            // 
            // btnQuery
            // 
            this.btnQuery.AutoSize = true;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnQuery.Location = new System.Drawing.Point(552, 31);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(39, 20);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(31, 82);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 8;
            this.xLabel2.Text = "机构编码";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(31, 133);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 9;
            this.xLabel4.Text = "机构名称";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(31, 184);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 10;
            this.xLabel5.Text = "尚欠本金";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(248, 184);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 12;
            this.xLabel7.Text = "总计还款";
            // 
            // txtLoanToCode
            // 
            this.txtLoanToCode.AutoSize = true;
            this.txtLoanToCode.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLoanToCode.Location = new System.Drawing.Point(106, 82);
            this.txtLoanToCode.Name = "txtLoanToCode";
            this.txtLoanToCode.Size = new System.Drawing.Size(16, 20);
            this.txtLoanToCode.TabIndex = 13;
            this.txtLoanToCode.Text = "?";
            // 
            // txtLoanToName
            // 
            this.txtLoanToName.AutoSize = true;
            this.txtLoanToName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLoanToName.Location = new System.Drawing.Point(106, 133);
            this.txtLoanToName.Name = "txtLoanToName";
            this.txtLoanToName.Size = new System.Drawing.Size(16, 20);
            this.txtLoanToName.TabIndex = 14;
            this.txtLoanToName.Text = "?";
            // 
            // txtDischarge
            // 
            this.txtDischarge.AutoSize = true;
            this.txtDischarge.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDischarge.Location = new System.Drawing.Point(106, 184);
            this.txtDischarge.Name = "txtDischarge";
            this.txtDischarge.Size = new System.Drawing.Size(16, 20);
            this.txtDischarge.TabIndex = 15;
            this.txtDischarge.Text = "?";
            // 
            // txtCharge
            // 
            this.txtCharge.AutoSize = true;
            this.txtCharge.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCharge.Location = new System.Drawing.Point(323, 184);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(16, 20);
            this.txtCharge.TabIndex = 17;
            this.txtCharge.Text = "?";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(31, 240);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 18;
            this.xLabel8.Text = "开始日期";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(248, 240);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(69, 20);
            this.xLabel9.TabIndex = 19;
            this.xLabel9.Text = "结束日期";
            // 
            // txtStart
            // 
            this.txtStart.AutoSize = true;
            this.txtStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStart.Location = new System.Drawing.Point(106, 240);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(16, 20);
            this.txtStart.TabIndex = 20;
            this.txtStart.Text = "?";
            // 
            // txtEnd
            // 
            this.txtEnd.AutoSize = true;
            this.txtEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEnd.Location = new System.Drawing.Point(323, 240);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(16, 20);
            this.txtEnd.TabIndex = 21;
            this.txtEnd.Text = "?";
            // 
            // xRadioButton1
            // 
            this.xRadioButton1.AutoSize = true;
            this.xRadioButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xRadioButton1.Location = new System.Drawing.Point(35, 308);
            this.xRadioButton1.Name = "xRadioButton1";
            this.xRadioButton1.Size = new System.Drawing.Size(57, 24);
            this.xRadioButton1.TabIndex = 22;
            this.xRadioButton1.TabStop = true;
            this.xRadioButton1.Text = "结清";
            this.xRadioButton1.UseVisualStyleBackColor = true;
            this.xRadioButton1.CheckedChanged += new System.EventHandler(this.xRadioButton1_CheckedChanged);
            // 
            // xRadioButton2
            // 
            this.xRadioButton2.AutoSize = true;
            this.xRadioButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xRadioButton2.Location = new System.Drawing.Point(110, 308);
            this.xRadioButton2.Name = "xRadioButton2";
            this.xRadioButton2.Size = new System.Drawing.Size(57, 24);
            this.xRadioButton2.TabIndex = 23;
            this.xRadioButton2.TabStop = true;
            this.xRadioButton2.Text = "还本";
            this.xRadioButton2.UseVisualStyleBackColor = true;
            this.xRadioButton2.CheckedChanged += new System.EventHandler(this.xRadioButton2_CheckedChanged);
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(31, 371);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(69, 20);
            this.xLabel10.TabIndex = 24;
            this.xLabel10.Text = "偿还本金";
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(31, 416);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(69, 20);
            this.xLabel11.TabIndex = 25;
            this.xLabel11.Text = "实付利息";
            // 
            // cashDischarge
            // 
            this.cashDischarge.IsAllowZero = false;
            this.cashDischarge.IsBankAccountVisible = true;
            this.cashDischarge.IsIn = false;
            this.cashDischarge.IsReadOnly = false;
            this.cashDischarge.Location = new System.Drawing.Point(110, 365);
            this.cashDischarge.Name = "cashDischarge";
            this.cashDischarge.Size = new System.Drawing.Size(512, 34);
            this.cashDischarge.TabIndex = 26;
            this.cashDischarge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cashInterest
            // 
            this.cashInterest.IsAllowZero = true;
            this.cashInterest.IsBankAccountVisible = true;
            this.cashInterest.IsIn = false;
            this.cashInterest.IsReadOnly = false;
            this.cashInterest.Location = new System.Drawing.Point(110, 410);
            this.cashInterest.Name = "cashInterest";
            this.cashInterest.Size = new System.Drawing.Size(512, 34);
            this.cashInterest.TabIndex = 27;
            this.cashInterest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtInterest
            // 
            this.txtInterest.AutoSize = true;
            this.txtInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInterest.ForeColor = System.Drawing.Color.DarkRed;
            this.txtInterest.Location = new System.Drawing.Point(115, 447);
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.Size = new System.Drawing.Size(24, 20);
            this.txtInterest.TabIndex = 28;
            this.txtInterest.Text = "？";
            // 
            // txtPunishInterestDay
            // 
            this.txtPunishInterestDay.AutoSize = true;
            this.txtPunishInterestDay.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPunishInterestDay.Location = new System.Drawing.Point(582, 240);
            this.txtPunishInterestDay.Name = "txtPunishInterestDay";
            this.txtPunishInterestDay.Size = new System.Drawing.Size(16, 20);
            this.txtPunishInterestDay.TabIndex = 32;
            this.txtPunishInterestDay.Text = "?";
            // 
            // txtInterestDay
            // 
            this.txtInterestDay.AutoSize = true;
            this.txtInterestDay.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInterestDay.Location = new System.Drawing.Point(582, 184);
            this.txtInterestDay.Name = "txtInterestDay";
            this.txtInterestDay.Size = new System.Drawing.Size(16, 20);
            this.txtInterestDay.TabIndex = 31;
            this.txtInterestDay.Text = "?";
            // 
            // xLabel14
            // 
            this.xLabel14.AutoSize = true;
            this.xLabel14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel14.Location = new System.Drawing.Point(464, 240);
            this.xLabel14.Name = "xLabel14";
            this.xLabel14.Size = new System.Drawing.Size(112, 20);
            this.xLabel14.TabIndex = 30;
            this.xLabel14.Text = "罚息日利率‱";
            // 
            // xLabel15
            // 
            this.xLabel15.AutoSize = true;
            this.xLabel15.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel15.Location = new System.Drawing.Point(464, 184);
            this.xLabel15.Name = "xLabel15";
            this.xLabel15.Size = new System.Drawing.Size(82, 20);
            this.xLabel15.TabIndex = 29;
            this.xLabel15.Text = "日利率‱";
            // 
            // txtLoanStateName
            // 
            this.txtLoanStateName.AutoSize = true;
            this.txtLoanStateName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLoanStateName.ForeColor = System.Drawing.Color.DarkRed;
            this.txtLoanStateName.Location = new System.Drawing.Point(323, 310);
            this.txtLoanStateName.Name = "txtLoanStateName";
            this.txtLoanStateName.Size = new System.Drawing.Size(16, 20);
            this.txtLoanStateName.TabIndex = 34;
            this.txtLoanStateName.Text = "?";
            // 
            // xLabel12
            // 
            this.xLabel12.AutoSize = true;
            this.xLabel12.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel12.Location = new System.Drawing.Point(248, 310);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(69, 20);
            this.xLabel12.TabIndex = 33;
            this.xLabel12.Text = "合同状态";
            // 
            // InnerBankLendingInLendEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 526);
            this.Controls.Add(this.txtLoanStateName);
            this.Controls.Add(this.xLabel12);
            this.Controls.Add(this.txtPunishInterestDay);
            this.Controls.Add(this.txtInterestDay);
            this.Controls.Add(this.xLabel14);
            this.Controls.Add(this.xLabel15);
            this.Controls.Add(this.txtInterest);
            this.Controls.Add(this.cashInterest);
            this.Controls.Add(this.cashDischarge);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.xRadioButton2);
            this.Controls.Add(this.xRadioButton1);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.txtCharge);
            this.Controls.Add(this.txtDischarge);
            this.Controls.Add(this.txtLoanToName);
            this.Controls.Add(this.txtLoanToCode);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.txtAccountNo);
            this.Name = "InnerBankLendingInLendEditor";
            this.Text = "拆入资金归还";
            this.Controls.SetChildIndex(this.txtAccountNo, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnQuery, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.txtLoanToCode, 0);
            this.Controls.SetChildIndex(this.txtLoanToName, 0);
            this.Controls.SetChildIndex(this.txtDischarge, 0);
            this.Controls.SetChildIndex(this.txtCharge, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.txtStart, 0);
            this.Controls.SetChildIndex(this.txtEnd, 0);
            this.Controls.SetChildIndex(this.xRadioButton1, 0);
            this.Controls.SetChildIndex(this.xRadioButton2, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.Controls.SetChildIndex(this.cashDischarge, 0);
            this.Controls.SetChildIndex(this.cashInterest, 0);
            this.Controls.SetChildIndex(this.txtInterest, 0);
            this.Controls.SetChildIndex(this.xLabel15, 0);
            this.Controls.SetChildIndex(this.xLabel14, 0);
            this.Controls.SetChildIndex(this.txtInterestDay, 0);
            this.Controls.SetChildIndex(this.txtPunishInterestDay, 0);
            this.Controls.SetChildIndex(this.xLabel12, 0);
            this.Controls.SetChildIndex(this.txtLoanStateName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private XLabel xLabel1;
        private XTextBox txtAccountNo;
        private XLabel xLabel3;
        private XLabel btnQuery;
        private XLabel xLabel2;
        private XLabel xLabel4;
        private XLabel xLabel5;
        private XLabel xLabel7;
        private XLabel txtLoanToCode;
        private XLabel txtLoanToName;
        private XLabel txtDischarge;
        private XLabel txtCharge;
        private XLabel xLabel8;
        private XLabel xLabel9;
        private XLabel txtStart;
        private XLabel txtEnd;
        private XRadioButton xRadioButton1;
        private XRadioButton xRadioButton2;
        private XLabel xLabel10;
        private XLabel xLabel11;
        private CashBoxControl cashDischarge;
        private CashBoxControl cashInterest;
        private XLabel txtInterest;
        private XLabel txtPunishInterestDay;
        private XLabel txtInterestDay;
        private XLabel xLabel14;
        private XLabel xLabel15;
        private XLabel txtLoanStateName;
        private XLabel xLabel12;
    }
}
