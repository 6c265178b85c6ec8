/*
 * A picker dialog: the user types an ID number, clicks the query label to load matching
 * _42ForLostMdl records from the "Account" service, then picks a grid row; that record goes into
 * result and DialogResult becomes OK, which closes the form when shown modally.
 */
using System;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.deposit.model;

namespace Account.Forms
{
    public partial class TimeDepositItemForm : Form
    {
        public String Id = null;

        System.Collections.Generic.List<_42ForLostMdl> ls = null;

        public _42ForLostMdl result = null;

        public TimeDepositItemForm()
        {
            InitializeComponent();
        }

        private void TimeDepositItemForm_Load(object sender, EventArgs e)
        {

        }

        private void submit_Click(object sender, EventArgs e)
        {
            // With no selected row, nothing is set and the dialog stays open.
            if (xDataGrid1.SelectedRows.Count > 0)
            {
                result = xDataGrid1.SelectedRows[0].DataBoundItem as _42ForLostMdl;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void xDataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // With full-row selection, clicking a cell's content picks that row just as the submit
            // button does.
            submit_Click(null, null);
        }

        private void query_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(personalId.Text))
            {
                Id = personalId.Text;
                com.calvelia.account.contract.IAccountServlet account = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account");
                ls = account.Get42ForSelectLose(Session.ConnCode, Id);
            }
            // An empty query box keeps the earlier list, and an empty result leaves the grid
            // unchanged. Once rows are found, the ID box is locked.
            if (ls != null && ls.Count > 0)
            {
                personalId.Enabled = false;
                xDataGrid1.DataSource = ls;
            }
        }
    }
}
