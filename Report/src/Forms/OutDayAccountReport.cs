/*
 * Builds a one-day report from the date in the picker. Each click on the query button fetches two
 * subject lists from the "Report" service, one by day and one through QueryDaysOut. It pairs their
 * rows by SubjectId, adds each subject's code and name, and drops rows whose amounts are all zero.
 * The rows feed an RDLC report in a borderless PrintForm docked in the panel, which replaces any
 * report shown before.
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
    public partial class OutDayAccountReport : Form
    {
        public OutDayAccountReport()
        {
            InitializeComponent();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            List<OutAccountMdl> models = ServiceUtil.GetService<IReportServlet>("Report").QueryByDayOut(Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month, xDateTimePicker1.Value.Day);
            List<OutAccountMdl> subModels = ServiceUtil.GetService<IReportServlet>("Report").QueryDaysOut(Session.ConnCode, xDateTimePicker1.Value.Year, xDateTimePicker1.Value.Month, xDateTimePicker1.Value.Day);
            List<OutJournalModel> sources = new List<OutJournalModel>();
            // Only subjects that have a row in this second list reach the report; a subject found
            // only in the first list is never shown.
            foreach (OutAccountMdl subModel in subModels)
            {
                decimal borrow = new decimal(0);
                decimal lender = new decimal(0);
                // Takes the first row with the same SubjectId; when none matches, both amounts
                // stay zero, while the second list's amounts for the subject are still used.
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
                // Removes the row just added when all six amounts are zero, so subjects with
                // nothing to report leave no line.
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
                                             new ReportParameter("time",xDateTimePicker1.Value.Year+"年"+xDateTimePicker1.Value.Month+"月"+xDateTimePicker1.Value.Day+"日"),
                                             new ReportParameter("CompanyName",Session.CompanyName)
                                         };
            form.Report.SetParameters(para);
            form.RefreshReport();
            form.FormBorderStyle = FormBorderStyle.None;
            // WinForms refuses to add a top-level form as a child control, so this must happen
            // before the form is added to the panel.
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            panel1.Controls.Clear();
            panel1.Controls.Add(form);
            form.Show();
        }
    }
}
