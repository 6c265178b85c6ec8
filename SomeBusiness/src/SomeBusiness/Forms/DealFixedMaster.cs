/*
 * Loads the fixed assets for the session's connection code into a read-only grid where one row is
 * selected at a time. Each toolbar button opens a modal editor for the current row's asset, and
 * the list is fetched again only when that editor returns OK.
 */
using System;
using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using SomeBusiness.contract;
using BaseBussiness.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;



using com.calvelia.core.contract;

namespace SomeBusiness.Forms {
    /// <summary>
    /// 固定资产列表：为选中的资产打开折旧或清理。
    /// </summary>
    public partial class DealFixedMaster : MasterForm {
        public DealFixedMaster() {
            InitializeComponent();
        }

        private void DealFixedMaster_Load(object sender, EventArgs e) {
            DataBind();
        }

        private void DataBind() {
            // Replaces the whole data source with a fresh query, so edits appear only after this
            // runs again.
            this.xDataGrid1.DataSource = ServiceUtil.GetService<IFixedAccetServlet>("FixedAccet").QueryFixedAccet(Session.ConnCode);
        }

        private FixedAccetsMdl Selected {
            // Null when there is no current row or the bound item is not a FixedAccetsMdl.
            get { return this.xDataGrid1.CurrentRow == null ? null : this.xDataGrid1.CurrentRow.DataBoundItem as FixedAccetsMdl; }
        }

        private void btnDeal_Click(object sender, EventArgs e) {
            FixedAccetsMdl fa = Selected;
            if (fa == null) {
                return;
            }
            // This editor gets only the asset's code, as Extend, and its memo, not the model
            // itself.
            using (DealFixedEditor editor = new DealFixedEditor { Extend = fa.Code, Memo = fa.Memo }) {
                if (editor.ShowDialog() == DialogResult.OK) {
                    DataBind();
                }
            }
        }

        private void btnSale_Click(object sender, EventArgs e) {
            FixedAccetsMdl fa = Selected;
            if (fa == null) {
                return;
            }
            // Unlike the depreciation editor, this one receives the whole asset model.
            using (SaleFixedEditor editor = new SaleFixedEditor { Fa = fa }) {
                if (editor.ShowDialog() == DialogResult.OK) {
                    DataBind();
                }
            }
        }
    }
}
