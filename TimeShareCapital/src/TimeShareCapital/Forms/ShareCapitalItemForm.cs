/*
 * A dialog that lists one member's share capital records for picking. The caller sets associator
 * before showing it and reads result after an OK dialog result. Cancel leaves result null.
 */
using System;
using System.Windows.Forms;
using com.calvelia.core.model;
using com.calvelia.core.contract;
using Core.Framework;
using com.calvelia.sharecapital.model;
using com.calvelia.sharecapital.contract;

namespace TimeShareCapital.Forms
{
    public partial class ShareCapitalItemForm : Form
    {
        public SimpleEmployeeMdl associator = null;

        public ShareCapitalForSelectMdl result = null;

        public ShareCapitalItemForm()
        {
            InitializeComponent();
        }

        private void ShareCapitalItemForm_Load(object sender, EventArgs e)
        {
            // Without an associator, the grid stays empty and the title keeps its designer text.
            if (associator == null) return;
            xDataGrid1.DataSource = ServiceUtil.GetService<IShareCapitalServlet>("ShareCapital").QueryShareCapitalForSelect(Session.ConnCode, associator.AccountNo);
            if (associator.IsInitAccount)
            {
                this.Text = "发起股";
            }
            else
            {
                this.Text = "普通股";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // With no selected row, nothing is set and the dialog stays open.
            if (xDataGrid1.SelectedRows.Count > 0)
            {
                // The as cast yields null if the bound item is not a ShareCapitalForSelectMdl, yet
                // the dialog still returns OK.
                result = xDataGrid1.SelectedRows[0].DataBoundItem as ShareCapitalForSelectMdl;
                DialogResult = DialogResult.OK;
            }
        }

        private void xDataGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click confirms like the submit button, and null arguments are passed
            // because that handler ignores them.
            btnSubmit_Click(null, null);
        }
    }
}
