namespace BaseBussiness.Forms
{
    partial class ManualRunDetialPanel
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.picGo = new System.Windows.Forms.PictureBox();
            this.xButton1 = new Core.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.picGo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(62, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 474);
            this.panel1.TabIndex = 1;
            // 
            // picGo
            // 
            this.picGo.Image = global::BaseBussiness.Properties.Resources.载入;
            this.picGo.Location = new System.Drawing.Point(182, 155);
            this.picGo.Name = "picGo";
            this.picGo.Size = new System.Drawing.Size(456, 313);
            this.picGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picGo.TabIndex = 0;
            this.picGo.TabStop = false;
            this.picGo.Visible = false;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(664, 21);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 2;
            this.xButton1.Text = "打印";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // ManualRunDetialPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.picGo);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.panel1);
            this.Name = "ManualRunDetialPanel";
            this.Size = new System.Drawing.Size(800, 612);
            ((System.ComponentModel.ISupportInitialize)(this.picGo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Core.Controls.XButton xButton1;
        private System.Windows.Forms.PictureBox picGo;
    }
}
