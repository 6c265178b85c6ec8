/*
 * Shows daily debit and credit totals per account for the date in xDateTimePicker1, which drives
 * every action on the form. Load runs a first query, and each picker change runs DataBind again.
 * The print button copies the visible grid rows into Day objects and hands them to a report viewer
 * together with a formatted date. The hidden button calls SettleCtrl.MakeDayAccount for the picked
 * date, and the third button opens DayAccount1 modally.
 */
namespace BaseBussiness.Forms
{
    using BaseBussiness.Ctrl;
    using BaseBussiness.Mdl;
    using Core.Framework;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Convert = System.Convert;

    /// <summary>
    /// Daily ledger form. The grid lists debit and credit totals per first- and second-level
    /// account for the picked date.
    /// </summary>
    public class DayAccount : Form
    {
        private Core.Controls.XButton xButton1;
        private Core.Controls.XDataGrid xDataGrid1;
        private Core.Controls.XDateTimePicker xDateTimePicker1;
        /// <summary>
        /// Starts hidden in InitializeComponent, so its click handler runs only once the button is
        /// made visible.
        /// </summary>
        private Core.Controls.XButton xButton2;
        /// <summary>
        /// AutoGenerateColumns is false, so whatever DataBind assigns must expose properties
        /// matching each column's DataPropertyName for cells to fill.
        /// </summary>
        private BindingSource dayAccountMdlBindingSource;
        private DataGridViewTextBoxColumn Id1;
        private DataGridViewTextBoxColumn FirstSubjectId;
        private DataGridViewTextBoxColumn FirstSubjectCode;
        private DataGridViewTextBoxColumn FirstSubjectName;
        private DataGridViewTextBoxColumn SecondSubjectId;
        private DataGridViewTextBoxColumn SecondSubjectCode;
        private DataGridViewTextBoxColumn SecondSubjectName;
        private DataGridViewTextBoxColumn Borrow;
        private DataGridViewTextBoxColumn Lend;
        private DataGridViewTextBoxColumn Year;
        private DataGridViewTextBoxColumn Month;
        private DataGridViewTextBoxColumn Day;
        private Core.Controls.XButton xButton3;
        private System.ComponentModel.IContainer components = null;

        public DayAccount()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Replaces the design-time binding source with the service result. Only year, month and
        /// day are sent, so the picker's time of day never changes the query.
        /// </summary>
        private void DataBind()
        {
            // Each call makes a fresh service request and discards the previous grid contents.
            this.xDataGrid1.DataSource = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IDayAccountServlet>("DayAccount").QueryByDay(Session.ConnCode, this.xDateTimePicker1.Value.Year, this.xDateTimePicker1.Value.Month, this.xDateTimePicker1.Value.Day);
        }

