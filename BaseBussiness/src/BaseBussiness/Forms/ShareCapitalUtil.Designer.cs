namespace BaseBussiness.Forms
{
    partial class ShareCapitalUtil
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
            this.Interest = new Core.Controls.XDecimalBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.ShouldPay = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.Money = new Core.Controls.XDecimalBox();
            this.xButton1 = new Core.Controls.XButton();
            this.xLabel6 = new Core.Controls.XLabel();
            this.Start = new Core.Controls.XDateTimePicker();
            this.xxx = new Core.Controls.XLabel();
            this.End = new Core.Controls.XDateTimePicker();
            this.SuspendLayout();
            // 
            // Interest
            // 
            this.Interest.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Interest.Location = new System.Drawing.Point(121, 114);
            this.Interest.Name = "Interest";
            this.Interest.Size = new System.Drawing.Size(163, 27);
            this.Interest.TabIndex = 0;
            this.Interest.Text = "0";
            this.Interest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(60, 176);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 1;
            this.xLabel1.Text = "金额";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(30, 230);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 2;
            this.xLabel2.Text = "年终分红";
            // 
            // ShouldPay
            // 
            this.ShouldPay.AutoSize = true;
            this.ShouldPay.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShouldPay.Location = new System.Drawing.Point(117, 230);
            this.ShouldPay.Name = "ShouldPay";
            this.ShouldPay.Size = new System.Drawing.Size(24, 20);
            this.ShouldPay.TabIndex = 3;
            this.ShouldPay.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(26, 117);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(82, 20);
            this.xLabel4.TabIndex = 5;
            this.xLabel4.Text = "分红比例%";
            // 
            // Money
            // 
            this.Money.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Money.Location = new System.Drawing.Point(121, 173);
            this.Money.Name = "Money";
            this.Money.Size = new System.Drawing.Size(163, 27);
            this.Money.TabIndex = 4;
            this.Money.Text = "0";
            this.Money.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(223, 258);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 6;
            this.xButton1.Text = "计算";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(40, 32);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 34;
            this.xLabel6.Text = "开始时间";
            // 
            // Start
            // 
            this.Start.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Start.Location = new System.Drawing.Point(121, 27);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(163, 27);
            this.Start.TabIndex = 33;
            this.Start.ValueChanged += new System.EventHandler(this.Start_ValueChanged);
            // 
            // xxx
            // 
            this.xxx.AutoSize = true;
            this.xxx.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xxx.Location = new System.Drawing.Point(40, 73);
            this.xxx.Name = "xxx";
            this.xxx.Size = new System.Drawing.Size(69, 20);
            this.xxx.TabIndex = 36;
            this.xxx.Text = "结束时间";
            // 
            // End
            // 
            this.End.Enabled = false;
            this.End.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.End.Location = new System.Drawing.Point(121, 68);
            this.End.Name = "End";
            this.End.Size = new System.Drawing.Size(163, 27);
            this.End.TabIndex = 35;
            // 
            // ShareCapitalUtil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 312);
            this.Controls.Add(this.xxx);
            this.Controls.Add(this.End);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.Money);
            this.Controls.Add(this.ShouldPay);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.Interest);
            this.Name = "ShareCapitalUtil";
            this.Text = "股金计算工具";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XDecimalBox Interest;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel ShouldPay;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XDecimalBox Money;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XDateTimePicker Start;
        private Core.Controls.XLabel xxx;
        private Core.Controls.XDateTimePicker End;
    }
}
