namespace BaseBussiness.Forms
{
    partial class BeforeYearSettleForm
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
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(33, 22);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 0;
            this.xButton1.Text = "打印";
            this.xButton1.UseVisualStyleBackColor = true;
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(33, 72);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(1295, 661);
            this.xDataGrid1.TabIndex = 1;
            // 
            // BeforeYearSettleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1364, 766);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xButton1);
            this.Name = "BeforeYearSettleForm";
            this.Text = "BeforeYearSettleForm";
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private Core.Controls.XButton xButton1;
        private Core.Controls.XDataGrid xDataGrid1;
    }
}
