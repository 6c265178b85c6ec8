namespace Report.Forms
{
    partial class JournalFirstReport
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.xButton1 = new Core.Controls.XButton();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xDateTimePicker2 = new Core.Controls.XDateTimePicker();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(28, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1011, 487);
            this.panel1.TabIndex = 11;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(563, 19);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 10;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(295, 24);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "结束时间";
            // 
            // xDateTimePicker2
            // 
            this.xDateTimePicker2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker2.Location = new System.Drawing.Point(370, 21);
            this.xDateTimePicker2.Name = "xDateTimePicker2";
            this.xDateTimePicker2.Size = new System.Drawing.Size(157, 27);
            this.xDateTimePicker2.TabIndex = 8;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(24, 24);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 7;
            this.xLabel1.Text = "开始时间";
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(99, 21);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(157, 27);
            this.xDateTimePicker1.TabIndex = 6;
            // 
            // JournalFirstReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 570);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xDateTimePicker2);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "JournalFirstReport";
            this.Text = "JournalFirstReport";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XDateTimePicker xDateTimePicker2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XDateTimePicker xDateTimePicker1;
    }
}
