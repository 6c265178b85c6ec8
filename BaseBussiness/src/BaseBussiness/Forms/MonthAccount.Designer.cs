namespace BaseBussiness.Forms
{
    partial class MonthAccount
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
            this.xButton1 = new Core.Controls.XButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.id1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstSubjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstSubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondSubjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondSubjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Borrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monthAccountMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xButton2 = new Core.Controls.XButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthAccountMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(375, 7);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 9;
            this.xButton1.Text = "打印";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Visible = false;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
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
            this.id1DataGridViewTextBoxColumn,
            this.FirstSubjectId,
            this.FirstSubjectCode,
            this.FirstSubjectName,
            this.SecondSubjectId,
            this.SecondSubjectCode,
            this.SecondSubjectName,
            this.Borrow,
            this.Lend,
            this.Year,
            this.Month});
            this.xDataGrid1.DataSource = this.monthAccountMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(12, 44);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(775, 503);
            this.xDataGrid1.TabIndex = 8;
            // 
            // id1DataGridViewTextBoxColumn
            // 
            this.id1DataGridViewTextBoxColumn.DataPropertyName = "Id1";
            this.id1DataGridViewTextBoxColumn.HeaderText = "Id1";
            this.id1DataGridViewTextBoxColumn.Name = "id1DataGridViewTextBoxColumn";
            this.id1DataGridViewTextBoxColumn.ReadOnly = true;
            this.id1DataGridViewTextBoxColumn.Visible = false;
            // 
            // FirstSubjectId
            // 
            this.FirstSubjectId.DataPropertyName = "FirstSubjectId";
            this.FirstSubjectId.HeaderText = "FirstSubjectId";
            this.FirstSubjectId.Name = "FirstSubjectId";
            this.FirstSubjectId.ReadOnly = true;
            this.FirstSubjectId.Visible = false;
            // 
            // FirstSubjectCode
            // 
            this.FirstSubjectCode.DataPropertyName = "FirstSubjectCode";
            this.FirstSubjectCode.HeaderText = "一级编码";
            this.FirstSubjectCode.Name = "FirstSubjectCode";
            this.FirstSubjectCode.ReadOnly = true;
            // 
            // FirstSubjectName
            // 
            this.FirstSubjectName.DataPropertyName = "FirstSubjectName";
            this.FirstSubjectName.HeaderText = "一级名称";
            this.FirstSubjectName.Name = "FirstSubjectName";
            this.FirstSubjectName.ReadOnly = true;
            // 
            // SecondSubjectId
            // 
            this.SecondSubjectId.DataPropertyName = "SecondSubjectId";
            this.SecondSubjectId.HeaderText = "SecondSubjectId";
            this.SecondSubjectId.Name = "SecondSubjectId";
            this.SecondSubjectId.ReadOnly = true;
            this.SecondSubjectId.Visible = false;
            // 
            // SecondSubjectCode
            // 
            this.SecondSubjectCode.DataPropertyName = "SecondSubjectCode";
            this.SecondSubjectCode.HeaderText = "二级编码";
            this.SecondSubjectCode.Name = "SecondSubjectCode";
            this.SecondSubjectCode.ReadOnly = true;
            // 
            // SecondSubjectName
            // 
            this.SecondSubjectName.DataPropertyName = "SecondSubjectName";
            this.SecondSubjectName.HeaderText = "二级名称";
            this.SecondSubjectName.Name = "SecondSubjectName";
            this.SecondSubjectName.ReadOnly = true;
            // 
            // Borrow
            // 
            this.Borrow.DataPropertyName = "Borrow";
            this.Borrow.HeaderText = "借";
            this.Borrow.Name = "Borrow";
            this.Borrow.ReadOnly = true;
            // 
            // Lend
            // 
            this.Lend.DataPropertyName = "Lend";
            this.Lend.HeaderText = "贷";
            this.Lend.Name = "Lend";
            this.Lend.ReadOnly = true;
            // 
            // Year
            // 
            this.Year.DataPropertyName = "Year";
            this.Year.HeaderText = "Year";
            this.Year.Name = "Year";
            this.Year.ReadOnly = true;
            this.Year.Visible = false;
            // 
            // Month
            // 
            this.Month.DataPropertyName = "Month";
            this.Month.HeaderText = "Month";
            this.Month.Name = "Month";
            this.Month.ReadOnly = true;
            this.Month.Visible = false;
            // 
            // monthAccountMdlBindingSource
            // 
            this.monthAccountMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.MonthAccountMdl);
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.CustomFormat = "yyyy-MM";
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xDateTimePicker1.Location = new System.Drawing.Point(12, 10);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(143, 27);
            this.xDateTimePicker1.TabIndex = 7;
            this.xDateTimePicker1.ValueChanged += new System.EventHandler(this.xDateTimePicker1_ValueChanged);
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(161, 8);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 10;
            this.xButton2.Text = "查询";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click_1);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(12, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(775, 503);
            this.panel1.TabIndex = 11;
            // 
            // MonthAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 559);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "MonthAccount";
            this.Text = "MonthAccount";
            this.Load += new System.EventHandler(this.MonthAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthAccountMdlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Core.Controls.XButton xButton1;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSubjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSubjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondSubjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondSubjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondSubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Borrow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lend;
        private System.Windows.Forms.DataGridViewTextBoxColumn Year;
        private System.Windows.Forms.DataGridViewTextBoxColumn Month;
        private System.Windows.Forms.BindingSource monthAccountMdlBindingSource;
        private Core.Controls.XButton xButton2;
        private System.Windows.Forms.Panel panel1;
    }
}
