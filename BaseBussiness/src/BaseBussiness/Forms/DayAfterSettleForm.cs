/*
 * A Windows Forms dialog that shows plan-business rows in a read-only grid and prints a
 * day-settlement report page for each entry in daySettleSource. DaySettle_Click walks
 * daySettleSource in order and builds one report parameter set per entry. Each set combines the
 * picker's date, the session's company and operator, a bracketed first-subject code with its name,
 * and an "n/total" page label. Each page opens in its own modal PrintForm, and the loop waits for
 * that dialog to close before the next page. The skip handler removes every row of the shared
 * source list that carries the selected row's EventId, then rebinds the grid. The grid gets its
 * columns from DataPropertyName mappings onto PlanBusinessMdl properties rather than generating
 * them.
 */
namespace BaseBussiness.Forms
{
    using BaseBussiness;
    using BaseBussiness.Ctrl;
    using BaseBussiness.Model;
    using BaseBussiness.Mdl;
    using Core;
    using Core.Controls;
    using Core.Framework;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using Convert = System.Convert;

    public class DayAfterSettleForm : Form
    {
        private BindingSource planBusinessMdlBindingSource;
        private XButton xButton1;
        private XButton xButton2;
        private XDataGrid xDataGrid1;
        private XDateTimePicker xDateTimePicker1;
        /// <summary>
        /// The list the skip handler edits in place and rebinds to the grid, so removals build up
        /// across clicks for as long as the form is open.
        /// </summary>
        private System.Collections.Generic.List<PlanBusinessMdl> source;
        private XButton xButton3;
        /// <summary>
        /// Starts as an empty list, so the settlement loop runs zero times rather than failing on
        /// null; each entry becomes one printed page, and its Count is the page total.
        /// </summary>
        private List<DaySettleMdl> daySettleSource = new List<DaySettleMdl>();
        private XButton DaySettle;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn abstractMemoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn borrowDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lendDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn secondSubjectIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn firstSubjectIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn firstSubjectNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn secondSubjectNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn EventId;
        /// <summary>
        /// Owns the BindingSource created in InitializeComponent, so disposing it in Dispose also
        /// releases the binding.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DayAfterSettleForm ()
        {
            this.InitializeComponent ();
        }

        private void xButton1_Click ( object sender , EventArgs e )
        {
        }

        private bool GetIsCash ( int eventId , int firstSubjectId , List<PlanBusinessMdl> list )
        {

            return true;
        }

        private void PlanBusinessForm_Load ( object sender , EventArgs e )
        {
        }

        private void xButton2_Click ( object sender , EventArgs e )
        {
        }

        /// <summary>
        /// Removes every plan-business row that shares the selected row's event, not only the
        /// selected row.
        /// </summary>
        private void xButton3_Click ( object sender , EventArgs e )
        {
            // MultiSelect is false and SelectionMode is FullRowSelect, so SelectedRows holds at
            // most one row and index 0 is that row.
            if(xDataGrid1.SelectedRows.Count>0)
            {
                // Looks the cell up by the column Name "EventId". Convert.ToInt32 turns a null
                // cell value into 0, so such a row would remove the events numbered 0.
                int eventId=Convert.ToInt32( this.xDataGrid1.SelectedRows[0].Cells["EventId"].Value);
                // Matches are collected first and removed in a second loop, because removing from
                // a List while a foreach enumerates it throws InvalidOperationException. Example:
                // with source EventIds [5, 7, 5] and a selected row of 5, list gets two rows and
                // source is left with [7].
                List<PlanBusinessMdl> list = new List<PlanBusinessMdl>();
                foreach(PlanBusinessMdl mdl in source)
                {
                    if (mdl.EventId == eventId)
                    {
                        list.Add (mdl);
                    }
                }
                foreach(PlanBusinessMdl mdl in list)
                {
                    source.Remove (mdl);
                }
                // Clearing DataSource first forces the grid to rebind, since assigning the same
                // list reference again would not refresh the rows. From here on the grid binds to
                // the list directly instead of the designer's BindingSource, and the declared
                // columns remain because AutoGenerateColumns is false.
                this.xDataGrid1.DataSource = null;
                this.xDataGrid1.DataSource = source;
            }
        }

