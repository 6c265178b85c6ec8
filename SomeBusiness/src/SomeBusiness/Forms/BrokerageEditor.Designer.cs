namespace SomeBusiness.Forms
{
    partial class BrokerageEditor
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
            this.cbLend = new Core.Controls.XComboBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.IsRush = new Core.Controls.XCheckBox();
            this.isRushLeb = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(276, 184);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(357, 184);
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.IsRush = false;
            this.cashBox.Location = new System.Drawing.Point(147, 122);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(292, 34);
            this.cashBox.TabIndex = 29;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbLend
            // 
            this.cbLend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLend.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbLend.FormattingEnabled = true;
            this.cbLend.Location = new System.Drawing.Point(126, 25);
            this.cbLend.Name = "cbLend";
            this.cbLend.Size = new System.Drawing.Size(309, 28);
            this.cbLend.TabIndex = 24;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(42, 28);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 28;
            this.xLabel6.Text = "贷方科目";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(126, 78);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(309, 27);
            this.txtAbstract.TabIndex = 25;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(72, 81);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 26;
            this.xLabel2.Text = "摘要";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(72, 128);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 27;
            this.xLabel3.Text = "金额";
            // 
            // IsRush
            // 
            this.IsRush.AutoSize = true;
            this.IsRush.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsRush.Location = new System.Drawing.Point(53, 188);
            this.IsRush.Name = "IsRush";
            this.IsRush.Size = new System.Drawing.Size(58, 24);
            this.IsRush.TabIndex = 37;
            this.IsRush.Text = "冲销";
            this.IsRush.UseVisualStyleBackColor = true;
            this.IsRush.CheckedChanged += new System.EventHandler(this.IsRush_CheckedChanged);
            // 
            // isRushLeb
            // 
            this.isRushLeb.AutoSize = true;
            this.isRushLeb.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.isRushLeb.Location = new System.Drawing.Point(125, 128);
            this.isRushLeb.Name = "isRushLeb";
            this.isRushLeb.Size = new System.Drawing.Size(20, 20);
            this.isRushLeb.TabIndex = 38;
            this.isRushLeb.Text = "+";
            // 
            // BrokerageEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 237);
            this.Controls.Add(this.isRushLeb);
            this.Controls.Add(this.IsRush);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.cbLend);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel3);
            this.Name = "BrokerageEditor";
            this.Text = "手续费及佣金收入添加";
            this.Load += new System.EventHandler(this.BrokerageEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.cbLend, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.Controls.SetChildIndex(this.IsRush, 0);
            this.Controls.SetChildIndex(this.isRushLeb, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XComboBox cbLend;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XTextBox txtAbstract;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XCheckBox IsRush;
        private Core.Controls.XLabel isRushLeb;

    }
}