        /// <summary>
        /// The first query uses the picker's initial value. Assigning the server time then raises
        /// ValueChanged if it differs, which queries again.
        /// </summary>
        private void DayAccount_Load(object sender, EventArgs e)
        {
            this.DataBind();
            this.xDateTimePicker1.Value = Session.ServerTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values set here are the keys xButton1_Click reads through row.Cells, so
        /// renaming a column breaks printing. The Id, Year, Month and Day columns are hidden but
        /// still bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xButton1 = new Core.Controls.XButton();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.Id1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Day = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dayAccountMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xButton2 = new Core.Controls.XButton();
            this.xButton3 = new Core.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayAccountMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(161, 12);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 5;
            this.xButton1.Text = "打印";
            this.xButton1.UseVisualStyleBackColor = true;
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
            this.Id1,
            this.FirstSubjectId,
            this.FirstSubjectCode,
            this.FirstSubjectName,
            this.SecondSubjectId,
            this.SecondSubjectCode,
            this.SecondSubjectName,
            this.Borrow,
            this.Lend,
            this.Year,
            this.Month,
            this.Day});
            this.xDataGrid1.DataSource = this.dayAccountMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(12, 45);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(775, 503);
            this.xDataGrid1.TabIndex = 4;
            // 
            // Id1
            // 
            this.Id1.DataPropertyName = "Id1";
            this.Id1.HeaderText = "Id1";
            this.Id1.Name = "Id1";
            this.Id1.ReadOnly = true;
            this.Id1.Visible = false;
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
            // Day
            // 
            this.Day.DataPropertyName = "Day";
            this.Day.HeaderText = "Day";
            this.Day.Name = "Day";
            this.Day.ReadOnly = true;
            this.Day.Visible = false;
            // 
            // dayAccountMdlBindingSource
            // 
            this.dayAccountMdlBindingSource.DataSource = typeof(com.calvelia.basebusiness.model.DayAccountMdl);
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(12, 12);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(143, 27);
            this.xDateTimePicker1.TabIndex = 3;
            this.xDateTimePicker1.ValueChanged += new System.EventHandler(this.xDateTimePicker1_ValueChanged);
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(242, 12);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 6;
            this.xButton2.Text = "生成";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Visible = false;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click);
            // 
            // xButton3
            // 
            this.xButton3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton3.Location = new System.Drawing.Point(323, 12);
            this.xButton3.Name = "xButton3";
            this.xButton3.Size = new System.Drawing.Size(75, 30);
            this.xButton3.TabIndex = 7;
            this.xButton3.Text = "新报表";
            this.xButton3.UseVisualStyleBackColor = true;
            this.xButton3.Click += new System.EventHandler(this.xButton3_Click);
            // 
            // DayAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 559);
            this.Controls.Add(this.xButton3);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Name = "DayAccount";
            this.Text = "DayAccount";
            this.Load += new System.EventHandler(this.DayAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayAccountMdlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }



        /// <summary>
        /// Code and name cells must hold values or ToString throws. Empty debit or credit cells
        /// become 0 through Convert.ToDecimal.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            using (PrintForm form = new PrintForm())
            {
                List<Day> list = new List<Day>();
                // AllowUserToAddRows is false, so there is no empty new-row placeholder among
                // these rows.
                foreach (DataGridViewRow row in this.xDataGrid1.Rows)
                {
                    list.Add(new Day(row.Cells["FirstSubjectCode"].Value.ToString(), row.Cells["FirstSubjectName"].Value.ToString(), row.Cells["SecondSubjectCode"].Value.ToString(), row.Cells["SecondSubjectName"].Value.ToString(), Convert.ToDecimal(row.Cells["Borrow"].Value), Convert.ToDecimal(row.Cells["Lend"].Value)));
                }
                // "DataSet1" and the "date" parameter must match names declared in Day.rdlc.
                form.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", list));
                // A relative path, resolved against the process working directory.
                form.Report.ReportPath = "Rdlc\\Day.rdlc";
                // Parts have no leading zeros: month 3, day 5 prints as "3月5日".
                Microsoft.Reporting.WinForms.ReportParameter[] paramArray1 = new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("date", this.xDateTimePicker1.Value.Year + "年" + this.xDateTimePicker1.Value.Month + "月" + this.xDateTimePicker1.Value.Day + "日") };
                // Called after ReportPath is set, so the "date" parameter can be matched against
                // the loaded report definition.
                form.Report.SetParameters(paramArray1);
                form.RefreshReport();
                // Blocks until the preview closes, after which the using block disposes the form.
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Generation runs only while the grid is empty. The grid reloads only when the service
        /// reports a positive count.
        /// </summary>
        private void xButton2_Click(object sender, EventArgs e)
        {
            // With adding rows disabled, a count of zero means the last query returned no items.
            if (this.xDataGrid1.Rows.Count > 0)
            {
            }
            else
            {
                // The full picker value is passed, time of day included, unlike DataBind, which
                // sends only year, month and day.
                int num = SettleCtrl.MakeDayAccount(this.xDateTimePicker1.Value);
                if (num > 0)
                {
                    this.DataBind();
                }
            }
        }

        private void xButton3_Click(object sender, EventArgs e)
        {
            // Opens independently of this form's picked date and blocks until closed.
            using (DayAccount1 account = new DayAccount1())
            {
                account.ShowDialog();
            }
        }

        /// <summary>
        /// Any change, even of time alone, queries the service again.
        /// </summary>
        private void xDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Also fires when DayAccount_Load assigns the server time.
            this.DataBind();
        }
    }
}