        /// <summary>
        /// Prints one settlement page per daySettleSource entry, each page in its own modal dialog.
        /// </summary>
        private void DaySettle_Click ( object sender , EventArgs e )
        {
            // A one-based page counter. With three entries the labels come out as "1/3", "2/3" and
            // "3/3".
            int i = 1;
            foreach (DaySettleMdl mdl in daySettleSource)
            {
                // GetFirstSubjectsById returns a row whose "code" field is read with
                // Field<string>. Example: code "101" and FirstSubjectName "Bank" give "[101]Bank".
                // A null row here throws before the page is built.
                string firstSubjectName = "[" + BaseBussiness.Ctrl.FirstSubjectCtrl.GetFirstSubjectsById (mdl.FirstSubjectId).Field<string>("code") + "]" + mdl.FirstSubjectName;
                // The label is formed before i is incremented, so the first page reads 1 and not
                // 2.
                string page = i + "/" + daySettleSource.Count;
                i++;
                // A fresh PrintForm for each page keeps report state from carrying over between
                // entries.
                PrintForm form = new PrintForm ();
                try
                {
                    // A relative path, so it is resolved against the process working directory,
                    // not the executable's folder.
                    form.Report.ReportPath = "Rdlc\\DaySettlePage.rdlc";
                    // Every name here must match a parameter declared in the rdlc; the report
                    // viewer rejects unknown names when SetParameters runs. The date and the
                    // numbers are formatted with the current culture.
                    List<ReportParameter> reportParamList = new List<ReportParameter>
                    {
                        new ReportParameter("date", this.xDateTimePicker1.Value.ToShortDateString()),
                        new ReportParameter("companyName", Session.CompanyName),
                        new ReportParameter("operCode", Session.OperCode),
                        new ReportParameter("firstSubjectName", firstSubjectName),
                        new ReportParameter("borrowCashNum", mdl.BorrowCashNum.ToString()),
                        new ReportParameter("borrowCashSum", mdl.BorrowCashSum.ToString()),
                        new ReportParameter("borrowMoveNum", mdl.BorrowMoveNum.ToString()),
                        new ReportParameter("borrowMoveSum", mdl.BorrowMoveSum.ToString()),
                        new ReportParameter("lendCashNum", mdl.LendCashNum.ToString()),
                        new ReportParameter("lendCashSum", mdl.LendCashSum.ToString()),
                        new ReportParameter("lendMoveNum", mdl.LendMoveNum.ToString()),
                        new ReportParameter("lendMoveSum", mdl.LendMoveSum.ToString()),
                        new ReportParameter("borrowNum", mdl.BorrowNum.ToString()),
                        new ReportParameter("borrowSum", mdl.BorrowSum.ToString()),
                        new ReportParameter("lendNum", mdl.LendNum.ToString()),
                        new ReportParameter("lendSum", mdl.LendSum.ToString()),
                        new ReportParameter("page", page)
                    };
                    // Parameters are applied before RefreshReport so the rendered page uses this
                    // entry's values.
                    form.Report.SetParameters(reportParamList.ToArray());
                    form.RefreshReport();
                    // Blocks until the user closes the dialog, which gives the sequential
                    // one-page-at-a-time flow.
                    form.ShowDialog();
                }
                finally
                {
                    // The finally block disposes the dialog after it closes or after an exception.
                    // An exception still propagates, however, so the remaining pages are not
                    // printed.
                    if (form != null)
                    {
                        form.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer container and, through it, the BindingSource; child controls are
        /// disposed by base.Dispose.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
        /// setup so the grid and binding source apply their properties as one batch.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new Container();
            this.xDateTimePicker1 = new XDateTimePicker();
            this.xButton1 = new XButton();
            this.xDataGrid1 = new XDataGrid();
            this.nameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.abstractMemoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.borrowDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.lendDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.secondSubjectIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.firstSubjectIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.firstSubjectNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.secondSubjectNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.EventId = new DataGridViewTextBoxColumn();
            // Created with the components container so that it is disposed together with the form.
            this.planBusinessMdlBindingSource = new BindingSource(this.components);
            this.xButton2 = new XButton();
            this.xButton3 = new XButton();
            this.DaySettle = new XButton();
            ((ISupportInitialize)this.xDataGrid1).BeginInit();
            ((ISupportInitialize)this.planBusinessMdlBindingSource).BeginInit();
            base.SuspendLayout();
            this.xDateTimePicker1.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xDateTimePicker1.Location = new Point(12, 10);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new Size(0x91, 0x1b);
            this.xDateTimePicker1.TabIndex = 0;
            this.xButton1.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xButton1.Location = new Point(0xa3, 8);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new Size(0x4b, 30);
            this.xButton1.TabIndex = 1;
            this.xButton1.Text = "查询";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new EventHandler(this.xButton1_Click);
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            // With auto-generation off, only the nine columns added below appear, whatever
            // properties the bound model exposes.
            this.xDataGrid1.AutoGenerateColumns = false;
            this.xDataGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column display order follows this array; each column reads its value from the model
            // property named in its DataPropertyName.
            this.xDataGrid1.Columns.AddRange(new DataGridViewColumn[] { this.nameDataGridViewTextBoxColumn, this.abstractMemoDataGridViewTextBoxColumn, this.borrowDataGridViewTextBoxColumn, this.lendDataGridViewTextBoxColumn, this.secondSubjectIdDataGridViewTextBoxColumn, this.firstSubjectIdDataGridViewTextBoxColumn, this.firstSubjectNameDataGridViewTextBoxColumn, this.secondSubjectNameDataGridViewTextBoxColumn, this.EventId });
            this.xDataGrid1.DataSource = this.planBusinessMdlBindingSource;
            this.xDataGrid1.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xDataGrid1.Location = new Point(12, 0x2c);
            this.xDataGrid1.MultiSelect = false;
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 0x17;
            this.xDataGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new Size(0x2ed, 0x1b0);
            this.xDataGrid1.TabIndex = 2;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "名称";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.abstractMemoDataGridViewTextBoxColumn.DataPropertyName = "AbstractMemo";
            this.abstractMemoDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.abstractMemoDataGridViewTextBoxColumn.Name = "abstractMemoDataGridViewTextBoxColumn";
            this.abstractMemoDataGridViewTextBoxColumn.ReadOnly = true;
            this.borrowDataGridViewTextBoxColumn.DataPropertyName = "Borrow";
            this.borrowDataGridViewTextBoxColumn.HeaderText = "借";
            this.borrowDataGridViewTextBoxColumn.Name = "borrowDataGridViewTextBoxColumn";
            this.borrowDataGridViewTextBoxColumn.ReadOnly = true;
            this.lendDataGridViewTextBoxColumn.DataPropertyName = "Lend";
            this.lendDataGridViewTextBoxColumn.HeaderText = "贷";
            this.lendDataGridViewTextBoxColumn.Name = "lendDataGridViewTextBoxColumn";
            this.lendDataGridViewTextBoxColumn.ReadOnly = true;
            // The subject-id columns are bound but hidden, so their values stay available per row
            // without being shown.
            this.secondSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.HeaderText = "SecondSubjectId";
            this.secondSubjectIdDataGridViewTextBoxColumn.Name = "secondSubjectIdDataGridViewTextBoxColumn";
            this.secondSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.secondSubjectIdDataGridViewTextBoxColumn.Visible = false;
            this.firstSubjectIdDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.HeaderText = "FirstSubjectId";
            this.firstSubjectIdDataGridViewTextBoxColumn.Name = "firstSubjectIdDataGridViewTextBoxColumn";
            this.firstSubjectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.firstSubjectIdDataGridViewTextBoxColumn.Visible = false;
            this.firstSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "FirstSubjectName";
            this.firstSubjectNameDataGridViewTextBoxColumn.HeaderText = "一级科目";
            this.firstSubjectNameDataGridViewTextBoxColumn.Name = "firstSubjectNameDataGridViewTextBoxColumn";
            this.firstSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.secondSubjectNameDataGridViewTextBoxColumn.DataPropertyName = "SecondSubjectName";
            this.secondSubjectNameDataGridViewTextBoxColumn.HeaderText = "二级科目";
            this.secondSubjectNameDataGridViewTextBoxColumn.Name = "secondSubjectNameDataGridViewTextBoxColumn";
            this.secondSubjectNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.EventId.DataPropertyName = "EventId";
            this.EventId.HeaderText = "事件编号";
            // The column Name, not the header, is the key used by Cells["EventId"] in
            // xButton3_Click; renaming it breaks that lookup.
            this.EventId.Name = "EventId";
            this.EventId.ReadOnly = true;
            // Binding to the type gives the grid PlanBusinessMdl's property schema with no rows
            // until real data is assigned.
            this.planBusinessMdlBindingSource.DataSource = typeof(PlanBusinessMdl);
            this.xButton2.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xButton2.Location = new Point(0x144, 8);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new Size(0x4b, 30);
            this.xButton2.TabIndex = 3;
            this.xButton2.Text = "打印";
            this.xButton2.UseVisualStyleBackColor = true;
            // Starts hidden, as does xButton3 below, so neither button's action is reachable from
            // this layout as it stands.
            this.xButton2.Visible = false;
            this.xButton2.Click += new EventHandler(this.xButton2_Click);
            this.xButton3.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xButton3.Location = new Point(0x195, 8);
            this.xButton3.Name = "xButton3";
            this.xButton3.Size = new Size(0x4b, 30);
            this.xButton3.TabIndex = 4;
            this.xButton3.Text = "跳过";
            this.xButton3.UseVisualStyleBackColor = true;
            this.xButton3.Visible = false;
            this.xButton3.Click += new EventHandler(this.xButton3_Click);
            this.DaySettle.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.DaySettle.Location = new Point(0xf4, 8);
            this.DaySettle.Name = "DaySettle";
            this.DaySettle.Size = new Size(0x4b, 30);
            this.DaySettle.TabIndex = 5;
            this.DaySettle.Text = "日结单";
            this.DaySettle.UseVisualStyleBackColor = true;
            // Only DaySettle and the hidden buttons carry handlers that do work in this form.
            this.DaySettle.Click += new EventHandler(this.DaySettle_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(773, 488);
            base.Controls.Add(this.DaySettle);
            base.Controls.Add(this.xButton3);
            base.Controls.Add(this.xButton2);
            base.Controls.Add(this.xDataGrid1);
            base.Controls.Add(this.xButton1);
            base.Controls.Add(this.xDateTimePicker1);
            base.Name = "DayAfterSettleForm";
            this.Text = "PlanBusinessForm";
            base.Load += new EventHandler(this.PlanBusinessForm_Load);
            ((ISupportInitialize)this.xDataGrid1).EndInit();
            ((ISupportInitialize)this.planBusinessMdlBindingSource).EndInit();
            // Layout resumes without an immediate pass; the form lays itself out when it is shown.
            base.ResumeLayout(false);
        }
    }
}
