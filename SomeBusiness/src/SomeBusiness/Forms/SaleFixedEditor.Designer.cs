namespace SomeBusiness.Forms
{
    partial class SaleFixedEditor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.txtMemo = new Core.Controls.XLabel();
            this.txtTime = new Core.Controls.XLabel();
            this.txtOld = new Core.Controls.XLabel();
            this.txtMoney = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.lbl = new Core.Controls.XLabel();
            this.tax = new Core.Controls.XDecimalBox();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.cashBox = new Core.Controls.CashBoxControl();
            this.xGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(474, 329);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(555, 329);
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Controls.Add(this.txtMemo);
            this.xGroupBox1.Controls.Add(this.txtTime);
            this.xGroupBox1.Controls.Add(this.txtOld);
            this.xGroupBox1.Controls.Add(this.txtMoney);
            this.xGroupBox1.Controls.Add(this.xLabel4);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(28, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(602, 182);
            this.xGroupBox1.TabIndex = 2;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "资产信息";
            // 
            // txtMemo
            // 
            this.txtMemo.AutoSize = true;
            this.txtMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.Location = new System.Drawing.Point(103, 139);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(24, 20);
            this.txtMemo.TabIndex = 7;
            this.txtMemo.Text = "？";
            // 
            // txtTime
            // 
            this.txtTime.AutoSize = true;
            this.txtTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTime.Location = new System.Drawing.Point(103, 104);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(24, 20);
            this.txtTime.TabIndex = 6;
            this.txtTime.Text = "？";
            // 
            // txtOld
            // 
            this.txtOld.AutoSize = true;
            this.txtOld.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOld.Location = new System.Drawing.Point(103, 69);
            this.txtOld.Name = "txtOld";
            this.txtOld.Size = new System.Drawing.Size(24, 20);
            this.txtOld.TabIndex = 5;
            this.txtOld.Text = "？";
            // 
            // txtMoney
            // 
            this.txtMoney.AutoSize = true;
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Location = new System.Drawing.Point(103, 36);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(24, 20);
            this.txtMoney.TabIndex = 4;
            this.txtMoney.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(21, 139);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 3;
            this.xLabel4.Text = "备注";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(21, 104);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "购入时间";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(21, 69);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(54, 20);
            this.xLabel2.TabIndex = 1;
            this.xLabel2.Text = "已折旧";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(21, 36);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "购入额";
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl.Location = new System.Drawing.Point(434, 223);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(16, 20);
            this.lbl.TabIndex = 7;
            this.lbl.Text = "?";
            // 
            // tax
            // 
            this.tax.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tax.Location = new System.Drawing.Point(135, 263);
            this.tax.Name = "tax";
            this.tax.Size = new System.Drawing.Size(258, 27);
            this.tax.TabIndex = 6;
            this.tax.Text = "0";
            this.tax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tax.TextChanged += new System.EventHandler(this.tax_TextChanged);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(49, 266);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 4;
            this.xLabel6.Text = "缴税";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(49, 223);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 3;
            this.xLabel5.Text = "出售价格";
            // 
            // cashBox
            // 
            this.cashBox.IsAllowZero = false;
            this.cashBox.IsBankAccountVisible = true;
            this.cashBox.IsIn = true;
            this.cashBox.IsReadOnly = false;
            this.cashBox.Location = new System.Drawing.Point(135, 218);
            this.cashBox.Name = "cashBox";
            this.cashBox.Size = new System.Drawing.Size(258, 34);
            this.cashBox.TabIndex = 8;
            this.cashBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // SaleFixedEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 385);
            this.Controls.Add(this.cashBox);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.xGroupBox1);
            this.Controls.Add(this.tax);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xLabel5);
            this.Name = "SaleFixedEditor";
            this.Text = "固定资产清理";
            this.Load += new System.EventHandler(this.SaleFixedEditor_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.tax, 0);
            this.Controls.SetChildIndex(this.xGroupBox1, 0);
            this.Controls.SetChildIndex(this.lbl, 0);
            this.Controls.SetChildIndex(this.cashBox, 0);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XDecimalBox tax;
        private Core.Controls.XLabel txtMemo;
        private Core.Controls.XLabel txtTime;
        private Core.Controls.XLabel txtOld;
        private Core.Controls.XLabel txtMoney;
        private Core.Controls.XLabel lbl;
        private Core.Controls.CashBoxControl cashBox;
    }
}
