namespace ShareCapital.Forms {
    partial class ShareCapitalItemForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.btnCancel = new Core.Controls.XButton();
            this.btnSubmit = new Core.Controls.XButton();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introducerIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inmoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumLoanMoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shareCapitalForSelectMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareCapitalForSelectMdlBindingSource)).BeginInit();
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
            this.idDataGridViewTextBoxColumn,
            this.introducerIdDataGridViewTextBoxColumn,
            this.operDateDataGridViewTextBoxColumn,
            this.inmoneyDataGridViewTextBoxColumn,
            this.interestDataGridViewTextBoxColumn,
            this.endTimeDataGridViewTextBoxColumn,
            this.sumLoanMoneyDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.shareCapitalForSelectMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(3, 2);
            this.xDataGrid1.MultiSelect = false;
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(861, 344);
            this.xDataGrid1.TabIndex = 0;
            this.xDataGrid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xDataGrid1_CellDoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(767, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.Location = new System.Drawing.Point(686, 352);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 30);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "编号";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // introducerIdDataGridViewTextBoxColumn
            // 
            this.introducerIdDataGridViewTextBoxColumn.DataPropertyName = "IntroducerId";
            this.introducerIdDataGridViewTextBoxColumn.HeaderText = "介绍人";
            this.introducerIdDataGridViewTextBoxColumn.Name = "introducerIdDataGridViewTextBoxColumn";
            this.introducerIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // operDateDataGridViewTextBoxColumn
            // 
            this.operDateDataGridViewTextBoxColumn.DataPropertyName = "OperDate";
            this.operDateDataGridViewTextBoxColumn.HeaderText = "创建人";
            this.operDateDataGridViewTextBoxColumn.Name = "operDateDataGridViewTextBoxColumn";
            this.operDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inmoneyDataGridViewTextBoxColumn
            // 
            this.inmoneyDataGridViewTextBoxColumn.DataPropertyName = "In_money";
            this.inmoneyDataGridViewTextBoxColumn.HeaderText = "金额";
            this.inmoneyDataGridViewTextBoxColumn.Name = "inmoneyDataGridViewTextBoxColumn";
            this.inmoneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // interestDataGridViewTextBoxColumn
            // 
            this.interestDataGridViewTextBoxColumn.DataPropertyName = "Interest";
            this.interestDataGridViewTextBoxColumn.HeaderText = "利息";
            this.interestDataGridViewTextBoxColumn.Name = "interestDataGridViewTextBoxColumn";
            this.interestDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // endTimeDataGridViewTextBoxColumn
            // 
            this.endTimeDataGridViewTextBoxColumn.DataPropertyName = "EndTime";
            this.endTimeDataGridViewTextBoxColumn.HeaderText = "到期日";
            this.endTimeDataGridViewTextBoxColumn.Name = "endTimeDataGridViewTextBoxColumn";
            this.endTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sumLoanMoneyDataGridViewTextBoxColumn
            // 
            this.sumLoanMoneyDataGridViewTextBoxColumn.DataPropertyName = "SumLoanMoney";
            this.sumLoanMoneyDataGridViewTextBoxColumn.HeaderText = "未完成贷款";
            this.sumLoanMoneyDataGridViewTextBoxColumn.Name = "sumLoanMoneyDataGridViewTextBoxColumn";
            this.sumLoanMoneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // shareCapitalForSelectMdlBindingSource
            // 
            this.shareCapitalForSelectMdlBindingSource.DataSource = typeof(com.calvelia.sharecapital.model.ShareCapitalForSelectMdl);
            // 
            // ShareCapitalItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 390);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.xDataGrid1);
            this.Name = "ShareCapitalItemForm";
            this.Text = "ShareCapitalItemForm";
            this.Load += new System.EventHandler(this.ShareCapitalItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareCapitalForSelectMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XButton btnCancel;
        private Core.Controls.XButton btnSubmit;
        private System.Windows.Forms.BindingSource shareCapitalForSelectMdlBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn introducerIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inmoneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn interestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumLoanMoneyDataGridViewTextBoxColumn;
    }
}
