namespace Deposit.Forms
{
    partial class DemandWithdrawForm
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
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtPersonalId = new Core.Controls.XLabel();
            this.txtMoney = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.cbIntroductor = new Core.Controls.XComboBox();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(412, 251);
            this.btnSubmit.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(493, 251);
            this.btnCancel.TabIndex = 2;
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.xLabel6);
            this.xGroupBox1.Controls.Add(this.txtPersonalId);
            this.xGroupBox1.Controls.Add(this.txtMoney);
            this.xGroupBox1.Controls.Add(this.txtName);
            this.xGroupBox1.Controls.Add(this.txtCardNo);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(23, 25);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(538, 147);
            this.xGroupBox1.TabIndex = 3;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "信息";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.xLabel6.Location = new System.Drawing.Point(482, 41);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 10;
            this.xLabel6.Text = "划卡";
            this.xLabel6.Click += new System.EventHandler(this.xLabel6_Click);
            // 
            // txtPersonalId
            // 
            this.txtPersonalId.AutoSize = true;
            this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPersonalId.Location = new System.Drawing.Point(341, 95);
            this.txtPersonalId.Name = "txtPersonalId";
            this.txtPersonalId.Size = new System.Drawing.Size(16, 20);
            this.txtPersonalId.TabIndex = 8;
            this.txtPersonalId.Text = "?";
            // 
            // txtMoney
            // 
            this.txtMoney.AutoSize = true;
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Location = new System.Drawing.Point(341, 41);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(16, 20);
            this.txtMoney.TabIndex = 7;
            this.txtMoney.Text = "?";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(81, 95);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(16, 20);
            this.txtName.TabIndex = 6;
            this.txtName.Text = "?";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AutoSize = true;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(81, 41);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(16, 20);
            this.txtCardNo.TabIndex = 5;
            this.txtCardNo.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(269, 95);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 3;
            this.xLabel4.Text = "身份证号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(36, 95);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "姓名";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(269, 41);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "余额";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(36, 41);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "卡号";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(292, 193);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(54, 20);
            this.xLabel5.TabIndex = 3;
            this.xLabel5.Text = "发生额";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = false;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(360, 185);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(206, 34);
            this.cashBox.TabIndex = 5;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbIntroductor
            // 
            this.cbIntroductor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIntroductor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIntroductor.FormattingEnabled = true;
            this.cbIntroductor.Location = new System.Drawing.Point(108, 190);
            this.cbIntroductor.Name = "cbIntroductor";
            this.cbIntroductor.Size = new System.Drawing.Size(133, 28);
            this.cbIntroductor.TabIndex = 8;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(48, 193);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(54, 20);
            this.xLabel7.TabIndex = 7;
            this.xLabel7.Text = "介绍人";
            // 
            // DemandWithdrawForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 302);
            this.Controls.Add(this.cbIntroductor);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.xLabel5);
            this.Name = "DemandWithdrawForm";
            this.Text = "活期支取";
            this.Load += new System.EventHandler(this._141_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.cbIntroductor, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel txtPersonalId;
        private Core.Controls.XLabel txtMoney;
        private Core.Controls.XLabel txtName;
        private Core.Controls.XLabel txtCardNo;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XComboBox cbIntroductor;
        private Core.Controls.XLabel xLabel7;
    }
}
