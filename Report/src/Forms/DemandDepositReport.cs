/*
 * Builds four demand-deposit reports each time the query button is clicked: a transaction journal,
 * balances per account, balances per associator and balances per introducer. All four are derived
 * in memory from two service queries bounded by the same computed date, plus an employee list used
 * only for introducer names. The start date filters only the journal and is passed as the first
 * day of every day-number calculation. Each report is rendered into its own PrintForm, which is
 * embedded as a borderless child inside one of the four tab pages.
 */
using BaseBussiness.Forms;
using Core.Framework;
using Report.Model;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Convert = System.Convert;

namespace Report.Forms
{
    public partial class DemandDepositReport : Form
    {
        public DemandDepositReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds all four tabs from scratch on every click, running the service calls, grouping
        /// and report rendering synchronously inside this handler.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps a second click from stacking a new PrintForm on top of the one
            // added by the previous click.
            tabPage1.Controls.Clear();
            tabPage2.Controls.Clear();
            tabPage3.Controls.Clear();
            tabPage4.Controls.Clear();
            // startTime comes from the start picker; it is used by the journal filter and as the
            // first day passed to Util.GetDayNumber.
            DateTime startTime = DateUtil.ToDate(xDateTimePicker1.Value);//开始时间
            // time is DateUtil.DayAfter applied to the end picker's date; this one value is the
            // bound for both queries below, and DateUtil.DayBefore(time) is later passed as the
            // last day of the day-number range.
            DateTime time = DateUtil.DayAfter(DateUtil.ToDate(xDateTimePicker2.Value));

            // The employee list is only read by the introducer report, to turn an IntroductionId
            // into a code, name and personal ID.
            List<com.calvelia.report.model.IntroductorMdl> employes = ServiceUtil.GetService<com.calvelia.report.contract.IReportServlet>("Report").QueryAllEmployees(Session.ConnCode);
            //活期存取款的时间节点在传入的时间之前的所有账户
            List<com.calvelia.report.model.AssociatorAccountMdl> associatorAccounts = ServiceUtil.GetService<com.calvelia.report.contract.IReportServlet>("Report").QueryAssociatorAccountByDemandDepositByTimeRange(Session.ConnCode, time.ToString());
            //活期存取款的时间节点在传入的时间之前的流水报表
            List<com.calvelia.report.model.DemandDepositReportMdl> accounts = ServiceUtil.GetService<com.calvelia.report.contract.IReportServlet>("Report").QueryDemandDepositReportByTimeRange(Session.ConnCode, time.ToString());

            // One variable is reused for all four reports; each block assigns a fresh PrintForm,
            // and the earlier ones stay alive because their tab page holds them.
            PrintForm printForm1 = null;
            List<DemandDepositJournalModel> demandDepositJournals = new List<DemandDepositJournalModel>();

            // One journal row per transaction; associator details come from the first account
            // whose AccountNo matches, and stay unset when no account matches.
            foreach (var mdl in accounts)
            {
                DemandDepositJournalModel demandDepositJournalModel = new DemandDepositJournalModel();
                demandDepositJournalModel.AccountNo = mdl.AccountNo;
                var assoAccountMdl = associatorAccounts.Where(t => t.AccountNo == mdl.AccountNo);//找到
                if (assoAccountMdl != null && assoAccountMdl.Count() > 0)
                {
                    var assoMdl = assoAccountMdl.First();
                    demandDepositJournalModel.AssociatorAddress = assoMdl.AddressName;
                    demandDepositJournalModel.AssociatorName = assoMdl.Name;
                    demandDepositJournalModel.AssociatorPersonalId = assoMdl.PersonalId;
                }
                // InMoney is stored as Borrow and OutMoney as Lend.
                demandDepositJournalModel.Borrow = Convert.ToDecimal(mdl.InMoney);
                demandDepositJournalModel.CreateOperCode = mdl.CreateOperCode;
                demandDepositJournalModel.CreateTime = Convert.ToDateTime(mdl.CreateTime);
                demandDepositJournalModel.Lend = Convert.ToDecimal(mdl.OutMoney);
                demandDepositJournals.Add(demandDepositJournalModel);
            }

            // Keeps rows for which DateUtil.IsLater(startTime, CreateTime) is false, then sorts by
            // account and by time, so each account's transactions read in order; the balance
            // reports below do not apply this start filter.
            demandDepositJournals = demandDepositJournals.Where(t => !DateUtil.IsLater(startTime,t.CreateTime)).ToList().OrderBy(items =>
    items.AccountNo).ThenBy(items => items.CreateTime).ToList();


