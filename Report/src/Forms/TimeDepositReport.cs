/*
 * Builds four time-deposit reports for the range picked on the form when the query button is
 * clicked, and shows each in its own tab. The handler fetches employees, accounts and journal rows
 * from the "Report" service once. It then reshapes them into a journal list, a per-account balance
 * list, a per-person balance list and a per-introducer balance list. Each list is handed to a
 * PrintForm with its own RDLC layout and the same three parameters. The PrintForm is embedded
 * borderless into the matching tab page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseBussiness.Forms;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using Report.Model;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using Convert = System.Convert;

namespace Report.Forms
{
    public partial class TimeDepositReport : Form
    {
        public TimeDepositReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole query-and-render cycle synchronously on the UI thread. Every click
        /// rebuilds all four tabs from fresh service data.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            // Clearing the tab pages first keeps repeated queries from stacking viewers on top of
            // each other inside the same page.
            tabPage1.Controls.Clear();
            tabPage2.Controls.Clear();
            tabPage3.Controls.Clear();
            tabPage4.Controls.Clear();
            var startTime = xDateTimePicker1.Value.ToDate();
            // The end value is moved one step past the picked end date before querying. The
            // per-account, per-person and per-introducer figures later pass endTime.DayBefore() to
            // Util.GetDayNumber rather than this value.
            DateTime endTime = xDateTimePicker2.Value.ToDate().DayAfter();
            List<IntroductorMdl> introductor =
                ServiceUtil.GetService<IReportServlet>("Report").QueryAllEmployees(Session.ConnCode);
            List<AssociatorAccountMdl> accounts =
                ServiceUtil.GetService<IReportServlet>("Report")
                    .QueryAssociatorAccountByTimeDepositByEndTime(Session.ConnCode, endTime.ToString());
            var journal =
                ServiceUtil.GetService<IReportServlet>("Report")
                    .QueryTimeDepositReportByEndTime(Session.ConnCode, endTime.ToString());
            List<TimeDepositJournalModel> lstSources = new List<TimeDepositJournalModel>();
            // Each raw journal row becomes one TimeDepositJournalModel, with account holder
            // details joined in from the account list by AccountNo.
            foreach (var m in journal)
            {
                TimeDepositJournalModel md = new TimeDepositJournalModel();
                md.AccountNo = m.AccountNo;
                var acc = accounts.Where(t => t.AccountNo == m.AccountNo);
                // When no account matches, the address, name and personal-id fields keep their
                // defaults, and the row is still added.
                if (acc != null && acc.Count() > 0)
                {
                    var account = acc.First();
                    md.AssociatorAddress = account.AddressName;
                    md.AssociatorName = account.Name;
                    md.AssociatorPersonalId = account.PersonalId;
                }
                md.CreateTime = Convert.ToDateTime(m.CreateTime);
                md.InMoney = Convert.ToDecimal(m.InMoney);
                md.OperCode = m.CreateOperCode;
                md.OutMoney = Convert.ToDecimal(m.OutMoney);
                lstSources.Add(md);
            }
            // Keeps only rows for which startTime.IsLater(CreateTime) is false. This start filter
            // affects the journal tab alone; the three balance tabs below iterate the unfiltered
            // journal.
            lstSources =
                lstSources.Where(t => !startTime.IsLater(t.CreateTime)).ToList();
            // The journal report receives rows grouped by account number and, within an account,
            // in creation-time order.
            lstSources =
                lstSources.OrderBy(items => items.AccountNo).ThenBy(items => items.CreateTime)
                    .ToList();
            #region 流水报表
            var lstShow = new PrintForm();
            lstShow.Report.DataSources.Add(new ReportDataSource("DataSet1", lstSources));
            lstShow.Report.ReportPath = @"Rdlc\TimeDepositJournal.rdlc";
            // The "startTime" and "time" parameters come straight from the pickers, formatted as
            // "yyyy/MM/dd". They are not the adjusted startTime/endTime used for data, so "time"
            // shows the picked end date.
            ReportParameter[] prmList = new[]
            {
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("CompanyName", Session.CompanyName)
            };
            lstShow.Report.SetParameters(prmList);
            lstShow.RefreshReport();
            // A Form can only be added to another control's Controls collection once TopLevel is
            // false. Docking then makes the viewer fill the tab page.
            lstShow.FormBorderStyle = FormBorderStyle.None;
            lstShow.TopLevel = false;
            lstShow.Dock = DockStyle.Fill;
            this.tabPage1.Controls.Add(lstShow);
            lstShow.Show();
            #endregion
            #region 账户余额表

            var lstAccountSource = new List<TimeDepositAccountRemainModel>();
            // Produces one balance row per account that has at least one journal row up to the end
            // time. Accounts with no journal rows are dropped from this report.
            foreach (var m in accounts)
            {
                TimeDepositAccountRemainModel md = new TimeDepositAccountRemainModel();
                md.AccountNo = m.AccountNo;
                md.AssociatorAddress = m.AddressName;
                md.AssociatorName = m.Name;
                md.AssociatorPersonalId = m.PersonalId;
                var data =
                    journal.Where(t => t.AccountNo == m.AccountNo).FirstOrDefault();
                if (data == null)
                {
                    continue;
                }
                md.EndTime = Convert.ToDateTime(data.CompleteTime);
                md.HopeInterest = Convert.ToDecimal(data.Interest);
                md.HowLongName = data.HowLongName;
                md.StartTime = Convert.ToDateTime(data.StartTime);
                var dayNumberList =
                    journal.Where(t => t.AccountNo == m.AccountNo).ToList();
                if (dayNumberList == null || dayNumberList.Count <= 0)
                {
                    continue;
                }
                List<DayNumSourceModel> dayNumberSources =
                    new List<DayNumSourceModel>();
                // Each journal row for the account is reduced to its in, out and creation time,
                // which are the only inputs handed to the Util day-number and remainder
                // calculations.
                foreach (var j in dayNumberList)
                {
                    DayNumSourceModel dm = new DayNumSourceModel();
                    dm.InMoney = Convert.ToDecimal(j.InMoney);
                    dm.OutMoney = Convert.ToDecimal(j.OutMoney);
                    dm.CreateTime = Convert.ToDateTime(j.CreateTime);
                    dayNumberSources.Add(dm);
                }
                // The day number covers startTime up to endTime.DayBefore(). The remainder is
                // computed from the same list with no date bounds.
                md.DayNumber = Util.GetDayNumber(dayNumberSources, startTime, endTime.DayBefore());
                md.Discharge = Util.GetRemain(dayNumberSources);
                lstAccountSource.Add(md);
            }
            // Rows are ordered by personal id, so accounts of the same person appear next to each
            // other in the report.
            lstAccountSource = lstAccountSource.OrderBy(items => items.AssociatorPersonalId).ToList();
            var accountShow = new PrintForm();
            accountShow.Report.DataSources.Add(new ReportDataSource("DataSet1", lstAccountSource));
            accountShow.Report.ReportPath = @"Rdlc\TimeDepositAccount.rdlc";
            var p1 = new[]
            {
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("CompanyName", Session.CompanyName)
            };
            accountShow.Report.SetParameters(p1);
            accountShow.RefreshReport();
            accountShow.FormBorderStyle = FormBorderStyle.None;
            accountShow.TopLevel = false;
            accountShow.Dock = DockStyle.Fill;
            this.tabPage2.Controls.Add(accountShow);
            accountShow.Show();
            #endregion
            #region 社员余额表
            var lstAssociatorSource = new List<TimeDepositAssociatorRemainModel>();
            // Produces one row per distinct personal id found in the account list. All journal
            // rows of all that person's accounts are combined into one figure.
            var accountSources = accounts.Select(t => t.PersonalId).Distinct().ToList();
            foreach (var s in accountSources)
            {
                TimeDepositAssociatorRemainModel md = new TimeDepositAssociatorRemainModel();
                var account = accounts.Where(t => t.PersonalId == s).ToList();
                if (account == null || account.Count <= 0)
                {
                    continue;
                }
                // Address and name are taken from the first account in service order for that
                // personal id. They are not checked against the person's other accounts.
                md.AssociatorAddress = account[0].AddressName;
                md.AssociatorName = account[0].Name;
                md.AssociatorPersonalId = account[0].PersonalId;
                var tmpSrc = account.Select(t => t.AccountNo).Distinct().ToList();
                var tmpDayNumber =
                    journal.Where(t => tmpSrc.Contains(t.AccountNo)).ToList();
                List<DayNumSourceModel> tmpDayNum =
                    new List<DayNumSourceModel>();
                foreach (var m in tmpDayNumber)
                {
                    DayNumSourceModel dm = new DayNumSourceModel();
                    dm.CreateTime = Convert.ToDateTime(m.CreateTime);
                    dm.InMoney = Convert.ToDecimal(m.InMoney);
                    dm.OutMoney = Convert.ToDecimal(m.OutMoney);
                    tmpDayNum.Add(dm);
                }
                // Uses the same start and end bounds as the account report. The result is stored
                // in the DayRemian property of this model.
                md.DayRemian = Util.GetDayNumber(tmpDayNum, startTime, endTime.DayBefore());
                md.Remain = Util.GetRemain(tmpDayNum);
                lstAssociatorSource.Add(md);
            }
            // Unlike the account report, this list is not re-sorted, so rows follow the first-seen
            // order of personal ids in the account list.
            var associatorShow = new PrintForm();
            associatorShow.Report.DataSources.Add(new ReportDataSource("DataSet1", lstAssociatorSource));
            associatorShow.Report.ReportPath = @"Rdlc\TimeDepositAssociator.rdlc";
            var p2 = new[]
            {
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("CompanyName", Session.CompanyName)
            };
            associatorShow.Report.SetParameters(p2);
            associatorShow.RefreshReport();
            associatorShow.FormBorderStyle = FormBorderStyle.None;
            associatorShow.TopLevel = false;
            associatorShow.Dock = DockStyle.Fill;
            this.tabPage3.Controls.Add(associatorShow);
            associatorShow.Show();
            #endregion
            #region 介绍人余额表
            var lstIntroductorSource = new List<TimeDepositIntroductorRemainModel>();
            // Introducers are discovered from the journal itself, not from the employee list. An
            // employee with no journal rows gets no row.
            var introductorCode =
                journal.Select(t => t.IntroductionId).Distinct().ToList();
            foreach (var s in introductorCode)
            {
                // Journal rows without an introducer id are excluded from this report entirely.
                if (string.IsNullOrEmpty(s))
                {
                    continue;
                }
                TimeDepositIntroductorRemainModel md1 =
                    new TimeDepositIntroductorRemainModel();
                var ins = introductor.Where(t => t.Code == s);
                // The code, name and personal id are filled only when an employee with that code
                // exists. Otherwise the row is still added with those fields left at their
                // defaults.
                if (ins != null && ins.Count() > 0)
                {
                    md1.IntroductorCode = ins.First().Code;
                    md1.IntroductorName = ins.First().Name;
                    md1.PersonalId = ins.First().PersonalId;
                }
                List<DayNumSourceModel> tmpDayNum1 = new List<DayNumSourceModel>();
                var journalList =
                    journal.Where(t => t.IntroductionId == s).ToList();
                if (journalList == null || journalList.Count <= 0)
                {
                    continue;
                }
                foreach (var m in journalList)
                {
                    DayNumSourceModel mm = new DayNumSourceModel();
                    mm.CreateTime = Convert.ToDateTime(m.CreateTime);
                    mm.InMoney = Convert.ToDecimal(m.InMoney);
                    mm.OutMoney = Convert.ToDecimal(m.OutMoney);
                    tmpDayNum1.Add(mm);
                }
                // The introducer figures use the same bounds and the same Util helpers as the
                // account and person reports, so totals are directly comparable across tabs.
                md1.DayNumber = Util.GetDayNumber(tmpDayNum1, startTime, endTime.DayBefore());
                md1.Remain = Util.GetRemain(tmpDayNum1);
                lstIntroductorSource.Add(md1);
            }

            // Each report gets its own PrintForm instance. All four RDLC layouts read their rows
            // from a data source named "DataSet1".
            var introductorShow = new PrintForm();
            introductorShow.Report.DataSources.Add(new ReportDataSource("DataSet1", lstIntroductorSource));
            introductorShow.Report.ReportPath = @"Rdlc\TimeDepositIntroductor.rdlc";
            var p3 = new[]
            {
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("CompanyName", Session.CompanyName)
            };
            introductorShow.Report.SetParameters(p3);
            introductorShow.RefreshReport();
            introductorShow.FormBorderStyle = FormBorderStyle.None;
            introductorShow.TopLevel = false;
            introductorShow.Dock = DockStyle.Fill;
            this.tabPage4.Controls.Add(introductorShow);
            introductorShow.Show();
            #endregion
        }
    }
}
