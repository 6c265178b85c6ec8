/*
 * Lets the user pick an account through a PersonalAccount dialog, shows its personal id, account
 * number, card number and creation time, and blocks it on submit. The chosen account sits in one
 * field shared by the click handler, Check and SubmitForAdd.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Core.Controls;
using Core.Forms;
using Core.Framework;

using com.calvelia.account.contract;

namespace Account.Forms
{
    public partial class BlockShareCapital : EditForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Null until the dialog returns a result, and set back to null when a later dialog returns
        /// none.
        /// </summary>
        private com.calvelia.account.model.AccountMdl account = null;

        public BlockShareCapital()
        {
            InitializeComponent();
        }
        private void BlockShareCapital_Load(object sender, EventArgs e)
        {

        }

        private void xLabel2_Click(object sender, EventArgs e)
        {
            using (PersonalAccount form = new PersonalAccount())
            {
                form.type = 17;
                form.ShowDialog();
                // Read before the using block disposes the dialog.
                account = form.result;
            }
            // A cancelled or empty pick clears the labels back to "?" instead of leaving the
            // previous account's details shown.
            if (account == null)
            {
                ResetInfo();
            }
            else
            {
                ChangeInfo();
            }
        }

        private void ChangeInfo()
        {
            personalId.Text = account.Personal_id.ToString();
            accountNo.Text = account.Account_no;
            cardNo.Text = account.Card_no;
            creatTime.Text = account.Create_time;
        }

        private void ResetInfo()
        {
            personalId.Text = "?";
            accountNo.Text = "?";
            cardNo.Text = "?";
            creatTime.Text = "?";
        }
        protected override string Check()
        {
            StringBuilder msg = new StringBuilder();
            // An empty string means the form passed.
            if (account == null)
            {
                msg.Append("未选择账户\r\n");
            }
            return msg.ToString();
        }

        protected override int SubmitForAdd()
        {
            int result = -1;
            IAccountServlet asi = ServiceUtil.GetService<IAccountServlet>("Account");
            // Dereferences account, so it needs a selected account.
            result = asi.BlockAccount(Session.ConnCode, account.Account_no, account.Type, Session.OperCode);
            return result;
        }
    }
}
