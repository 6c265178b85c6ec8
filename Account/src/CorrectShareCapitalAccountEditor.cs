/*
 * Sets a new password for a card. Clicking the link label opens a VoucherPermission dialog, and
 * its result fills the card number and ID labels. Entering the first password box reads both
 * password entries through PasswordBoardUtil. The confirm button validates the input and passes
 * the card number and password to VoucherCtrl.UpdateByCardNo.
 */
using System;
using System.Windows.Forms;
using com.calvelia.core.model;
using Core.Framework;
using SomeBusiness.Ctrl;
using SomeBusiness.Forms;

namespace Account.Forms
{
    public partial class CorrectShareCapitalAccountEditor : Form
    {
        public CorrectShareCapitalAccountEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the labels only when the dialog returns OK; focusing xTextBox1 then raises its
        /// Enter handler, which starts password entry.
        /// </summary>
        private void xLabel2_Click(object sender, EventArgs e)
        {
            using (VoucherPermission editor = new VoucherPermission())
            {
                editor.ShowDialog();
                if (editor.DialogResult == DialogResult.OK)
                {
                    SimpleEmployeeMdl mdl = editor.result;
                    cardNo.Text = mdl.CardNo;
                    personalId.Text = mdl.PersonalId;
                    xTextBox1.Focus();
                }
            }
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            #region 验证性判断
            // Checks run in order and stop at the first failure; a mismatch clears both boxes so
            // both must be entered again.
            if (string.IsNullOrEmpty(cardNo.Text))
            {
                MessageBox.Show("划卡");
            }
            else if (string.IsNullOrEmpty(xTextBox1.Text))
            {
                MessageBox.Show("输入密码");
            }
            else if (!xTextBox1.Text.Equals(xTextBox2.Text))
            {
                MessageBox.Show("输入密码不一致");
                xTextBox1.Text = string.Empty;
                xTextBox2.Text = string.Empty;
            }
            else
            {
            #endregion
                // Any non-negative result counts as success; setting DialogResult closes a modally
                // shown form with OK.
                int proClock = VoucherCtrl.UpdateByCardNo(cardNo.Text, xTextBox2.Text);
                if (proClock >= 0)
                {
                    ViewMethod.ShowAlertForm("更新成功");
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("更新失败");
                }
            }
        }

        private void xTextBox1_Enter(object sender, EventArgs e)
        {
            // DoEvents lets pending UI messages be processed before and after each password read.
            Application.DoEvents();
            xTextBox1.Text = PasswordBoardUtil.GetPassword();
            Application.DoEvents();

            if (!string.IsNullOrEmpty(xTextBox1.Text))
            {
                xTextBox2.Focus();
                Application.DoEvents();
                xTextBox2.Text = PasswordBoardUtil.GetPasswordAgain();
                Application.DoEvents();
                // On mismatch, focus moves to xButton1, so entering xTextBox1 again restarts the
                // whole read.
                if (!xTextBox2.Text.Equals(xTextBox1.Text))
                {
                    xTextBox1.Text = string.Empty;
                    xTextBox2.Text = string.Empty;
                    MessageBox.Show("两次密码不一致");
                    xButton1.Focus();
                }
                else
                {
                    if (!string.IsNullOrEmpty(xTextBox1.Text))
                    {
                        Core.Framework.ViewMethod.ShowAlertForm("密码一致，可以按确定更改密码");
                    }
                }
            }
        }

    }
}
