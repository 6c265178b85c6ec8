namespace SomeBusiness.Forms
{
    partial class BankLendingInPlanEditer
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.hasPlan = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.money = new Core.Controls.XDecimalBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xComboBox1 = new Core.Controls.XComboBox();
            this.txtAbstractMemo = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(175, 201);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(256, 201);
            // 
            // hasPlan
            // 
            this.hasPlan.AutoSize = true;
            this.hasPlan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hasPlan.Location = new System.Drawing.Point(105, 111);
            this.hasPlan.Name = "hasPlan";
            this.hasPlan.Size = new System.Drawing.Size(24, 20);
            this.hasPlan.TabIndex = 58;
            this.hasPlan.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(26, 111);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 57;
            this.xLabel4.Text = "已计提";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(26, 149);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 56;
            this.xLabel2.Text = "金额";
            // 
            // money
            // 
            this.money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.money.Location = new System.Drawing.Point(101, 147);
            this.money.Name = "money";
            this.money.Size = new System.Drawing.Size(228, 27);
            this.money.TabIndex = 55;
            this.money.Text = "0";
            this.money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(26, 23);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 54;
            this.xLabel1.Text = "拆借账户";
            // 
            // xComboBox1
            // 
            this.xComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xComboBox1.FormattingEnabled = true;
            this.xComboBox1.Location = new System.Drawing.Point(101, 20);
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size(228, 28);
            this.xComboBox1.TabIndex = 53;
            this.xComboBox1.SelectedIndexChanged += new System.EventHandler(this.xComboBox1_SelectedIndexChanged);
            // 
            // txtAbstractMemo
            // 
            this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstractMemo.Location = new System.Drawing.Point(101, 66);
            this.txtAbstractMemo.Name = "txtAbstractMemo";
            this.txtAbstractMemo.Size = new System.Drawing.Size(230, 27);
            this.txtAbstractMemo.TabIndex = 59;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(26, 69);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 60;
            this.xLabel3.Text = "摘要";
            // 
            // BankLendingInPlanEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 242);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.txtAbstractMemo);
            this.Controls.Add(this.hasPlan);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.money);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xComboBox1);
            this.Name = "BankLendingInPlanEditer";
            this.Text = "计提拆入资金利息";
            this.Load += new System.EventHandler(this.BankLendingInPlanEditer_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xComboBox1, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.money, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.hasPlan, 0);
            this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

                  private Core.Controls.XDecimalBox money;
            private Core.Controls.XLabel xLabel1;
            private Core.Controls.XComboBox xComboBox1;
            private Core.Controls.XLabel hasPlan;
            private Core.Controls.XLabel xLabel4;
            private Core.Controls.XLabel xLabel2;
            private Core.Controls.XTextBox txtAbstractMemo;
            private Core.Controls.XLabel xLabel3;

   


    }
}
