/*
 * Shows journal account rows from the "JournalAccount" service in a read-only grid, loading them
 * when the form opens and again after the TaxPayEditor dialog closes with OK. DataBind is the one
 * loading path: it queries the rows, fills in the two subject names each row lacks, then binds the
 * list to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SomeBusiness.Forms
{
    public partial class TaxPayMaster : Core.Forms.MasterForm
    {
        public TaxPayMaster()
        {
            InitializeComponent();
        }

        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            using (TaxPayEditor obj = new TaxPayEditor())
            {
                obj.ShowDialog();
                // The grid is reloaded only when the editor returns OK; cancelling leaves it as it
                // was.
                if (obj.DialogResult == DialogResult.OK)
                {
                    DataBind();

                }
            }
        }

        private void DataBind()
        {
            com.calvelia.basebusiness.contract.IJournalAccountServlet iJournalAccountServlet =
            Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.IJournalAccountServlet>("JournalAccount");

            List<com.calvelia.basebusiness.model.JournalAccountMdl> list = iJournalAccountServlet.QueryByBorrowAndFirstSubjectIds(Core.Framework.Session.ConnCode, new int[] { 79 });

            if (list != null)
            {
                foreach (com.calvelia.basebusiness.model.JournalAccountMdl jounAcc in list)
                {
                    // Each row carries only SecondSubjectId, so the first-subject name takes two
                    // lookups: the second subject's row, then its first_subject_id column, then
                    // that first subject's name.
                    jounAcc.SecondSubjectName = BaseBussiness.Ctrl.SecondSubjectCtrl.GetSecondSubjectNameById(jounAcc.SecondSubjectId);
                    jounAcc.FirstSubjectName =
                        BaseBussiness.Ctrl.FirstSubjectCtrl.GetFirstSubjectsById(
                        BaseBussiness.Ctrl.SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(jounAcc.SecondSubjectId).Field<int>("first_subject_id"))
                        .Field<string>("name");
                }
            }

            // A null list is still bound, which leaves the grid with no rows.
            this.xDataGrid1.DataSource = list;
        }

        private void TaxPayMaster_Load(object sender, EventArgs e)
        {
            DataBind();
        }
    }
}
