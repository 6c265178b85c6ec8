/*
 * Builds a cash journal report for the chosen date range and shows it inside panel1. The query
 * button fetches cash entries from the "Report" service for the session's connection. Each entry
 * is copied into the local journal model, with subject codes and names looked up by id. The list
 * is bound to a PrintForm that uses CashJournal.rdlc, and that form is embedded in the panel in
 * place of the previous query's report.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    public partial class CashJournalReport : Form
    {
        public CashJournalReport()
        {
            this.InitializeComponent();
        }

        private void xButton1_Click(object sender, System.EventArgs e)
        {
            DateTime startTime = DateUtil.ToDate(this.xDateTimePicker1.Value);
            // Only the end picker's value goes through DayAfter before ToDate. Both bounds reach
            // the service as DateTime.ToString() text, which follows the current culture's format.
            DateTime endTime = DateUtil.ToDate(DateUtil.DayAfter(this.xDateTimePicker2.Value));
            List<com.calvelia.report.model.JournalMdl> customers = ServiceUtil.GetService<IReportServlet>("Report").QueryCashByTimeRange(Session.ConnCode, startTime.ToString(), endTime.ToString());
            List<Report.Model.JournalMdl> journals = new List<Report.Model.JournalMdl>();
            foreach (com.calvelia.report.model.JournalMdl customer in customers)
            {
                Report.Model.JournalMdl journal = new Report.Model.JournalMdl();
                journal.AbstractMemo = customer.AbstractMemo;
                journal.Borrow = System.Convert.ToDecimal(customer.Borrow);
                journal.CreateOperCode = customer.CreateOperCode;
                // In "yyyy/MM/dd" the slash is the culture's date separator, and month and day are
                // zero-padded.
                journal.Date = System.Convert.ToDateTime(customer.CreateTime).ToString("yyyy/MM/dd");
                // Subject lookups return DataRows read by column name. The first subject shows as
                // "(code)name", so code 1001 with name Cash gives "(1001)Cash"; the second subject
                // below uses square brackets instead.
                journal.FirstSubject = "(" + FirstSubjectCtrl.GetFirstSubjectsById(customer.FirstSubjectId).Field<string>("code") + ")" + FirstSubjectCtrl.GetFirstSubjectsById(customer.FirstSubjectId).Field<string>("name");
                journal.Lend = System.Convert.ToDecimal(customer.Lend);
                journal.PaperNo = customer.PaperNo;
                journal.SecondSubject = "[" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(customer.SecondSubjectId).Field<string>("code") + "]" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(customer.SecondSubjectId).Field<string>("name");
                journals.Add(journal);
            }

            PrintForm frm = new PrintForm();
            // The name "DataSet1" must match the dataset name inside the RDLC file, or the report
            // finds no rows.
            frm.Report.DataSources.Add(new ReportDataSource("DataSet1", journals));
            frm.Report.ReportPath = @"Rdlc\CashJournal.rdlc";
            ReportParameter[] reportParameter = new ReportParameter[]{  new ReportParameter("startTime", this.xDateTimePicker1.Value.ToString("yyyy/MM/dd")),   
            new ReportParameter("time", this.xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                                                                                          new ReportParameter("CompanyName",Session.CompanyName)};
            // ReportPath is set first because SetParameters checks the parameter names against the
            // loaded report definition.
            frm.Report.SetParameters(reportParameter);
            frm.RefreshReport();
            frm.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before a Form can be added as a child control of the panel.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            // Clearing the panel first means repeated queries show only the latest report.
            this.panel1.Controls.Clear();
            this.panel1.Controls.Add(frm);
            frm.Show();
        }
    }
}
