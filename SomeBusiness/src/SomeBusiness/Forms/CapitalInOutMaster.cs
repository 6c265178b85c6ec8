/*
 * On load, fetches the records the SomeBusiness service returns for second subject id 2 under the
 * session's connection code and shows them in a read-only grid.
 */
using System;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;


namespace SomeBusiness.Forms
{
    public partial class CapitalInOutMaster : Core.Forms.MasterForm
    {
        public CapitalInOutMaster()
        {
            InitializeComponent();
        }

        private void xDataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void CapitalInOutMaster_Load(object sender, EventArgs e)
        {
            var dataCollention = ServiceUtil.GetService<ISomeBusinessServlet>("SomeBusiness").QueryForDisplayBySecondSubjectId(Session.ConnCode, 2);
            this.xDataGrid1.DataSource = dataCollention;
        }
    }
}
