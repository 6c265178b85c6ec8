/*
 * Lists journal-account records for one fixed first-subject id in the read-only grid, filling in
 * both subject names for each record before binding. DataBind runs when the form loads and again
 * after the add dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using com.calvelia.basebusiness.model;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using com.calvelia.core.contract;

namespace SomeBusiness.Forms
{
    public partial class SalaryPayMaster : Core.Forms.MasterForm
    {
        public SalaryPayMaster()
        {
            InitializeComponent();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            using (SalaryPayEditor dlg = new SalaryPayEditor())
            {
                dlg.ShowDialog();
                // A cancelled dialog leaves the grid as it is; only an OK result triggers a
                // reload.
                if (dlg.DialogResult == DialogResult.OK)
                {
                    DataBind();
                }
            }
        }

        private void SalaryPayMaster_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        void DataBind()
        {
            IJournalAccountServlet servlet = ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount");
            // A null result skips the name lookups and binds null, leaving the grid without rows.
            List<JournalAccountMdl> list = servlet.QueryByBorrowAndFirstSubjectIds(Session.ConnCode, new int[] { 78 });
            if (list != null)
            {
                foreach (JournalAccountMdl item in list)
                {
                    item.SecondSubjectName = BaseBussiness.Ctrl.SecondSubjectCtrl.GetSecondSubjectNameById(item.SecondSubjectId);
                    // The first-subject name takes two lookups: the second-subject row supplies
                    // first_subject_id, and that id's row supplies name.
                    item.FirstSubjectName = BaseBussiness.Ctrl.FirstSubjectCtrl.GetFirstSubjectsById(BaseBussiness.Ctrl.SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(item.SecondSubjectId).Field<int>("first_subject_id")).Field<string>("name");
                }
            }
            this.xDataGrid1.DataSource = list;
        }
    }
}
