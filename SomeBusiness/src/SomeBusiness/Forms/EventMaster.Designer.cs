namespace SomeBusiness.Forms
{
    partial class EventMaster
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
            this.pnlQueryErea = new System.Windows.Forms.Panel();
            this.btnSubmitQuery = new Core.Controls.XButton();
            this.dtpEnd = new Core.Controls.XDateTimePicker();
            this.xLabel2 = new Core.Controls.XLabel();
            this.dtpStart = new Core.Controls.XDateTimePicker();
            this.xLabel1 = new Core.Controls.XLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.eventMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.id1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.absstractMemoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paperNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isValidDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.operCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelativeTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelativeMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQueryErea.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventMdlBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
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
            this.pnlQueryErea.Size = new System.Drawing.Size(726, 62);
            this.pnlQueryErea.TabIndex = 8;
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
            this.btnSubmitQuery.Click += new System.EventHandler(this.btnSubmitQuery_Click);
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
            this.toolStrip1.Size = new System.Drawing.Size(726, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // eventMdlBindingSource
            // 
            this.eventMdlBindingSource.DataSource = typeof(com.calvelia.common.model.EventMdl);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id1DataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.absstractMemoDataGridViewTextBoxColumn,
            this.paperNoDataGridViewTextBoxColumn,
            this.isValidDataGridViewCheckBoxColumn,
            this.operCodeDataGridViewTextBoxColumn,
            this.OperTime,
            this.RelativeTable,
            this.RelativeMoney});
            this.xDataGrid1.DataSource = this.eventMdlBindingSource;
            this.xDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(0, 87);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(726, 431);
            this.xDataGrid1.TabIndex = 11;
            // 
            // id1DataGridViewTextBoxColumn
            // 
            this.id1DataGridViewTextBoxColumn.DataPropertyName = "Id1";
            this.id1DataGridViewTextBoxColumn.HeaderText = "事件编号";
            this.id1DataGridViewTextBoxColumn.Name = "id1DataGridViewTextBoxColumn";
            this.id1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "名称";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // absstractMemoDataGridViewTextBoxColumn
            // 
            this.absstractMemoDataGridViewTextBoxColumn.DataPropertyName = "AbsstractMemo";
            this.absstractMemoDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.absstractMemoDataGridViewTextBoxColumn.Name = "absstractMemoDataGridViewTextBoxColumn";
            this.absstractMemoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // paperNoDataGridViewTextBoxColumn
            // 
            this.paperNoDataGridViewTextBoxColumn.DataPropertyName = "PaperNo";
            this.paperNoDataGridViewTextBoxColumn.HeaderText = "凭证流水号";
            this.paperNoDataGridViewTextBoxColumn.Name = "paperNoDataGridViewTextBoxColumn";
            this.paperNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isValidDataGridViewCheckBoxColumn
            // 
            this.isValidDataGridViewCheckBoxColumn.DataPropertyName = "IsValid";
            this.isValidDataGridViewCheckBoxColumn.HeaderText = "IsValid";
            this.isValidDataGridViewCheckBoxColumn.Name = "isValidDataGridViewCheckBoxColumn";
            this.isValidDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isValidDataGridViewCheckBoxColumn.Visible = false;
            // 
            // operCodeDataGridViewTextBoxColumn
            // 
            this.operCodeDataGridViewTextBoxColumn.DataPropertyName = "OperCode";
            this.operCodeDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.operCodeDataGridViewTextBoxColumn.Name = "operCodeDataGridViewTextBoxColumn";
            this.operCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // OperTime
            // 
            this.OperTime.DataPropertyName = "OperTime";
            this.OperTime.HeaderText = "操作时间";
            this.OperTime.Name = "OperTime";
            this.OperTime.ReadOnly = true;
            // 
            // RelativeTable
            // 
            this.RelativeTable.DataPropertyName = "RelativeTable";
            this.RelativeTable.HeaderText = "关联表";
            this.RelativeTable.Name = "RelativeTable";
            this.RelativeTable.ReadOnly = true;
            this.RelativeTable.Visible = false;
            // 
            // RelativeMoney
            // 
            this.RelativeMoney.DataPropertyName = "RelativeMoney";
            this.RelativeMoney.HeaderText = "关联钞票";
            this.RelativeMoney.Name = "RelativeMoney";
            this.RelativeMoney.ReadOnly = true;
            // 
            // EventMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 518);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.pnlQueryErea);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EventMaster";
            this.Text = "EventMaster";
            this.pnlQueryErea.ResumeLayout(false);
            this.pnlQueryErea.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventMdlBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlQueryErea;
        private Core.Controls.XButton btnSubmitQuery;
        private Core.Controls.XDateTimePicker dtpEnd;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XDateTimePicker dtpStart;
        private Core.Controls.XLabel xLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn opertimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn relativetableDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn relativemoneyDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource eventMdlBindingSource;
        private Core.Controls.XDataGrid xDataGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn absstractMemoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paperNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isValidDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelativeTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelativeMoney;
    }
}
