/*
 * Runs a share-capital query when the button is clicked and shows the result as four embedded RDLC
 * reports, one per tab page. The handler clears the tabs and fetches three lists through the
 * "Report" service: employees, associator accounts and share-capital journal rows. Then, for each
 * tab in turn, it maps rows into a report model list, binds it as "DataSet1" to a new PrintForm
 * with an RDLC path and three parameters, and docks that form inside the tab. The journal rows
 * feed all four reports; accounts and employees only supply names, addresses and ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using Core.Controls;
using com.calvelia.report.model;
using com.calvelia.report.contract;
using BaseBussiness.Forms;
using Microsoft.Reporting.WinForms;
using Report.Model;
using Report;
using Convert = System.Convert;

namespace Report.Forms
{
    public partial class NormalShareCapitalReport : Form
    {
        public NormalShareCapitalReport()
        {
            // Also wires xButton1.Click to xButton1_Click, so the query runs only on demand.
            InitializeComponent(); 
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            // Each query removes the viewers left by the previous one, so every tab holds only the
            // newest report.
            tabPage1.Controls.Clear();
            tabPage2.Controls.Clear();
            tabPage3.Controls.Clear();
            tabPage4.Controls.Clear();
            // Both flags stay false and are passed unchanged to both account and journal queries.
            bool TotalInterest = false;
            bool IsCreditAssociator = false; 
            DateTime startTime = DateUtil.ToDate(xDateTimePicker1.Value);
            // The end bound is shifted with DateUtil.DayAfter, and the services receive it through
            // DateTime.ToString(), which follows the current culture's format; the balance calls
            // below pass DateUtil.DayBefore(EndTime) instead.
            DateTime EndTime = DateUtil.DayAfter(DateUtil.ToDate(xDateTimePicker2.Value));
            // An exception from here onward stops the handler, leaving the tabs that were already
            // cleared but not yet filled empty.
            List<IntroductorMdl> introducor = ServiceUtil.GetService<IReportServlet>("Report").QueryAllEmployees(Session.ConnCode);
            List<AssociatorAccountMdl> assiAccount = ServiceUtil.GetService<IReportServlet>("Report").QueryAssociatorAccountByShareCapitalByEndTime(Session.ConnCode, EndTime.ToString(), TotalInterest, IsCreditAssociator);
            List<ShareCapitalReportMdl> catpitalJourmal = ServiceUtil.GetService<IReportServlet>("Report").QueryShareCapitalReportByEndTime(Session.ConnCode, EndTime.ToString(), TotalInterest, IsCreditAssociator);

            //流水表
            PrintForm ssp1 = null;
            List<ShareCapitalJournalModel> model1 = new List<ShareCapitalJournalModel>();
            // One journal line per fetched row; associator details come from the first account
            // with the same AccountNo, and stay at their defaults when no account matches.
            foreach (var mdl in catpitalJourmal)
            {
                ShareCapitalJournalModel tmp = new ShareCapitalJournalModel();
                tmp.AccountNo = mdl.AccountNo;
                var ss = assiAccount.Where(t => t.AccountNo == mdl.AccountNo);
                if (ss != null && ss.Count() > 0)
                {
                    var first = ss.First();
                    tmp.AssociatorAddress = first.AddressName;
                    tmp.AssociatorName = first.Name;
                    tmp.AssociatorPersonalId = first.PersonalId;
                }
                // InMoney is mapped to Borrow and OutMoney to Lend.
                tmp.Borrow = Convert.ToDecimal(mdl.InMoney);
                tmp.CreateOperCode = mdl.OperCode;
                tmp.CreateTime = Convert.ToDateTime(mdl.OperDate);
                tmp.Lend = Convert.ToDecimal(mdl.OutMoney);
                model1.Add(tmp);
            }

            // Only this tab is cut by the start date: rows for which DateUtil.IsLater(startTime,
            // CreateTime) is true are dropped here, while the balance tabs below use the
            // unfiltered journal list.
            model1 = model1.Where(t => !DateUtil.IsLater(startTime, t.CreateTime)).ToList();
            // Groups each account's lines together in time order, e.g. A1 on the 3rd and 5th
            // before A2 on the 1st.
            model1 = model1.OrderBy(items => items.AccountNo).ThenBy(items => items.CreateTime).ToList();
            ssp1 = new PrintForm();
            // "DataSet1" must match the dataset name inside the RDLC, and the relative path is
            // resolved against the process's working directory.
            ssp1.Report.DataSources.Add(new ReportDataSource("DataSet1", model1));
            ssp1.Report.ReportPath = @"Rdlc\NormalShareCapitalJournal.rdlc";
            // The parameters show the dates as picked, not the shifted EndTime; in the custom
            // format "/" prints the culture's date separator.
            ReportParameter[] reportParam1 = new ReportParameter[] { new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")), 
                                                                     new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")), 
                                                                     new ReportParameter("CompanyName", Session.CompanyName)
                                                                   };
            // Parameter names must match those declared in the RDLC file.
            ssp1.Report.SetParameters(reportParam1);
            ssp1.RefreshReport();
            ssp1.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before a Form can be added to another control's Controls
            // collection; Show is then needed because the embedded form starts hidden.
            ssp1.TopLevel = false;
            ssp1.Dock = DockStyle.Fill;
            tabPage1.Controls.Add(ssp1);
            ssp1.Show();

            //账户余额表
            List<ShareCapitalAccountRemainModel> model2 = new List<ShareCapitalAccountRemainModel>();
            // One row per account that has at least one journal row; accounts with none are
            // skipped by the continue below.
            foreach (var mdl in assiAccount)
            {
                ShareCapitalAccountRemainModel tmp = new ShareCapitalAccountRemainModel();
                tmp.AccountNo = mdl.AccountNo;
                tmp.AssociatorAddress = mdl.AddressName;
                tmp.AssociatorName = mdl.Name;
                tmp.AssociatorPersonalId = mdl.PersonalId;
                var ss = catpitalJourmal.Where(t => t.AccountNo == mdl.AccountNo).ToList();
                if (ss == null || ss.Count <= 0) continue;
                List<DayNumSourceModel> tmpSrc = new List<DayNumSourceModel>();
                foreach (var items in ss)
                {
                    DayNumSourceModel tmpModel = new DayNumSourceModel();
                    tmpModel.InMoney = Convert.ToDecimal(items.InMoney);
                    tmpModel.OutMoney = Convert.ToDecimal(items.OutMoney);
                    tmpModel.CreateTime = Convert.ToDateTime(items.OperDate);
                    tmpSrc.Add(tmpModel);
                }
                // Both figures are computed over all of the account's journal rows, including
                // those before startTime, with the period running from startTime to
                // DateUtil.DayBefore(EndTime).
                tmp.DayRemain = Util.GetDayNumber(tmpSrc, startTime, DateUtil.DayBefore(EndTime));
                tmp.Remain = Util.GetRemain(tmpSrc);
                model2.Add(tmp);
            }
            // Sorting by personal id places accounts of the same associator next to each other.
            model2 = model2.OrderBy(items => items.AssociatorPersonalId).ToList();
            // ssp1 is reused; the earlier viewer stays alive through tabPage1's Controls.
            ssp1 = new PrintForm();
            ssp1.Report.DataSources.Add(new ReportDataSource("DataSet1", model2));
            ssp1.Report.ReportPath = @"Rdlc\NormalShareCapitalAccount.rdlc";
            reportParam1 = new ReportParameter[] { new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")), 
                                                   new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")), 
                                                   new ReportParameter("CompanyName", Session.CompanyName)
                                                 };
            ssp1.Report.SetParameters(reportParam1);
            ssp1.RefreshReport();
            ssp1.FormBorderStyle = FormBorderStyle.None;
            ssp1.TopLevel = false;
            ssp1.Dock = DockStyle.Fill;
            tabPage2.Controls.Add(ssp1);
            ssp1.Show();

            //社员余额表
            List<ShareCapitalAssociatorRemainModel> model3 = new List<ShareCapitalAssociatorRemainModel>();
            // One row per distinct PersonalId, so an associator holding accounts A and B gets the
            // journal rows of both pooled into one balance.
            List<string> tmpModel3 = assiAccount.Select(t => t.PersonalId).Distinct().ToList();
            foreach (var s in tmpModel3)
            {
                ShareCapitalAssociatorRemainModel tmp = new ShareCapitalAssociatorRemainModel();
                var ss = assiAccount.Where(t => t.PersonalId == s).ToList();
                // The lookup always finds at least one account, since s was taken from the same
                // list.
                if (ss == null || ss.Count <= 0) continue;

                // Name and address come from the associator's first account.
                tmp.AssociatorAddress = ss[0].AddressName;
                tmp.AssociatorName = ss[0].Name;
                tmp.AssociatorPersonalId = ss[0].PersonalId;
                List<string> tmpSrc = ss.Select(t => t.AccountNo).Distinct().ToList();
                var tmpModel33 = catpitalJourmal.Where(t => tmpSrc.Contains(t.AccountNo)).ToList();
                List<DayNumSourceModel> tmpModel44 = new List<DayNumSourceModel>();
                foreach (var items in tmpModel33)
                {
                    DayNumSourceModel tmp444 = new DayNumSourceModel();
                    tmp444.CreateTime = Convert.ToDateTime(items.OperDate);
                    tmp444.InMoney = Convert.ToDecimal(items.InMoney);
                    tmp444.OutMoney = Convert.ToDecimal(items.OutMoney);
                    tmpModel44.Add(tmp444);
                }
                // Unlike the account tab, an associator with no journal rows is still added, with
                // whatever GetDayNumber and GetRemain return for an empty list.
                tmp.DayRemian = Util.GetDayNumber(tmpModel44, startTime, DateUtil.DayBefore(EndTime));
                tmp.Remain = Util.GetRemain(tmpModel44);
                model3.Add(tmp);
            }

            ssp1 = new PrintForm();
            ssp1.Report.DataSources.Add(new ReportDataSource("DataSet1", model3));
            ssp1.Report.ReportPath = @"Rdlc\NormalShareCapitalAssociator.rdlc";
            reportParam1 = new ReportParameter[] { new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")), 
                                                   new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")), 
                                                   new ReportParameter("CompanyName", Session.CompanyName)
                                                 };
            ssp1.Report.SetParameters(reportParam1);
            ssp1.RefreshReport();
            ssp1.FormBorderStyle = FormBorderStyle.None;
            ssp1.TopLevel = false;
            ssp1.Dock = DockStyle.Fill;
            tabPage3.Controls.Add(ssp1);
            ssp1.Show();

            //介绍人余额表
            List<ShareCapitalIntroductorRemainModel> model4 = new List<ShareCapitalIntroductorRemainModel>();
            // One row per distinct introducer id on the journal; null or empty ids are skipped by
            // the check below.
            List<string> tmpModel4 = catpitalJourmal.Select(t => t.IntroducerId).Distinct().ToList();
            foreach (var s in tmpModel4)
            {
                if (string.IsNullOrEmpty(s)) continue;
                ShareCapitalIntroductorRemainModel tmp = new ShareCapitalIntroductorRemainModel();
                // Introducer details come from the first employee whose Code equals the id; with
                // no match those fields stay default but the row is still added.
                var ss = introducor.Where(t => t.Code == s);
                if (ss != null && ss.Count() > 0)
                {
                    tmp.IntroductorCode = ss.First().Code;
                    tmp.IntroductorName = ss.First().Name;
                    tmp.PersonalId = ss.First().PersonalId;
                }
                List<DayNumSourceModel> tmpSrc = new List<DayNumSourceModel>();
                // Pools every journal row carrying this introducer id, across all accounts, into
                // one balance.
                var tmpModel44 = catpitalJourmal.Where(t => t.IntroducerId == s).ToList();
                if (tmpModel44 == null || tmpModel44.Count <= 0) continue;
                foreach (var items in tmpModel44)
                {
                    DayNumSourceModel tmp444 = new DayNumSourceModel();
                    tmp444.CreateTime = Convert.ToDateTime(items.OperDate);
                    tmp444.InMoney = Convert.ToDecimal(items.InMoney);
                    tmp444.OutMoney = Convert.ToDecimal(items.OutMoney);
                    tmpSrc.Add(tmp444);
                }
                tmp.DayNumber = Util.GetDayNumber(tmpSrc, startTime, DateUtil.DayBefore(EndTime));
                tmp.Remain = Util.GetRemain(tmpSrc);
                model4.Add(tmp);
            }

            // Neither the associator list nor this one is sorted before binding, unlike the first
            // two.
            ssp1 = new PrintForm();
            ssp1.Report.DataSources.Add(new ReportDataSource("DataSet1", model4));
            ssp1.Report.ReportPath = @"Rdlc\NormalShareCapitalIntroductor.rdlc";
            reportParam1 = new ReportParameter[] { new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")), 
                                                   new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")), 
                                                   new ReportParameter("CompanyName", Session.CompanyName)
                                                 };
            ssp1.Report.SetParameters(reportParam1);
            ssp1.RefreshReport();
            ssp1.FormBorderStyle = FormBorderStyle.None;
            ssp1.TopLevel = false;
            ssp1.Dock = DockStyle.Fill;
            tabPage4.Controls.Add(ssp1);
            ssp1.Show();
        }
    }
}
