/*
 * Dialog that offers the current operator's fixed-deposit voucher codes and returns the chosen one
 * in cardNo with an OK result. The combo is disabled in the designer, so the selection is the
 * first entry that Load picks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using com.calvelia.account.contract;

using Core.Framework;
using Core.Forms;
using com.calvelia.core.model;
using com.calvelia.common.contract;
using com.calvelia.deposit.contract;
using com.calvelia.deposit.model;
using BaseBussiness.Forms;
using BaseBussiness.Mdl;
using com.calvelia.core.contract;
using SomeBusiness.Forms;
using Core.Ctrl;
using Account.Forms;
namespace Deposit.Forms
{
    public partial class Deposit42No : Form
    {
        /// <summary>
        /// Stays empty unless OK is pressed with a selection.
        /// </summary>
        public string cardNo = string.Empty;
        public Deposit42No()
        {
            InitializeComponent();
        }

        private void Deposit42No_Load(object sender, EventArgs e)
        {
            List<BindComboMdl> binds = ServiceUtil.GetService<IAccountServlet>("Account").Deposit42QueryBandVoucherCode(Session.ConnCode, Session.OperCode);
            cbDeposit.DataSource = binds;
            cbDeposit.DisplayMember="Text";
            // The value member is also Text, so SelectedValue returns the displayed code.
            cbDeposit.ValueMember = "Text";
            // With an empty list the index stays -1, so OK does nothing.
            if (binds.Count > 0)
            {
                cbDeposit.SelectedIndex = 0;
            }
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            // Without a selection, OK leaves the dialog open and its result unset.
            if (cbDeposit.SelectedIndex >= 0)
            {
                cardNo = cbDeposit.SelectedValue.ToString();
                DialogResult = DialogResult.OK;
            }
        }

        private void xButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
