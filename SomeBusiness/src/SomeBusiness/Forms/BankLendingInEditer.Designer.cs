namespace SomeBusiness.Forms
{
    partial class BankLendingInEditer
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
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xComboBox1 = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.Abstract = new Core.Controls.XTextBox();
            this.interest = new Core.Controls.XDecimalBox();
            this.xLabel4 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(195, 214);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(276, 214);
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(109, 160);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(228, 34);
            this.cashBox.TabIndex = 46;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(51, 167);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 45;
            this.xLabel3.Text = "金额";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(34, 33);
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
            this.xComboBox1.Location = new System.Drawing.Point(109, 30);
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size(228, 28);
            this.xComboBox1.TabIndex = 43;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(51, 81);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 74;
            this.xLabel2.Text = "摘要";
            // 
            // Abstract
            // 
            this.Abstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Abstract.Location = new System.Drawing.Point(109, 78);
            this.Abstract.Name = "Abstract";
            this.Abstract.Size = new System.Drawing.Size(228, 27);
            this.Abstract.TabIndex = 73;
            // 
            // interest
            // 
            this.interest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interest.Location = new System.Drawing.Point(109, 119);
            this.interest.Name = "interest";
            this.interest.Size = new System.Drawing.Size(228, 27);
            this.interest.TabIndex = 75;
            this.interest.Text = "0";
            this.interest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(36, 122);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(67, 20);
            this.xLabel4.TabIndex = 76;
            this.xLabel4.Text = "年利率%";
            // 
            // BankLendingInEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 259);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.interest);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.Abstract);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xComboBox1);
            this.Name = "BankLendingInEditer";
            this.Text = "添加拆入资金";
            this.Load += new System.EventHandler(this.BankLendingInEditer_Load);
            this.Controls.SetChildIndex(this.xComboBox1, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.Abstract, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.interest, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XComboBox xComboBox1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XTextBox Abstract;
        private Core.Controls.XDecimalBox interest;
        private Core.Controls.XLabel xLabel4;
    }
}
