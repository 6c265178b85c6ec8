namespace SomeBusiness.Forms
{
    partial class BankLendingOutReturn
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
            this.Principal = new Core.Controls.CashBoxControl();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xComboBox1 = new Core.Controls.XComboBox();
            this.Pay = new Core.Controls.CashBoxControl();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.hasPlan = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.Abstract = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(205, 263);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(286, 263);
            // 
            // Principal
            // 
            this.Principal.IsAllowZero = true;
            this.Principal.IsBankAccountVisible = true;
            this.Principal.IsIn = true;
            this.Principal.IsReadOnly = false;
            this.Principal.Location = new System.Drawing.Point(105, 102);
            this.Principal.Name = "Principal";
            this.Principal.Size = new System.Drawing.Size(258, 34);
            this.Principal.TabIndex = 46;
            this.Principal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(41, 108);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 45;
            this.xLabel3.Text = "本金";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(30, 26);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 44;
            this.xLabel1.Text = "拆借账户";
            // 
            // xComboBox1
            // 
            this.xComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox1.FormattingEnabled = true;
            this.xComboBox1.Location = new System.Drawing.Point(105, 23);
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size(228, 28);
            this.xComboBox1.TabIndex = 43;
            this.xComboBox1.SelectedIndexChanged += new System.EventHandler(this.xComboBox1_SelectedIndexChanged);
            // 
            // Pay
            // 
            this.Pay.IsAllowZero = true;
            this.Pay.IsBankAccountVisible = true;
            this.Pay.IsIn = true;
            this.Pay.IsReadOnly = false;
            this.Pay.Location = new System.Drawing.Point(105, 187);
            this.Pay.Name = "Pay";
            this.Pay.Size = new System.Drawing.Size(258, 34);
            this.Pay.TabIndex = 48;
            this.Pay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(41, 193);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 47;
            this.xLabel2.Text = "利息";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(30, 152);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 49;
            this.xLabel4.Text = "已计提";
            // 
            // hasPlan
            // 
            this.hasPlan.AutoSize = true;
            this.hasPlan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hasPlan.Location = new System.Drawing.Point(105, 151);
            this.hasPlan.Name = "hasPlan";
            this.hasPlan.Size = new System.Drawing.Size(24, 20);
            this.hasPlan.TabIndex = 50;
            this.hasPlan.Text = "？";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(40, 72);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 78;
            this.xLabel5.Text = "摘要";
            // 
            // Abstract
            // 
            this.Abstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Abstract.Location = new System.Drawing.Point(105, 69);
            this.Abstract.Name = "Abstract";
            this.Abstract.Size = new System.Drawing.Size(228, 27);
            this.Abstract.TabIndex = 77;
            // 
            // BankLendingOutReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 313);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.Abstract);
            this.Controls.Add(this.hasPlan);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.Pay);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.Principal);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xComboBox1);
            this.Name = "BankLendingOutReturn";
            this.Text = "归还拆出资金";
            this.Load += new System.EventHandler(this.BankLendingOutReturn_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xComboBox1, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.Principal, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.Pay, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.hasPlan, 0);
            this.Controls.SetChildIndex(this.Abstract, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.CashBoxControl Principal;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XComboBox xComboBox1;
        private Core.Controls.CashBoxControl Pay;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel hasPlan;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XTextBox Abstract;
    }
}
