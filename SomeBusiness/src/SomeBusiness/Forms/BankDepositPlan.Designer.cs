namespace SomeBusiness.Forms
{
    partial class BankDepositPlan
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
            this.xLabel3 = new Core.Controls.XLabel();
            this.CardNo = new Core.Controls.XComboBox();
            this.BankName = new Core.Controls.XComboBox();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.money = new Core.Controls.XDecimalBox();
            this.hasPlan = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.txtAbstractMemo = new Core.Controls.XTextBox();
            this.xLabel5 = new Core.Controls.XLabel();
            this.btnCalculator = new Core.Controls.XButton();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(177, 247);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(258, 247);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(30, 200);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 53;
            this.xLabel3.Text = "金额";
            // 
            // CardNo
            // 
            this.CardNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CardNo.FormattingEnabled = true;
            this.CardNo.Location = new System.Drawing.Point(91, 79);
            this.CardNo.Name = "CardNo";
            this.CardNo.Size = new System.Drawing.Size(242, 28);
            this.CardNo.TabIndex = 52;
            this.CardNo.SelectedIndexChanged += new System.EventHandler(this.CardNo_SelectedIndexChanged);
            // 
            // BankName
            // 
            this.BankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BankName.FormattingEnabled = true;
            this.BankName.Location = new System.Drawing.Point(91, 27);
            this.BankName.Name = "BankName";
            this.BankName.Size = new System.Drawing.Size(242, 28);
            this.BankName.TabIndex = 51;
            this.BankName.SelectedIndexChanged += new System.EventHandler(this.BankName_SelectedIndexChanged);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(30, 28);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(54, 20);
            this.xLabel2.TabIndex = 50;
            this.xLabel2.Text = "开户行";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(30, 82);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 49;
            this.xLabel1.Text = "卡号";
            // 
            // money
            // 
            this.money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.money.Location = new System.Drawing.Point(91, 197);
            this.money.Name = "money";
            this.money.Size = new System.Drawing.Size(197, 27);
            this.money.TabIndex = 54;
            this.money.Text = "0";
            this.money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // hasPlan
            // 
            this.hasPlan.AutoSize = true;
            this.hasPlan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hasPlan.Location = new System.Drawing.Point(87, 167);
            this.hasPlan.Name = "hasPlan";
            this.hasPlan.Size = new System.Drawing.Size(24, 20);
            this.hasPlan.TabIndex = 56;
            this.hasPlan.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(30, 167);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 55;
            this.xLabel4.Text = "已计提";
            // 
            // txtAbstractMemo
            // 
            this.txtAbstractMemo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstractMemo.Location = new System.Drawing.Point(91, 129);
            this.txtAbstractMemo.Name = "txtAbstractMemo";
            this.txtAbstractMemo.Size = new System.Drawing.Size(242, 27);
            this.txtAbstractMemo.TabIndex = 57;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(30, 132);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 58;
            this.xLabel5.Text = "摘要";
            // 
            // btnCalculator
            // 
            this.btnCalculator.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCalculator.Location = new System.Drawing.Point(294, 195);
            this.btnCalculator.Name = "btnCalculator";
            this.btnCalculator.Size = new System.Drawing.Size(39, 30);
            this.btnCalculator.TabIndex = 59;
            this.btnCalculator.Text = "辅";
            this.btnCalculator.UseVisualStyleBackColor = true;
            this.btnCalculator.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // BankDepositPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 289);
            this.Controls.Add(this.btnCalculator);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.txtAbstractMemo);
            this.Controls.Add(this.hasPlan);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.money);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.CardNo);
            this.Controls.Add(this.BankName);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "BankDepositPlan";
            this.Text = "计提银行存款利息";
            this.Load += new System.EventHandler(this.BankDepositPlan_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.BankName, 0);
            this.Controls.SetChildIndex(this.CardNo, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.money, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.hasPlan, 0);
            this.Controls.SetChildIndex(this.txtAbstractMemo, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.btnCalculator, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XComboBox CardNo;
        private Core.Controls.XComboBox BankName;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XDecimalBox money;
        private Core.Controls.XLabel hasPlan;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XTextBox txtAbstractMemo;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XButton btnCalculator;
    }
}
