namespace BaseBussiness.Forms
{
    partial class InterestEditor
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
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.txtName = new Core.Controls.XTextBox();
            this.txtDepositType = new Core.Controls.XComboBox();
            this.xDecimalBox1 = new Core.Controls.XDecimalBox();
            this.txtHowLong = new Core.Controls.XComboBox();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(218, 265);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(299, 265);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(54, 31);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "名称";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(24, 93);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "存款类型";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(26, 156);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(67, 20);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "年利率%";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(54, 218);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 5;
            this.xLabel4.Text = "存期";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(113, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(261, 27);
            this.txtName.TabIndex = 6;
            // 
            // txtDepositType
            // 
            this.txtDepositType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtDepositType.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDepositType.FormattingEnabled = true;
            this.txtDepositType.Location = new System.Drawing.Point(113, 90);
            this.txtDepositType.Name = "txtDepositType";
            this.txtDepositType.Size = new System.Drawing.Size(261, 28);
            this.txtDepositType.TabIndex = 7;
            this.txtDepositType.SelectedIndexChanged += new System.EventHandler(this.txtDepositType_SelectedIndexChanged);
            // 
            // xDecimalBox1
            // 
            this.xDecimalBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDecimalBox1.Location = new System.Drawing.Point(113, 153);
            this.xDecimalBox1.Name = "xDecimalBox1";
            this.xDecimalBox1.Size = new System.Drawing.Size(261, 27);
            this.xDecimalBox1.TabIndex = 8;
            this.xDecimalBox1.Text = "0";
            this.xDecimalBox1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtHowLong
            // 
            this.txtHowLong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtHowLong.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHowLong.FormattingEnabled = true;
            this.txtHowLong.Location = new System.Drawing.Point(113, 215);
            this.txtHowLong.Name = "txtHowLong";
            this.txtHowLong.Size = new System.Drawing.Size(261, 28);
            this.txtHowLong.TabIndex = 9;
            // 
            // InterestEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 324);
            this.Controls.Add(this.txtHowLong);
            this.Controls.Add(this.xDecimalBox1);
            this.Controls.Add(this.txtDepositType);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "InterestEditor";
            this.Text = "利率设置";
            this.Load += new System.EventHandler(this.InterestEditor_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.txtDepositType, 0);
            this.Controls.SetChildIndex(this.xDecimalBox1, 0);
            this.Controls.SetChildIndex(this.txtHowLong, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XTextBox txtName;
        private Core.Controls.XComboBox txtDepositType;
        private Core.Controls.XDecimalBox xDecimalBox1;
        private Core.Controls.XComboBox txtHowLong;
    }
}
