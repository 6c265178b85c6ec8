namespace Account.Forms
{
    partial class BlockTimeDeposit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.creatTime = new Core.Controls.XLabel();
            this.xLabel6 = new Core.Controls.XLabel();
            this.personalId = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.accountNo = new Core.Controls.XLabel();
            this.xLabel5 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cardNo = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(183, 242);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(264, 242);
            // 
            // creatTime
            // 
            this.creatTime.AutoSize = true;
            this.creatTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.creatTime.Location = new System.Drawing.Point(108, 198);
            this.creatTime.Name = "creatTime";
            this.creatTime.Size = new System.Drawing.Size(16, 20);
            this.creatTime.TabIndex = 53;
            this.creatTime.Text = "?";
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel6.Location = new System.Drawing.Point(33, 198);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(69, 20);
            this.xLabel6.TabIndex = 52;
            this.xLabel6.Text = "创建时间";
            // 
            // personalId
            // 
            this.personalId.AutoSize = true;
            this.personalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.personalId.Location = new System.Drawing.Point(108, 39);
            this.personalId.Name = "personalId";
            this.personalId.Size = new System.Drawing.Size(16, 20);
            this.personalId.TabIndex = 51;
            this.personalId.Text = "?";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(33, 39);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 50;
            this.xLabel4.Text = "身份证";
            // 
            // accountNo
            // 
            this.accountNo.AutoSize = true;
            this.accountNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.accountNo.Location = new System.Drawing.Point(108, 90);
            this.accountNo.Name = "accountNo";
            this.accountNo.Size = new System.Drawing.Size(16, 20);
            this.accountNo.TabIndex = 49;
            this.accountNo.Text = "?";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel5.Location = new System.Drawing.Point(33, 90);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(39, 20);
            this.xLabel5.TabIndex = 48;
            this.xLabel5.Text = "账号";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.xLabel2.Location = new System.Drawing.Point(270, 39);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(54, 20);
            this.xLabel2.TabIndex = 47;
            this.xLabel2.Text = "身份证";
            this.xLabel2.Click += new System.EventHandler(this.xLabel2_Click);
            // 
            // cardNo
            // 
            this.cardNo.AutoSize = true;
            this.cardNo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cardNo.Location = new System.Drawing.Point(108, 144);
            this.cardNo.Name = "cardNo";
            this.cardNo.Size = new System.Drawing.Size(16, 20);
            this.cardNo.TabIndex = 46;
            this.cardNo.Text = "?";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(33, 144);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(39, 20);
            this.xLabel1.TabIndex = 45;
            this.xLabel1.Text = "卡号";
            // 
            // BlockTimeDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 292);
            this.Controls.Add(this.creatTime);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.personalId);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.accountNo);
            this.Controls.Add(this.xLabel5);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.cardNo);
            this.Controls.Add(this.xLabel1);
            this.Name = "BlockTimeDeposit";
            this.Text = "冻结定期";
            this.Load += new System.EventHandler(this.BlockTimeDeposit_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.cardNo, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xLabel5, 0);
            this.Controls.SetChildIndex(this.accountNo, 0);
            this.Controls.SetChildIndex(this.xLabel4, 0);
            this.Controls.SetChildIndex(this.personalId, 0);
            this.Controls.SetChildIndex(this.xLabel6, 0);
            this.Controls.SetChildIndex(this.creatTime, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XLabel creatTime;
        private Core.Controls.XLabel xLabel6;
        private Core.Controls.XLabel personalId;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XLabel accountNo;
        private Core.Controls.XLabel xLabel5;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel cardNo;
        private Core.Controls.XLabel xLabel1;
    }
}
