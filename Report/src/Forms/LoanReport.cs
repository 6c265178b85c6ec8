/*
 * Builds two loan reports from one set of queries and shows them in two tabs: one row per loan in
 * the first tab and a per-member summary in the second. The click handler fetches employees,
 * member accounts and loans from the report service. It resolves operator and member names by
 * matching codes and personal ids in memory, then renders each list through its own PrintForm.
 * Both tab pages are emptied at the start of each click so reports from earlier queries do not
 * pile up.
 */
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using Core.Ctrl;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using Report.Mdl;
using Report.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Convert = System.Convert;

namespace Report.Forms
{
    public partial class LoanReport : Form
    {
        public LoanReport()
        {
            InitializeComponent();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            tabPage1.Controls.Clear();
            tabPage2.Controls.Clear();

            DateTime start = DateUtil.ToDate(xDateTimePicker1.Value);
            // Here ToDate runs before DayAfter, the reverse of BankJournalReport. The member and
            // loan queries receive only this end value as culture-formatted text; the pickers'
            // dates reach the reports as the startTime and time parameters.
            DateTime end = DateUtil.DayAfter(DateUtil.ToDate(xDateTimePicker2.Value));

            // The employee list is used below to turn LoanOperCode into a display name.
            List<IntroductorMdl> introductors = ServiceUtil.GetService<IReportServlet>("Report").
                QueryAllEmployees(Session.ConnCode);

            List<AssociatorAccountMdl> associators = ServiceUtil.GetService<IReportServlet>("Report").
                QueryAssociatorAccountByLoanByEndTime(Session.ConnCode, end.ToString());

            List<LoanMdl> list = ServiceUtil.GetService<IReportServlet>("Report").
                QueryLoanReportByEndTime(Session.ConnCode, end.ToString());

            List<LoanModel> models = new List<LoanModel>();
            foreach (var item in list)
            {
                var model = new LoanModel();
                model.AccountNo = item.AccountNo;
                model.ChargeForDischarge = Convert.ToDecimal(item.ChargeForDischarge);
                model.Discharge = Convert.ToDecimal(item.Discharge);
                model.EndTime = Convert.ToDateTime(item.EndTime);
                // Type, state and interest-type ids are turned into display names through
                // ConstCtrl.
                model.GetInterestTypeName = ConstCtrl.GetNameById(item.GetInterestType);
                model.InterestOutRemain = Convert.ToDecimal(item.InterestOutRemain);
                model.InterestPayed = Convert.ToDecimal(item.InterestPayed);
                model.InterestYear = Convert.ToDecimal(item.InterestYear);
                model.LoanOperCode = item.LoanOperCode;
                // FirstOrDefault leaves LoanOperName null when no employee has the operator's
                // code.
                model.LoanOperName = introductors.Where(t => t.Code == item.LoanOperCode).Select(t => t.Name).FirstOrDefault();
                model.LoanStateName = ConstCtrl.GetNameById(item.LoanState);
                model.LoanTypeName = ConstCtrl.GetNameById(item.LoanType);
                model.PersonalId = item.PersonalId;
                model.HowLongMonth = item.HowLongMonth;
                // PersonName stays unset when no member account shares the loan's personal id; if
                // several do, the first one's name is used.
                var associator = associators.Where(t => t.PersonalId == item.PersonalId);
                if (associator != null && associator.Count() > 0)
                    model.PersonName = associators.Where(t => t.PersonalId == item.PersonalId).First().Name;
                model.PunishInterest = Convert.ToDecimal(item.PunishInterest);
                model.StartTime = Convert.ToDateTime(item.StartTime);
                models.Add(model);
            }
            PrintForm form = new PrintForm();
            form.Report.DataSources.Add(new ReportDataSource("DataSet1", models));
            form.Report.ReportPath = @"Rdlc\LoanAccount.rdlc";
            // Both reports get the same three parameters, with dates zero-padded as yyyy/MM/dd.
            ReportParameter[] reportParameters = new ReportParameter[3]
            {
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("CompanyName", Session.CompanyName)
            };
            form.Report.SetParameters(reportParameters);
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            tabPage1.Controls.Add(form);
            form.Show();

            List<LoanAssociatorModel> associatorModels = new List<LoanAssociatorModel>();
            // Builds one summary row per distinct personal id: for example, three loans for one
            // member and one loan for another give two rows, the first holding the sums of its
            // three loans.
            List<string> personalIds = list.Select(t => t.PersonalId).Distinct().ToList();
            foreach (var id in personalIds)
            {
                List<LoanMdl> lists = list.Where(t => t.PersonalId == id).ToList();
                if (lists == null || lists.Count <= 0)
                    continue;
                LoanAssociatorModel associatorModel = new LoanAssociatorModel();
                // Name, address and id fields stay unset when the member has no matching account,
                // but the loan sums are still added.
                var associator = associators.Where(t => t.PersonalId == id);
                if (associator != null && associator.Count() > 0)
                {
                    associatorModel.AssociatorAddress = associators.Where(t => t.PersonalId == id).First().AddressName;
                    associatorModel.AssociatorName = associators.Where(t => t.PersonalId == id).First().Name;
                    associatorModel.AssociatorPersonalId = associators.Where(t => t.PersonalId == id).First().PersonalId;
                }
                // Totals start from the decimal default of zero and add up each loan's discharge,
                // charge, paid interest and outstanding interest.
                foreach (var mo in lists)
                {
                    associatorModel.ChargeForDischarge += Convert.ToDecimal(mo.ChargeForDischarge);
                    associatorModel.Discharge += Convert.ToDecimal(mo.Discharge);
                    associatorModel.InterestPayed += Convert.ToDecimal(mo.InterestPayed);
                    associatorModel.OutInterestRemain += Convert.ToDecimal(mo.InterestOutRemain);
                }
                associatorModels.Add(associatorModel);
            }
            // A new PrintForm for the summary report, set up the same way as the first but
            // pointing at LoanAssociator.rdlc and placed in the second tab.
            form = new PrintForm();
            form.Report.DataSources.Add(new ReportDataSource("DataSet1", associatorModels));
            form.Report.ReportPath = @"Rdlc\LoanAssociator.rdlc";
            reportParameters = new ReportParameter[3]
            {
                new ReportParameter("startTime", xDateTimePicker1.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("time", xDateTimePicker2.Value.ToString("yyyy/MM/dd")),
                new ReportParameter("CompanyName", Session.CompanyName)
            };
            form.Report.SetParameters(reportParameters);
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            tabPage2.Controls.Add(form);
            form.Show();
        }
    }
}
