/*
 * On load, fetches all records from the OutTable service for the session's connection code, fills
 * in each record's second subject name from its id, then binds the list to the grid.
 */
using System;
using System.Windows.Forms;

namespace SomeBusiness.Forms
{
    public partial class OutTableMaster : Core.Forms.MasterForm
    {
        public OutTableMaster()
        {
            InitializeComponent();
        }


        private void OutTableMaster_Load(object sender, EventArgs e)
        {
            var dataCollention = Core.Framework.ServiceUtil.GetService<com.calvelia.basebusiness.contract.IOutTableServlet>("OutTable").QueryAll(Core.Framework.Session.ConnCode);
            // A null result skips the name lookup but is still assigned to the grid.
            if (dataCollention != null)
            {
                foreach (var temp in dataCollention)
                {
                    // This makes one lookup call per row, and runs before binding so the
                    // SecondSubjectName column shows the names on first display.
                    temp.SecondSubjectName = BaseBussiness.Ctrl.SecondSubjectCtrl.GetSecondSubjectNameById(temp.SecondSubjectId);
                }
            }
            this.xDataGrid1.DataSource = dataCollention;
        }
    }
}
