/*
 * Lets the operator pick a time deposit account in a PersonalAccount dialog, shows its details,
 * and sends a block request for it. The picked account is held in the account field: the click
 * handler sets it, ChangeInfo or ResetInfo copy it into the labels, and Check and SubmitForAdd
 * read it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Framework;
using com.calvelia.account.contract;
using com.calvelia.account.model;
using Core.Controls;

namespace Account.Forms
{
    public partial class BlockTimeDeposit : EditForm
    {
      AccountMdl account=null;
      public BlockTimeDeposit()
      {
        InitializeComponent();
      }

      private void BlockTimeDeposit_Load(object sender, EventArgs e)
      {

      }
      /// <summary>
      /// 查找账户
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void xLabel2_Click(object sender, EventArgs e)
      {
        using (PersonalAccount editor = new PersonalAccount())
        {
          editor.type = 91;//定期为91
          editor.ShowDialog();
          // The result is read inside the using block, before the dialog is disposed.
          account = editor.result;
        }
        // With no result, every label goes back to "?", so details from an earlier pick do not
        // stay on screen.
        if (account == null)
        {
          ResetInfo();
          return;
        }
        ChangeInfo();
      }

      private void ChangeInfo()
      {
        this.personalId.Text = account.Personal_id.ToString();
        this.accountNo.Text = account.Account_no;
        this.cardNo.Text = account.Card_no;
        this.creatTime.Text = account.Create_time;
      }
      private void ResetInfo()
      {
        this.personalId.Text = "?";
        this.accountNo.Text = "?";
        this.cardNo.Text = "?";
        this.creatTime.Text = "?";
      }
      /// <summary>
      /// Returns an empty string once an account is picked, otherwise one message line.
      /// </summary>
      protected override string Check()
      {
        StringBuilder builder = new StringBuilder();

        if (account == null)
        {
          builder.Append("未选择账户\r\n");
        }

        return builder.ToString();
      }

      protected override int SubmitForAdd()
      {
        int result = -1;
        // Sends the picked account's number and type with the session's connection and operator
        // codes, and returns what the service returns.
        result = ServiceUtil.GetService<IAccountServlet>("Account").BlockAccount(Session.ConnCode, account.Account_no, account.Type, Session.OperCode);
       
        return result;
      }
    }
}
