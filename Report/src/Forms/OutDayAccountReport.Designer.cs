namespace Report.Forms
{
    partial class OutDayAccountReport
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
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xButton1 = new Core.Controls.XButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(12, 14);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(161, 27);
            this.xDateTimePicker1.TabIndex = 0;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(179, 12);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 1;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(12, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1069, 506);
            this.panel1.TabIndex = 2;
            // 
            // OutDayAccountReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 566);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "OutDayAccountReport";
            this.Text = "OutDayAccountReport";
            this.ResumeLayout(false);

        }

        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private Core.Controls.XButton xButton1;
        private System.Windows.Forms.Panel panel1;
    }
}
