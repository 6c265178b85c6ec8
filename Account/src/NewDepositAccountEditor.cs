/*
 * Runs the deposit account opening dialog, using the text of the form's controls as its only
 * state. The code list is loaded at form load, and an ID lookup fills in the member name and locks
 * the ID box. Entering the first password box reads both passwords from the password board. The
 * write button checks all inputs, writes the retyped code to a magnetic card and can read it back
 * to verify it. It then creates the account through AccountCtrl.MakeAccount, offers to print the
 * first page, and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Framework;
using Account.Ctrl;

namespace Account.Forms
{
    public partial class NewDepositAccountEditor : Form
    {
        /// <summary>
        /// 新开户窗体
        /// </summary>
        public NewDepositAccountEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 刷磁开户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // str collects the error messages, and any non-empty str at the end stops the card
            // write. Each check sets isValidate again only to colour its own controls.
            string str = string.Empty;
            bool isValidate = true;
            #region 验证
            if ((this.txtPersonalId.Text == string.Empty) || this.txtName.Text.Equals("?"))
            {
                isValidate = false;
                str = "请输入有效身份证\r\n";
            }
            isValidate = true;
            // Because ValueMember is "Text", SelectedValue is the code shown in the list. With
            // "A01" selected, typing "A01" passes but "A1" fails. An empty list leaves
            // SelectedIndex at -1, which fails before SelectedValue is read.
            if ((((this.cbDeposit.SelectedIndex < 0) || string.IsNullOrEmpty(this.txtDeposit.Text)) || !this.cbDeposit.SelectedValue.ToString().Equals(this.txtDeposit.Text)))
            {
                isValidate = false;
                str = "请检查股金证号是否选择\r\n或者重复输入股金证号是否正确\r\n";
            }
            Validator.ValidateTextBoxState(this.txtDeposit, isValidate);
            Validator.ValidateEmptyState(this.cbDeposit, isValidate);
            isValidate = true;
            // An empty or mismatched password clears both boxes so the user has to enter them
            // again, and appends its message to any earlier one.
            if ((this.xTextBox1.Text == string.Empty) || (this.xTextBox1.Text != this.xTextBox2.Text))
            {
                isValidate = false;
                this.xTextBox1.Text = string.Empty;
                this.xTextBox2.Text = string.Empty;
                str = str + "请重新输入密码";
            }
            Validator.ValidateTextBoxState(this.xTextBox1, isValidate);
            Validator.ValidateTextBoxState(this.xTextBox2, isValidate);
            if (str != string.Empty)
            {
                MessageBox.Show(str);
            }
            else
            #endregion 
            {
                // Only a successful write reaches account creation. On failure the status label
                // records it and nothing is saved.
                if (CardUtil.WriteCard(this.txtDeposit.Text))
                {
                    DialogResult dialogResult = MessageBox.Show("是否进行读卡验证", "读卡验证", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        string cardNo = CardUtil.ReadCard();

                        // If the read-back number differs, the method ends with no account and no
                        // message, so the user can click the button again.
                        if (cardNo.Equals(this.txtDeposit.Text))
                        {
                            RememberCardInfo();
                        }
                    }
                    else
                    {
                        // Choosing No skips read-back verification and creates the account
                        // directly.
                        RememberCardInfo();
                    }
                }
                else
                {
                    this.txtStart.Text = "刷磁未成功";
                    MessageBox.Show("刷磁未成功");
                }
            }
        }

        /// <summary>
        /// 窗口加载执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewDepositAccount_Load(object sender, EventArgs e)
        {
            //绑定股金证号
            List<com.calvelia.core.model.BindComboMdl> lstBind = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account").DepositQueryBandVoucherCode(Session.ConnCode, Session.OperCode);
            // Both DisplayMember and ValueMember are "Text", so the visible code and the compared
            // value are the same string.
            cbDeposit.DataSource = lstBind;
            cbDeposit.DisplayMember = "Text";
            cbDeposit.ValueMember = "Text";
            if (lstBind.Count > 0)
            {
                this.cbDeposit.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// 记录卡片信息
        /// </summary>
        private void RememberCardInfo()
        {
            // The account number comes from the retyped code and the password from the first box.
            // Session.OperCode is passed in two argument positions.
            int result = AccountCtrl.MakeAccount(this.txtDeposit.Text, Session.OperCode, this.txtPersonalId.Text, Session.OperCode, this.xTextBox1.Text);
            // A negative result leaves the form open and shows nothing, so the user can retry.
            if (result >= 0)
            {
                this.txtStart.Text = "开户成功";
                ViewMethod.ShowAlertForm("开户成功");
                // Printing runs before Close, so the print dialog opens while this form is still
                // showing.
                this.PrintFrontPage();
                this.Close();
            }
        }

        /// <summary>
        /// 输入密码处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                xTextBox2.Focus();
            }
        }

        /// <summary>
        /// 重复输入密码处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xTextBox2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter in the repeat box runs the full validation and write, just as a button
                // click does.
                btnWrite_Click(sender, e);
            }
        }

        /// <summary>
        /// 根据身份证查询社员姓名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblQuery_Click(object sender, EventArgs e)
        {
            // When a name is found, the ID box is disabled so the ID cannot change after lookup.
            // When none is found, the ID is cleared and the name is set back to "?", which the
            // write button rejects.
            string strName = ServiceUtil.GetService<com.calvelia.account.contract.IAccountServlet>("Account").GetNameByPersonalId(Session.ConnCode, txtPersonalId.Text);
            if (!string.IsNullOrEmpty(strName))
            {
                this.txtName.Text = strName;
                this.txtPersonalId.Enabled = false;
            }
            else
            {
                this.txtPersonalId.Text = string.Empty;
                this.txtName.Text = "?";
            }
        }

        /// <summary>
        /// 身份证回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPersonalId_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Nulls are passed because lblQuery_Click does not use its sender or event
                // arguments.
                this.lblQuery_Click(null, null);
            }
        }

        /// <summary>
        /// 显示输入密码框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xTextBox1_Enter(object sender, EventArgs e)
        {
            // Focus entering this box gets the password from PasswordBoardUtil rather than the
            // keyboard. DoEvents lets pending UI messages run around each board call.
            Application.DoEvents();
            xTextBox1.Text = PasswordBoardUtil.GetPassword();

            Application.DoEvents();
            if (!string.IsNullOrEmpty(xTextBox1.Text))
            {
                this.xTextBox2.Focus();
                Application.DoEvents();
                xTextBox2.Text = PasswordBoardUtil.GetPasswordAgain();
                Application.DoEvents();
                if (!xTextBox2.Text.Equals(xTextBox1.Text))
                {
                    xTextBox1.Text = string.Empty;
                    xTextBox2.Text = string.Empty;
                    MessageBox.Show("两次密码不一致");
                    // On a mismatch, focus moves to the code box, so entering the password box
                    // again starts the board input over.
                    this.txtDeposit.Focus();
                }
                else
                {
                    if (!string.IsNullOrEmpty(xTextBox1.Text))
                    {
                        ViewMethod.ShowAlertForm("密码一致，可以刷磁");
                    }
                }
            }
        }

        /// <summary>
        /// 显示首页打印
        /// </summary>
        private void PrintFrontPage()
        {
            if (MessageBox.Show("请准备好存折，按确定打印帐首", "存折帐首打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                using (BaseBussiness.Forms.PrintForm print = new BaseBussiness.Forms.PrintForm())
                {
                    // The page data is fetched by the list's current text, which validation has
                    // already matched to the typed code.
                    com.calvelia.basebusiness.model.AccounForPageMdl mdl = ServiceUtil.GetService<com.calvelia.basebusiness.contract.IAccountForPageServlet>("AccountForPage").GetAccountForPage(Session.ConnCode, cbDeposit.Text, 18);
                    print.Report.ReportPath = "Rdlc\\DepositPage.rdlc";
                    print.SetNormalDepositPageParam(mdl.AccountNo, mdl.Name, mdl.AssociatorCode, Session.CompanyName, true, true, Session.ServerTime.ToShortDateString());
                    print.RefreshReport();
                    print.ShowDialog();
                }
            }
        }
    }
}
