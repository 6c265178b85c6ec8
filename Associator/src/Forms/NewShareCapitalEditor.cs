/*
 * Opens a share-capital account for a member found by personal ID. Load fills the code combo and,
 * if a member model was handed in, runs the ID lookup at once. The password is taken twice from
 * the password pad when the first password box gets focus. The write button checks the member, the
 * code and the passwords, writes the code to a card, can read it back, then calls MakeAccount and
 * offers to print the front page. queriedPersonalId ties associatorMdl to the ID text that
 * produced it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.core.model;
using com.calvelia.associator.contract;
using com.calvelia.associator.model;
using Associator.Ctrl;

namespace Associator.Forms
{
    public partial class NewShareCapitalEditor : Form
    {
        /// <summary>
        /// A caller can set this before showing the form to prefill the lookup. Each query replaces
        /// it, and it becomes null when no member matches.
        /// </summary>
        public AssociatorMdl associatorMdl = null;

        /// <summary>
        /// Set on every query, even one that found no member, so the write check can spot an ID
        /// edited after lookup.
        /// </summary>
        private string queriedPersonalId = null;

        public NewShareCapitalEditor()
        {
            InitializeComponent();
        }

        private void NewShareCapital_Load(object sender, EventArgs e)
        {
            List<BindComboMdl> list = ServiceUtil.GetService<IAssociatorServlet>("Associator").QueryBandVoucherCode(Session.ConnCode, Session.OperCode);

            cbCapital.DataSource = list;
            cbCapital.DisplayMember = "Text";
            cbCapital.ValueMember = "Value";

            // An empty list leaves SelectedIndex at -1, which the write check then rejects.
            if (list.Count > 0)
                cbCapital.SelectedIndex = 0;

            if (associatorMdl != null)
            {
                txtPersonalId.Text = associatorMdl.PersonalId;
                query_Click(sender, e);
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            string strMsg = string.Empty;
            bool bIsVlidate = true;

            // Fails if no member was found, if the name box still holds "?", or if the ID text
            // changed since the last query.
            if (txtName.Text.Equals("?") || associatorMdl == null || !txtPersonalId.Text.Equals(queriedPersonalId))
            {
                bIsVlidate = false;
                strMsg += "请输入身份证号，如不存在请录入社员信息\r\n";
            }
            Validator.ValidateEmptyState(txtName, bIsVlidate);
            // The flag is reset between groups so each control's state shows only its own check.
            bIsVlidate = true;

            // txtCapital must repeat the selected code exactly. The index test comes first so
            // SelectedValue is never read with no selection.
            if (cbCapital.SelectedIndex < 0 || string.IsNullOrEmpty(txtCapital.Text) || !cbCapital.SelectedValue.ToString().Equals(txtCapital.Text))
            {
                bIsVlidate = false;
                strMsg += "请检查股金证号是否选择\r\n或者重复输入股金证号是否正确\r\n";
            }
            Validator.ValidateTextBoxState(txtCapital, bIsVlidate);
            Validator.ValidateEmptyState(cbCapital, bIsVlidate);
            bIsVlidate = true;

            // Passes only when the first password is non-empty and both boxes match. Otherwise
            // both boxes are cleared and focus goes back to the capital box.
            if (!string.IsNullOrEmpty(xTextBox1.Text) && xTextBox2.Text.Equals(xTextBox1.Text))
            {
            }
            else
            {
                bIsVlidate = false;
                xTextBox1.Text = string.Empty;
                xTextBox2.Text = string.Empty;
                txtCapital.Focus();
                strMsg += "请重新输入密码";
            }
            Validator.ValidateTextBoxState(xTextBox1, bIsVlidate);
            Validator.ValidateTextBoxState(xTextBox2, bIsVlidate);

            // Messages pile up across all three groups, and the card is written only when none
            // failed.
            if (strMsg != string.Empty)
            {
                MessageBox.Show(strMsg);
            }
            else
            {
                bool bWrite = CardUtil.WriteCard(txtCapital.Text);

                if (bWrite)
                {
                    DialogResult dr = MessageBox.Show("是否进行读卡验证", "读卡验证", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                    {
                        string tmpStr = CardUtil.ReadCard();
                        // On a mismatch the account is not created, and the form stays open.
                        if (tmpStr.Equals(txtCapital.Text))
                        {
                            RememberCardInfo();
                        }
                    }
                    else
                    {
                        RememberCardInfo();
                    }
                }
                else
                {
                    txtStart.Text = "刷磁未成功";
                    MessageBox.Show("刷磁未成功");
                }
            }
        }

        private void RememberCardInfo()
        {
            // The initiator flag counts only while the checkbox is visible, which query sets from
            // IsInitiator. Session.OperCode fills two arguments.
            string strJson = AssociatorCtrl.MakeAccount(txtCapital.Text, Session.OperCode, txtPersonalId.Text, Session.OperCode, xTextBox1.Text, cbIsInitAccount.Checked && cbIsInitAccount.Visible);
            // A result of zero or more means success. The error-message field of the same JSON is
            // then passed on as the account number to print.
            if (ResultUtil.GetResult(strJson) >= 0)
            {
                txtStart.Text = "开户成功";
                ViewMethod.ShowAlertForm("开户成功");
                PrintFrontPage(ResultUtil.GetResultErrorMsg(strJson));
                // The form closes only after success; a failed MakeAccount leaves it open with no
                // message.
                this.Close();
            }
        }

        private void xTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                xTextBox2.Focus();
            }
        }

        private void xTextBox2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Pressing Enter in the second password box submits, just like the write button.
                btnWrite_Click(sender, e);
            }
        }

        private void query_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPersonalId.Text))
            {
                return;
            }
            // On a null result, txtName and the checkbox keep their earlier values.
            associatorMdl = ServiceUtil.GetService<IAssociatorServlet>("Associator").GetAssociatorByPersonalId(Session.ConnCode,txtPersonalId.Text);
            queriedPersonalId = txtPersonalId.Text;
            if (associatorMdl != null)
            {
                txtName.Text = associatorMdl.Name;
                cbIsInitAccount.Visible = associatorMdl.IsInitiator;
                txtCapital.Focus();
            }
        }

        private void txtPersonalId_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                query_Click(sender, e);
            }
        }

        private void xTextBox1_Enter(object sender, EventArgs e)
        {
            // Pumps pending messages so the form repaints before the password-pad call, which may
            // block.
            Application.DoEvents();
            xTextBox1.Text = PasswordBoardUtil.GetPassword();
            Application.DoEvents();
            if (!string.IsNullOrEmpty(xTextBox1.Text))
            {
                xTextBox2.Focus();
                Application.DoEvents();
                xTextBox2.Text = PasswordBoardUtil.GetPasswordAgain();
                Application.DoEvents();
                // A mismatch clears both boxes, so the second focus round trip must start again
                // from the first box.
                if (!xTextBox2.Text.Equals(xTextBox1.Text))
                {
                    xTextBox1.Text = string.Empty;
                    xTextBox2.Text = string.Empty;
                    MessageBox.Show("两次密码不一致");
                    txtCapital.Focus();
                }
                else if (!string.IsNullOrEmpty(xTextBox1.Text))
                {
                    ViewMethod.ShowAlertForm("密码一致，可以刷磁");
                }
            }
        }

        private void xTextBox2_Enter(object sender, EventArgs e)
        {
        }

        private void PrintFrontPage(string accountNo)
        {
            if (MessageBox.Show("请准备好股金证，按确定打印帐首", "股金证帐首打印", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                using (var printForm = new BaseBussiness.Forms.PrintForm())
                {
                    printForm.Report.ReportPath = @"Rdlc\SharePage.rdlc";
                    // Uses the member's name and code from associatorMdl and prints the server's
                    // short date.
                    printForm.SetNormalSharePageParam(accountNo, associatorMdl.Name, associatorMdl.Code, Session.CompanyName, cbIsInitAccount.Checked && cbIsInitAccount.Visible, true, true, Session.ServerTime.ToShortDateString());
                    printForm.RefreshReport();
                    printForm.ShowDialog();
                }
            }
        }
    }
}
