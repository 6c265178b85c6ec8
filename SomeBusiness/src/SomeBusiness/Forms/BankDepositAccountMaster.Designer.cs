namespace SomeBusiness.Forms
{
    partial class BankDepositAccountMaster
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
            this.components = new System.ComponentModel.Container();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.cardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remainMoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankAccountMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountMdlBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardNoDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.remainMoneyDataGridViewTextBoxColumn,
            this.secondSubjectIdDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.bankAccountMdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 25);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(757, 387);
            this.xDataGrid1.TabIndex = 14;
            // 
            // cardNoDataGridViewTextBoxColumn
            // 
            this.cardNoDataGridViewTextBoxColumn.DataPropertyName = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.HeaderText = "卡号";
            this.cardNoDataGridViewTextBoxColumn.Name = "cardNoDataGridViewTextBoxColumn";
            this.cardNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectNameDataGridViewTextBoxColumn
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "开户行";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // remainMoneyDataGridViewTextBoxColumn
            // 
            this.remainMoneyDataGridViewTextBoxColumn.DataPropertyName = "RemainMoney";
            this.remainMoneyDataGridViewTextBoxColumn.HeaderText = "余额";
            this.remainMoneyDataGridViewTextBoxColumn.Name = "remainMoneyDataGridViewTextBoxColumn";
            this.remainMoneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectIdDataGridViewTextBoxColumn
            // 
            this.secondSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.HeaderText = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.Name = "secondSubjectIdDataGridViewTextBoxColumn";
            this.secondSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.secondSubjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // bankAccountMdlBindingSource
            // 
            this.bankAccountMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.BankAccountMdl);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(757, 25);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // BankDepositAccountMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 412);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "BankDepositAccountMaster";
            this.Text = "BankDepositAccountMaster";
            this.Load += new System.EventHandler(this.BankDepositAccountMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountMdlBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remainMoneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource bankAccountMdlBindingSource;
    }
}
