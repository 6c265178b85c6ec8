/*
 * Builds four share-capital reports for a date range chosen with two pickers and shows each one
 * inside its own tab page. On a query click it loads the employee list, the associator accounts
 * and the share-capital movements, then derives a movement journal, a per-account balance table, a
 * per-person balance table and a per-introducer balance table from them. Each table is bound as
 * "DataSet1" to its own RDLC file in a borderless PrintForm that is docked into a tab. The three
 * balance tables turn movements into DayNumSourceModel items in the same way and pass them to
 * Util.GetDayNumber and Util.GetRemain.
 */
using BaseBussiness.Forms;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using Report.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Convert = System.Convert;

namespace Report.Forms
{
    public partial class InitShareCapitalReport : Form
    {
        public InitShareCapitalReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds all four tabs on each click, so the tabs always show the result of the latest
        /// query and never a mix of old and new runs.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            // Clearing first removes the PrintForm views added by an earlier click; without it
            // each click would stack another docked view in every tab.
            tabPage1.Controls.Clear();
            tabPage2.Controls.Clear();
            tabPage3.Controls.Clear();
            tabPage4.Controls.Clear();
            // These two flags go unchanged to both share-capital queries.
            bool isAsc = true;
            bool isSeal = false;
            DateTime startTime = DateUtil.ToDate(xDateTimePicker1.Value);
            // endTime is the day after the chosen end date, so a chosen end day D is sent to the
            // queries as D+1; DateUtil.DayBefore(endTime) further down turns it back into D.
            DateTime endTime = DateUtil.DayAfter(DateUtil.ToDate(xDateTimePicker2.Value));
            // The service is looked up again for each of the three queries; every table below is
            // derived from these three lists in memory.
            List<IntroductorMdl> introductors = ServiceUtil.GetService<IReportServlet>("Report").QueryAllEmployees(Session.ConnCode);
            List<AssociatorAccountMdl> reports = ServiceUtil.GetService<IReportServlet>("Report").QueryAssociatorAccountByShareCapitalByEndTime(Session.ConnCode, endTime.ToString(), isAsc, isSeal);
            List<ShareCapitalReportMdl> data = ServiceUtil.GetService<IReportServlet>("Report").QueryShareCapitalReportByEndTime(Session.ConnCode, endTime.ToString(), isAsc, isSeal);
            PrintForm form = null;
            List<Model.ShareCapitalJournalModel> datas = new List<Model.ShareCapitalJournalModel>();
            // One journal row per movement; the holder's name, address and personal id come from
            // the first account with the same AccountNo and stay unset when no account matches.
            foreach (var mdl in data)
            {
                var tmp = new Model.ShareCapitalJournalModel();
                tmp.AccountNo = mdl.AccountNo;
                var tmpMdl = reports.Where((t) => t.AccountNo == mdl.AccountNo);
                if (tmpMdl != null && tmpMdl.Count() > 0)
                {
                    var temp = tmpMdl.First();
                    tmp.AssociatorAddress = temp.AddressName;
                    tmp.AssociatorName = temp.Name;
                    tmp.AssociatorPersonalId = temp.PersonalId;
                }
                tmp.Borrow = Convert.ToDecimal(mdl.InMoney);
                tmp.CreateOperCode = mdl.OperCode;
                tmp.CreateTime = Convert.ToDateTime(mdl.OperDate);
                tmp.Lend = Convert.ToDecimal(mdl.OutMoney);
                datas.Add(tmp);
            }
            // Only the journal is cut by start time: a row is kept when
            // DateUtil.IsLater(startTime, CreateTime) is false, while the balance tables below use
            // every movement in data and get startTime through GetDayNumber instead.
            datas = datas.Where((t) => !DateUtil.IsLater(startTime, t.CreateTime)).ToList();
            // Groups each account's movements together in time order.
            datas = datas.OrderBy((items) => items.AccountNo).ThenBy((items) => items.CreateTime).ToList();
            form = new PrintForm();
            // The name "DataSet1" has to match the dataset name inside the RDLC file, or the
            // report cannot bind its data.
            form.Report.DataSources.Add(new ReportDataSource("DataSet1", datas));
            form.Report.ReportPath = "Rdlc\\InitShareCapitalJournal.rdlc";
            // The printed dates come from the pickers, so the report shows the chosen end day and
            // not the shifted endTime.
            form.Report.SetParameters(new ReportParameter[] {
                                            new ReportParameter("startTime",xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                                            new ReportParameter("time",xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                                            new ReportParameter("CompanyName",Session.CompanyName)});
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            // A Form has to be non-top-level before it can be added as a child control of a tab
            // page.
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            tabPage1.Controls.Add(form);
            form.Show();

            // Per-account table: one row per account record that has at least one movement;
            // accounts without movements are skipped at the continue below.
            List<ShareCapitalAccountRemainModel> dataMdls = new List<ShareCapitalAccountRemainModel>();
            foreach (var mdl in reports)
            {
                ShareCapitalAccountRemainModel tmp = new ShareCapitalAccountRemainModel();
                tmp.AccountNo = mdl.AccountNo;
                tmp.AssociatorAddress = mdl.AddressName;
                tmp.AssociatorName = mdl.Name;
                tmp.AssociatorPersonalId = mdl.PersonalId;
                var tmpMdl = data.Where((t) => t.AccountNo == mdl.AccountNo).ToList();
                if (tmpMdl == null || tmpMdl.Count <= 0)
                {
                    continue;
                }
                List<DayNumSourceModel> dayNumSources = new List<DayNumSourceModel>();
                foreach (var d in tmpMdl)
                {
                    DayNumSourceModel dayNumSource = new DayNumSourceModel();
                    dayNumSource.InMoney = Convert.ToDecimal(d.InMoney);
                    dayNumSource.OutMoney = Convert.ToDecimal(d.OutMoney);
                    dayNumSource.CreateTime = Convert.ToDateTime(d.OperDate);
                    dayNumSources.Add(dayNumSource);
                }
                // The day figure covers startTime through the chosen end day, while the remain is
                // computed from all of the account's movements.
                tmp.DayRemain = Util.GetDayNumber(dayNumSources, startTime, DateUtil.DayBefore(endTime));
                tmp.Remain = Util.GetRemain(dayNumSources);
                dataMdls.Add(tmp);
            }
            // Ordering by personal id keeps the accounts of one person next to each other.
            dataMdls = dataMdls.OrderBy((items) => items.AssociatorPersonalId).ToList();
            form = new PrintForm();
            form.Report.DataSources.Add(new ReportDataSource("DataSet1", dataMdls));
            form.Report.ReportPath = "Rdlc\\InitShareCapitalAccount.rdlc";
            form.Report.SetParameters(new ReportParameter[] {
                                            new ReportParameter("startTime",xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                                            new ReportParameter("time",xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                                            new ReportParameter("CompanyName",Session.CompanyName)});
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            tabPage2.Controls.Add(form);
            form.Show();

            List<ShareCapitalAssociatorRemainModel> dataMdl = new List<ShareCapitalAssociatorRemainModel>();
            // Per-person table: one row per distinct PersonalId, with name and address taken from
            // that person's first account record.
            var tmpSrcs = reports.Select(t => t.PersonalId).Distinct().ToList();
            foreach (var s in tmpSrcs)
            {
                ShareCapitalAssociatorRemainModel tmp = new ShareCapitalAssociatorRemainModel();
                var tmpMdl = reports.Where((t) => t.PersonalId == s).ToList();
                if (tmpMdl == null || tmpMdl.Count <= 0)
                {
                    continue;
                }
                tmp.AssociatorAddress = tmpMdl[0].AddressName;
                tmp.AssociatorName = tmpMdl[0].Name;
                tmp.AssociatorPersonalId = tmpMdl[0].PersonalId;
                var tmpSrc = tmpMdl.Select(t => t.AccountNo).Distinct().ToList();
                // Movements of all accounts belonging to the person are pooled. Unlike the
                // per-account table, a person is not skipped when that pool is empty, so
                // GetDayNumber and GetRemain may receive an empty list.
                var tmpData = data.Where(t => tmpSrc.Contains(t.AccountNo)).ToList();
                List<DayNumSourceModel> dayNumSources = new List<DayNumSourceModel>();
                foreach (var d in tmpData)
                {
                    DayNumSourceModel dayNumSource = new DayNumSourceModel();
                    dayNumSource.CreateTime = Convert.ToDateTime(d.OperDate);
                    dayNumSource.InMoney = Convert.ToDecimal(d.InMoney);
                    dayNumSource.OutMoney = Convert.ToDecimal(d.OutMoney);
                    dayNumSources.Add(dayNumSource);
                }
                // DayRemian is the property name as the model declares it.
                tmp.DayRemian = Util.GetDayNumber(dayNumSources, startTime, DateUtil.DayBefore(endTime));
                tmp.Remain = Util.GetRemain(dayNumSources);
                dataMdl.Add(tmp);
            }
            // This table is not sorted, so rows follow the order in which each PersonalId first
            // appears in reports.
            form = new PrintForm();
            form.Report.DataSources.Add(new ReportDataSource("DataSet1", dataMdl));
            form.Report.ReportPath = "Rdlc\\InitShareCapitalAssociator.rdlc";
            form.Report.SetParameters(new ReportParameter[] {
                                            new ReportParameter("startTime",xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                                            new ReportParameter("time",xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                                            new ReportParameter("CompanyName",Session.CompanyName)});
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            tabPage3.Controls.Add(form);
            form.Show();
            // Per-introducer table: one row per distinct non-empty IntroducerId found on the
            // movements.
            List<ShareCapitalIntroductorRemainModel> dataMdls1 = new List<ShareCapitalIntroductorRemainModel>();
            var tmpIds = data.Select(t => t.IntroducerId).Distinct().ToList();
            foreach (var s in tmpIds)
            {
                // Movements without an introducer are left out of this table altogether.
                if (string.IsNullOrEmpty(s))
                {
                    continue;
                }
                ShareCapitalIntroductorRemainModel tmp = new ShareCapitalIntroductorRemainModel();
                // When no employee has the matching Code, the row is still added, with the
                // introducer's code, name and personal id left unset.
                var tmpIntro = introductors.Where(t => t.Code == s);
                if (tmpIntro != null && tmpIntro.Count() > 0)
                {
                    tmp.IntroductorCode = tmpIntro.First().Code;
                    tmp.IntroductorName = tmpIntro.First().Name;
                    tmp.PersonalId = tmpIntro.First().PersonalId;
                }
                List<DayNumSourceModel> dayNumSources = new List<DayNumSourceModel>();
                // All movements credited to this introducer, across every account, make up the
                // figures for the row.
                var tmpData = data.Where(t => t.IntroducerId == s).ToList();
                if (tmpData == null || tmpData.Count <= 0)
                {
                    continue;
                }
                foreach (var d in tmpData)
                {
                    DayNumSourceModel dayNumSource = new DayNumSourceModel();
                    dayNumSource.CreateTime = Convert.ToDateTime(d.OperDate);
                    dayNumSource.InMoney = Convert.ToDecimal(d.InMoney);
                    dayNumSource.OutMoney = Convert.ToDecimal(d.OutMoney);
                    dayNumSources.Add(dayNumSource);
                }
                // Same range as the other balance tables: startTime through the day before
                // endTime, which is the chosen end day.
                tmp.DayNumber = Util.GetDayNumber(dayNumSources, startTime, DateUtil.DayBefore(endTime));
                tmp.Remain = Util.GetRemain(dayNumSources);
                dataMdls1.Add(tmp);
            }
            // The fourth view is docked into the last tab in the same way as the first three.
            form = new PrintForm();
            form.Report.DataSources.Add(new ReportDataSource("DataSet1", dataMdls1));
            form.Report.ReportPath = "Rdlc\\InitShareCapitalIntroductor.rdlc";
            form.Report.SetParameters(new ReportParameter[] {
                                            new ReportParameter("startTime",xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                                            new ReportParameter("time",xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                                            new ReportParameter("CompanyName",Session.CompanyName)});
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            tabPage4.Controls.Add(form);
            form.Show();
        }
    }
}
