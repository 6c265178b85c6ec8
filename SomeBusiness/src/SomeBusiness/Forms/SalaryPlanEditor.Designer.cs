namespace SomeBusiness.Forms
{
    partial class SalaryPlanEditor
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
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.plan = new Core.Controls.XLabel();
            this.shouldPlan = new Core.Controls.XDecimalBox();
            this.txtAbstract = new Core.Controls.XTextBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(164, 173);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(245, 173);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(22, 38);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(54, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "已计提";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(37, 120);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(39, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "计提";
            // 
            // plan
            // 
            this.plan.AutoSize = true;
            this.plan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.plan.Location = new System.Drawing.Point(97, 38);
            this.plan.Name = "plan";
            this.plan.Size = new System.Drawing.Size(16, 20);
            this.plan.TabIndex = 4;
            this.plan.Text = "?";
            // 
            // shouldPlan
            // 
            this.shouldPlan.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shouldPlan.Location = new System.Drawing.Point(91, 117);
            this.shouldPlan.Name = "shouldPlan";
            this.shouldPlan.Size = new System.Drawing.Size(234, 27);
            this.shouldPlan.TabIndex = 5;
            this.shouldPlan.Text = "0";
            this.shouldPlan.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtAbstract
            // 
            this.txtAbstract.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAbstract.Location = new System.Drawing.Point(91, 72);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(234, 27);
            this.txtAbstract.TabIndex = 15;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(37, 75);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(39, 20);
            this.xLabel3.TabIndex = 16;
            this.xLabel3.Text = "摘要";
            // 
            // SalaryPlanEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 224);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.shouldPlan);
            this.Controls.Add(this.plan);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "SalaryPlanEditor";
            this.Text = "计提职工薪酬";
            this.Load += new System.EventHandler(this.SalaryPlanEditor_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.plan, 0);
            this.Controls.SetChildIndex(this.shouldPlan, 0);
            this.Controls.SetChildIndex(this.xLabel3, 0);
            this.Controls.SetChildIndex(this.txtAbstract, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

              private Core.Controls.XLabel xLabel1;
            private Core.Controls.XLabel xLabel2;
            private Core.Controls.XLabel plan;
            private Core.Controls.XDecimalBox shouldPlan;
            private Core.Controls.XTextBox txtAbstract;
            private Core.Controls.XLabel xLabel3;

    }
}
