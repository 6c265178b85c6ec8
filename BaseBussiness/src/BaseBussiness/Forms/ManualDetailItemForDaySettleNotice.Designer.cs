namespace BaseBussiness.Forms
{
    partial class ManualDetailItemForDaySettleNotice
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.lbl = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.xLabel1.Location = new System.Drawing.Point(126, 94);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(110, 31);
            this.xLabel1.TabIndex = 13;
            this.xLabel1.Text = "日结提示";
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl.Location = new System.Drawing.Point(128, 187);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(234, 20);
            this.lbl.TabIndex = 15;
            this.lbl.Text = "若未日结，请进入日结界面后操作";
            // 
            // ManualDetailItemForDaySettleNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.xLabel1);
            this.Name = "ManualDetailItemForDaySettleNotice";
            this.Size = new System.Drawing.Size(1262, 854);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel lbl;
    }
}
