/*
 * Runs a bank journal query for the dates chosen on the form and turns each returned row into a
 * local JournalMdl with subject codes and names filled in. It then shows the result as an RDLC
 * report inside panel1. All of this happens in the button's click handler, which replaces any
 * report left by an earlier click.
 */
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using Report.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Convert = System.Convert;

namespace Report.Forms
{
    public partial class BankJournalReport : Form
    {
        public BankJournalReport()
        {
            InitializeComponent();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            DateTime start = DateUtil.ToDate(xDateTimePicker1.Value);
            // The end picker goes through DayAfter before ToDate. Both bounds reach the service as
            // DateTime.ToString() text, so their format follows the current culture.
            DateTime end = DateUtil.ToDate(DateUtil.DayAfter(xDateTimePicker2.Value));
            List<com.calvelia.report.model.JournalMdl> list = ServiceUtil.GetService<IReportServlet>("Report").
                QueryBankByTimeRange(Session.ConnCode, start.ToString(), end.ToString());

            List<Report.Model.JournalMdl> models = new List<Report.Model.JournalMdl>();
            foreach (var item in list)
            {
                var model = new Report.Model.JournalMdl();
                model.AbstractMemo = item.AbstractMemo;
                model.Borrow = Convert.ToDecimal(item.Borrow);
                model.CreateOperCode = item.CreateOperCode;
                model.Date = Convert.ToDateTime(item.CreateTime).ToShortDateString();
                // Subject labels take the form (code)name for the first subject and [code]name for
                // the second, each read from a row looked up by the item's subject id.
                model.FirstSubject = "(" + FirstSubjectCtrl.GetFirstSubjectsById(item.FirstSubjectId).Field<string>("code") +
                    ")" + FirstSubjectCtrl.GetFirstSubjectsById(item.FirstSubjectId).Field<string>("name");
                model.Lend = Convert.ToDecimal(item.Lend);
                model.PaperNo = item.PaperNo;
                model.SecondSubject = "[" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<string>("code")
                    +"]" + SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<string>("name");
                models.Add(model);
            }
            PrintForm form = new PrintForm();
            // DataSet1 must match the dataset name declared in BankJournal.rdlc, and the report
            // must define the three parameters set below.
            form.Report.DataSources.Add(new ReportDataSource("DataSet1", models));
            form.Report.ReportPath = @"Rdlc\BankJournal.rdlc";
            // Dates are built from Year, Month and Day with no padding, so the fifth of March
            // shows as .../3/5, unlike the yyyy/MM/dd format in LoanReport.
            ReportParameter[] reportParameters = new ReportParameter[3]
            {
                new ReportParameter("startTime", xDateTimePicker1.Value.Year + "/" + xDateTimePicker1.Value.Month + "/" + xDateTimePicker1.Value.Day),
                new ReportParameter("time", xDateTimePicker2.Value.Year + "/" + xDateTimePicker2.Value.Month + "/" +
                    xDateTimePicker2.Value.Day ),
                new ReportParameter("CompanyName", Session.CompanyName)
            };
            form.Report.SetParameters(reportParameters);
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before the form can be added as a child control; clearing the
            // panel first keeps only the newest report.
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            panel1.Controls.Clear();
            panel1.Controls.Add(form);
            form.Show();
        }
    }
}