            printForm1 = new PrintForm();
            // The data source name must equal the dataset name inside the RDLC file, or the report
            // finds no data.
            printForm1.Report.DataSources.Add(new ReportDataSource("DataSet1", demandDepositJournals));
            // A relative path, so the .rdlc file is resolved against the process's current
            // directory.
            printForm1.Report.ReportPath = "Rdlc\\DemandDepositJournal.rdlc";
            // Parameters are set after ReportPath because they must exist in the loaded report
            // definition; they show the pickers' own dates, not the shifted time value.
            printForm1.Report.SetParameters(new ReportParameter[]{
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd") ),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd") ),
                    new ReportParameter("CompanyName",Session.CompanyName)
            });
            printForm1.RefreshReport();

            // A Form can only be added to another control's Controls when TopLevel is false;
            // adding it while top-level throws, so these settings must precede the Add.
            printForm1.FormBorderStyle = FormBorderStyle.None;
            printForm1.TopLevel = false;
            printForm1.Dock = DockStyle.Fill;
            tabPage1.Controls.Add(printForm1);
            printForm1.Show();





            // 账户余额表
            List<DemandDepositAccountRemainModel> demandDepositAccountRemainModels = new List<DemandDepositAccountRemainModel>();
            // One balance row per associator account; accounts with no transactions are skipped by
            // the continue below.
            foreach (var mdl in associatorAccounts)
            {
                DemandDepositAccountRemainModel demandDepositAccountRemainModel = new DemandDepositAccountRemainModel();
                demandDepositAccountRemainModel.AccountNo = mdl.AccountNo;
                demandDepositAccountRemainModel.AssociatorAddress = mdl.AddressName;
                demandDepositAccountRemainModel.AssociatorName = mdl.Name;
                demandDepositAccountRemainModel.AssociatorPersonalId = mdl.PersonalId;
                var dds = accounts.Where(t => t.AccountNo == mdl.AccountNo).ToList();
                if(dds == null || dds.Count <= 0 ) continue;
                List<DayNumSourceModel> dayNumSourceModels = new List<DayNumSourceModel>();
                foreach (var model in dds)
                {
                    DayNumSourceModel dayNumSourceModel = new DayNumSourceModel();
                    dayNumSourceModel.InMoney = Convert.ToDecimal(model.InMoney);
                    dayNumSourceModel.OutMoney = Convert.ToDecimal(model.OutMoney);
                    dayNumSourceModel.CreateTime = Convert.ToDateTime(model.CreateTime);
                    dayNumSourceModels.Add(dayNumSourceModel);
                }
                // DayRemain is computed over the startTime to DayBefore(time) range, while Remain
                // uses every transaction before time, including those earlier than startTime.
                demandDepositAccountRemainModel.DayRemain = Util.GetDayNumber(dayNumSourceModels, startTime, DateUtil.DayBefore(time));
                demandDepositAccountRemainModel.Remain = Util.GetRemain(dayNumSourceModels);
                demandDepositAccountRemainModels.Add(demandDepositAccountRemainModel);
            }

            // Sorting by personal ID places the several accounts of one associator next to each
            // other.
            demandDepositAccountRemainModels = demandDepositAccountRemainModels.OrderBy(items => items.AssociatorPersonalId).ToList();
            printForm1 = new PrintForm();
            printForm1.Report.DataSources.Add(new ReportDataSource("DataSet1", demandDepositAccountRemainModels));
            printForm1.Report.ReportPath = "Rdlc\\DemandDepositAccount.rdlc";
            printForm1.Report.SetParameters(new ReportParameter[]{
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd") ),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd") ),
                 new ReportParameter("CompanyName",Session.CompanyName)
            });
            printForm1.RefreshReport();

            printForm1.FormBorderStyle = FormBorderStyle.None;
            printForm1.TopLevel = false;
            printForm1.Dock = DockStyle.Fill;
            tabPage2.Controls.Add(printForm1);
            printForm1.Show();

            // 社员报表
            List<DemandDepositAssociatorRemainModel> demandDepositAssociatorRemainModels = new List<DemandDepositAssociatorRemainModel>();
            // One associator may own several accounts, so rows are grouped by distinct personal ID
            // rather than by account.
            List<string> tmps = associatorAccounts.Select(t => t.PersonalId).Distinct().ToList();//临时账户去重
            foreach (var s in tmps)
            {
                DemandDepositAssociatorRemainModel demandDepositAssociatorRemainModel = new DemandDepositAssociatorRemainModel();
                var tmp = associatorAccounts.Where(t => t.PersonalId == s).ToList();


                if (tmp == null || tmp.Count <= 0) continue;


                // Name and address are taken from the first account found for this personal ID.
                demandDepositAssociatorRemainModel.AssociatorAddress = tmp[0].AddressName;
                demandDepositAssociatorRemainModel.AssociatorName = tmp[0].Name;
                demandDepositAssociatorRemainModel.AssociatorPersonalId = tmp[0].PersonalId;

                // Transactions of all of the person's accounts are merged into one list, so for a
                // person with accounts A and B the day number and remaining balance cover both
                // together.
                var tmpSrc = tmp.Select(t => t.AccountNo).Distinct().ToList();
                var dds = accounts.Where(t => tmpSrc.Contains(t.AccountNo)).ToList();
                List<DayNumSourceModel> dayNumSourceModels = new List<DayNumSourceModel>();
                // Unlike the account report, an associator with no transactions is not skipped
                // here; the row is still added with whatever GetDayNumber and GetRemain return for
                // an empty list.
                foreach (var model in dds)
                {
                    DayNumSourceModel dayNumSourceModel = new DayNumSourceModel();
                    dayNumSourceModel.CreateTime = Convert.ToDateTime(model.CreateTime);
                    dayNumSourceModel.InMoney = Convert.ToDecimal(model.InMoney);
                    dayNumSourceModel.OutMoney = Convert.ToDecimal(model.OutMoney);
                    dayNumSourceModels.Add(dayNumSourceModel);
                }

                demandDepositAssociatorRemainModel.DayRemian = Util.GetDayNumber(dayNumSourceModels, startTime, DateUtil.DayBefore(time));
                demandDepositAssociatorRemainModel.Remain = Util.GetRemain(dayNumSourceModels);
                demandDepositAssociatorRemainModels.Add(demandDepositAssociatorRemainModel);
            }

            // This list keeps the order in which personal IDs were first met and is not sorted
            // before rendering.
            printForm1 = new PrintForm();
            printForm1.Report.DataSources.Add(new ReportDataSource("DataSet1", demandDepositAssociatorRemainModels));
            printForm1.Report.ReportPath = "Rdlc\\DemandDepositAssociator.rdlc";
            printForm1.Report.SetParameters(new ReportParameter[]{
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd") ),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd") ),
                new ReportParameter("CompanyName",Session.CompanyName)
            });
            printForm1.RefreshReport();

            printForm1.FormBorderStyle = FormBorderStyle.None;
            printForm1.TopLevel = false;
            printForm1.Dock = DockStyle.Fill;
            tabPage3.Controls.Add(printForm1);
            printForm1.Show();


            // 介绍人余额表
            List<DemandDepositIntroductorRemainModel> demandDepositIntroductorRemainModels = new List<DemandDepositIntroductorRemainModel>();
            // Introducers are taken from the transactions themselves; null or empty IntroductionId
            // values are skipped by the check below.
            var strs = accounts.Select(t => t.IntroductionId).Distinct().ToList();
            foreach (var s in strs)
            {
                if (string.IsNullOrEmpty(s)) continue;
                DemandDepositIntroductorRemainModel tmpModel = new DemandDepositIntroductorRemainModel();
                // When no employee has this code, the row is still added with only DayNumber and
                // Remain filled in.
                var tmpItem = employes.Where(t => t.Code == s);
                if (tmpItem != null && tmpItem.Count() > 0)
                {
                    tmpModel.IntroductorCode = tmpItem.First().Code;
                    tmpModel.IntroductorName = tmpItem.First().Name;
                    tmpModel.PersonalId = tmpItem.First().PersonalId;
                }

                List<DayNumSourceModel> dayNumSourceModels = new List<DayNumSourceModel>();
                // Gathers every transaction carrying this introducer's ID, across all accounts and
                // associators, so the totals are per introducer.
                var dds = accounts.Where(t => t.IntroductionId == s).ToList();
                if (dds == null || dds.Count <= 0 ) continue;
                foreach (var model in dds)
                {
                    DayNumSourceModel dayNumSourceModel = new DayNumSourceModel();
                    dayNumSourceModel.CreateTime = Convert.ToDateTime(model.CreateTime);
                    dayNumSourceModel.InMoney = Convert.ToDecimal(model.InMoney);
                    dayNumSourceModel.OutMoney = Convert.ToDecimal(model.OutMoney);
                    dayNumSourceModels.Add(dayNumSourceModel); 
                }
                // Uses the same day range as the other balance reports, so figures for one period
                // are comparable across tabs.
                tmpModel.DayNumber = Util.GetDayNumber(dayNumSourceModels, startTime, DateUtil.DayBefore(time));
                tmpModel.Remain = Util.GetRemain(dayNumSourceModels);
                demandDepositIntroductorRemainModels.Add(tmpModel);
            }




            // Fourth report, embedded in the last tab in the same way as the three before it.
            printForm1 = new PrintForm();
            printForm1.Report.DataSources.Add(new ReportDataSource("DataSet1", demandDepositIntroductorRemainModels));
            printForm1.Report.ReportPath = "Rdlc\\DemandDepositIntroductor.rdlc";
            printForm1.Report.SetParameters(new ReportParameter[]{
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd") ),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd") ),
                new ReportParameter("CompanyName",Session.CompanyName)
            });
            printForm1.RefreshReport();

            printForm1.FormBorderStyle = FormBorderStyle.None;
            printForm1.TopLevel = false;
            printForm1.Dock = DockStyle.Fill;
            tabPage4.Controls.Add(printForm1);
            printForm1.Show();
        }
    }


}
