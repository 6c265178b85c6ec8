namespace SomeBusiness.Forms
{
    partial class InnerBankLendingOutDateEditor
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
            this.txtEndTime = new Core.Controls.XLabel();
            this.txtStartTime = new Core.Controls.XLabel();
            this.txtCompanyName = new Core.Controls.XLabel();
            this.txtCompanyNo = new Core.Controls.XLabel();
            this.xNumberBox1 = new Core.Controls.XNumberBox();
            this.xLabel8 = new Core.Controls.XLabel();
            this.xLabel7 = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.txtAccountNo = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.btnQuery = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(311, 336);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(392, 336);
            // 
            // txtEndTime
            // 
            this.txtEndTime.AutoSize = true;
            this.txtEndTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEndTime.Location = new System.Drawing.Point(120, 237);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(16, 20);
            this.txtEndTime.TabIndex = 29;
            this.txtEndTime.Text = "?";
            // 
            // txtStartTime
            // 
            this.txtStartTime.AutoSize = true;
            this.txtStartTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStartTime.Location = new System.Drawing.Point(120, 188);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(16, 20);
            this.txtStartTime.TabIndex = 28;
            this.txtStartTime.Text = "?";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AutoSize = true;
            this.txtCompanyName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCompanyName.Location = new System.Drawing.Point(120, 139);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(16, 20);
            this.txtCompanyName.TabIndex = 27;
            this.txtCompanyName.Text = "?";
            // 
            // txtCompanyNo
            // 
            this.txtCompanyNo.AutoSize = true;
            this.txtCompanyNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCompanyNo.Location = new System.Drawing.Point(120, 92);
            this.txtCompanyNo.Name = "txtCompanyNo";
            this.txtCompanyNo.Size = new System.Drawing.Size(16, 20);
            this.txtCompanyNo.TabIndex = 26;
            this.txtCompanyNo.Text = "?";
            // 
            // xNumberBox1
            // 
            this.xNumberBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xNumberBox1.Location = new System.Drawing.Point(120, 288);
            this.xNumberBox1.Name = "xNumberBox1";
            this.xNumberBox1.Size = new System.Drawing.Size(347, 27);
            this.xNumberBox1.TabIndex = 25;
            this.xNumberBox1.Text = "0";
            this.xNumberBox1.Value = 0;
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel8.Location = new System.Drawing.Point(45, 291);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(69, 20);
            this.xLabel8.TabIndex = 24;
            this.xLabel8.Text = "展期天数";
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel7.Location = new System.Drawing.Point(45, 237);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(69, 20);
            this.xLabel7.TabIndex = 23;
            this.xLabel7.Text = "结束日期";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(45, 188);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 22;
            this.xLabel6.Text = "开始日期";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(45, 139);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(69, 20);
            this.xLabel5.TabIndex = 21;
            this.xLabel5.Text = "公司名称";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(45, 27);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 16;
            this.xLabel1.Text = "合同号";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAccountNo.Location = new System.Drawing.Point(105, 24);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(272, 27);
            this.txtAccountNo.TabIndex = 17;
            this.txtAccountNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAccountNo_KeyUp);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(428, 27);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 19;
            this.xLabel3.Text = "公司";
            // 
            // btnQuery
            // 
            this.btnQuery.AutoSize = true;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnQuery.Location = new System.Drawing.Point(383, 27);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(39, 20);
            this.btnQuery.TabIndex = 18;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(45, 92);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(69, 20);
            this.xLabel4.TabIndex = 20;
            this.xLabel4.Text = "有效编号";
            // 
            // InnerBankLendingOutDateEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 388);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.txtStartTime);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.txtCompanyNo);
            this.Controls.Add(this.xNumberBox1);
            this.Controls.Add(this.xLabel8);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.txtAccountNo);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.xLabel4);
            this.Name = "InnerBankLendingOutDateEditor";
            this.Text = "拆出资金展期";
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.btnQuery, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.txtAccountNo, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.xLabel7, 0);
            this.Controls.SetChildIndex(this.xLabel8, 0);
            this.Controls.SetChildIndex(this.xNumberBox1, 0);
            this.Controls.SetChildIndex(this.txtCompanyNo, 0);
            this.Controls.SetChildIndex(this.txtCompanyName, 0);
            this.Controls.SetChildIndex(this.txtStartTime, 0);
            this.Controls.SetChildIndex(this.txtEndTime, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XLabel txtEndTime;
        private Core.Controls.XLabel txtStartTime;
        private Core.Controls.XLabel txtCompanyName;
        private Core.Controls.XLabel txtCompanyNo;
        private Core.Controls.XNumberBox xNumberBox1;
        private Core.Controls.XLabel xLabel8;
        private Core.Controls.XLabel xLabel7;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XTextBox txtAccountNo;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel btnQuery;
        private Core.Controls.XLabel xLabel4;
    }
}
