/*
 * Writes a card number onto a card through CardUtil once that number has been looked up. Pressing
 * Enter in the box or clicking the query link looks up the account and, on a hit, shows its
 * personal ID and remembers the number in queriedCardNo. Writing is allowed only while the box
 * still matches that number, and an optional read-back check decides the status shown in txtStart.
 */
using System;
using System.Windows.Forms;
using SomeBusiness.Forms;
using Core.Framework;
using com.calvelia.account.model;
using com.calvelia.account.contract;

namespace Account.Forms
{
    public partial class MindShareCapitalAccountEditor : Form
    {
        /// <summary>
        /// Number from the last lookup that found an account; it is null before any lookup and
        /// after a miss.
        /// </summary>
        private string queriedCardNo;

        public MindShareCapitalAccountEditor()
        {
            InitializeComponent();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
           
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Querying "1001" and then editing the box to "1002" blocks the write, as does an ID
            // still showing the "?" placeholder.
            if (personalId.Text.Equals("?") || !txtCardNo.Text.Equals(queriedCardNo))
            {
                MessageBox.Show("输入正确股金证号");
                return;
            }
            // Writes the card-number box, which must still match the number that was looked up.
            if (CardUtil.WriteCard(txtCardNo.Text))
            {
                // The read-back check is optional; answering No marks the write as successful
                // without reading the card.
                DialogResult dr = MessageBox.Show("是否进行读卡验证", "读卡验证", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    string cardNo = CardUtil.ReadCard();
                    // On a mismatch the write is reported as unsuccessful.
                    if (cardNo.Equals(txtCardNo.Text))
                    {
                        txtStart.Text = "刷磁成功";
                    }
                    else
                    {
                        txtStart.Text = "刷磁未成功";
                        MessageBox.Show("刷磁未成功");
                    }
                }
                else
                {
                    txtStart.Text = "刷磁成功";
                }
            }
            else
            {
                txtStart.Text = "刷磁未成功";
                MessageBox.Show("刷磁未成功");
            }
        }

        private void query_Click(object sender, EventArgs e)
        {

            // The box text is sent exactly as typed, with no trimming.
            AccountMdl mdl = ServiceUtil.GetService<IAccountServlet>("Account").GetAccountMdlByCardNo(Core.Framework.Session.ConnCode, txtCardNo.Text);

            // When no account is found, the ID goes back to the placeholder.
            if (mdl != null)
            {
                personalId.Text = mdl.Personal_id;
                queriedCardNo = txtCardNo.Text;
            }
            else
            {
                personalId.Text = "?";
                queriedCardNo = null;
            }
        }

        private void txtCardNo_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter triggers the lookup;
            // Shift+Enter does not.
            if (e.KeyData == Keys.Enter)
            {
                query_Click(sender, e);
            }
        }




    }
}
