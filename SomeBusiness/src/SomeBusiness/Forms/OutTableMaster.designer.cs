namespace SomeBusiness.Forms
{
    partial class OutTableMaster
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.pnlQueryErea = new System.Windows.Forms.Panel();
            this.btnSubmitQuery = new Core.Controls.XButton();
            this.dtpEnd = new Core.Controls.XDateTimePicker();
            this.xLabel2 = new Core.Controls.XLabel();
            this.dtpStart = new Core.Controls.XDateTimePicker();
            this.xLabel1 = new Core.Controls.XLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.outTableMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.secondSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abstractMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createOperDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastCorrectDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.evetIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.pnlQueryErea.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTableMdlBindingSource)).BeginInit();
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
            this.secondSubjectIdDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.name1DataGridViewTextBoxColumn,
            this.abstractMemoDataGridViewTextBoxColumn,
            this.accountNoDataGridViewTextBoxColumn,
            this.extendDataGridViewTextBoxColumn,
            this.createOperCodeDataGridViewTextBoxColumn,
            this.createOperDateDataGridViewTextBoxColumn,
            this.borrowDataGridViewTextBoxColumn,
            this.lendDataGridViewTextBoxColumn,
            this.memoDataGridViewTextBoxColumn,
            this.lastCorrectDateDataGridViewTextBoxColumn,
            this.evetIdDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.outTableMdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 87);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(738, 416);
            this.xDataGrid1.TabIndex = 12;
            // 
            // pnlQueryErea
            // 
            this.pnlQueryErea.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlQueryErea.Controls.Add(this.btnSubmitQuery);
            this.pnlQueryErea.Controls.Add(this.dtpEnd);
            this.pnlQueryErea.Controls.Add(this.xLabel2);
            this.pnlQueryErea.Controls.Add(this.dtpStart);
            this.pnlQueryErea.Controls.Add(this.xLabel1);
            this.pnlQueryErea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQueryErea.Location = new System.Drawing.Point(0, 25);
            this.pnlQueryErea.Name = "pnlQueryErea";
            this.pnlQueryErea.Size = new System.Drawing.Size(738, 62);
            this.pnlQueryErea.TabIndex = 11;
            this.pnlQueryErea.Visible = false;
            // 
            // btnSubmitQuery
            // 
            this.btnSubmitQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmitQuery.Location = new System.Drawing.Point(567, 16);
            this.btnSubmitQuery.Name = "btnSubmitQuery";
            this.btnSubmitQuery.Size = new System.Drawing.Size(75, 30);
            this.btnSubmitQuery.TabIndex = 4;
            this.btnSubmitQuery.Text = "确定";
            this.btnSubmitQuery.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "";
            this.dtpEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpEnd.Location = new System.Drawing.Point(372, 16);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(157, 27);
            this.dtpEnd.TabIndex = 3;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(297, 21);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 2;
            this.xLabel2.Text = "结束时间";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "";
            this.dtpStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStart.Location = new System.Drawing.Point(88, 16);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(157, 27);
            this.dtpStart.TabIndex = 1;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(13, 21);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "开始时间";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(738, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // outTableMdlBindingSource
            // 
            this.outTableMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.OutTableMdl);
            // 
            // secondSubjectIdDataGridViewTextBoxColumn
            // 
            this.secondSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.HeaderText = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.Name = "secondSubjectIdDataGridViewTextBoxColumn";
            this.secondSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // secondSubjectNameDataGridViewTextBoxColumn
            // 
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // name1DataGridViewTextBoxColumn
            // 
            this.name1DataGridViewTextBoxColumn.DataPropertyName = "Name1";
            this.name1DataGridViewTextBoxColumn.HeaderText = "Name1";
            this.name1DataGridViewTextBoxColumn.Name = "name1DataGridViewTextBoxColumn";
            this.name1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abstractMemoDataGridViewTextBoxColumn
            // 
            this.abstractMemoDataGridViewTextBoxColumn.DataPropertyName = "AbstractMemo";
            this.abstractMemoDataGridViewTextBoxColumn.HeaderText = "AbstractMemo";
            this.abstractMemoDataGridViewTextBoxColumn.Name = "abstractMemoDataGridViewTextBoxColumn";
            this.abstractMemoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // accountNoDataGridViewTextBoxColumn
            // 
            this.accountNoDataGridViewTextBoxColumn.DataPropertyName = "AccountNo";
            this.accountNoDataGridViewTextBoxColumn.HeaderText = "AccountNo";
            this.accountNoDataGridViewTextBoxColumn.Name = "accountNoDataGridViewTextBoxColumn";
            this.accountNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // extendDataGridViewTextBoxColumn
            // 
            this.extendDataGridViewTextBoxColumn.DataPropertyName = "Extend";
            this.extendDataGridViewTextBoxColumn.HeaderText = "Extend";
            this.extendDataGridViewTextBoxColumn.Name = "extendDataGridViewTextBoxColumn";
            this.extendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createOperCodeDataGridViewTextBoxColumn
            // 
            this.createOperCodeDataGridViewTextBoxColumn.DataPropertyName = "CreateOperCode";
            this.createOperCodeDataGridViewTextBoxColumn.HeaderText = "CreateOperCode";
            this.createOperCodeDataGridViewTextBoxColumn.Name = "createOperCodeDataGridViewTextBoxColumn";
            this.createOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createOperDateDataGridViewTextBoxColumn
            // 
            this.createOperDateDataGridViewTextBoxColumn.DataPropertyName = "CreateOperDate";
            this.createOperDateDataGridViewTextBoxColumn.HeaderText = "CreateOperDate";
            this.createOperDateDataGridViewTextBoxColumn.Name = "createOperDateDataGridViewTextBoxColumn";
            this.createOperDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // borrowDataGridViewTextBoxColumn
            // 
            this.borrowDataGridViewTextBoxColumn.DataPropertyName = "Borrow";
            this.borrowDataGridViewTextBoxColumn.HeaderText = "Borrow";
            this.borrowDataGridViewTextBoxColumn.Name = "borrowDataGridViewTextBoxColumn";
            this.borrowDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lendDataGridViewTextBoxColumn
            // 
            this.lendDataGridViewTextBoxColumn.DataPropertyName = "Lend";
            this.lendDataGridViewTextBoxColumn.HeaderText = "Lend";
            this.lendDataGridViewTextBoxColumn.Name = "lendDataGridViewTextBoxColumn";
            this.lendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // memoDataGridViewTextBoxColumn
            // 
            this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
            this.memoDataGridViewTextBoxColumn.HeaderText = "Memo";
            this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
            this.memoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lastCorrectDateDataGridViewTextBoxColumn
            // 
            this.lastCorrectDateDataGridViewTextBoxColumn.DataPropertyName = "LastCorrectDate";
            this.lastCorrectDateDataGridViewTextBoxColumn.HeaderText = "LastCorrectDate";
            this.lastCorrectDateDataGridViewTextBoxColumn.Name = "lastCorrectDateDataGridViewTextBoxColumn";
            this.lastCorrectDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // evetIdDataGridViewTextBoxColumn
            // 
            this.evetIdDataGridViewTextBoxColumn.DataPropertyName = "EvetId";
            this.evetIdDataGridViewTextBoxColumn.HeaderText = "EvetId";
            this.evetIdDataGridViewTextBoxColumn.Name = "evetIdDataGridViewTextBoxColumn";
            this.evetIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // OutTableMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 503);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.pnlQueryErea);
            this.Controls.Add(this.toolStrip1);
            this.Name = "OutTableMaster";
            this.Text = "OutTableMaster";
            this.Load += new System.EventHandler(this.OutTableMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.pnlQueryErea.ResumeLayout(false);
            this.pnlQueryErea.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTableMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.Panel pnlQueryErea;
        private Core.Controls.XButton btnSubmitQuery;
        private Core.Controls.XDateTimePicker dtpEnd;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XDateTimePicker dtpStart;
        private Core.Controls.XLabel xLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn name1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn abstractMemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extendDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createOperCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createOperDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastCorrectDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn evetIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource outTableMdlBindingSource;
    }
}
