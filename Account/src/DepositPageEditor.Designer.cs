namespace Account.Forms
{
    partial class DepositPageEditor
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
          this.xButton1 = new Core.Controls.XButton();
          this.xLabel12 = new Core.Controls.XLabel();
          this.txtName = new Core.Controls.XLabel();
          this.txtPersonalId = new Core.Controls.XLabel();
          this.xLabel2 = new Core.Controls.XLabel();
          this.xLabel1 = new Core.Controls.XLabel();
          this.SuspendLayout();
          // 
          // xButton1
          // 
          this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
          this.xButton1.Location = new System.Drawing.Point(332, 101);
          this.xButton1.Name = "xButton1";
          this.xButton1.Size = new System.Drawing.Size(75, 30);
          this.xButton1.TabIndex = 37;
          this.xButton1.Text = "打印";
          this.xButton1.UseVisualStyleBackColor = true;
          this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
          // 
          // xLabel12
          // 
          this.xLabel12.AutoSize = true;
          this.xLabel12.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
          this.xLabel12.ForeColor = System.Drawing.SystemColors.HotTrack;
          this.xLabel12.Location = new System.Drawing.Point(374, 27);
          this.xLabel12.Name = "xLabel12";
          this.xLabel12.Size = new System.Drawing.Size(39, 20);
          this.xLabel12.TabIndex = 36;
          this.xLabel12.Text = "划卡";
          this.xLabel12.Click += new System.EventHandler(this.xLabel12_Click);
          // 
          // txtName
          // 
          this.txtName.AutoSize = true;
          this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
          this.txtName.Location = new System.Drawing.Point(115, 27);
          this.txtName.Name = "txtName";
          this.txtName.Size = new System.Drawing.Size(54, 20);
          this.txtName.TabIndex = 35;
          this.txtName.Text = "未刷磁";
          // 
          // txtPersonalId
          // 
          this.txtPersonalId.AutoSize = true;
          this.txtPersonalId.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
          this.txtPersonalId.Location = new System.Drawing.Point(115, 65);
          this.txtPersonalId.Name = "txtPersonalId";
          this.txtPersonalId.Size = new System.Drawing.Size(54, 20);
          this.txtPersonalId.TabIndex = 34;
          this.txtPersonalId.Text = "未刷磁";
          // 
          // xLabel2
          // 
          this.xLabel2.AutoSize = true;
          this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
          this.xLabel2.Location = new System.Drawing.Point(36, 65);
          this.xLabel2.Name = "xLabel2";
          this.xLabel2.Size = new System.Drawing.Size(69, 20);
          this.xLabel2.TabIndex = 33;
          this.xLabel2.Text = "身份证号";
          // 
          // xLabel1
          // 
          this.xLabel1.AutoSize = true;
          this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
          this.xLabel1.Location = new System.Drawing.Point(36, 27);
          this.xLabel1.Name = "xLabel1";
          this.xLabel1.Size = new System.Drawing.Size(69, 20);
          this.xLabel1.TabIndex = 32;
          this.xLabel1.Text = "社员姓名";
          // 
          // DepositPageEditor
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(454, 166);
          this.Controls.Add(this.xButton1);
          this.Controls.Add(this.xLabel12);
          this.Controls.Add(this.txtName);
          this.Controls.Add(this.txtPersonalId);
          this.Controls.Add(this.xLabel2);
          this.Controls.Add(this.xLabel1);
          this.Name = "DepositPageEditor";
          this.Text = "存折帐首打印";
          this.ResumeLayout(false);
          this.PerformLayout();

        }

        #endregion

        private Core.Controls.XButton xButton1;
        private Core.Controls.XLabel xLabel12;
        private Core.Controls.XLabel txtName;
        private Core.Controls.XLabel txtPersonalId;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;

    }
}
