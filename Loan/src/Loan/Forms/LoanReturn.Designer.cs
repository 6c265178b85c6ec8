namespace Loan.Forms
{
    partial class LoanReturn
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtShouldAgain = new Core.Controls.XLabel();
            this.target = new Core.Controls.XDecimalBox();
            this.txtShouldPay = new Core.Controls.XLabel();
            this.all = new Core.Controls.XRadioButton();
            this.interest = new Core.Controls.XRadioButton();
            this.discharged = new Core.Controls.XRadioButton();
            this.xLabel11 = new Core.Controls.XLabel();
            this.txtTarget = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.accountNo = new Core.Controls.XTextBox();
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.remain = new Core.Controls.XLabel();
            this.xLabel16 = new Core.Controls.XLabel();
            this.loanState = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.notCharge = new Core.Controls.XLabel();
            this.interestOutRemain = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.endTime = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.loanMethod = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.personalId = new Core.Controls.XLabel();
            this.loanName = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.cashBoxControl1 = new Core.Controls.CashBoxControl();
            this.queryById = new Core.Controls.XLabel();
            this.query = new Core.Controls.XLabel();
            this.moneyMove = new Core.Controls.XDecimalBox();
            this.xLabel10 = new Core.Controls.XLabel();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(443, 457);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(524, 457);
            // 
            // txtShouldAgain
            // 
            this.txtShouldAgain.AutoSize = true;
            this.txtShouldAgain.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShouldAgain.Location = new System.Drawing.Point(259, 340);
            this.txtShouldAgain.Name = "txtShouldAgain";
            this.txtShouldAgain.Size = new System.Drawing.Size(18, 20);
            this.txtShouldAgain.TabIndex = 28;
            this.txtShouldAgain.Text = "0";
            this.txtShouldAgain.Visible = false;
            // 
            // target
            // 
            this.target.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.target.Location = new System.Drawing.Point(124, 337);
            this.target.Name = "target";
            this.target.Size = new System.Drawing.Size(103, 27);
            this.target.TabIndex = 26;
            this.target.Text = "0";
            this.target.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.target.Visible = false;
            this.target.TextChanged += new System.EventHandler(this.target_TextChanged);
            // 
            // txtShouldPay
            // 
            this.txtShouldPay.AutoSize = true;
            this.txtShouldPay.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShouldPay.Location = new System.Drawing.Point(233, 340);
            this.txtShouldPay.Name = "txtShouldPay";
            this.txtShouldPay.Size = new System.Drawing.Size(20, 20);
            this.txtShouldPay.TabIndex = 25;
            this.txtShouldPay.Text = "+";
            this.txtShouldPay.Visible = false;
            // 
            // all
            // 
            this.all.AutoSize = true;
            this.all.Enabled = false;
            this.all.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.all.Location = new System.Drawing.Point(130, 284);
            this.all.Name = "all";
            this.all.Size = new System.Drawing.Size(57, 24);
            this.all.TabIndex = 24;
            this.all.TabStop = true;
            this.all.Text = "结清";
            this.all.UseVisualStyleBackColor = true;
            this.all.CheckedChanged += new System.EventHandler(this.xRadioButton_CheckedChanged);
            // 
            // interest
            // 
            this.interest.AutoSize = true;
            this.interest.Enabled = false;
            this.interest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interest.Location = new System.Drawing.Point(383, 282);
            this.interest.Name = "interest";
            this.interest.Size = new System.Drawing.Size(102, 24);
            this.interest.TabIndex = 23;
            this.interest.TabStop = true;
            this.interest.Text = "付逾期利息";
            this.interest.UseVisualStyleBackColor = true;
            this.interest.CheckedChanged += new System.EventHandler(this.xRadioButton_CheckedChanged);
            // 
            // discharged
            // 
            this.discharged.AutoSize = true;
            this.discharged.Enabled = false;
            this.discharged.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.discharged.Location = new System.Drawing.Point(257, 282);
            this.discharged.Name = "discharged";
            this.discharged.Size = new System.Drawing.Size(57, 24);
            this.discharged.TabIndex = 22;
            this.discharged.TabStop = true;
            this.discharged.Text = "还本";
            this.discharged.UseVisualStyleBackColor = true;
            this.discharged.CheckedChanged += new System.EventHandler(this.xRadioButton_CheckedChanged);
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel11.Location = new System.Drawing.Point(29, 379);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(69, 20);
            this.xLabel11.TabIndex = 20;
            this.xLabel11.Text = "实扣金额";
            this.xLabel11.Visible = false;
            // 
            // txtTarget
            // 
            this.txtTarget.AutoSize = true;
            this.txtTarget.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTarget.Location = new System.Drawing.Point(29, 340);
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.Size = new System.Drawing.Size(69, 20);
            this.txtTarget.TabIndex = 19;
            this.txtTarget.Text = "目标金额";
            this.txtTarget.Visible = false;
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel9.Location = new System.Drawing.Point(29, 286);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(69, 20);
            this.xLabel9.TabIndex = 18;
            this.xLabel9.Text = "偿还内容";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(19, 26);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(99, 20);
            this.xLabel1.TabIndex = 6;
            this.xLabel1.Text = "请输入合同号";
            // 
            // accountNo
            // 
            this.accountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.accountNo.Location = new System.Drawing.Point(124, 23);
            this.accountNo.Name = "accountNo";
            this.accountNo.Size = new System.Drawing.Size(193, 27);
            this.accountNo.TabIndex = 5;
            this.accountNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.accountNo_KeyUp);
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.remain);
            this.xGroupBox1.Controls.Add(this.xLabel16);
            this.xGroupBox1.Controls.Add(this.loanState);
            this.xGroupBox1.Controls.Add(this.xLabel8);
            this.xGroupBox1.Controls.Add(this.notCharge);
            this.xGroupBox1.Controls.Add(this.interestOutRemain);
            this.xGroupBox1.Controls.Add(this.xLabel5);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.endTime);
            this.xGroupBox1.Controls.Add(this.xLabel6);
            this.xGroupBox1.Controls.Add(this.loanMethod);
            this.xGroupBox1.Controls.Add(this.xLabel7);
            this.xGroupBox1.Controls.Add(this.personalId);
            this.xGroupBox1.Controls.Add(this.loanName);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(23, 66);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(576, 186);
            this.xGroupBox1.TabIndex = 7;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "合同信息";
            // 
            // remain
            // 
            this.remain.AutoSize = true;
            this.remain.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.remain.Location = new System.Drawing.Point(357, 72);
            this.remain.Name = "remain";
            this.remain.Size = new System.Drawing.Size(24, 20);
            this.remain.TabIndex = 19;
            this.remain.Text = "？";
            // 
            // xLabel16
            // 
            this.xLabel16.AutoSize = true;
            this.xLabel16.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel16.Location = new System.Drawing.Point(285, 72);
            this.xLabel16.Name = "xLabel16";
            this.xLabel16.Size = new System.Drawing.Size(69, 20);
            this.xLabel16.TabIndex = 18;
            this.xLabel16.Text = "账户余额";
            // 
            // loanState
            // 
            this.loanState.AutoSize = true;
            this.loanState.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanState.Location = new System.Drawing.Point(97, 149);
            this.loanState.Name = "loanState";
            this.loanState.Size = new System.Drawing.Size(16, 20);
            this.loanState.TabIndex = 17;
            this.loanState.Text = "?";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(6, 149);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 16;
            this.xLabel8.Text = "合同状态";
            // 
            // notCharge
            // 
            this.notCharge.AutoSize = true;
            this.notCharge.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.notCharge.Location = new System.Drawing.Point(360, 114);
            this.notCharge.Name = "notCharge";
            this.notCharge.Size = new System.Drawing.Size(24, 20);
            this.notCharge.TabIndex = 15;
            this.notCharge.Text = "？";
            // 
            // interestOutRemain
            // 
            this.interestOutRemain.AutoSize = true;
            this.interestOutRemain.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interestOutRemain.Location = new System.Drawing.Point(97, 114);
            this.interestOutRemain.Name = "interestOutRemain";
            this.interestOutRemain.Size = new System.Drawing.Size(16, 20);
            this.interestOutRemain.TabIndex = 14;
            this.interestOutRemain.Text = "?";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(285, 114);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 13;
            this.xLabel5.Text = "尚欠本金";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(6, 114);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 12;
            this.xLabel4.Text = "逾期利息";
            // 
            // endTime
            // 
            this.endTime.AutoSize = true;
            this.endTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.endTime.Location = new System.Drawing.Point(357, 149);
            this.endTime.Name = "endTime";
            this.endTime.Size = new System.Drawing.Size(24, 20);
            this.endTime.TabIndex = 11;
            this.endTime.Text = "？";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(285, 149);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 10;
            this.xLabel6.Text = "到期日期";
            // 
            // loanMethod
            // 
            this.loanMethod.AutoSize = true;
            this.loanMethod.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanMethod.Location = new System.Drawing.Point(97, 72);
            this.loanMethod.Name = "loanMethod";
            this.loanMethod.Size = new System.Drawing.Size(16, 20);
            this.loanMethod.TabIndex = 9;
            this.loanMethod.Text = "?";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(6, 72);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 8;
            this.xLabel7.Text = "交易方式";
            // 
            // personalId
            // 
            this.personalId.AutoSize = true;
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(97, 38);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(24, 20);
            this.personalId.TabIndex = 7;
            this.personalId.Text = "？";
            // 
            // loanName
            // 
            this.loanName.AutoSize = true;
            this.loanName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loanName.Location = new System.Drawing.Point(357, 38);
            this.loanName.Name = "loanName";
            this.loanName.Size = new System.Drawing.Size(24, 20);
            this.loanName.TabIndex = 6;
            this.loanName.Text = "？";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(285, 38);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "投放金人";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(6, 38);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "身份证号";
            // 
            // cashBoxControl1
            // 
            this.cashBoxControl1.IsAllowZero = false;
            this.cashBoxControl1.IsBankAccountVisible = true;
            this.cashBoxControl1.IsIn = true;
            this.cashBoxControl1.IsReadOnly = false;
            this.cashBoxControl1.Location = new System.Drawing.Point(124, 408);
            this.cashBoxControl1.Name = "cashBoxControl1";
            this.cashBoxControl1.Size = new System.Drawing.Size(276, 34);
            this.cashBoxControl1.TabIndex = 29;
            this.cashBoxControl1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // queryById
            // 
            this.queryById.AutoSize = true;
            this.queryById.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.queryById.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.queryById.Location = new System.Drawing.Point(520, 26);
            this.queryById.Name = "queryById";
            this.queryById.Size = new System.Drawing.Size(54, 20);
            this.queryById.TabIndex = 30;
            this.queryById.Text = "身份证";
            this.queryById.Click += new System.EventHandler(this.queryById_Click);
            // 
            // query
            // 
            this.query.AutoSize = true;
            this.query.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.query.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.query.Location = new System.Drawing.Point(338, 26);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(39, 20);
            this.query.TabIndex = 31;
            this.query.Text = "查询";
            this.query.Click += new System.EventHandler(this.query_Click);
            // 
            // moneyMove
            // 
            this.moneyMove.Enabled = false;
            this.moneyMove.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.moneyMove.Location = new System.Drawing.Point(124, 375);
            this.moneyMove.Name = "moneyMove";
            this.moneyMove.Size = new System.Drawing.Size(103, 27);
            this.moneyMove.TabIndex = 34;
            this.moneyMove.Text = "0";
            this.moneyMove.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyMove.Visible = false;
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel10.Location = new System.Drawing.Point(29, 417);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(69, 20);
            this.xLabel10.TabIndex = 35;
            this.xLabel10.Text = "实扣金额";
            // 
            // LoanReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 505);
            this.Controls.Add(this.xLabel10);
            this.Controls.Add(this.moneyMove);
            this.Controls.Add(this.query);
            this.Controls.Add(this.queryById);
            this.Controls.Add(this.cashBoxControl1);
            this.Controls.Add(this.txtShouldAgain);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.target);
            this.Controls.Add(this.accountNo);
            this.Controls.Add(this.txtShouldPay);
            this.Controls.Add(this.all);
            this.Controls.Add(this.interest);
            this.Controls.Add(this.discharged);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.xLabel11);
            this.Controls.Add(this.txtTarget);
            this.Name = "LoanReturn";
            this.Text = "还贷";
            this.Load += new System.EventHandler(this.LoanReturn_Load);
            this.Controls.SetChildIndex(this.txtTarget, 0);
            this.Controls.SetChildIndex(this.xLabel11, 0);
            this.Controls.SetChildIndex(this.xLabel9, 0);
            this.Controls.SetChildIndex(this.discharged, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.interest, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.all, 0);
            this.Controls.SetChildIndex(this.txtShouldPay, 0);
            this.Controls.SetChildIndex(this.accountNo, 0);
            this.Controls.SetChildIndex(this.target, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.txtShouldAgain, 0);
            this.Controls.SetChildIndex(this.cashBoxControl1, 0);
            this.Controls.SetChildIndex(this.queryById, 0);
            this.Controls.SetChildIndex(this.query, 0);
            this.Controls.SetChildIndex(this.moneyMove, 0);
            this.Controls.SetChildIndex(this.xLabel10, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XTextBox accountNo;
        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel endTime;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel loanMethod;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel personalId;
        private Core.Controls.XLabel loanName;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel notCharge;
        private Core.Controls.XLabel interestOutRemain;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel loanState;
        private Core.Controls.XLabel xLabel11;
        private Core.Controls.XLabel txtTarget;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XRadioButton all;
        private Core.Controls.XRadioButton interest;
        private Core.Controls.XRadioButton discharged;
        private Core.Controls.XDecimalBox target;
        private Core.Controls.XLabel txtShouldPay;
        private Core.Controls.XLabel txtShouldAgain;
        private com.calvelia.loan.model.LoanDischargeMdl loan = null;
        private Core.Controls.XLabel remain;
        private Core.Controls.XLabel xLabel16;
        private decimal current = 0;   //本次利息金额
        private decimal again = 0;     //逾期利息金额
        private decimal shouldAgain = 0;   //本次逾期金额
        private decimal discharge = 0; //未还本金金额
        private decimal allMoney = 0;  //结清所有还贷本利和
        private int state = -1;//合同状态
        private Core.Controls.CashBoxControl cashBoxControl1;
        private Core.Controls.XLabel queryById;
        private Core.Controls.XLabel query;
        private Core.Controls.XDecimalBox moneyMove;
        private Core.Controls.XLabel xLabel10;
        private System.DateTime now;//当前业务受理时间
        private string paperNo;      //传票号
        private int businessNum;      //业务流水号
        private string businessNo;    //还贷流水号
    }
}
