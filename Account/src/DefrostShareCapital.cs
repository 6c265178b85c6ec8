/*
 * Looks up a blocked account by card number, confirms it against an identity number, and submits a
 * defrost request for it. The query link's handler checks both inputs and fetches the account
 * through the "Account" service with type 17. On a match it stores the account, locks the inputs
 * and shows its number and creation time; any failure clears that state. Check reports an error
 * while no account is stored, and SubmitForAdd sends the stored account's number and type with the
 * session operator code to DefrostAccount, returning its result.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Core.Framework;
using com.calvelia.account.model;
using com.calvelia.account.contract;

namespace Account.Forms
{
    public partial class DefrostShareCapital : Core.Forms.EditForm
    {

        /// <summary>
        /// Set only by a successful query and cleared by ResetInfo; Check and SubmitForAdd both
        /// read it.
        /// </summary>
        private AccountMdl account = null;

        public DefrostShareCapital()
        {
            InitializeComponent();
        }
        private void DefrostShareCapital_Load(object sender, EventArgs e)
        {
        }

        private void xLabel1_Click(object sender, EventArgs e)
        {      
            StringBuilder sbError = new StringBuilder();
            bool success = true;
            if (string.IsNullOrEmpty(personalId.Text))
            {
                sbError.Append(@"未填写身份证" + "\r\n");
                success = false;
            }
            Validator.ValidateEmptyState(personalId, success);
            // Reset so the card field's empty-state mark depends only on its own text, not on the
            // identity field's result.
            success = true;
            if (string.IsNullOrEmpty(cardNo.Text))
            {
                sbError.Append(@"未填写卡号" + "\r\n");
                success = false;
            }
            Validator.ValidateEmptyState(cardNo, success);

            // Any appended message skips the lookup, so the service is called only when both
            // fields are filled.
            if (!string.IsNullOrEmpty(sbError.ToString()))
            {
                MessageBox.Show(sbError.ToString(), @"校验", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                account = ServiceUtil.GetService<IAccountServlet>("Account").GetBlockAccountByCardNo(Session.ConnCode, cardNo.Text, 17);

                // The type is checked again on the returned record, so an account of any other
                // type is reported as not found.
                if (account == null || account.Type != 17)
                {
                    MessageBox.Show("未找到该账户","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    ResetInfo();
                }
                else if (!account.Personal_id.Equals(personalId.Text))
                {
                    // Reached when the stored identity number differs from the typed one under an
                    // ordinal, case-sensitive string comparison.
                    MessageBox.Show("未找账户与身份证不匹配","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    ResetInfo();
                }
                else
                {
                    ChangeInfo();
                }
            }

        }

        private void ChangeInfo()
        {
            personalId.Enabled = false;
            cardNo.Enabled = false;
            accountNo.Text = account.Account_no;
            creatTime.Text = account.Create_time;
        }

        private void ResetInfo()
        {
            personalId.Enabled = true;
            cardNo.Enabled = true;

            // Clearing account as well makes Check fail until another query succeeds.
            accountNo.Text = @"?";
            creatTime.Text = @"?";

            account = null;
        }

        protected override string Check()
        {
            StringBuilder sbError = new StringBuilder();

            if (account == null)
            {
                sbError.Append(@"未选择账户" + "\r\n");
            }
            return sbError.ToString();
        }

        protected override int SubmitForAdd()
        {
            int rst = -1;

            // Reads account with no null test; only Check reports a missing account.
            rst = ServiceUtil.GetService<IAccountServlet>("Account").DefrostAccount(Session.ConnCode, account.Account_no, account.Type, Session.OperCode);
            
            return rst;
        }

    }
}
