/*
 * Shows addresses from the Address service in a read-only grid and lets the user add one through a
 * modal editor, refresh the list, or void the selected row. Load, refresh, a closed editor and a
 * successful void each call DataBind. DataBind re-queries the service with the session connection
 * code and rebinds the grid to the new list.
 */
using com.calvelia.common.contract;
using com.calvelia.common.model;
using Core.Framework;
using Core.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace BaseBussiness.Forms {
    public partial class AddressMaster : MasterForm {
        public AddressMaster() {
            InitializeComponent();
        }
        private void AddressMaster_Load(object sender, EventArgs e) {
            DataBind();
        }
        /// <summary>
        /// Holds the list from the last query; DataBind replaces it and the add editor receives it.
        /// </summary>
        List<AddressMdl> ls = null;
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBind() {
            IAddressServlet service = ServiceUtil.GetService<IAddressServlet>("Address");
            ls = service.QueryAddressForDisplay(Session.ConnCode);
            xDataGrid1.DataSource = ls;
        }
        /// <summary>
        /// 显示住址编辑界面
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            using (AddressEditor editor = new AddressEditor()) {
                // The editor gets the same list the grid is showing. The grid is rebuilt from a
                // fresh query once the dialog closes, whatever the dialog returned.
                editor.ls = this.ls;
                editor.ShowDialog();
            }
            DataBind();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) {
            DataBind();
        }

        private void DelButton_Click(object sender, EventArgs e) {
            if (xDataGrid1.SelectedRows.Count == 0) return;
            // Reads the hidden Id1 column of the first selected row.
            int id = System.Convert.ToInt32(xDataGrid1.SelectedRows[0].Cells["id1DataGridViewTextBoxColumn"].Value);
            IAddressServlet service = ServiceUtil.GetService<IAddressServlet>("Address");
            int reult = service.StopAddress(Session.ConnCode, id);
            // Any non-negative service result counts as success; a negative result shows an error
            // and leaves the grid as it was.
            if (reult >= 0)
            {
                ViewMethod.ShowAlertForm("作废成功！");
                DataBind();
            }
            else
            {
                MessageBox.Show("作废失败");
            }
        }
    }
}
