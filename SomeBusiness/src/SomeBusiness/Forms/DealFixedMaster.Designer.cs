namespace SomeBusiness.Forms {
    partial class DealFixedMaster {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDeal = new System.Windows.Forms.ToolStripButton();
            this.btnSale = new System.Windows.Forms.ToolStripButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dealMoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ageLimitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creatTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCleanDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeal,
            this.btnSale});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(755, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnDeal
            // 
            this.btnDeal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeal.Name = "btnDeal";
            this.btnDeal.Text = "折旧";
            this.btnDeal.Click += new System.EventHandler(this.btnDeal_Click);
            // 
            // btnSale
            // 
            this.btnSale.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSale.Name = "btnSale";
            this.btnSale.Text = "清理";
            this.btnSale.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.moneyDataGridViewTextBoxColumn,
            this.dealMoneyDataGridViewTextBoxColumn,
            this.ageLimitDataGridViewTextBoxColumn,
            this.creatTimeDataGridViewTextBoxColumn,
            this.isCleanDataGridViewCheckBoxColumn,
            this.memoDataGridViewTextBoxColumn});
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Location = new System.Drawing.Point(0, 25);
            this.xDataGrid1.MultiSelect = false;
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(755, 452);
            this.xDataGrid1.TabIndex = 1;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "编号";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectNameDataGridViewTextBoxColumn
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "种类";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // moneyDataGridViewTextBoxColumn
            // 
            this.moneyDataGridViewTextBoxColumn.DataPropertyName = "Money";
            this.moneyDataGridViewTextBoxColumn.HeaderText = "原值";
            this.moneyDataGridViewTextBoxColumn.Name = "moneyDataGridViewTextBoxColumn";
            this.moneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dealMoneyDataGridViewTextBoxColumn
            // 
            this.dealMoneyDataGridViewTextBoxColumn.DataPropertyName = "DealMoney";
            this.dealMoneyDataGridViewTextBoxColumn.HeaderText = "累计折旧";
            this.dealMoneyDataGridViewTextBoxColumn.Name = "dealMoneyDataGridViewTextBoxColumn";
            this.dealMoneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ageLimitDataGridViewTextBoxColumn
            // 
            this.ageLimitDataGridViewTextBoxColumn.DataPropertyName = "AgeLimit";
            this.ageLimitDataGridViewTextBoxColumn.HeaderText = "折旧年限";
            this.ageLimitDataGridViewTextBoxColumn.Name = "ageLimitDataGridViewTextBoxColumn";
            this.ageLimitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creatTimeDataGridViewTextBoxColumn
            // 
            this.creatTimeDataGridViewTextBoxColumn.DataPropertyName = "CreatTime";
            this.creatTimeDataGridViewTextBoxColumn.HeaderText = "购入时间";
            this.creatTimeDataGridViewTextBoxColumn.Name = "creatTimeDataGridViewTextBoxColumn";
            this.creatTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isCleanDataGridViewCheckBoxColumn
            // 
            this.isCleanDataGridViewCheckBoxColumn.DataPropertyName = "IsClean";
            this.isCleanDataGridViewCheckBoxColumn.HeaderText = "已清理";
            this.isCleanDataGridViewCheckBoxColumn.Name = "isCleanDataGridViewCheckBoxColumn";
            this.isCleanDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // memoDataGridViewTextBoxColumn
            // 
            this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
            this.memoDataGridViewTextBoxColumn.HeaderText = "备注";
            this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
            this.memoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DealFixedMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 477);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DealFixedMaster";
            this.Text = "固定资产";
            this.Load += new System.EventHandler(this.DealFixedMaster_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnDeal;
        private System.Windows.Forms.ToolStripButton btnSale;
        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn moneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dealMoneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ageLimitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creatTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCleanDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
    }
}
