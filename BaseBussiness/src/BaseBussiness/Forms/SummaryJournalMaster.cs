/*
 * Queries journal totals per first-level subject over a date range and shows them in a read-only
 * grid that can be printed as a report. On load, the first-subject combo is filled from the
 * session table, with renamed subjects showing their new names. Picking a first subject loads its
 * second subjects. The query button stores its result in source and binds it to the grid, and the
 * print button hands that same source to the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using com.calvelia.basebusiness.model;
using Core.Framework;
using Convert = System.Convert;
namespace BaseBussiness.Forms
{
    public partial class SummaryJournalMaster : Form
    {
      
        List<com.calvelia.basebusiness.model.SummaryJournalMdl> source;

        public SummaryJournalMaster()
        {
            InitializeComponent();
             
        }

        private void SummaryJournalMaster_Load(object sender, EventArgs e)
        {
            DataTable dtnew = Core.Framework.Clone.ObjClone<DataTable>(Core.Framework.Session.FirstSubjectLocal);

            foreach (DataRow rw in dtnew.Rows)
            {

                // Rows whose Id has a session rename get that name written into the name column
                // before binding.
                if (Core.Framework.Session.IsFirstSubjectRename(Convert.ToInt32(rw.Field<int>("Id"))))
                {
                    rw["name"] = Core.Framework.Session.GetNameOfFirstSubjectRename(Convert.ToInt32(rw.Field<int>("Id")));
                }
            }

            // The handler is unhooked while DataBind fills the list, so any selection change
            // raised by binding doesn't load second subjects. It is hooked again afterwards for
            // the user's picks.
            cbFirstSubject.SelectedIndexChanged -= new System.EventHandler(this.cbFirstSubject_SelectedIndexChanged);
            cbFirstSubject.DataBind(dtnew, "name", "Id", -1);
            cbFirstSubject.SelectedIndexChanged += new System.EventHandler(this.cbFirstSubject_SelectedIndexChanged);
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            // The range runs from midnight of the start day to midnight of the day after the end
            // day, so the end day is included. The same day in both pickers gives a 24-hour
            // window.
            string firstTime = Core.Framework.DateUtil.ToDate(dtpStart.Value).ToString("yyyy-MM-dd") + " 00:00:00";
            string secondTime = Core.Framework.DateUtil.DayAfter(Core.Framework.DateUtil.ToDate(dtpEnd.Value)).ToString("yyyy-MM-dd") + " 00:00:00";
            // Cleared before each query so source only holds this query's result.
            source = null;
  
            // With no first subject selected (index -1, as bound on load), the query covers every
            // subject in the range.
            if (cbFirstSubject.SelectedIndex >= 0)
            {
                // SelectedValue is the Id column that was given to DataBind.
                source = Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.IJournalServlet>("Journal").QuerySummaryByFirstSubject(Session.ConnCode,
                    Convert.ToInt32(cbFirstSubject.SelectedValue), firstTime, secondTime);

                if (source != null)
                foreach (var item in source)
                {
                    // Display names are filled in from FirstSubjectCtrl using each row's
                    // FirstSubjectId.
                    item.FirstSubjectName= Ctrl.FirstSubjectCtrl.GetFirstSubjectNameById(item.FirstSubjectId);
                }
            }
            else
            {
                
                source = Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.IJournalServlet>("Journal").QuerySummaryByTimeRand(Session.ConnCode, firstTime, secondTime);
               
                if (source != null)
                foreach (var item in source)
                {
                    item.FirstSubjectName = Ctrl.FirstSubjectCtrl.GetFirstSubjectNameById(item.FirstSubjectId);
                }
                
            }
            // On a null result the grid keeps whatever it showed before.
            if (source == null)
                return;
            // The list replaces the designer's binding source. Because AutoGenerateColumns is off,
            // the columns take their values by DataPropertyName.
            xDataGrid1.DataSource = source;
        }

        private void cbFirstSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the first subject empties the second-subject list.
            if (cbFirstSubject.SelectedIndex<0)
            {
                cbSecondSubject.DataSource = null;
            }
            else
            {
                int iSelectedValue = Convert.ToInt32(cbFirstSubject.SelectedValue);

                // Only second subjects whose first_subject_id equals the chosen Id are kept. For
                // example, choosing Id 3 filters with "first_subject_id = 3".
                DataTable dtnew = Core.Framework.Clone.ObjClone<DataTable>(Core.Framework.DataTableUtil.GetNewDataTable(Core.Framework.Session.SecondSubjectLocal, //获取数据集
                    string.Format("first_subject_id = {0}", iSelectedValue)));

              
                foreach (DataRow rw in dtnew.Rows) {
                    if (Core.Framework.Session.IsSecondSubjectRename(Convert.ToInt32(rw.Field<int>("Id"))))
                    {
                        rw["name"] = Core.Framework.Session.GetNameOfSecondSubjectRename(Convert.ToInt32(rw.Field<int>("Id")));
                    }
                }


                cbSecondSubject.DataBind(dtnew, "name", "Id", -1);
            }
        }

        private void btnResetSecond_Click(object sender, EventArgs e)
        {
            // Index -1 clears the second-subject choice and leaves the first subject as it is.
            cbSecondSubject.SelectedIndex = -1;
        }

        private void Print_Click(object sender, EventArgs e) {
            //打印
            #region 设置数据源
            try {
                using (PrintForm frm = new PrintForm()) {
                    // The report reads the last query's list under the dataset name DataSet1. The
                    // rdlc at this relative path must declare that dataset and the startTime, time
                    // and CompanyName parameters.
                    frm.Report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", source));
                    frm.Report.ReportPath = @"Rdlc\SummaryJournal.rdlc";
                    frm.Report.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("startTime", dtpStart.Value.ToString("yyyy/MM/dd")), new Microsoft.Reporting.WinForms.ReportParameter("time", dtpEnd.Value.ToString("yyyy/MM/dd")),
                        new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", Session.CompanyName) });
                    frm.RefreshReport();

                    // ShowDialog blocks until the preview closes, and the using block then
                    // disposes the form.
                    frm.ShowDialog();

                }
            }
            catch { };

            #endregion
        }
    }
}
