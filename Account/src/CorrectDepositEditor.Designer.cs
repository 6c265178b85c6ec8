namespace Account.Forms
{
    partial class CorrectDepositEditor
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
            this.xButton1 = new Core.Controls.XButton();
            this.xTextBox2 = new Core.Controls.XTextBox();
            this.xTextBox1 = new Core.Controls.XTextBox();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cardNo = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(276, 196);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 0;
            this.xButton1.Text = "确定";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xTextBox2
            // 
            this.xTextBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox2.Location = new System.Drawing.Point(106, 148);
            this.xTextBox2.Name = "xTextBox2";
            this.xTextBox2.Size = new System.Drawing.Size(245, 27);
            this.xTextBox2.TabIndex = 2;
            this.xTextBox2.UseSystemPasswordChar = true;
            // 
            // xTextBox1
            // 
            this.xTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new System.Drawing.Point(106, 84);
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.Size = new System.Drawing.Size(245, 27);
            this.xTextBox1.TabIndex = 1;
            this.xTextBox1.UseSystemPasswordChar = true;
            this.xTextBox1.Enter += new System.EventHandler(this.xTextBox1_Enter);
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(27, 151);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 14;
            this.xLabel4.Text = "重复密码";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(57, 87);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 13;
            this.xLabel3.Text = "密码";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel2.Location = new System.Drawing.Point(322, 29);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 12;
            this.xLabel2.Text = "划卡";
            this.xLabel2.Click += new System.EventHandler(this.xLabel2_Click);
            // 
            // cardNo
            // 
            this.cardNo.AutoSize = true;
            this.cardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cardNo.Location = new System.Drawing.Point(102, 29);
            this.cardNo.Name = "cardNo";
            this.cardNo.Size = new System.Drawing.Size(16, 20);
            this.cardNo.TabIndex = 11;
            this.cardNo.Text = "?";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(57, 29);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 10;
            this.xLabel1.Text = "卡号";
            // 
            // CorrectDepositEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 254);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xTextBox2);
            this.Controls.Add(this.xTextBox1);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.cardNo);
            this.Controls.Add(this.xLabel1);
            this.Name = "CorrectDepositEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "存折密码修改";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XButton xButton1;
        private Core.Controls.XTextBox xTextBox2;
        private Core.Controls.XTextBox xTextBox1;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel cardNo;
        private Core.Controls.XLabel xLabel1;
    }
}
