/*
 * Shows one day's account rows for the date in the picker and builds daily reports from them.
 * Loading the form and changing the date both fetch that day's rows from the DayAccount service
 * into the grid. Both report handlers then call QueryDays for the same date and read each
 * subject's borrow and lend from the grid rows, so they depend on the grid already being bound for
 * the current date. Subject names come from the Session rename lookups when a rename exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Controls;
using com.calvelia.basebusiness.model;
using Core.Framework;
using BaseBussiness.Mdl;
using com.calvelia.basebusiness.contract;
using Convert = System.Convert;

namespace BaseBussiness.Forms {
    public partial class DayAccount1 : Form {
        public DayAccount1() {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is bound for the picker's starting value before MaxDate is set. If that value
        /// is later than the server time, setting MaxDate moves it back, which raises ValueChanged
        /// and binds again.
        /// </summary>
        private void DayAccount1_Load(object sender, EventArgs e) {
            DataBind();
            xDateTimePicker1.MaxDate = Session.ServerTime;
        }

        /// <summary>
        /// Replaces the grid's designer BindingSource with the returned list. Because
        /// AutoGenerateColumns is off, rows appear only through the designer columns'
        /// DataPropertyName names.
        /// </summary>
        private void DataBind() {
            xDataGrid1.DataSource = ServiceUtil.GetService<IDayAccountServlet>("DayAccount").
                QueryByDay(Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month, xDateTimePicker1.Value.Day);
        }

        private void xDateTimePicker1_ValueChanged(object sender, EventArgs e) {
            DataBind();
        }

        /// <summary>
        /// Builds the Day1.rdlc report in a modal PrintForm, which the using block disposes once
        /// the dialog closes. The designer hides this button, so only code that sets Visible can
        /// reach it.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e) {
            MessageBox.Show("已于2014年7月21日后使用新报表格式，如果新报表结果有问题再使用旧报表");
            using (PrintForm form = new PrintForm()) {
                List<Month> months = new List<Month>();
                List<DayAccountMdl> mdls = ServiceUtil.GetService<IDayAccountServlet>("DayAccount").QueryDays(Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month, xDateTimePicker1.Value.Day);
                foreach (DayAccountMdl mdl in mdls) {
                    decimal borrow = new decimal(0), lend = new decimal(0);
                    // Finds the grid row whose second-subject code text equals this model's code,
                    // and stops at the first match. If no row matches, borrow and lend stay zero.
                    foreach (DataGridViewRow row in xDataGrid1.Rows) {
                        if (row.Cells["secondSubjectCodeDataGridViewTextBoxColumn"].Value.ToString().Equals(mdl.SecondSubjectCode.ToString())) {
                            borrow = Convert.ToDecimal(row.Cells["borrowDataGridViewTextBoxColumn"].Value);
                            lend = Convert.ToDecimal(row.Cells["lendDataGridViewTextBoxColumn"].Value);
                            break;
                        }
                    }
                    string firstSubjectName;
                    // A session rename takes precedence over the name returned by the service. The
                    // second-subject name below is resolved the same way.
                    if (Session.IsFirstSubjectRename(Convert.ToInt32(mdl.FirstSubjectId))) {
                        firstSubjectName = Session.GetNameOfFirstSubjectRename(Convert.ToInt32(mdl.FirstSubjectId));
                    } else {
                        firstSubjectName = mdl.FirstSubjectName;
                    }
                    
                    string secondSubjectName;
                    if (Session.IsSecondSubjectRename(Convert.ToInt32(mdl.SecondSubjectId))) {
                        secondSubjectName = Session.GetNameOfSecondSubjectRename(Convert.ToInt32(mdl.SecondSubjectId));
                    } else {
                        secondSubjectName = mdl.SecondSubjectName;
                    }

                    // The grid's borrow and lend come before the QueryDays model's own Borrow and
                    // Lend. Swapping the order would feed the wrong amounts into Month.
                    months.Add(new Month(mdl.FirstSubjectCode.ToString(), firstSubjectName,
                        mdl.SecondSubjectCode.ToString(), secondSubjectName,
                        borrow, lend,
                        Convert.ToDecimal(mdl.Borrow), Convert.ToDecimal(mdl.Lend)));
                }

                //月报表数据源
                form.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Months", months));
                form.Report.ReportPath = "Rdlc\\Day1.rdlc";

                // The time text has no zero padding, so July 5 becomes "…年7月5日".
                Microsoft.Reporting.WinForms.ReportParameter[] para = {
                new Microsoft.Reporting.WinForms.ReportParameter("time", xDateTimePicker1.Value.Year.ToString()+"年"+ xDateTimePicker1.Value.Month.ToString()+"月"+ xDateTimePicker1.Value.Day.ToString()+"日"),
                new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", Session.CompanyName),
                };
                form.Report.SetParameters(para);
                form.RefreshReport();
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the Day2.rdlc report and embeds it in panel1, which covers the same area as the
        /// grid. This version also passes true to Month, drops rows that are zero everywhere, and
        /// adds a subtotal row for each first subject.
        /// </summary>
        private void xButton2_Click(object sender, EventArgs e) {
            PrintForm form = new PrintForm();
            List<Month> months = new List<Month>();
            List<DayAccountMdl> mdls = ServiceUtil.GetService<IDayAccountServlet>("DayAccount").QueryDays(Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month, xDateTimePicker1.Value.Day);
            foreach (DayAccountMdl mdl in mdls) {
                decimal borrow = new decimal(0), lend = new decimal(0);
                foreach (DataGridViewRow row in xDataGrid1.Rows) {
                    if (row.Cells["secondSubjectCodeDataGridViewTextBoxColumn"].Value.ToString().Equals(mdl.SecondSubjectCode.ToString())) {
                        borrow = Convert.ToDecimal(row.Cells["borrowDataGridViewTextBoxColumn"].Value);
                        lend = Convert.ToDecimal(row.Cells["lendDataGridViewTextBoxColumn"].Value);
                        break;
                    }
                }
                string firstSubjectName;
                if (Session.IsFirstSubjectRename(Convert.ToInt32(mdl.FirstSubjectId))) {
                    firstSubjectName = Session.GetNameOfFirstSubjectRename(Convert.ToInt32(mdl.FirstSubjectId));
                } else {
                    firstSubjectName = mdl.FirstSubjectName;
                }

                string secondSubjectName;
                if (Session.IsSecondSubjectRename(Convert.ToInt32(mdl.SecondSubjectId))) {
                    secondSubjectName = Session.GetNameOfSecondSubjectRename(Convert.ToInt32(mdl.SecondSubjectId));
                } else {
                    secondSubjectName = mdl.SecondSubjectName;
                }
                months.Add(new Month(mdl.FirstSubjectCode.ToString(), firstSubjectName,
                    mdl.SecondSubjectCode.ToString(), secondSubjectName,
                    borrow, lend,
                    Convert.ToDecimal(mdl.Borrow), Convert.ToDecimal(mdl.Lend), true));
                
                //去掉不显示的二级科目
                Month lastMonth = months.Last();
                // Removes the row just added when all six amounts computed by Month are zero, so
                // subjects with no balance and no activity are left out of the report.
                if (lastMonth.LastBorrowRemain == 0 && lastMonth.LastLendRemain == 0 &&
                    lastMonth.Borrow == 0 && lastMonth.Lend == 0 &&
                    lastMonth.AllBorrowRemain == 0 && lastMonth.AllLendRemain == 0) {
                    months.Remove(lastMonth);
                }
            }

            //合计行
            List<Month> mms = new List<Month>();
            // Grand totals add up only the detail rows. Subtotal rows are not included, so no
            // amount is counted twice. The totals are passed to the report as parameters rather
            // than rows.
            decimal lastBorrowRemain = 0;
            decimal lastLendRemain = 0;
            decimal borrowTotal = 0;
            decimal lendTotal = 0;
            decimal allBorrowRemain = 0;
            decimal allLendRemain = 0;
            // When a first-subject code appears for the first time, a subtotal row is inserted
            // before that detail row. It sums Borrow, Lend, AllBorrow and AllLend over every row
            // in months with the same code. For rows A1, A2, B1 the result is [A-sum, A1, A2,
            // B-sum, B1]. For A1, B1, A2 it is [A-sum, A1, B-sum, B1, A2], because grouping
            // follows the order of the input.
            foreach (Month month in months) {
                Month mm = month;
                bool flag = false;
                foreach (Month m in mms) {
                    if (m.FirstSubjectCode.Equals(mm.FirstSubjectCode)) {
                        flag = true;
                        break;
                    }
                }
                if (!flag) {
                    decimal bw = 0, ld = 0, abw = 0, ald = 0;
                    foreach (Month m in months) {
                        if (m.FirstSubjectCode.Equals(mm.FirstSubjectCode)) {
                            bw += m.Borrow;
                            ld += m.Lend;
                            abw += m.AllBorrow;
                            ald += m.AllLend;
                        }
                    }
                    // The subtotal row has empty second-subject fields and passes false, so Month
                    // treats it differently from the detail rows built with true.
                    Month m1 = new Month(mm.FirstSubjectCode, mm.FirstSubjectName, string.Empty, string.Empty, bw, ld, abw, ald, false);
                    mms.Add(m1);
                }
                mms.Add(mm);
                lastBorrowRemain += mm.LastBorrowRemain;
                lastLendRemain += mm.LastLendRemain;
                borrowTotal += mm.Borrow;
                lendTotal += mm.Lend;
                allBorrowRemain += mm.AllBorrowRemain;
                allLendRemain += mm.AllLendRemain;
            }

            //月报表数据源
            form.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Months", mms));
            form.Report.ReportPath = "Rdlc\\Day2.rdlc";

            Microsoft.Reporting.WinForms.ReportParameter[] para = {
                    new Microsoft.Reporting.WinForms.ReportParameter("time", xDateTimePicker1.Value.Year.ToString()+"年"+ xDateTimePicker1.Value.Month.ToString()+"月"+ xDateTimePicker1.Value.Day.ToString()+"日"),
                    new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", Session.CompanyName),
                    new Microsoft.Reporting.WinForms.ReportParameter("lastBorrowRemain", lastBorrowRemain.ToString()),
                    new Microsoft.Reporting.WinForms.ReportParameter("lastLendRemain", lastLendRemain.ToString()),
                    new Microsoft.Reporting.WinForms.ReportParameter("borrow", borrowTotal.ToString()),
                    new Microsoft.Reporting.WinForms.ReportParameter("lend", lendTotal.ToString()),
                    new Microsoft.Reporting.WinForms.ReportParameter("allBorrowRemain", allBorrowRemain.ToString()),
                    new Microsoft.Reporting.WinForms.ReportParameter("allLendRemain", allLendRemain.ToString()),
                };
            form.Report.SetParameters(para);
            form.RefreshReport();

            // Turning the PrintForm into a borderless child control lets it sit inside panel1.
            // Clearing the panel first removes the report from the previous query before the new
            // one is added.
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            panel1.Controls.Clear();
            panel1.Controls.Add(form);
            form.Show();
        }
    }
}
