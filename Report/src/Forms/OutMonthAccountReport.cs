/*
 * Builds a monthly subject balance report for the year and month in the picker and embeds it in
 * panel1. Two service queries run for that month: one returns the rows used as the previous
 * balances, and the other returns the month's activity per subject. Each activity row is paired
 * with its previous balance by SubjectId, and its code and name are added. A row is dropped when
 * every amount in it is zero. The remaining rows are rendered through OutDayAccount.rdlc inside a
 * borderless PrintForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using Core.Framework;
using BaseBussiness.Ctrl;
using Microsoft.Reporting.WinForms;
using BaseBussiness.Forms;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using Report.Model;

namespace Report.Forms
{
    public partial class OutMonthAccountReport : Form
    {
        public OutMonthAccountReport()
        {
            this.InitializeComponent();
        }

        private void xButton1_Click(object sender, System.EventArgs e)
        {
            List<OutAccountMdl> monthOfAccounts = ServiceUtil.GetService<IReportServlet>("Report").QueryByMonthOut(Session.ConnCode, this.xDateTimePicker1.Value.Year, this.xDateTimePicker1.Value.Month);
            List<OutAccountMdl> dayOfAccounts = ServiceUtil.GetService<IReportServlet>("Report").QueryMonthsOut(Session.ConnCode, this.xDateTimePicker1.Value.Year, this.xDateTimePicker1.Value.Month);
           
            // Only subjects in dayOfAccounts can appear in the report. A subject found only in
            // monthOfAccounts is never visited.
            List<OutJournalModel> result = new List<OutJournalModel>();

            foreach (com.calvelia.report.model.OutAccountMdl dayOfAccount in dayOfAccounts)
            {
                // If no row in monthOfAccounts matches the subject, its previous borrow and lend
                // stay 0.
                decimal lastBorrow = 0;
                decimal lastLend = 0;
                foreach (com.calvelia.report.model.OutAccountMdl monthOfAccount in monthOfAccounts)
                {
                    // A linear scan where the first match wins because of the break, so any later
                    // rows with the same SubjectId are ignored.
                    if (monthOfAccount.SubjectId == dayOfAccount.SubjectId)
                    {
                        lastBorrow = System.Convert.ToDecimal(monthOfAccount.Borrow);
                        lastLend = System.Convert.ToDecimal(monthOfAccount.Lend);
                        break;
                    }
                }

                string name = OutJournalCtrl.GetNameById(dayOfAccount.SubjectId);
                string code = OutJournalCtrl.GetCodeById(dayOfAccount.SubjectId);
                // The constructor receives code, name, the two previous amounts and the month's
                // own borrow and lend, in that order.
                result.Add(new OutJournalModel(code, name, lastBorrow, lastLend, System.Convert.ToDecimal(dayOfAccount.Borrow), System.Convert.ToDecimal(dayOfAccount.Lend)));
                OutJournalModel temp = result.Last();
                // All six values are checked, including AllBorrowRemain and AllLendRemain as the
                // model reports them. A subject with any nonzero amount is kept.
                if (temp.LastBorrowRemain == 0 && temp.LastLendRemain == 0&& temp.Borrow==0&&temp.Lend==0&&temp.AllBorrowRemain==0&&temp.AllLendRemain==0)
                {
                    result.Remove(temp);
                }
            }

            PrintForm frm = new PrintForm();
            frm.Report.DataSources.Add(new ReportDataSource("DataSet1", result));
            frm.Report.ReportPath = @"Rdlc\OutDayAccount.rdlc";
            // The time parameter is built from year, month and the characters 年 and 月, with no
            // zero padding, so month 7 shows as 7月.
            ReportParameter[] reportParameter = new ReportParameter[]{  new ReportParameter("time",this.xDateTimePicker1.Value.Year+"年"+ this.xDateTimePicker1.Value.Month+"月"),
                                                                                          new ReportParameter("CompanyName",Session.CompanyName)};
            // ReportPath has to be set before SetParameters so the names can be checked against
            // the definition.
            frm.Report.SetParameters(reportParameter);
            frm.RefreshReport();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            // Clearing the panel replaces the earlier month's report rather than stacking a second
            // one.
            this.panel1.Controls.Clear();
            this.panel1.Controls.Add(frm);
            frm.Show();
        }
    }
}
