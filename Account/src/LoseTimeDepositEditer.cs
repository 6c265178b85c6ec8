/*
 * A WinForms edit form for reporting a lost fixed-term deposit slip and reissuing it under a new
 * slip number. The operator finds the deposit in one of two ways: by typing the slip number and
 * clicking the query label, or by picking it in a TimeDepositItemForm dialog. Both paths set
 * deposit1 and then call ChangInfo, which fills the display labels and stores accountNo. On load,
 * the new-number combo box is bound to voucher codes fetched for the current operator. Check
 * collects error text, SubmitForAdd sends the loss to DealLost42, and the print overrides print a
 * loss report and, on confirmation, the passbook page built from deposit1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using com.calvelia.account.model;
using com.calvelia.core.model;
using com.calvelia.deposit.model;
using Core.Framework;
using Core.Forms;
using BaseBussiness.Forms;
using Convert = System.Convert;


namespace Account.Forms
{
    /// <summary>
    /// 定期存单挂失
    /// </summary>
    public partial class LoseTimeDepositEditer : EditForm
    {
        /// <summary>
        /// Set only by query_Click; the dialog path leaves it untouched.
        /// </summary>
        private com.calvelia.account.model.AccountMdl account = null;
        /// <summary>
        /// Written by ChangInfo and cleared by ResetInfo; it is the account number later sent to
        /// DealLost42 and both reports.
        /// </summary>
        private string accountNo = null;
        /// <summary>
        /// Must be non-null before ChangInfo or PrintAfter run, since both read its fields
        /// directly.
        /// </summary>
        public com.calvelia.deposit.model._42ForLostMdl deposit1 = null;
        /// <summary>
        /// Filled in the Load handler; Check reads ls.Count, so it relies on Load having run.
        /// </summary>
        private List<BindComboMdl> ls = null;


        #region Override

        /// <summary>
        /// Initialize.
        /// </summary>
        public LoseTimeDepositEditer()
        {
            InitializeComponent();
        }


        #endregion

        #region Event
        private void query_Click(object sender, EventArgs e)
        {

            // Looks the account up by the card number typed into pageNo; both failure branches
            // show the same message.
            account = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account").GetAccountMdlByCardNo(Session.ConnCode, pageNo.Text.ToString());
            if (account == null)
            {
                MessageBox.Show("单号不存在或已失效");
            }
            else
            {
                deposit1 = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account").Get42LostByNotCompletedAndAccountNo(Session.ConnCode, account.Account_no);
                if (deposit1 == null)
                {
                    MessageBox.Show("单号不存在或已失效");
                }
                else
                    ChangInfo(account.Personal_id, account.Account_no); 
            }
        }

        private void LoseTimeDeposit_Load(object sender, EventArgs e)
        {
            // ValueMember and DisplayMember are both "Text", so newPageNo.Text is the code later
            // submitted as the new slip number.
            ls = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account")
                    .Deposit42QueryBandVoucherCode(Session.ConnCode, Session.OperCode);
            newPageNo.DataSource = ls;
            newPageNo.DisplayMember = "Text";
            newPageNo.ValueMember = "Text";
            // The first code is preselected only when at least one exists; an empty list leaves
            // nothing selected, and Check then stops with an error.
            if (ls.Count > 0)
            {
                newPageNo.SelectedIndex = 0;
            }
        }


        #endregion Event


        #region Method

        /// <summary>
        /// The personalId parameter hides the label field of the same name, hence the explicit
        /// this.
        /// </summary>
        private void ChangInfo(string personalId, string accountNo)
        {
            this.accountNo = accountNo;
            this.personalId.Text = personalId;
            this.name.Text = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account").GetNameByPersonalId(Session.ConnCode, personalId);
            money.Text = deposit1.InRemain.ToString();
            howlong.Text = deposit1.HowLongName;
            startTime.Text = Convert.ToDateTime(deposit1.StartTime).ToShortDateString();
            endTime.Text = Convert.ToDateTime(deposit1.CompleteTime).ToShortDateString();
            intruducer.Text = deposit1.IntroductionId;
            interest.Text = deposit1.Interest.ToString();
        }


        /// <summary>
        /// Clears only the lookup display, re-enabling pageNo; the reason, password and deposit1
        /// are left as they are.
        /// </summary>
        private void ResetInfo()
        {
            pageNo.Enabled = true;
            pageNo.Text = "";
            accountNo = null;
            personalId.Text = "?";
            name.Text = "?";
            money.Text = "?";
            howlong.Text = "?";
            startTime.Text = "?";
            endTime.Text = "?";
            intruducer.Text = "?";
            interest.Text = "?";
        }

        #endregion


        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool ok = true;
            // ok is reset before each field, so each control's marking reflects only its own
            // check.
            if (string.IsNullOrEmpty(pageNo.Text))
            {
                sb.Append("未填写存单号\r\n");
                ok = false;
            }
            Validator.ValidateEmptyState(pageNo, ok);
            ok = true;
            
            if (string.IsNullOrEmpty(reason.Text))
            {
                sb.Append("请填写挂失原因\r\n");
                ok = false;
            }
            Validator.ValidateEmptyState(reason, ok);
            

            // With no available voucher codes, the message is returned early and the password
            // checks are skipped.
            if (ls.Count == 0)
            {
                sb.Append("当前没有可用存单 \r\n");
                return sb.ToString(); ;
            }
            ok = true;
            if (string.IsNullOrEmpty(PassWord.Text))
            {
                sb.Append("请设置密码 \r\n");
                ok = false;
            }


            Validator.ValidateEmptyState(PassWord, ok);
            // For example, "1234" against "1243" adds the mismatch line and marks both password
            // boxes.
            if (!Ensure.Text.Equals(PassWord.Text))
            {
                sb.Append("两次输入不一致 \r\n");
                ok = false;
            }
            Validator.ValidateEmptyState(PassWord, ok);
            Validator.ValidateEmptyState(Ensure, ok);
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            int result = -1;
            // The password is DES-encrypted with KeyUtil.GetOneKey before sending; the service's
            // return value replaces the initial -1 unchanged.
            result = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account").DealLost42(Session.ConnCode, Session.OperCode, accountNo, pageNo.Text, newPageNo.Text, Encrypt.DesEncrypt(PassWord.Text,KeyUtil.GetOneKey()), personalId.Text);
            
            return result;
        }

        /// <summary>
        /// strs is ignored; any exception while printing is swallowed and true is still returned.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = @"Rdlc\LoseTimeDeposit.rdlc";
                    form.SetNormalLoseTimeDepositParam(accountNo, name.Text, Session.OperCode, pageNo.Text, personalId.Text, reason.Text);
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch
            {
            }
            return true;
        }

        protected override void PrintAfter()
        {
            try
            {
                // The passbook page prints only if the operator answers OK.
                if (MessageBox.Show("请准备好存折打印机，按确定打印存折", "存折打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    using (PrintForm form = new PrintForm())
                    {
                        form.Report.ReportPath = @"Rdlc\TimeDepositInPage.rdlc";
                        // The fixed "是" argument and the IsContinueAllowed flag, mapped to "转存" or
                        // "不转存", become report text.
                        form.SetNormalTimeDepositInPageParam(Session.CompanyName, accountNo, deposit1.CreateOperCode, name.Text, Convert.ToDecimal(deposit1.InRemain), deposit1.CompleteTime,
                         deposit1.CreateTime, deposit1.HowLongName, Convert.ToDecimal(deposit1.Interest), Convert.ToDecimal(deposit1.ShouldInterest), "是",
                         deposit1.IsContinueAllowed?"转存":"不转存");
                        form.RefreshReport();
                        form.ShowDialog();
                    }

                }
            }
            catch
            {
                MessageBox.Show("系统异常于ShareCapitalEditor.PrintAfter");
            }
        }

        /// <summary>
        /// Switchs the password board.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void password_Enter(object sender, EventArgs e)
        {
            // DoEvents runs around each password-board read, so pending window messages are
            // processed between them.
            Application.DoEvents();
            this.PassWord.Text = PasswordBoardUtil.GetPassword();
            Application.DoEvents();
            // An empty first read ends the handler without prompting for the repeat entry.
            if (!string.IsNullOrEmpty(this.PassWord.Text))
            {
                this.Ensure.Focus();
                Application.DoEvents();
                this.Ensure.Text = PasswordBoardUtil.GetPasswordAgain();
                Application.DoEvents();
                // On a mismatch, both boxes are cleared so the operator must enter the password
                // again.
                if (!this.Ensure.Text.Equals(this.PassWord.Text))
                {
                    this.PassWord.Text = string.Empty;
                    this.Ensure.Text = string.Empty;
                    MessageBox.Show("两次密码不一致");
                    btnCancel.Focus();
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.PassWord.Text))
                    {
                        ViewMethod.ShowAlertForm("密码一致，可以继续");
                        this.btnSubmit.Focus();
                    }
                }
            }
        }

        private void personalIdQuery_Click(object sender, EventArgs e)
        {
            using (TimeDepositItemForm form = new TimeDepositItemForm())
            {

                // Only an OK result is handled; pageNo receives the chosen CardNo so that Check
                // and SubmitForAdd see a slip number, and form.Id is shown as the ID number.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    deposit1 = form.result;
                    if (deposit1 != null)
                    {
                        pageNo.Text = deposit1.CardNo;
                        ChangInfo(form.Id, deposit1.AccountNo);
                    }
                    else {
                        // OK with a null result clears the display through ResetInfo.
                        ResetInfo();
                    }
                }
            }
        }
    }
}
