namespace Deposit.Forms
{
    partial class Deposit42No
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
            this.cbDeposit = new Core.Controls.XComboBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xButton1 = new Core.Controls.XButton();
            this.xButton2 = new Core.Controls.XButton();
            this.SuspendLayout();
            // 
            // cbDeposit
            // 
            this.cbDeposit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeposit.Enabled = false;
            this.cbDeposit.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDeposit.FormattingEnabled = true;
            this.cbDeposit.Location = new System.Drawing.Point(127, 39);
            this.cbDeposit.Name = "cbDeposit";
            this.cbDeposit.Size = new System.Drawing.Size(269, 28);
            this.cbDeposit.TabIndex = 0;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(37, 42);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(84, 20);
            this.xLabel1.TabIndex = 1;
            this.xLabel1.Text = "定期存单号";
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(240, 98);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 2;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(321, 98);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 3;
            this.xButton2.Text = "取消";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // Deposit42No
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 170);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.cbDeposit);
            this.Name = "Deposit42No";
            this.Text = "Deposit42No";
            this.Load += new System.EventHandler(this.Deposit42No_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XComboBox cbDeposit;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XButton xButton2;
    }
}
