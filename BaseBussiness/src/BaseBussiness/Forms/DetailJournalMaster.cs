/*
 * Shows a ledger of journal entries for a chosen first-level subject, optionally narrowed to one
 * second-level subject, within a date range. Load fills the first-subject list, and picking a
 * first subject fills the second-subject list. The query fetches every entry up to the end of the
 * range, keeps those on or after the start, adds running borrow and lend totals to each, and binds
 * them to the grid. The source field is set only by the query, and Print hands that same list to
 * the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using BaseBussiness.Ctrl;
using Core.Framework;
using Core.Controls;
using Microsoft.Reporting.WinForms;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class DetailJournalMaster : Form
    {
        /// <summary>
        /// Rows last built by btnQuery_Click and reused by Print_Click; it stays null until a query
        /// has run.
        /// </summary>
        List<DetailJournalMdl> source;
        public DetailJournalMaster()
        {
            InitializeComponent();
        }

        private void DetailJournalMaster_Load(object sender, EventArgs e)
        {
            // Renamed subject names are written into the table returned by Clone.ObjClone, not
            // into Session.FirstSubjectLocal itself.
            var firstSubjects = Clone.ObjClone(Session.FirstSubjectLocal);
            foreach (DataRow dr in firstSubjects.Rows)
            {
                if (Session.IsFirstSubjectRename(dr.Field<int>("Id")))
                {
                    dr["name"] = Session.GetNameOfFirstSubjectRename(dr.Field<int>("Id"));
                }
            }
            // The handler is detached while binding so that filling the list does not also trigger
            // a second-subject reload.
            cbFirstSubject.SelectedIndexChanged -= new EventHandler(cbFirstSubject_SelectedIndexChanged);
            cbFirstSubject.DataBind(firstSubjects, "name", "Id", -1);
            cbFirstSubject.SelectedIndexChanged += new EventHandler(cbFirstSubject_SelectedIndexChanged);
        }

        private void cbFirstSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no first subject selected, the second-subject list is emptied.
            if (cbFirstSubject.SelectedIndex < 0) { cbSecondSubject.DataSource = null; } else
            {
                int id = Convert.ToInt32(cbFirstSubject.SelectedValue);
                // Only second subjects whose first_subject_id equals the selected Id are kept, and
                // renames are applied to that copy.
                System.Data.DataTable table = Clone.ObjClone(DataTableUtil.GetNewDataTable(Session.SecondSubjectLocal, string.Format("first_subject_id = {0}", id)));
                foreach (DataRow dr in table.Rows)
                {
                    if (Session.IsSecondSubjectRename(dr.Field<int>("Id")))
                    {
                        dr["name"] = Session.GetNameOfSecondSubjectRename(dr.Field<int>("Id"));
                    }
                }
                cbSecondSubject.DataBind(table, "name", "Id", -1);
            }
        }

        private void btnResetSecond_Click(object sender, EventArgs e)
        {
            // Clearing the second subject makes the next query take the first-subject branch.
            cbSecondSubject.SelectedIndex = -1;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A query needs a first subject; without one the grid keeps its previous rows.
            if (cbFirstSubject.SelectedIndex < 0) { return; }
            string strStartTime = DateUtil.ToDate(dtpStart.Value).ToString("yyyy-MM-dd") + " 00:00:00";
            // The upper bound is midnight of the day DateUtil.DayAfter returns for the end date,
            // and the service gets only this bound. The start bound is applied below.
            string strEndTime = DateUtil.DayAfter(DateUtil.ToDate(dtpEnd.Value)).ToString("yyyy-MM-dd") + " 00:00:00";
            source = new List<DetailJournalMdl>();
            if (cbSecondSubject.SelectedIndex >= 0)
            {
                var list = ServiceUtil.GetService<IJournalServlet>("Journal")
               .QueryBySecondSubjectAndTimeRand(Session.ConnCode, Convert.ToInt32(cbSecondSubject.SelectedValue), strEndTime);
                foreach (DetailJournalMdl md in list)
                {
                    if (Convert.ToDateTime(md.CreateTime) >= Convert.ToDateTime(strStartTime))
                    {
                        var detailJournalMdl = Clone.ObjClone(md);
                        // The running total counts entries before the start date too, since the
                        // list is not cut at the start. Example: A on 01-01 borrows 100, B and C
                        // both on 01-05 borrow 50 and 30, start 01-03. B gets 100+50=150 and C
                        // gets 100+30=130, because "<" leaves out entries with an equal time.
                        detailJournalMdl.BorrowRemain =
                            Convert.ToDecimal(
                                list.Where(
                                    ld =>
                                        ld.Borrow != 0 &&
                                        Convert.ToDateTime(ld.CreateTime) < Convert.ToDateTime(md.CreateTime))
                                    .Sum(ld => ld.Borrow) + detailJournalMdl.Borrow);
                        detailJournalMdl.LendRemain =
                            Convert.ToDecimal(
                                list.Where(
                                    ld =>
                                        ld.Lend != 0 &&
                                        Convert.ToDateTime(ld.CreateTime) < Convert.ToDateTime(md.CreateTime))
                                    .Sum(ld => ld.Lend) + detailJournalMdl.Lend);
                        detailJournalMdl.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(detailJournalMdl.SecondSubjectId);
                        detailJournalMdl.FirstSubjectName = FirstSubjectCtrl.GetFirstSubjectNameById(detailJournalMdl.FirstSubjectId);
                        // CreateTime is shortened only on the copy, after the totals were computed
                        // from the full times in the list.
                        detailJournalMdl.CreateTime = Convert.ToDateTime(detailJournalMdl.CreateTime).ToString("yyyy/MM/dd");
                        source.Add(detailJournalMdl);
                    }
                }
            }
            else
            {
                var list = ServiceUtil.GetService<IJournalServlet>("Journal")
                .QueryByFirstSubjectAndTimeRand(Session.ConnCode, Convert.ToInt32(cbFirstSubject.SelectedValue), strEndTime);
                foreach (DetailJournalMdl md in list)
                {
                    if (Convert.ToDateTime(md.CreateTime) >= Convert.ToDateTime(strStartTime))
                    {
                        var detailJournalMdl = Clone.ObjClone(md);
                        // Unlike the second-subject branch, sums are also limited to the same
                        // SecondSubjectId, so each second subject keeps its own running total.
                        detailJournalMdl.BorrowRemain =
                            Convert.ToDecimal(list.Where(ld => ld.Borrow != 0 && Convert.ToDateTime(ld.CreateTime) < Convert.ToDateTime(md.CreateTime) && ld.SecondSubjectId == md.SecondSubjectId).Sum(ld => ld.Borrow) + detailJournalMdl.Borrow);
                        detailJournalMdl.LendRemain =
                            Convert.ToDecimal(list.Where(ld => ld.Lend != 0 && Convert.ToDateTime(ld.CreateTime) < Convert.ToDateTime(md.CreateTime) && ld.SecondSubjectId == md.SecondSubjectId).Sum(ld => ld.Lend) + detailJournalMdl.Lend);
                        detailJournalMdl.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(detailJournalMdl.SecondSubjectId);
                        detailJournalMdl.FirstSubjectName = FirstSubjectCtrl.GetFirstSubjectNameById(detailJournalMdl.FirstSubjectId);
                        detailJournalMdl.CreateTime = Convert.ToDateTime(detailJournalMdl.CreateTime).ToString("yyyy/MM/dd");
                        source.Add(detailJournalMdl);
                    }
                }
            }
            if (source == null) return;
            xDataGrid1.DataSource = source;
        }

        private void Print_Click(object sender, EventArgs e)
        {
            try
            {
                using (PrintForm pf = new PrintForm())
                {
                    // "DataSet1" and the parameter names below must match those declared in the
                    // rdlc file, which is loaded from a path relative to the working directory.
                    pf.Report.DataSources.Add(new ReportDataSource("DataSet1", source));
                    pf.Report.ReportPath = @"Rdlc\DetailJournal.rdlc";
                    // The report dates come straight from the pickers, not from the adjusted query
                    // bounds.
                    pf.Report.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[]{
                            new Microsoft.Reporting.WinForms.ReportParameter("startTime",dtpStart.Value.ToString("yyyy/MM/dd")),      
                            new Microsoft.Reporting.WinForms.ReportParameter("time", dtpEnd.Value.ToString("yyyy/MM/dd")), 
                            new Microsoft.Reporting.WinForms.ReportParameter("CompanyName",Session.CompanyName),
                            });
                    pf.RefreshReport();
                    pf.ShowDialog();
                }
            }
            catch { }
        }
    }
}
