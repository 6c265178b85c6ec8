using Core.Controls;

namespace BaseBussiness.Forms
{
    partial class DetailJournalMaster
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
            this.components = new System.ComponentModel.Container();
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.Print = new Core.Controls.XButton();
            this.btnQuery = new Core.Controls.XButton();
            this.btnResetSecond = new Core.Controls.XButton();
            this.dtpEnd = new Core.Controls.XDateTimePicker();
            this.dtpStart = new Core.Controls.XDateTimePicker();
            this.cbSecondSubject = new Core.Controls.XComboBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.cbFirstSubject = new Core.Controls.XComboBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.secondSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowRemain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LendRemain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paperNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createOperCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailJournalMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailJournalMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xGroupBox1.Controls.Add(this.Print);
            this.xGroupBox1.Controls.Add(this.btnQuery);
            this.xGroupBox1.Controls.Add(this.btnResetSecond);
            this.xGroupBox1.Controls.Add(this.dtpEnd);
            this.xGroupBox1.Controls.Add(this.dtpStart);
            this.xGroupBox1.Controls.Add(this.cbSecondSubject);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.cbFirstSubject);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(909, 204);
            this.xGroupBox1.TabIndex = 0;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "查询";
            // 
            // Print
            // 
            this.Print.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Print.Location = new System.Drawing.Point(641, 144);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(87, 30);
            this.Print.TabIndex = 10;
            this.Print.Text = "打印";
            this.Print.UseVisualStyleBackColor = true;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Location = new System.Drawing.Point(515, 144);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(87, 30);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnResetSecond
            // 
            this.btnResetSecond.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnResetSecond.Location = new System.Drawing.Point(641, 88);
            this.btnResetSecond.Name = "btnResetSecond";
            this.btnResetSecond.Size = new System.Drawing.Size(87, 30);
            this.btnResetSecond.TabIndex = 8;
            this.btnResetSecond.Text = "清空二级";
            this.btnResetSecond.UseVisualStyleBackColor = true;
            this.btnResetSecond.Click += new System.EventHandler(this.btnResetSecond_Click);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpEnd.Location = new System.Drawing.Point(331, 144);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(156, 27);
            this.dtpEnd.TabIndex = 6;
            // 
            // dtpStart
            // 
            this.dtpStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStart.Location = new System.Drawing.Point(115, 144);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(156, 27);
            this.dtpStart.TabIndex = 5;
            // 
            // cbSecondSubject
            // 
            this.cbSecondSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecondSubject.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSecondSubject.FormattingEnabled = true;
            this.cbSecondSubject.Location = new System.Drawing.Point(115, 90);
            this.cbSecondSubject.Name = "cbSecondSubject";
            this.cbSecondSubject.Size = new System.Drawing.Size(487, 28);
            this.cbSecondSubject.TabIndex = 4;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(40, 149);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 3;
            this.xLabel3.Text = "起始时间";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(40, 93);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 2;
            this.xLabel2.Text = "二级科目";
            // 
            // cbFirstSubject
            // 
            this.cbFirstSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirstSubject.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFirstSubject.FormattingEnabled = true;
            this.cbFirstSubject.Location = new System.Drawing.Point(115, 34);
            this.cbFirstSubject.Name = "cbFirstSubject";
            this.cbFirstSubject.Size = new System.Drawing.Size(487, 28);
            this.cbFirstSubject.TabIndex = 1;
            this.cbFirstSubject.SelectedIndexChanged += new System.EventHandler(this.cbFirstSubject_SelectedIndexChanged);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(40, 37);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "一级科目";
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
            this.secondSubjectIdDataGridViewTextBoxColumn,
            this.firstSubjectNameDataGridViewTextBoxColumn,
            this.secondSubjectNameDataGridViewTextBoxColumn,
            this.borrowDataGridViewTextBoxColumn,
            this.lendDataGridViewTextBoxColumn,
            this.BorrowRemain,
            this.LendRemain,
            this.Remain,
            this.createTimeDataGridViewTextBoxColumn,
            this.paperNoDataGridViewTextBoxColumn,
            this.createOperCodeDataGridViewTextBoxColumn,
            this.firstSubjectIdDataGridViewTextBoxColumn,
            this.eventIdDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.detailJournalMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(12, 236);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(909, 214);
            this.xDataGrid1.TabIndex = 1;
            // 
            // secondSubjectIdDataGridViewTextBoxColumn
            // 
            this.secondSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.HeaderText = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.Name = "secondSubjectIdDataGridViewTextBoxColumn";
            this.secondSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.secondSubjectIdDataGridViewTextBoxColumn.Visible = false;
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
            this.borrowDataGridViewTextBoxColumn.HeaderText = "借方发生额";
            this.borrowDataGridViewTextBoxColumn.Name = "borrowDataGridViewTextBoxColumn";
            this.borrowDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lendDataGridViewTextBoxColumn
            // 
            this.lendDataGridViewTextBoxColumn.DataPropertyName = "Lend";
            this.lendDataGridViewTextBoxColumn.HeaderText = "贷方发生额";
            this.lendDataGridViewTextBoxColumn.Name = "lendDataGridViewTextBoxColumn";
            this.lendDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // BorrowRemain
            // 
            this.BorrowRemain.DataPropertyName = "BorrowRemain";
            this.BorrowRemain.HeaderText = "借方余额";
            this.BorrowRemain.Name = "BorrowRemain";
            this.BorrowRemain.ReadOnly = true;
            // 
            // LendRemain
            // 
            this.LendRemain.DataPropertyName = "LendRemain";
            this.LendRemain.HeaderText = "贷方余额";
            this.LendRemain.Name = "LendRemain";
            this.LendRemain.ReadOnly = true;
            // 
            // Remain
            // 
            this.Remain.DataPropertyName = "Remain";
            this.Remain.HeaderText = "结存余额";
            this.Remain.Name = "Remain";
            this.Remain.ReadOnly = true;
            // 
            // createTimeDataGridViewTextBoxColumn
            // 
            this.createTimeDataGridViewTextBoxColumn.DataPropertyName = "CreateTime";
            this.createTimeDataGridViewTextBoxColumn.HeaderText = "创建时间";
            this.createTimeDataGridViewTextBoxColumn.Name = "createTimeDataGridViewTextBoxColumn";
            this.createTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // paperNoDataGridViewTextBoxColumn
            // 
            this.paperNoDataGridViewTextBoxColumn.DataPropertyName = "PaperNo";
            this.paperNoDataGridViewTextBoxColumn.HeaderText = "业务号";
            this.paperNoDataGridViewTextBoxColumn.Name = "paperNoDataGridViewTextBoxColumn";
            this.paperNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createOperCodeDataGridViewTextBoxColumn
            // 
            this.createOperCodeDataGridViewTextBoxColumn.DataPropertyName = "CreateOperCode";
            this.createOperCodeDataGridViewTextBoxColumn.HeaderText = "创建人";
            this.createOperCodeDataGridViewTextBoxColumn.Name = "createOperCodeDataGridViewTextBoxColumn";
            this.createOperCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // firstSubjectIdDataGridViewTextBoxColumn
            // 
            this.firstSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.HeaderText = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.Name = "firstSubjectIdDataGridViewTextBoxColumn";
            this.firstSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.firstSubjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // eventIdDataGridViewTextBoxColumn
            // 
            this.eventIdDataGridViewTextBoxColumn.DataPropertyName = "EventId";
            this.eventIdDataGridViewTextBoxColumn.HeaderText = "事件编号";
            this.eventIdDataGridViewTextBoxColumn.Name = "eventIdDataGridViewTextBoxColumn";
            this.eventIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // detailJournalMdlBindingSource
            // 
            this.detailJournalMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.DetailJournalMdl);
            // 
            // DetailJournalMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 462);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xGroupBox1);
            this.Name = "DetailJournalMaster";
            this.Text = "明细账";
            this.Load += new System.EventHandler(this.DetailJournalMaster_Load);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailJournalMdlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private XGroupBox xGroupBox1;
        private XDateTimePicker dtpEnd;
        private XDateTimePicker dtpStart;
        private XComboBox cbSecondSubject;
        private XLabel xLabel3;
        private XLabel xLabel2;
        private XComboBox cbFirstSubject;
        private XLabel xLabel1;
        private XButton btnQuery;
        private XButton btnResetSecond;
        private XDataGrid xDataGrid1;
        private System.Windows.Forms.BindingSource detailJournalMdlBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowRemain;
        private System.Windows.Forms.DataGridViewTextBoxColumn LendRemain;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remain;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paperNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createOperCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventIdDataGridViewTextBoxColumn;
        private XButton Print;
    }
}
