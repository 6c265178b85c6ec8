namespace Account.Forms
{
    partial class MindShareCapitalAccountEditor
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
            this.xLabel3 = new Core.Controls.XLabel();
            this.btnWrite = new Core.Controls.XButton();
            this.txtStart = new Core.Controls.XLabel();
            this.xLabel8 = new Core.Controls.XLabel();
            this.txtCardNo = new Core.Controls.XTextBox();
            this.personalId = new Core.Controls.XLabel();
            this.query = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(51, 52);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "卡号";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(21, 104);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 2;
            this.xLabel3.Text = "身份证号";
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWrite.Location = new System.Drawing.Point(317, 153);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 30);
            this.btnWrite.TabIndex = 27;
            this.btnWrite.Text = "刷磁";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // txtStart
            // 
            this.txtStart.AutoSize = true;
            this.txtStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStart.Location = new System.Drawing.Point(100, 158);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(54, 20);
            this.txtStart.TabIndex = 26;
            this.txtStart.Text = "未刷磁";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(21, 158);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 25;
            this.xLabel8.Text = "磁卡状态";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(104, 49);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(243, 27);
            this.txtCardNo.TabIndex = 28;
            this.txtCardNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyUp);
            // 
            // personalId
            // 
            this.personalId.AutoSize = true;
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(100, 104);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(16, 20);
            this.personalId.TabIndex = 31;
            this.personalId.Text = "?";
            // 
            // query
            // 
            this.query.AutoSize = true;
            this.query.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.query.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.query.Location = new System.Drawing.Point(353, 52);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(39, 20);
            this.query.TabIndex = 32;
            this.query.Text = "查询";
            this.query.Click += new System.EventHandler(this.query_Click);
            // 
            // MindShareCapitalAccountEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 230);
            this.Controls.Add(this.query);
            this.Controls.Add(this.personalId);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.xLabel1);
            this.Name = "MindShareCapitalAccountEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "补磁";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XButton btnWrite;
        private Core.Controls.XLabel txtStart;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XTextBox txtCardNo;
        private Core.Controls.XLabel personalId;
        private Core.Controls.XLabel query;
    }
}
