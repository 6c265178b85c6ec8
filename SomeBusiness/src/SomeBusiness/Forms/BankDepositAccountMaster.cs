/*
 * Shows bank accounts in a read-only grid. On load it queries the "BankDeposit" service with the
 * session's connection code, fills each account's SecondSubjectName from its SecondSubjectId, and
 * binds the list to the grid. A click handler opens BankDepositAccountDelEditor as a modal dialog.
 */
using BaseBussiness.Ctrl;
using Common.Util;
using Core.Forms;
using com.calvelia.basebusiness.model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;

namespace SomeBusiness.Forms
{
    public partial class BankDepositAccountMaster : MasterForm
    {
        public BankDepositAccountMaster()
        {
            InitializeComponent();
        }

        private void BankDepositAccountMaster_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        private void DataBind()
        {
            List<BankAccountMdl> Accounts = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit").QueryAccounts(Session.ConnCode);
            if (Accounts != null)
            {
                foreach (BankAccountMdl _item in Accounts)
                {
                    // The bank column binds to SecondSubjectName, so each name is looked up before
                    // binding.
                    _item.SecondSubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(_item.SecondSubjectId);
                }
            }
            // Replaces the designer's BindingSource; a null result is bound as is, leaving no
            // rows.
            xDataGrid1.DataSource = Accounts;
        }

        private void show_Click(object sender, EventArgs e)
        {
            using (BankDepositAccountDelEditor _frm = new BankDepositAccountDelEditor())
            {
                _frm.ShowDialog();
            }
        }
    }
    public enum AccountType
    {
        GJN,CZE,QTA
    }
}
