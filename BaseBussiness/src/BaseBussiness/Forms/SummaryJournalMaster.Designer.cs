namespace BaseBussiness.Forms
{
    partial class SummaryJournalMaster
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
            this.xGroupBox1 = new Core.Controls.XGroupBox();
            this.btnResetSecond = new Core.Controls.XButton();
            this.cbSecondSubject = new Core.Controls.XComboBox();
            this.xLabel3 = new Core.Controls.XLabel();
            this.dtpEnd = new Core.Controls.XDateTimePicker();
            this.dtpStart = new Core.Controls.XDateTimePicker();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xButton1 = new Core.Controls.XButton();
            this.cbFirstSubject = new Core.Controls.XComboBox();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.BorrowRemain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LendRemain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lendDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstSubjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.summaryJournalMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Print = new Core.Controls.XButton();
            this.xGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryJournalMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xGroupBox1
            // 
            this.xGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xGroupBox1.Controls.Add(this.Print);
            this.xGroupBox1.Controls.Add(this.btnResetSecond);
            this.xGroupBox1.Controls.Add(this.cbSecondSubject);
            this.xGroupBox1.Controls.Add(this.xLabel3);
            this.xGroupBox1.Controls.Add(this.dtpEnd);
            this.xGroupBox1.Controls.Add(this.dtpStart);
            this.xGroupBox1.Controls.Add(this.xLabel2);
            this.xGroupBox1.Controls.Add(this.xButton1);
            this.xGroupBox1.Controls.Add(this.cbFirstSubject);
            this.xGroupBox1.Controls.Add(this.xLabel1);
            this.xGroupBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.xGroupBox1.Name = "xGroupBox1";
            this.xGroupBox1.Size = new System.Drawing.Size(760, 195);
            this.xGroupBox1.TabIndex = 0;
            this.xGroupBox1.TabStop = false;
            this.xGroupBox1.Text = "查询";
            // 
            // btnResetSecond
            // 
            this.btnResetSecond.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnResetSecond.Location = new System.Drawing.Point(637, 71);
            this.btnResetSecond.Name = "btnResetSecond";
            this.btnResetSecond.Size = new System.Drawing.Size(87, 30);
            this.btnResetSecond.TabIndex = 11;
            this.btnResetSecond.Text = "清空二级";
            this.btnResetSecond.UseVisualStyleBackColor = true;
            this.btnResetSecond.Visible = false;
            this.btnResetSecond.Click += new System.EventHandler(this.btnResetSecond_Click);
            // 
            // cbSecondSubject
            // 
            this.cbSecondSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecondSubject.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSecondSubject.FormattingEnabled = true;
            this.cbSecondSubject.Location = new System.Drawing.Point(111, 73);
            this.cbSecondSubject.Name = "cbSecondSubject";
            this.cbSecondSubject.Size = new System.Drawing.Size(487, 28);
            this.cbSecondSubject.TabIndex = 10;
            this.cbSecondSubject.Visible = false;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel3.Location = new System.Drawing.Point(36, 76);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(69, 20);
            this.xLabel3.TabIndex = 9;
            this.xLabel3.Text = "二级科目";
            this.xLabel3.Visible = false;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpEnd.Location = new System.Drawing.Point(350, 125);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(156, 27);
            this.dtpEnd.TabIndex = 8;
            // 
            // dtpStart
            // 
            this.dtpStart.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStart.Location = new System.Drawing.Point(111, 125);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(156, 27);
            this.dtpStart.TabIndex = 7;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(36, 130);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "起止时间";
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(532, 125);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 2;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // cbFirstSubject
            // 
            this.cbFirstSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirstSubject.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFirstSubject.FormattingEnabled = true;
            this.cbFirstSubject.Location = new System.Drawing.Point(111, 39);
            this.cbFirstSubject.Name = "cbFirstSubject";
            this.cbFirstSubject.Size = new System.Drawing.Size(487, 28);
            this.cbFirstSubject.TabIndex = 1;
            this.cbFirstSubject.SelectedIndexChanged += new System.EventHandler(this.cbFirstSubject_SelectedIndexChanged);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(36, 42);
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
            this.firstSubjectNameDataGridViewTextBoxColumn,
            this.borrowDataGridViewTextBoxColumn,
            this.lendDataGridViewTextBoxColumn,
            this.BorrowRemain,
            this.LendRemain,
            this.Remain,
            this.firstSubjectIdDataGridViewTextBoxColumn});
            this.xDataGrid1.DataSource = this.summaryJournalMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(12, 226);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(760, 224);
            this.xDataGrid1.TabIndex = 1;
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
            // firstSubjectNameDataGridViewTextBoxColumn
            // 
            this.firstSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectName";
            this.firstSubjectNameDataGridViewTextBoxColumn.HeaderText = "一级科目";
            this.firstSubjectNameDataGridViewTextBoxColumn.Name = "firstSubjectNameDataGridViewTextBoxColumn";
            this.firstSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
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
            // firstSubjectIdDataGridViewTextBoxColumn
            // 
            this.firstSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.HeaderText = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.Name = "firstSubjectIdDataGridViewTextBoxColumn";
            this.firstSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.firstSubjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // summaryJournalMdlBindingSource
            // 
            this.summaryJournalMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.SummaryJournalMdl);
            // 
            // Print
            // 
            this.Print.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Print.Location = new System.Drawing.Point(637, 125);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(75, 30);
            this.Print.TabIndex = 12;
            this.Print.Text = "打印";
            this.Print.UseVisualStyleBackColor = true;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // SummaryJournalMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xGroupBox1);
            this.Name = "SummaryJournalMaster";
            this.Text = "总账";
            this.Load += new System.EventHandler(this.SummaryJournalMaster_Load);
            this.xGroupBox1.ResumeLayout(false);
            this.xGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryJournalMdlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Core.Controls.XGroupBox xGroupBox1;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XComboBox cbFirstSubject;
        private Core.Controls.XButton xButton1;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XDateTimePicker dtpEnd;
        private Core.Controls.XDateTimePicker dtpStart;
        private Core.Controls.XButton btnResetSecond;
        private Core.Controls.XComboBox cbSecondSubject;
        private Core.Controls.XLabel xLabel3;
        private System.Windows.Forms.BindingSource summaryJournalMdlBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrowDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lendDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowRemain;
        private System.Windows.Forms.DataGridViewTextBoxColumn LendRemain;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remain;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstSubjectIdDataGridViewTextBoxColumn;
        private Core.Controls.XButton Print;
    }
}
