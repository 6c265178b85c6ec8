namespace TimeShareCapital.Forms
{
    partial class ShareCapitalEditor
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
            this.txtIsInitAccount = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.pPersonal = new Core.Controls.XLabel();
            this.pCard = new Core.Controls.XLabel();
            this.moneyRemain = new Core.Controls.XLabel();
            this.lblCardNo = new Core.Controls.XLabel();
            this.lblAccount = new Core.Controls.XLabel();
            this.lblPersonalId = new Core.Controls.XLabel();
            this.lblName = new Core.Controls.XLabel();
            this.cbIntroductor = new Core.Controls.XComboBox();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xDecimalBox1 = new Core.Controls.XDecimalBox();
            this.xDecimalBox2 = new Core.Controls.XDecimalBox();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtAbstractMemo = new Core.Controls.XTextBox();
            this.txtInterest = new Core.Controls.XLabel();
            this.vInterest = new Core.Controls.XDecimalBox();
            this.pnlNormal = new System.Windows.Forms.Panel();
            this.xNumberBox1 = new Core.Controls.XNumberBox();
            this.txtEndTime = new Core.Controls.XLabel();
            this.xLabel10 = new Core.Controls.XLabel();
            this.xLabel9 = new Core.Controls.XLabel();
            this.xGroupBox1.SuspendLayout();
            this.pnlNormal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(475, 432);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(556, 432);
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.txtIsInitAccount);
            this.xGroupBox1.Controls.Add(this.xLabel8);
            this.xGroupBox1.Controls.Add(this.xLabel7);
            this.xGroupBox1.Controls.Add(this.xLabel6);
            this.xGroupBox1.Controls.Add(this.xLabel5);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Controls.Add(this.pPersonal);
            this.xGroupBox1.Controls.Add(this.pCard);
            this.xGroupBox1.Controls.Add(this.moneyRemain);
            this.xGroupBox1.Controls.Add(this.lblCardNo);
            this.xGroupBox1.Controls.Add(this.lblAccount);
            this.xGroupBox1.Controls.Add(this.lblPersonalId);
            this.xGroupBox1.Controls.Add(this.lblName);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(619, 217);
            this.xGroupBox1.TabIndex = 5;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "客户信息";
            // 
            // txtIsInitAccount
            // 
            this.txtIsInitAccount.AutoSize = true;
            this.txtIsInitAccount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtIsInitAccount.Location = new System.Drawing.Point(305, 169);
            this.txtIsInitAccount.Name = "txtIsInitAccount";
            this.txtIsInitAccount.Size = new System.Drawing.Size(54, 20);
            this.txtIsInitAccount.TabIndex = 21;
            this.txtIsInitAccount.Text = "发起股";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel8.Location = new System.Drawing.Point(305, 127);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(39, 20);
            this.xLabel8.TabIndex = 20;
            this.xLabel8.Text = "账户";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel7.Location = new System.Drawing.Point(25, 127);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(39, 20);
            this.xLabel7.TabIndex = 19;
            this.xLabel7.Text = "卡号";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel6.Location = new System.Drawing.Point(25, 169);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 18;
            this.xLabel6.Text = "余额";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel5.Location = new System.Drawing.Point(25, 85);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 17;
            this.xLabel5.Text = "身份证号";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel1.Location = new System.Drawing.Point(25, 43);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 16;
            this.xLabel1.Text = "名称";
            // 
            // pPersonal
            // 
            this.pPersonal.AutoSize = true;
            this.pPersonal.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 134);
            this.pPersonal.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.pPersonal.Location = new System.Drawing.Point(542, 63);
            this.pPersonal.Name = "pPersonal";
            this.pPersonal.Size = new System.Drawing.Size(39, 20);
            this.pPersonal.TabIndex = 15;
            this.pPersonal.Text = "身份";
            this.pPersonal.Click += new System.EventHandler(this.pPersonal_Click);
            // 
            // pCard
            // 
            this.pCard.AutoSize = true;
            this.pCard.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 134);
            this.pCard.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.pCard.Location = new System.Drawing.Point(542, 43);
            this.pCard.Name = "pCard";
            this.pCard.Size = new System.Drawing.Size(39, 20);
            this.pCard.TabIndex = 14;
            this.pCard.Text = "划卡";
            this.pCard.Click += new System.EventHandler(this.pCard_Click);
            // 
            // moneyRemain
            // 
            this.moneyRemain.AutoSize = true;
            this.moneyRemain.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.moneyRemain.Location = new System.Drawing.Point(100, 169);
            this.moneyRemain.Name = "moneyRemain";
            this.moneyRemain.Size = new System.Drawing.Size(16, 20);
            this.moneyRemain.TabIndex = 13;
            this.moneyRemain.Text = "?";
            this.moneyRemain.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblCardNo.Location = new System.Drawing.Point(100, 127);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(16, 20);
            this.lblCardNo.TabIndex = 12;
            this.lblCardNo.Text = "?";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblAccount.Location = new System.Drawing.Point(350, 127);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(16, 20);
            this.lblAccount.TabIndex = 9;
            this.lblAccount.Text = "?";
            // 
            // lblPersonalId
            // 
            this.lblPersonalId.AutoSize = true;
            this.lblPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblPersonalId.Location = new System.Drawing.Point(100, 85);
            this.lblPersonalId.Name = "lblPersonalId";
            this.lblPersonalId.Size = new System.Drawing.Size(16, 20);
            this.lblPersonalId.TabIndex = 8;
            this.lblPersonalId.Text = "?";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblName.Location = new System.Drawing.Point(100, 43);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(16, 20);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "?";
            // 
            // cbIntroductor
            // 
            this.cbIntroductor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIntroductor.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbIntroductor.FormattingEnabled = true;
            this.cbIntroductor.Location = new System.Drawing.Point(116, 264);
            this.cbIntroductor.Name = "cbIntroductor";
            this.cbIntroductor.Size = new System.Drawing.Size(170, 28);
            this.cbIntroductor.TabIndex = 4;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel4.Location = new System.Drawing.Point(37, 324);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 1;
            this.xLabel4.Text = "金额";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel3.Location = new System.Drawing.Point(37, 268);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(54, 20);
            this.xLabel3.TabIndex = 0;
            this.xLabel3.Text = "介绍人";
            // 
            // xDecimalBox1
            // 
            this.xDecimalBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xDecimalBox1.Location = new System.Drawing.Point(0, 0);
            this.xDecimalBox1.Name = "xDecimalBox1";
            this.xDecimalBox1.Size = new System.Drawing.Size(75, 27);
            this.xDecimalBox1.TabIndex = 0;
            this.xDecimalBox1.Text = "0";
            this.xDecimalBox1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // xDecimalBox2
            // 
            this.xDecimalBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xDecimalBox2.Location = new System.Drawing.Point(0, 0);
            this.xDecimalBox2.Name = "xDecimalBox2";
            this.xDecimalBox2.Size = new System.Drawing.Size(75, 27);
            this.xDecimalBox2.TabIndex = 0;
            this.xDecimalBox2.Text = "0";
            this.xDecimalBox2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(112, 317);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(174, 34);
            this.cashBox.TabIndex = 6;
            this.cashBox.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel2.Location = new System.Drawing.Point(37, 373);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 13;
            this.xLabel2.Text = "摘要";
            this.xLabel2.Visible = false;
            // 
            // txtAbstractMemo
            // 
            this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtAbstractMemo.Location = new System.Drawing.Point(116, 370);
            this.txtAbstractMemo.Name = "txtAbstractMemo";
            this.txtAbstractMemo.Size = new System.Drawing.Size(170, 27);
            this.txtAbstractMemo.TabIndex = 14;
            this.txtAbstractMemo.Text = "现存";
            this.txtAbstractMemo.Visible = false;
            // 
            // txtInterest
            // 
            this.txtInterest.AutoSize = true;
            this.txtInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtInterest.Location = new System.Drawing.Point(13, 16);
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.Size = new System.Drawing.Size(97, 20);
            this.txtInterest.TabIndex = 15;
            this.txtInterest.Text = "预计分红率%";
            // 
            // vInterest
            // 
            this.vInterest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.vInterest.Location = new System.Drawing.Point(112, 13);
            this.vInterest.Name = "vInterest";
            this.vInterest.Size = new System.Drawing.Size(215, 27);
            this.vInterest.TabIndex = 16;
            this.vInterest.Text = "0";
            this.vInterest.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // pnlNormal
            // 
            this.pnlNormal.Controls.Add(this.xNumberBox1);
            this.pnlNormal.Controls.Add(this.txtEndTime);
            this.pnlNormal.Controls.Add(this.xLabel10);
            this.pnlNormal.Controls.Add(this.xLabel9);
            this.pnlNormal.Controls.Add(this.vInterest);
            this.pnlNormal.Controls.Add(this.txtInterest);
            this.pnlNormal.Location = new System.Drawing.Point(304, 251);
            this.pnlNormal.Name = "pnlNormal";
            this.pnlNormal.Size = new System.Drawing.Size(335, 161);
            this.pnlNormal.TabIndex = 17;
            // 
            // xNumberBox1
            // 
            this.xNumberBox1.Enabled = false;
            this.xNumberBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xNumberBox1.Location = new System.Drawing.Point(112, 70);
            this.xNumberBox1.Name = "xNumberBox1";
            this.xNumberBox1.Size = new System.Drawing.Size(215, 27);
            this.xNumberBox1.TabIndex = 21;
            this.xNumberBox1.Text = "12";
            this.xNumberBox1.Value = 12;
            this.xNumberBox1.TextChanged += new System.EventHandler(this.xNumberBox1_TextChanged);
            // 
            // txtEndTime
            // 
            this.txtEndTime.AutoSize = true;
            this.txtEndTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtEndTime.Location = new System.Drawing.Point(115, 122);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(16, 20);
            this.txtEndTime.TabIndex = 20;
            this.txtEndTime.Text = "?";
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel10.Location = new System.Drawing.Point(13, 122);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(54, 20);
            this.xLabel10.TabIndex = 19;
            this.xLabel10.Text = "到期日";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xLabel9.Location = new System.Drawing.Point(13, 73);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(60, 20);
            this.xLabel9.TabIndex = 17;
            this.xLabel9.Text = "存期/月";
            // 
            // ShareCapitalEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 482);
            this.Controls.Add(this.pnlNormal);
            this.Controls.Add(this.txtAbstractMemo);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.cbIntroductor);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xGroupBox1);
            this.Name = "ShareCapitalEditor";
            this.Text = "股金业务";
            this.Load += new System.EventHandler(this.ShareCapitalEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.cbIntroductor, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
            this.Controls.SetChildIndex(this.pnlNormal, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.pnlNormal.ResumeLayout(false);
            this.pnlNormal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XLabel lblName;
        private Core.Controls.XLabel lblPersonalId;
        private Core.Controls.XLabel lblAccount;
        private Core.Controls.XLabel lblCardNo;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XComboBox cbIntroductor;
        private Core.Controls.XDecimalBox xDecimalBox1;
        private Core.Controls.XDecimalBox xDecimalBox2;
        private Core.Controls.XLabel moneyRemain;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XTextBox txtAbstractMemo;
        private Core.Controls.XLabel pCard;
        private Core.Controls.XLabel pPersonal;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel txtIsInitAccount;
        private Core.Controls.XLabel txtInterest;
        private Core.Controls.XDecimalBox vInterest;
        private System.Windows.Forms.Panel pnlNormal;
        private Core.Controls.XLabel xLabel9;
        private Core.Controls.XLabel xLabel10;
        private Core.Controls.XLabel txtEndTime;
        private Core.Controls.XNumberBox xNumberBox1;
    }
}
