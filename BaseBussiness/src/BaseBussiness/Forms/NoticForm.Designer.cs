namespace BaseBussiness.Forms
{
    partial class NoticForm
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
            this.xButton2 = new Core.Controls.XButton();
            this.xButton1 = new Core.Controls.XButton();
            this.xTextBox2 = new Core.Controls.XTextBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xTextBox1 = new Core.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(746, 463);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(121, 30);
            this.xButton2.TabIndex = 4;
            this.xButton2.Text = "不同意";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(619, 463);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(121, 30);
            this.xButton1.TabIndex = 3;
            this.xButton1.Text = "同意";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xTextBox2
            // 
            this.xTextBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox2.Location = new System.Drawing.Point(12, 255);
            this.xTextBox2.Multiline = true;
            this.xTextBox2.Name = "xTextBox2";
            this.xTextBox2.Size = new System.Drawing.Size(855, 188);
            this.xTextBox2.TabIndex = 2;
            this.xTextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xTextBox2_KeyDown);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(12, 216);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(264, 20);
            this.xLabel1.TabIndex = 1;
            this.xLabel1.Text = "请重复上述文字后点击确定，方可继续";
            // 
            // xTextBox1
            // 
            this.xTextBox1.BackColor = System.Drawing.Color.White;
            this.xTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new System.Drawing.Point(12, 12);
            this.xTextBox1.Multiline = true;
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.ReadOnly = true;
            this.xTextBox1.Size = new System.Drawing.Size(855, 188);
            this.xTextBox1.TabIndex = 0;
            // 
            // NoticForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 505);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xTextBox2);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.xTextBox1);
            this.KeyPreview = true;
            this.Name = "NoticForm";
            this.Text = "确认重复";
            this.Load += new System.EventHandler(this.NoticForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xTextBox2_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Core.Controls.XTextBox xTextBox1;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XTextBox xTextBox2;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XButton xButton2;
    }
}
