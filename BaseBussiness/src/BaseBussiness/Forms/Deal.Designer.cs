namespace BaseBussiness.Forms
{
    partial class Deal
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.FirstSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstSubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dealMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xButton1 = new Core.Controls.XButton();
            this.xButton2 = new Core.Controls.XButton();
            this.labe1 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.txtGoods = new Core.Controls.XLabel();
            this.txtBorrow = new Core.Controls.XLabel();
            this.txtLend = new Core.Controls.XLabel();
            this.xLabel4 = new Core.Controls.XLabel();
            this.xButton3 = new Core.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FirstSubjectId,
            this.FirstSubjectName,
            this.Remain});
            this.xDataGrid1.DataSource = this.dealMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(12, 48);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(758, 450);
            this.xDataGrid1.TabIndex = 1;
            // 
            // FirstSubjectId
            // 
            this.FirstSubjectId.DataPropertyName = "FirstSubjectId";
            this.FirstSubjectId.HeaderText = "一级科目Id";
            this.FirstSubjectId.Name = "FirstSubjectId";
            this.FirstSubjectId.ReadOnly = true;
            this.FirstSubjectId.Visible = false;
            // 
            // FirstSubjectName
            // 
            this.FirstSubjectName.DataPropertyName = "FirstSubjectName";
            this.FirstSubjectName.HeaderText = "一级科目名称";
            this.FirstSubjectName.Name = "FirstSubjectName";
            this.FirstSubjectName.ReadOnly = true;
            // 
            // Remain
            // 
            this.Remain.DataPropertyName = "Remain";
            this.Remain.HeaderText = "余额";
            this.Remain.Name = "Remain";
            this.Remain.ReadOnly = true;
            // 
            // dealMdlBindingSource
            // 
            this.dealMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.DealMdl);
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(93, 12);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 0;
            this.xButton1.Text = "利润表";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Visible = false;
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(12, 12);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 2;
            this.xButton2.Text = "结转";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Visible = false;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // labe1
            // 
            this.labe1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labe1.AutoSize = true;
            this.labe1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labe1.Location = new System.Drawing.Point(22, 522);
            this.labe1.Name = "labe1";
            this.labe1.Size = new System.Drawing.Size(69, 20);
            this.labe1.TabIndex = 3;
            this.labe1.Text = "本年利润";
            // 
            // xLabel1
            // 
            this.xLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(99, 522);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 4;
            this.xLabel1.Text = "借方余额";
            // 
            // xLabel2
            // 
            this.xLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(387, 522);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 5;
            this.xLabel2.Text = "贷方余额";
            // 
            // txtGoods
            // 
            this.txtGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoods.AutoSize = true;
            this.txtGoods.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.Location = new System.Drawing.Point(686, 522);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(24, 20);
            this.txtGoods.TabIndex = 6;
            this.txtGoods.Text = "？";
            // 
            // txtBorrow
            // 
            this.txtBorrow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBorrow.AutoSize = true;
            this.txtBorrow.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBorrow.Location = new System.Drawing.Point(174, 522);
            this.txtBorrow.Name = "txtBorrow";
            this.txtBorrow.Size = new System.Drawing.Size(24, 20);
            this.txtBorrow.TabIndex = 7;
            this.txtBorrow.Text = "？";
            // 
            // txtLend
            // 
            this.txtLend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLend.AutoSize = true;
            this.txtLend.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLend.Location = new System.Drawing.Point(462, 522);
            this.txtLend.Name = "txtLend";
            this.txtLend.Size = new System.Drawing.Size(24, 20);
            this.txtLend.TabIndex = 8;
            this.txtLend.Text = "？";
            // 
            // xLabel4
            // 
            this.xLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xLabel4.AutoSize = true;
            this.xLabel4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel4.Location = new System.Drawing.Point(626, 522);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(54, 20);
            this.xLabel4.TabIndex = 9;
            this.xLabel4.Text = "净利润";
            // 
            // xButton3
            // 
            this.xButton3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton3.Location = new System.Drawing.Point(178, 12);
            this.xButton3.Name = "xButton3";
            this.xButton3.Size = new System.Drawing.Size(75, 30);
            this.xButton3.TabIndex = 10;
            this.xButton3.Text = "TEST";
            this.xButton3.UseVisualStyleBackColor = true;
            this.xButton3.Visible = false;
            this.xButton3.Click += new System.EventHandler(this.xButton3_Click);
            // 
            // Deal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.xButton3);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.txtLend);
            this.Controls.Add(this.txtBorrow);
            this.Controls.Add(this.txtGoods);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.labe1);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xButton1);
            this.Name = "Deal";
            this.Text = "Deal";
            this.Load += new System.EventHandler(this.Deal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XButton xButton2;
        private Core.Controls.XLabel labe1;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel txtGoods;
        private Core.Controls.XLabel txtBorrow;
        private Core.Controls.XLabel txtLend;
        private Core.Controls.XLabel xLabel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSubjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remain;
        private System.Windows.Forms.BindingSource dealMdlBindingSource;
        private Core.Controls.XButton xButton3;
    }
}
