namespace ShareCapital.Forms
{
    partial class RegistCapitalMaster
    {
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
            this.journalAccountMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstractMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrintedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountMdlBindingSource)).BeginInit();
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
            this.nameDataGridViewTextBoxColumn,
            this.abstractMemoDataGridViewTextBoxColumn,
            this.firstSubjectNameDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.borrowDataGridViewTextBoxColumn,
            this.lendDataGridViewTextBoxColumn,
            this.createTimeDataGridViewTextBoxColumn,
            this.createOperCodeDataGridViewTextBoxColumn,
            this.isPrintedDataGridViewCheckBoxColumn,
            this.memoDataGridViewTextBoxColumn,
            this.extendDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.journalAccountMdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(696, 545);
            this.xDataGrid1.TabIndex = 0;
            // 
            // journalAccountMdlBindingSource
            // 
            this.journalAccountMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.JournalAccountMdl);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "名称";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abstractMemoDataGridViewTextBoxColumn
            // 
            this.abstractMemoDataGridViewTextBoxColumn.DataPropertyName = "AbstractMemo";
            this.abstractMemoDataGridViewTextBoxColumn.HeaderText = "备注";
            this.abstractMemoDataGridViewTextBoxColumn.Name = "abstractMemoDataGridViewTextBoxColumn";
            this.abstractMemoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // firstSubjectNameDataGridViewTextBoxColumn
            // 
            this.firstSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectName";
            this.firstSubjectNameDataGridViewTextBoxColumn.HeaderText = "一级科目";
            this.firstSubjectNameDataGridViewTextBoxColumn.Name = "firstSubjectNameDataGridViewTextBoxColumn";
            this.firstSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectNameDataGridViewTextBoxColumn
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "二级科目";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // borrowDataGridViewTextBoxColumn
            // 
            this.borrowDataGridViewTextBoxColumn.DataPropertyName = "Borrow";
            this.borrowDataGridViewTextBoxColumn.HeaderText = "借";
            this.borrowDataGridViewTextBoxColumn.Name = "borrowDataGridViewTextBoxColumn";
            this.borrowDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lendDataGridViewTextBoxColumn
            // 
            this.lendDataGridViewTextBoxColumn.DataPropertyName = "Lend";
            this.lendDataGridViewTextBoxColumn.HeaderText = "贷";
            this.lendDataGridViewTextBoxColumn.Name = "lendDataGridViewTextBoxColumn";
            this.lendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createTimeDataGridViewTextBoxColumn
            // 
            this.createTimeDataGridViewTextBoxColumn.DataPropertyName = "CreateTime";
            this.createTimeDataGridViewTextBoxColumn.HeaderText = "创建时间";
            this.createTimeDataGridViewTextBoxColumn.Name = "createTimeDataGridViewTextBoxColumn";
            this.createTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createOperCodeDataGridViewTextBoxColumn
            // 
            this.createOperCodeDataGridViewTextBoxColumn.DataPropertyName = "CreateOperCode";
            this.createOperCodeDataGridViewTextBoxColumn.HeaderText = "创建人";
            this.createOperCodeDataGridViewTextBoxColumn.Name = "createOperCodeDataGridViewTextBoxColumn";
            this.createOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isPrintedDataGridViewCheckBoxColumn
            // 
            this.isPrintedDataGridViewCheckBoxColumn.DataPropertyName = "IsPrinted";
            this.isPrintedDataGridViewCheckBoxColumn.HeaderText = "打印标识";
            this.isPrintedDataGridViewCheckBoxColumn.Name = "isPrintedDataGridViewCheckBoxColumn";
            this.isPrintedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrintedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // memoDataGridViewTextBoxColumn
            // 
            this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
            this.memoDataGridViewTextBoxColumn.HeaderText = "备注1";
            this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
            this.memoDataGridViewTextBoxColumn.ReadOnly = true;
            this.memoDataGridViewTextBoxColumn.Visible = false;
            // 
            // extendDataGridViewTextBoxColumn
            // 
            this.extendDataGridViewTextBoxColumn.DataPropertyName = "Extend";
            this.extendDataGridViewTextBoxColumn.HeaderText = "拓展";
            this.extendDataGridViewTextBoxColumn.Name = "extendDataGridViewTextBoxColumn";
            this.extendDataGridViewTextBoxColumn.ReadOnly = true;
            this.extendDataGridViewTextBoxColumn.Visible = false;
            // 
            // RegistCapitalMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 545);
            this.Controls.Add(this.xDataGrid1);
            this.Name = "RegistCapitalMaster";
            this.Text = "RegistCapitalMaster";
            this.Load += new System.EventHandler(this.RegistCapitalMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountMdlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn abstractMemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createOperCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrintedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extendDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource journalAccountMdlBindingSource;
    }
}
