/*
 * A dialog that sets a new password for a card number obtained through the VoucherPermission swipe
 * dialog. Focusing the first password box reads both entries from PasswordBoardUtil, and the OK
 * button validates card, password and match before VoucherCtrl.UpdateByCardNo writes the change. A
 * non-negative result sets DialogResult to OK, which closes the modal form.
 */
using System;
using System.Windows.Forms;
using Core.Controls;
using com.calvelia.core.model;
using SomeBusiness.Forms;
using SomeBusiness.Ctrl;
using Core.Framework;
namespace Account.Forms
{
    public partial class CorrectDepositEditor : Form
    {
        public CorrectDepositEditor()
        {
            InitializeComponent();
            // Clears the designer placeholder so the empty-card check in xButton1_Click blocks
            // saving until a card is swiped.
            cardNo.Text = string.Empty;
        }
        private void xLabel2_Click(object sender, EventArgs e)
        {
            using (VoucherPermission frm = new VoucherPermission())
            {
                frm.kind = 18;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    SimpleEmployeeMdl mdl = frm.result;
                    cardNo.Text = mdl.CardNo;
                    // Moving focus raises xTextBox1's Enter event, which starts reading passwords
                    // from PasswordBoardUtil.
                    this.xTextBox1.Focus();
                }
            }
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.cardNo.Text))
            {
                MessageBox.Show("划卡");

            }
            else if (String.IsNullOrEmpty(this.xTextBox1.Text))
            {
                MessageBox.Show("输入密码");

            }
            else if (!this.xTextBox1.Text.Equals(this.xTextBox2.Text))
            {
                MessageBox.Show("输入密码不一致");
                // Both boxes are cleared so the user has to enter the password twice again.
                this.xTextBox1.Text = string.Empty;
                this.xTextBox2.Text = string.Empty;

            }
            else
            {
              int ret=VoucherCtrl.UpdateByCardNo(this.cardNo.Text, this.xTextBox2.Text);
              // Any non-negative return counts as success; only a negative value is treated as
              // failure.
              if (ret >= 0)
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
            // DoEvents processes pending UI messages around each PasswordBoardUtil read, so focus
            // and text changes take effect in order.
            Application.DoEvents();
            this.xTextBox1.Text = PasswordBoardUtil.GetPassword();
            Application.DoEvents();
            if (!String.IsNullOrEmpty(this.xTextBox1.Text))
            {
                xTextBox2.Focus();
                Application.DoEvents();
                this.xTextBox2.Text = PasswordBoardUtil.GetPasswordAgain();
                Application.DoEvents();
                if (!this.xTextBox2.Text.Equals(this.xTextBox1.Text))
                {
                    this.xTextBox1.Text = string.Empty;
                    this.xTextBox2.Text = string.Empty;

                    MessageBox.Show("两次密码不一致");
                    // Focus leaves xTextBox1, so entering that box again restarts the two-step
                    // read.
                    xButton1.Focus();

                }
                else
                {
                    if (!String.IsNullOrEmpty(this.xTextBox1.Text))
                    {
                        ViewMethod.ShowAlertForm("密码一致，可以按确定更改密码");
                    }
                }
            }

        }

    }
}
