/*
 * Shows yearly debit and credit totals per account for the year in the number box, and builds the
 * yearly report from them. When the form loads, the server year is put into the box, and each text
 * change of the box reloads the grid through DataBind. The visible query button reads the
 * per-account yearly list from the service and merges it with the grid amounts by second-level
 * code. It then applies renamed account names from Session, drops all-zero rows, inserts one
 * subtotal row per top-level code and totals the detail rows. The finished report form is docked
 * inside panel1, over the grid. Two hidden buttons either open the older report in a dialog or
 * generate the yearly summary while the grid is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseBussiness.Mdl;
using BaseBussiness.Ctrl;
using con = com.calvelia.basebusiness;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// Yearly ledger screen: the box holds the year, the grid shows each account's yearly debit and
    /// credit totals, and the buttons generate the summary or build the reports.
    /// </summary>
    public class YearAccount : Form
    {
        /// <summary>
        /// Hidden at design time. Its click builds the year.rdlc report and shows it as a modal
        /// dialog.
        /// </summary>
        private Core.Controls.XButton xButton1;
        private Core.Controls.XDataGrid xDataGrid1;
        /// <summary>
        /// Holds the year. Its Value goes into every service call and into the report's time
        /// parameter, and its TextChanged event reloads the grid.
        /// </summary>
        private Core.Controls.XNumberBox xNumberBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSubjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSubjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstSubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondSubjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondSubjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondSubjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Borrow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lend;
        private System.Windows.Forms.DataGridViewTextBoxColumn Year;
        /// <summary>
        /// Gives the designer only the column schema of YearAccountMdl. DataBind later assigns the
        /// service result straight to the grid, so the grid stops using this source after the first
        /// query.
        /// </summary>
        private System.Windows.Forms.BindingSource yearAccountMdlBindingSource;
        private Core.Controls.XButton xButton2;
        private Core.Controls.XButton xButton3;
        /// <summary>
        /// Covers nearly the same bounds as the grid. The query button places the report form in
        /// it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because AutoGenerateColumns is false, each column's DataPropertyName must match a
        /// property of the object the service returns, or that column stays blank.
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
            this.yearAccountMdlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xNumberBox1 = new Core.Controls.XNumberBox();
            this.xButton2 = new Core.Controls.XButton();
            this.xButton3 = new Core.Controls.XButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearAccountMdlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton1.Location = new System.Drawing.Point(327, 10);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 12;
            this.xButton1.Text = "打印";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Visible = false;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.Year});
            this.xDataGrid1.DataSource = this.yearAccountMdlBindingSource;
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xDataGrid1.Location = new System.Drawing.Point(12, 47);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(775, 503);
            this.xDataGrid1.TabIndex = 11;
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
            // yearAccountMdlBindingSource
            // 
            this.yearAccountMdlBindingSource.DataSource = typeof(con.model.YearAccountMdl);
            // 
            // xNumberBox1
            // 
            this.xNumberBox1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xNumberBox1.Location = new System.Drawing.Point(12, 13);
            this.xNumberBox1.Name = "xNumberBox1";
            this.xNumberBox1.Size = new System.Drawing.Size(66, 27);
            this.xNumberBox1.TabIndex = 14;
            this.xNumberBox1.Text = "0";
            this.xNumberBox1.Value = 0;
            this.xNumberBox1.TextChanged += new System.EventHandler(this.xNumberBox1_TextChanged);
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton2.Location = new System.Drawing.Point(84, 10);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 15;
            this.xButton2.Text = "查询";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButton2_Click_1);
            // 
            // xButton3
            // 
            this.xButton3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xButton3.Location = new System.Drawing.Point(246, 10);
            this.xButton3.Name = "xButton3";
            this.xButton3.Size = new System.Drawing.Size(75, 30);
            this.xButton3.TabIndex = 16;
            this.xButton3.Text = "xButton3";
            this.xButton3.UseVisualStyleBackColor = true;
            this.xButton3.Visible = false;
            this.xButton3.Click += new System.EventHandler(this.xButton3_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Location = new System.Drawing.Point(13, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(774, 503);
            this.panel1.TabIndex = 17;
            // 
            // YearAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 560);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xButton3);
            this.Controls.Add(this.xButton2);
            this.Controls.Add(this.xNumberBox1);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.xDataGrid1);
            this.Name = "YearAccount";
            this.Text = "YearAccount";
            this.Load += new System.EventHandler(this.YearAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearAccountMdlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public YearAccount()
        {
            InitializeComponent();
        }
        //表格基本绑定
        private void xNumberBox1_TextChanged(object sender, EventArgs e)
        {
            DataBind();
        }
        /// <summary>
        /// This replaces the designer's binding source with the service result for the year now in
        /// the box. Every text change of the box runs this query again.
        /// </summary>
        private void DataBind()
        {
            // Session.ConnCode selects the connection. If the service returns no rows, the grid is
            // empty, which is the condition the summary button checks before generating.
            xDataGrid1.DataSource = ServiceUtil.GetService<con.contract.IYearAccountServlet>("YearAccount").Query(Session.ConnCode, xNumberBox1.Value);
        }
        /// <summary>
        /// Gives the box a starting year, taken from the server's clock rather than the local one.
        /// </summary>
        private void YearAccount_Load(object sender, EventArgs e)
        {
            xNumberBox1.Value = Session.ServerTime.Year;
        }

        private void xButton2_Click(object sender, EventArgs e)
        {
            if (xDataGrid1.Rows.Count > 0) { return; }
            int r = ServiceUtil.GetService<con.contract.IYearAccountServlet>("YearAccount").MakeYearAccount(Session.ConnCode,this. xNumberBox1.Value);
            if (r > 0)
            {
                DataBind();
            }
        }
        /// <summary>
        /// Builds the older year.rdlc report. It uses the queried account names as they are, with
        /// no rename lookup. It keeps zero rows and adds no subtotals. The using block disposes the
        /// dialog after it closes.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e) {
            MessageBox.Show("已于2014年7月21日后使用新报表格式，如果新报表结果有问题再使用旧报表");
            using (PrintForm f = new PrintForm()) {
                List<Month> liMonth = new List<Month>();
                //二级科目列表
                List<con.model.YearAccountsMdl> list = ServiceUtil.GetService<con.contract.IYearAccountServlet>("YearAccount").QueryYears(Session.ConnCode, xNumberBox1.Value);
                foreach (var l in list) {
                    Decimal borrow = 0; Decimal lend = 0;
                    foreach (DataGridViewRow d in xDataGrid1.Rows) {
                        if (d.Cells["SecondSubjectCode"].Value.ToString().Equals(l.SecondSubjectCode.ToString())) {
                            borrow = Convert.ToDecimal(d.Cells["Borrow"].Value);
                            lend = Convert.ToDecimal(d.Cells["Lend"].Value);
                            break;
                        }
                    }
                    // Detail row: the grid amounts come first, then the queried yearly amounts.
                    // This call passes no closing flag.
                    liMonth.Add(new Month(l.FirstSubjectCode.ToString(), l.FirstSubjectName.ToString(), l.SecondSubjectCode.ToString(),
                        l.SecondSubjectName.ToString(), borrow, lend, Convert.ToDecimal(l.Borrow), Convert.ToDecimal(l.Lend)));
                }
                // "Years" must match the dataset name in year.rdlc.
                f.Report.DataSources.Add(new ReportDataSource("Years", liMonth));
                f.Report.ReportPath = @"Rdlc\year.rdlc";
                // The time parameter is the year number followed by the 年 character.
                ReportParameter[] p = new ReportParameter[] { new ReportParameter("time", xNumberBox1.Value + "年") };
                f.Report.SetParameters(p);
                f.RefreshReport();
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Builds the Year2.rdlc report in three passes. The first pass makes one detail row per
        /// queried account, with names after any renames, and drops all-zero rows. The second pass
        /// places the subtotal rows. The third pass adds up the overall totals. The report reflects
        /// the grid as it is now, so the grid should be loaded for the same year first.
        /// </summary>
        private void xButton2_Click_1(object sender, EventArgs e) {
            // Not disposed here, because the form must outlive this handler while it is shown
            // inside panel1.
            PrintForm f = new PrintForm();
            List<Month> liMonth = new List<Month>();
            //二级科目列表
            List<con.model.YearAccountsMdl> list = ServiceUtil.GetService<con.contract.IYearAccountServlet>("YearAccount").QueryYears(Session.ConnCode, xNumberBox1.Value);
            foreach (var l in list) {
                Decimal borrow = 0; Decimal lend = 0;
                // The grid amounts are found by matching on the second-level code, and the first
                // match wins. If no row matches, for example when the grid is empty for this year,
                // both amounts stay 0.
                foreach (DataGridViewRow d in xDataGrid1.Rows) {
                    if (d.Cells["SecondSubjectCode"].Value.ToString().Equals(l.SecondSubjectCode.ToString())) {
                        borrow = Convert.ToDecimal(d.Cells["Borrow"].Value);
                        lend = Convert.ToDecimal(d.Cells["Lend"].Value);
                        break;
                    }
                }
                // The rename check for the top-level name needs its id, which is looked up through
                // the second-level account.
                int firstSubjectId = SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(l.SecondSubjectId).Field<int>("first_subject_id");
                string firstSubjectName;
                if (Session.IsFirstSubjectRename(Convert.ToInt32(firstSubjectId))) {
                    //如果更改过科目名称，则将一级科目名称置为用户改变过的名称
                    firstSubjectName = Session.GetNameOfFirstSubjectRename(Convert.ToInt32(firstSubjectId));
                } else {
                    firstSubjectName = l.FirstSubjectName;
                }
                string secondSubjectName;
                if (Session.IsSecondSubjectRename(Convert.ToInt32(l.SecondSubjectId))) {
                    //如果更改过科目名称，则将二级科目名称置为用户改变过的名称
                    secondSubjectName = Session.GetNameOfSecondSubjectRename(Convert.ToInt32(l.SecondSubjectId));
                } else {
                    secondSubjectName = l.SecondSubjectName;
                }
                // Same argument order as in the older report. The trailing true marks this as a
                // detail row.
                liMonth.Add(new Month(l.FirstSubjectCode.ToString(), firstSubjectName, l.SecondSubjectCode.ToString(),
                    secondSubjectName, borrow, lend, Convert.ToDecimal(l.Borrow), Convert.ToDecimal(l.Lend), true));
                
                // An account whose six figures are all zero is left out of the report. This
                // happens before grouping, so it adds nothing to any subtotal and never alone
                // makes a group.
                Month month = liMonth.Last();
                if (month.LastBorrowRemain == 0 && month.LastLendRemain == 0 && month.Borrow == 0 && month.Lend == 0 &&
                    month.AllBorrowRemain == 0 && month.AllLendRemain == 0) {
                    liMonth.Remove(month);
                }
            }
            // Output order for the report: subtotal rows followed by their detail rows.
            List<Month> liMonth2 = new List<Month>();
            // The overall totals add only detail rows, never subtotal rows, so nothing is counted
            // twice.
            decimal sumLastBorrowRemain = 0; decimal sumLastLendRemain = 0; decimal sumBorrow = 0; decimal sumLend = 0;
            decimal sumAllBorrowRemain = 0; decimal sumAllLendRemain = 0;
            foreach (var a1 in liMonth) {
                Month month = a1;

                // Each top-level code gets one subtotal row, placed just before its first detail
                // row, and detail rows keep their order. So codes A, A, B give [A subtotal, A1,
                // A2, B subtotal, B1]. If a code's rows are not adjacent, its later rows come
                // after other groups and get no second subtotal.
                bool isIn = false;
                //检查是否已处理
                foreach (var l in liMonth2) {
                    if (l.FirstSubjectCode.Equals(month.FirstSubjectCode)) {
                        isIn = true;
                        break;
                    }
                }

                // The subtotal sums over the whole detail list, not just the adjacent rows. For
                // codes A (Borrow 10), B (5), A (3), the output is [A subtotal 13, A, B subtotal
                // 5, B, A], so A's later row is included in its subtotal even though it prints
                // after group B.
                if (!isIn) {
                    decimal borrow = 0; decimal lend = 0; decimal allBorrow = 0; decimal allLend = 0;
                    foreach (var l in liMonth) {
                        if (l.FirstSubjectCode.Equals(month.FirstSubjectCode)) {
                            borrow += l.Borrow;
                            lend += l.Lend;
                            allBorrow += l.AllBorrow;
                            allLend += l.AllLend;
                        }
                    }
                    // The group's Borrow/Lend sums go in the same argument slots as the grid
                    // amounts of a detail row, and its AllBorrow/AllLend sums go in the slots of
                    // the queried yearly amounts. The closing flag is false here and true for
                    // detail rows.
                    Month month1 = new Month(month.FirstSubjectCode, month.FirstSubjectName,
                        string.Empty, string.Empty, borrow, lend, 
                        allBorrow, allLend, false);
                    liMonth2.Add(month1);
                }
                liMonth2.Add(month);
                sumLastBorrowRemain += month.LastBorrowRemain;
                sumLastLendRemain += month.LastLendRemain;
                sumBorrow += month.Borrow;
                sumLend += month.Lend;
                sumAllBorrowRemain += month.AllBorrowRemain;
                sumAllLendRemain += month.AllLendRemain;
            }
            // "Months" and every parameter name below must match the names declared in Year2.rdlc.
            // The totals are passed as strings.
            f.Report.DataSources.Add(new ReportDataSource("Months", liMonth2));
            // The path is relative, so it is resolved against the process's current directory, not
            // the form.
            f.Report.ReportPath = @"Rdlc\Year2.rdlc";
            ReportParameter[] p = new ReportParameter[] { new ReportParameter("time", xNumberBox1.Value + "年"),
                    new ReportParameter("CompanyName",Core.Framework.Session.CompanyName),
                    new ReportParameter("lastBorrowRemain",sumLastBorrowRemain.ToString()),
                    new ReportParameter("lastLendRemain",sumLastLendRemain.ToString()),
                    new ReportParameter("borrow",sumBorrow.ToString()),
                    new ReportParameter("lend",sumLend.ToString()),
                    new ReportParameter("allBorrowRemain",sumAllBorrowRemain.ToString()),
                    new ReportParameter("allLendRemain",sumAllLendRemain.ToString())
                    ,};
            f.Report.SetParameters(p);
            f.RefreshReport();

            // The report form is embedded in panel1 instead of opened as a dialog. panel1 is added
            // to Controls first, so it sits in front of the grid it overlaps. Clearing it replaces
            // any earlier report.
            f.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before a Form can be added to another control's Controls
            // collection.
            f.TopLevel = false;
            f.Dock = DockStyle.Fill;
            panel1.Controls.Clear();
            panel1.Controls.Add(f);
            f.Show();
            
        }
        private void xButton3_Click(object sender, EventArgs e)
        {
            // The summary is generated only while the grid shows no rows for the chosen year, and
            // the grid is reloaded only when the service reports a result above 0.
            if (xDataGrid1.Rows.Count > 0) { return; }
            int r = ServiceUtil.GetService<con.contract.IYearAccountServlet>("YearAccount").MakeYearAccount(Session.ConnCode, this.xNumberBox1.Value);
            if (r > 0)
            {
                DataBind();
            }
        }

    }
}
