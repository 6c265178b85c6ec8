namespace Account.Forms
{
    partial class CloseDeposit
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
            this.xLabel2 = new Core.Controls.XLabel();
            this.cardNo = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.accountNo = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.name = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(286, 157);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 15;
            this.xButton1.Text = "销户";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel2.Location = new System.Drawing.Point(322, 28);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 20;
            this.xLabel2.Text = "划卡";
            this.xLabel2.Click += new System.EventHandler(this.xLabel2_Click);
            // 
            // cardNo
            // 
            this.cardNo.AutoSize = true;
            this.cardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cardNo.Location = new System.Drawing.Point(102, 82);
            this.cardNo.Name = "cardNo";
            this.cardNo.Size = new System.Drawing.Size(16, 20);
            this.cardNo.TabIndex = 19;
            this.cardNo.Text = "?";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(57, 82);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 18;
            this.xLabel1.Text = "卡号";
            // 
            // accountNo
            // 
            this.accountNo.AutoSize = true;
            this.accountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.accountNo.Location = new System.Drawing.Point(102, 28);
            this.accountNo.Name = "accountNo";
            this.accountNo.Size = new System.Drawing.Size(16, 20);
            this.accountNo.TabIndex = 24;
            this.accountNo.Text = "?";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(57, 28);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 23;
            this.xLabel5.Text = "账号";
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name.Location = new System.Drawing.Point(102, 129);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(16, 20);
            this.name.TabIndex = 26;
            this.name.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(57, 129);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(39, 20);
            this.xLabel4.TabIndex = 25;
            this.xLabel4.Text = "姓名";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel3.Location = new System.Drawing.Point(322, 67);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 27;
            this.xLabel3.Text = "划卡";
            this.xLabel3.Visible = false;
            this.xLabel3.Click += new System.EventHandler(this.xLabel3_Click);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel6.Location = new System.Drawing.Point(322, 101);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(39, 20);
            this.xLabel6.TabIndex = 28;
            this.xLabel6.Text = "划卡";
            this.xLabel6.Visible = false;
            this.xLabel6.Click += new System.EventHandler(this.xLabel6_Click);
            // 
            // CloseDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 208);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.name);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.accountNo);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.cardNo);
            this.Controls.Add(this.xLabel1);
            this.Name = "CloseDeposit";
            this.Text = "CloseDeposit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XButton xButton1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel cardNo;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel accountNo;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel name;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel6;
    }
}
