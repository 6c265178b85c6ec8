/*
 * Closes an account after it has been picked and checked. Clicking the xLabel2 link opens
 * VoucherPermission with kind 18, and the record it returns is kept in r only if its IsInitAccount
 * flag is set and the remaining balance from the Account service is not above zero; its card
 * number, account number and name then fill the labels. The button asks for confirmation twice
 * before calling CloseAccount with r's numbers, kind 18 and the operator code.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using SomeBusiness.Forms;
using Core.Framework;
using com.calvelia.core.model;

namespace Account.Forms
{
    public partial class CloseDeposit : Form
    {
        public CloseDeposit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the record picked by the last link click, or null when none has passed the checks;
        /// the close button does nothing while it is null.
        /// </summary>
        private SimpleEmployeeMdl r;
        private void xLabel2_Click(object sender, EventArgs e)
        {
            using (VoucherPermission permission = new VoucherPermission())
            {
                permission.kind = 18;
                permission.ShowDialog();
                if (permission.DialogResult == DialogResult.OK)
                {
                    // Stored before the checks, so each rejection below sets it back to null and
                    // the rejected record can never be closed.
                    r = permission.result;

                    if (!r.IsInitAccount)
                    {
                        MessageBox.Show("尚未结清利息不可进行销户 ", "不可销户", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        r = null;
                        return;
                    }
                    // Balance is looked up by account number: a result of 12.5 shows the message
                    // with that amount and clears r, while 0 lets the record through.
                    double amount = Core.Framework.ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account").Get41Remain(Session.ConnCode, r.AccountNo);
                    if (amount > 0)
                    {
                        MessageBox.Show("尚有余额" + amount + "元， 不可进行销户 ", "不可销户", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        r = null;
                        return;
                    }
                    // Labels change only after both checks pass, so a rejected pick leaves them
                    // showing what they showed before.
                    cardNo.Text = r.CardNo;
                    accountNo.Text = r.AccountNo;
                    name.Text = r.Name;

                }
            }
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            if (r == null)
            {
                return;
            }
            // Both prompts must be answered OK; any other answer returns before the service is
            // called.
            if (MessageBox.Show("确定要对该账户进行销户？", "确认销户", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (MessageBox.Show("再次确认 是否进行销户，一旦销户不可撤销！", "再次确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            int b = Core.Framework.ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account").CloseAccount(Session.ConnCode, r.AccountNo, r.CardNo, 18, Session.OperCode);
            // Only a negative result counts as failure; zero or any positive value is reported as
            // success.
            if (b < 0)
            {
                ViewMethod.ShowAlertForm("销户失败");
                return;
            }
            ViewMethod.ShowAlertForm("销户成功");
        }

        /// <summary>
        /// Starts hidden according to the designer settings; opens a modal dialog and reads nothing
        /// back from it.
        /// </summary>
        private void xLabel3_Click(object sender, EventArgs e)
        {

            using (BlockShareCapital blockForm = new BlockShareCapital())
            {
                blockForm.ShowDialog();

            }

        }

        /// <summary>
        /// Also starts hidden; the dialog is disposed when it closes and no result is used.
        /// </summary>
        private void xLabel6_Click(object sender, EventArgs e)
        {
            using (DefrostShareCapital defrostForm = new DefrostShareCapital())
            {
                defrostForm.ShowDialog();
            }
        }


    }
}
