namespace Deposit.Forms
{
    partial class DepositInForm
    {
        /// <summary>
        /// 设计器支持所需的变量。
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
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.lblQuery = new Core.Controls.XLabel();
            this.txtPersonalId = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.cbHowLong = new Core.Controls.XComboBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.txtCompleteTime = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.cbDeposit = new Core.Controls.XComboBox();
            this.txtPassword = new Core.Controls.XTextBox();
            this.txtPassword1 = new Core.Controls.XTextBox();
            this.xLabel10 = new Core.Controls.XLabel();
            this.txtDesInterest = new Core.Controls.XLabel();
            this.xLabel11 = new Core.Controls.XLabel();
            this.txtOtherInterest = new Core.Controls.XDecimalBox();
            this.xLabel13 = new Core.Controls.XLabel();
            this.isContinue = new Core.Controls.XCheckBox();
            this.cbIntroductor = new Core.Controls.XComboBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(426, 481);
            this.btnSubmit.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(507, 481);
            this.btnCancel.TabIndex = 2;
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.lblQuery);
            this.xGroupBox1.Controls.Add(this.txtPersonalId);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.txtName);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(24, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(558, 147);
            this.xGroupBox1.TabIndex = 3;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "信息";
            // 
            // lblQuery
            // 
            this.lblQuery.AutoSize = true;
            this.lblQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuery.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblQuery.Location = new System.Drawing.Point(443, 41);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(39, 20);
            this.lblQuery.TabIndex = 12;
            this.lblQuery.Text = "查询";
            this.lblQuery.Click += new System.EventHandler(this.lblQuery_Click);
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(113, 38);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(324, 27);
            this.txtPersonalId.TabIndex = 11;
            this.txtPersonalId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPersonalId_KeyUp);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.xLabel2.Location = new System.Drawing.Point(488, 41);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(54, 20);
            this.xLabel2.TabIndex = 10;
            this.xLabel2.Text = "股金证";
            this.xLabel2.Click += new System.EventHandler(this.xLabel2_Click);
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(109, 94);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(16, 20);
            this.txtName.TabIndex = 6;
            this.txtName.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(21, 41);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 3;
            this.xLabel4.Text = "身份证号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(24, 94);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "姓名";
            // 
            // cbHowLong
            // 
            this.cbHowLong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHowLong.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbHowLong.FormattingEnabled = true;
            this.cbHowLong.Location = new System.Drawing.Point(392, 193);
            this.cbHowLong.Name = "cbHowLong";
            this.cbHowLong.Size = new System.Drawing.Size(190, 28);
            this.cbHowLong.TabIndex = 0;
            this.cbHowLong.SelectedIndexChanged += new System.EventHandler(this.xComboBox1_SelectedIndexChanged);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(317, 196);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 7;
            this.xLabel6.Text = "存期";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(317, 320);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(54, 20);
            this.xLabel5.TabIndex = 3;
            this.xLabel5.Text = "发生额";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(390, 312);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(192, 34);
            this.cashBox.TabIndex = 8;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtCompleteTime
            // 
            this.txtCompleteTime.AutoSize = true;
            this.txtCompleteTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCompleteTime.Location = new System.Drawing.Point(386, 434);
            this.txtCompleteTime.Name = "txtCompleteTime";
            this.txtCompleteTime.Size = new System.Drawing.Size(16, 20);
            this.txtCompleteTime.TabIndex = 9;
            this.txtCompleteTime.Text = "?";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(45, 383);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(39, 20);
            this.xLabel7.TabIndex = 10;
            this.xLabel7.Text = "密码";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(317, 383);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 11;
            this.xLabel8.Text = "重复密码";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(45, 196);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(54, 20);
            this.xLabel9.TabIndex = 12;
            this.xLabel9.Text = "存单号";
            // 
            // cbDeposit
            // 
            this.cbDeposit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeposit.Enabled = false;
            this.cbDeposit.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDeposit.FormattingEnabled = true;
            this.cbDeposit.Location = new System.Drawing.Point(137, 193);
            this.cbDeposit.Name = "cbDeposit";
            this.cbDeposit.Size = new System.Drawing.Size(165, 28);
            this.cbDeposit.TabIndex = 13;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.Location = new System.Drawing.Point(134, 380);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(168, 27);
            this.txtPassword.TabIndex = 14;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            // 
            // txtPassword1
            // 
            this.txtPassword1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword1.Location = new System.Drawing.Point(392, 380);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.Size = new System.Drawing.Size(190, 27);
            this.txtPassword1.TabIndex = 15;
            this.txtPassword1.UseSystemPasswordChar = true;
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(45, 255);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(82, 20);
            this.xLabel10.TabIndex = 16;
            this.xLabel10.Text = "定期利率%";
            // 
            // txtDesInterest
            // 
            this.txtDesInterest.AutoSize = true;
            this.txtDesInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDesInterest.Location = new System.Drawing.Point(133, 255);
            this.txtDesInterest.Name = "txtDesInterest";
            this.txtDesInterest.Size = new System.Drawing.Size(16, 20);
            this.txtDesInterest.TabIndex = 17;
            this.txtDesInterest.Text = "?";
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(317, 255);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(142, 20);
            this.xLabel11.TabIndex = 18;
            this.xLabel11.Text = "预计盈余返还利率%";
            // 
            // txtOtherInterest
            // 
            this.txtOtherInterest.Enabled = false;
            this.txtOtherInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOtherInterest.Location = new System.Drawing.Point(465, 252);
            this.txtOtherInterest.Name = "txtOtherInterest";
            this.txtOtherInterest.Size = new System.Drawing.Size(117, 27);
            this.txtOtherInterest.TabIndex = 19;
            this.txtOtherInterest.Text = "0";
            this.txtOtherInterest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel13
            // 
            this.xLabel13.AutoSize = true;
            this.xLabel13.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel13.Location = new System.Drawing.Point(317, 434);
            this.xLabel13.Name = "xLabel13";
            this.xLabel13.Size = new System.Drawing.Size(54, 20);
            this.xLabel13.TabIndex = 22;
            this.xLabel13.Text = "到期日";
            // 
            // isContinue
            // 
            this.isContinue.AutoSize = true;
            this.isContinue.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.isContinue.Location = new System.Drawing.Point(49, 433);
            this.isContinue.Name = "isContinue";
            this.isContinue.Size = new System.Drawing.Size(88, 24);
            this.isContinue.TabIndex = 24;
            this.isContinue.Text = "自动转存";
            this.isContinue.UseVisualStyleBackColor = true;
            // 
            // cbIntroductor
            // 
            this.cbIntroductor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIntroductor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIntroductor.FormattingEnabled = true;
            this.cbIntroductor.Location = new System.Drawing.Point(134, 317);
            this.cbIntroductor.Name = "cbIntroductor";
            this.cbIntroductor.Size = new System.Drawing.Size(168, 28);
            this.cbIntroductor.TabIndex = 28;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(45, 320);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 27;
            this.xLabel1.Text = "介绍人";
            // 
            // DepositInForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 532);
            this.Controls.Add(this.cbIntroductor);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.isContinue);
            this.Controls.Add(this.xLabel13);
            this.Controls.Add(this.txtOtherInterest);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.txtDesInterest);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.txtPassword1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cbDeposit);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.txtCompleteTime);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.cbHowLong);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xLabel5);
            this.Name = "DepositInForm";
            this.Text = "整存整取存入";
            this.Load += new System.EventHandler(this.DepositInForm_Load);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.cbHowLong, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.txtCompleteTime, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.cbDeposit, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.txtPassword1, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.Controls.SetChildIndex(this.txtDesInterest, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.Controls.SetChildIndex(this.txtOtherInterest, 0);
            this.Controls.SetChildIndex(this.xLabel13, 0);
            this.Controls.SetChildIndex(this.isContinue, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.cbIntroductor, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XLabel txtName;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XComboBox cbHowLong;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel txtCompleteTime;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XComboBox cbDeposit;
        private Core.Controls.XTextBox txtPassword;
        private Core.Controls.XTextBox txtPassword1;
        private Core.Controls.XLabel xLabel10;
        private Core.Controls.XLabel txtDesInterest;
        private Core.Controls.XLabel xLabel11;
        private Core.Controls.XDecimalBox txtOtherInterest;
        private Core.Controls.XLabel xLabel13;
        private Core.Controls.XLabel lblQuery;
        private Core.Controls.XTextBox txtPersonalId;
        private Core.Controls.XCheckBox isContinue;
        private Core.Controls.XComboBox cbIntroductor;
        private Core.Controls.XLabel xLabel1;
    }
}
