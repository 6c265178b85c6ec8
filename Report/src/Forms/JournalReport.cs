/*
 * Builds the general journal report for a date range and embeds it in panel1. It follows the same
 * path as the cash journal form but calls QueryJournalsByTimeRange and renders with Journal.rdlc.
 * Each service record is mapped into the local journal model, with first and second subject labels
 * built from code and name lookups. The resulting list feeds a borderless PrintForm that fills the
 * panel and replaces any earlier report.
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
    public partial class JournalReport : Form
    {
        public JournalReport()
        {
            this.InitializeComponent();
        }

        private void xButton1_Click(object sender, System.EventArgs e)
        {
            DateTime startTime = DateUtil.ToDate(this.xDateTimePicker1.Value);
            // The end value passes through DayAfter and the start does not. Both bounds are sent
            // as DateTime.ToString() text in the current culture's format.
            DateTime endTime = DateUtil.ToDate(DateUtil.DayAfter(this.xDateTimePicker2.Value));
            List<com.calvelia.report.model.JournalMdl> customers = ServiceUtil.GetService<IReportServlet>("Report").QueryJournalsByTimeRange(Session.ConnCode, startTime.ToString(), endTime.ToString());
            List<Report.Model.JournalMdl> journals = new List<Report.Model.JournalMdl>();
            foreach (com.calvelia.report.model.JournalMdl customer in customers)
            {
                Report.Model.JournalMdl journal = new Report.Model.JournalMdl();
                journal.AbstractMemo = customer.AbstractMemo;
                journal.Borrow = System.Convert.ToDecimal(customer.Borrow);
                journal.CreateOperCode = customer.CreateOperCode;
                // ToShortDateString uses the current culture's short date pattern, so the date
                // text in each row depends on the machine's regional settings.
                journal.Date = System.Convert.ToDateTime(customer.CreateTime).ToShortDateString();
                // The label reads "(code)name"; code 1001 with name Cash gives "(1001)Cash". Each
                // subject is looked up once for its code and once for its name.
                journal.FirstSubject = "(" + FirstSubjectCtrl.GetFirstSubjectsById(customer.FirstSubjectId).Field<string>("code") + ")" + FirstSubjectCtrl.GetFirstSubjectsById(customer.FirstSubjectId).Field<string>("name");
                journal.Lend = System.Convert.ToDecimal(customer.Lend);
                journal.PaperNo = customer.PaperNo;
                // Second subjects use square brackets, for example "[01]Petty".
                journal.SecondSubject = "[" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(customer.SecondSubjectId).Field<string>("code") + "]" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(customer.SecondSubjectId).Field<string>("name");
                journals.Add(journal);
            }

            PrintForm frm = new PrintForm();
            frm.Report.DataSources.Add(new ReportDataSource("DataSet1", journals));
            frm.Report.ReportPath = @"Rdlc\Journal.rdlc";
            // These header parameters are built from Year, Month and Day with no padding, so month
            // 3 and day 5 appear as 3/5. They are taken from the pickers' raw values, not from the
            // adjusted query bounds.
            ReportParameter[] reportParameter = new ReportParameter[]{  new ReportParameter("startTime", this.xDateTimePicker1.Value.Year+"/"+ this.xDateTimePicker1.Value.Month+"/"+ this.xDateTimePicker1.Value.Day),   
            new ReportParameter("time", this.xDateTimePicker2.Value.Year+"/"+ this.xDateTimePicker2.Value.Month+"/"+ this.xDateTimePicker2.Value.Day),
                                                                                          new ReportParameter("CompanyName",Session.CompanyName)};
            // SetParameters comes after ReportPath because the parameters are validated against
            // the loaded definition.
            frm.Report.SetParameters(reportParameter);
            frm.RefreshReport();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            // The previous report is removed so that only one report stays in the panel.
            this.panel1.Controls.Clear();
            this.panel1.Controls.Add(frm);
            frm.Show();
        }
    }
}
