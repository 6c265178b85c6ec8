/*
 * Builds a one-year report from the year of the picker's date; the month and day are ignored. Each
 * click on the query button fetches two subject lists from the "Report" service, one by year and
 * one through QueryYearsOut. It matches them by SubjectId into rows with the subject's code and
 * name and drops all-zero rows. The result is shown through OutDayAccount.rdlc in a PrintForm
 * docked in the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using Microsoft.Reporting.WinForms;
using BaseBussiness.Forms;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using BaseBussiness.Ctrl;
using Report.Model;

namespace Report.Forms
{
    public partial class OutYearAccountReport : Form
    {
        public OutYearAccountReport()
        {
            InitializeComponent();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            List<OutAccountMdl> models = ServiceUtil.GetService<IReportServlet>("Report").QueryByYearOut(Session.ConnCode, xDateTimePicker1.Value.Year);
            List<OutAccountMdl> subModels = ServiceUtil.GetService<IReportServlet>("Report").QueryYearsOut(Session.ConnCode, xDateTimePicker1.Value.Year);
            List<OutJournalModel> sources = new List<OutJournalModel>();
            // Loops over the second list, so that list decides which subjects appear; subjects
            // that exist only in the first list are left out.
            foreach (OutAccountMdl subModel in subModels)
            {
                decimal borrow = new decimal(0);
                decimal lender = new decimal(0);
                // The first row with a matching SubjectId wins; with no match, the row keeps zero
                // for these two amounts.
                foreach (OutAccountMdl model in models)
                {
                    if (model.SubjectId == subModel.SubjectId)
                    {
                        borrow = System.Convert.ToDecimal(model.Borrow);
                        lender = System.Convert.ToDecimal(model.Lend);
                        break;
                    }
                }
                string fullName = OutJournalCtrl.GetNameById(subModel.SubjectId);
                string code = OutJournalCtrl.GetCodeById(subModel.SubjectId);
                sources.Add(new OutJournalModel(code, fullName, borrow, lender/*发生额*/, System.Convert.ToDecimal(subModel.Borrow),/*借累计发生额*/ System.Convert.ToDecimal(subModel.Lend)/*贷累计发生额*/));
                OutJournalModel lastRow = sources.Last();
                // Discards the newly added row if all six amounts are zero.
                if (lastRow.LastBorrowRemain==new decimal(0)&&lastRow.LastLendRemain==new decimal(0)&&
                    lastRow.Borrow==new decimal(0)&&lastRow.Lend==new decimal(0)&&
                    lastRow.AllBorrowRemain==new decimal(0)&&lastRow.AllLendRemain==new decimal(0))
                {
                    sources.Remove(lastRow);
                }
                
            }
            PrintForm form = new PrintForm();
            form.Report.DataSources.Add(new ReportDataSource("DataSet1", sources));
            form.Report.ReportPath = "Rdlc\\OutDayAccount.rdlc";
            ReportParameter[] para = {
                                             new ReportParameter("time",xDateTimePicker1.Value.Year+"年"),
                                             new ReportParameter("CompanyName",Session.CompanyName)
                                         };
            form.Report.SetParameters(para);
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            // Clearing first keeps just one report in the panel when the button is pressed again.
            panel1.Controls.Clear();
            panel1.Controls.Add(form);
            form.Show();
        }
    }
}
