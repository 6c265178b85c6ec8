/*
 * Lets the user pick one share-capital record for an associator. The caller must set associator
 * before the form loads. Load then fills the grid from the ShareCapital service by the
 * associator's account number and sets the title from IsInitAccount. Submit, or a double-click on
 * a cell, stores the selected row's bound item in result and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using com.calvelia.sharecapital.model;
using com.calvelia.core.model;
using com.calvelia.sharecapital.contract;
using Core.Controls;
using Core.Framework;

namespace ShareCapital.Forms {
    public partial class ShareCapitalItemForm : Form {
        public SimpleEmployeeMdl associator = null;
        public ShareCapitalForSelectMdl result = null;
        public ShareCapitalItemForm() {
            InitializeComponent();
        }

        private void ShareCapitalItemForm_Load(object sender, EventArgs e) {
            // Without an associator the grid stays empty and the title keeps its designer text.
            if (associator == null)
                return;
            xDataGrid1.DataSource = ServiceUtil.GetService < IShareCapitalServlet>("ShareCapital").QueryShareCapitalForSelect(Session.ConnCode, associator.AccountNo);
            if (associator.IsInitAccount) {
                this.Text = "发起股";
            } else {
                this.Text = "普通股";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSubmit_Click(object sender, EventArgs e) {
            // With no row selected nothing happens, so result stays as it was and the dialog stays
            // open.
            if (xDataGrid1.SelectedRows.Count > 0) {
                result = xDataGrid1.SelectedRows[0].DataBoundItem as ShareCapitalForSelectMdl;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void xDataGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            btnSubmit_Click(null, null);
        }
    }
}
