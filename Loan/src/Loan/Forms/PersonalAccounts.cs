/*
 * Lets the user look up contracts by personal ID, pick one and confirm it; on confirm the loan
 * record is fetched into result and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.loan.model;
using Loan.Ctrl;
using Loan.Util;

namespace Loan.Forms
{
    public partial class PersonalAccounts : Form
    {
        //查询结果
        public LoanDischargeMdl result = null;
        public PersonalAccounts()
        {
            InitializeComponent();
        }
        #region 事件
        private void txtPersonalId_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Pressing Return runs the same query as the query button, passing nulls that the
                // handler ignores.
                this.xButton3_Click(null, null);
            }
        }

        /// <summary>
        /// Rebinds the drop-down to the service results for the typed ID; an empty list leaves
        /// nothing selected, which the confirm handler then rejects.
        /// </summary>
        private void xButton3_Click(object sender, EventArgs e)
        {
            List<LoanAccountNoMdl> list = ServiceUtil.GetService<com.calvelia.loan.contract.ILoanServlet>("Loan").QureyAccountsByPersonalId(Session.ConnCode, txtPersonalId.Text);
            this.cbAccountNo.DataSource = list;
            this.cbAccountNo.DisplayMember = "AccountNo";
            this.cbAccountNo.ValueMember = "AccountNo";
            if (list.Count >= 1)
            {
                this.cbAccountNo.SelectedIndex = 0;
            }
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            if (this.cbAccountNo.SelectedIndex < 0)
            {
                MessageBox.Show("请选择合同号");
                return;
            }
            // The selected text is the AccountNo, since that property is the display member.
            result = LoanCtrl.GetLoanByAccountForReturn(this.cbAccountNo.Text);
            if (result == null)
            {
                MessageBox.Show("未找到该合同！");
            }
            else
                this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
