/*
 * Finds a blocked time deposit account from a typed ID number and card number, shows it, and sends
 * a defrost request for it. The query handler checks that both fields are filled, fetches the
 * account by card number, and keeps it only when its type is 91 and its ID equals the typed one.
 * ChangeInfo then locks the inputs, while ResetInfo unlocks them and clears the account field that
 * Check and SubmitForAdd depend on.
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
    public partial class DefrostTimeDeposit : EditForm
    {
      AccountMdl account=null;
      public DefrostTimeDeposit()
      {
        InitializeComponent();
      }

      private void DefrostTimeDeposit_Load(object sender, EventArgs e)
      {

      }
      /// <summary>
      /// 触发查询操作
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void xLabel1_Click(object sender, EventArgs e)
      {
        //验证数据是否全部填写
        StringBuilder builder = new StringBuilder();
        bool validFlag = true;
        if (string.IsNullOrEmpty(this.personalId.Text))
        {
          builder.Append("未填写身份证\r\n");
          validFlag = false;
        }
        Validator.ValidateEmptyState(this.personalId, validFlag);

        // The flag is reset here so the card field's marking depends only on its own text, not on
        // the ID check.
        validFlag = true;

        if (string.IsNullOrEmpty(this.cardNo.Text))
        {
          builder.Append("未填写卡号\r\n");
          validFlag = false;
        }
        Validator.ValidateEmptyState(this.cardNo, validFlag);

        // Both messages are gathered first, so a user who left both fields blank sees them
        // together in one box.
        if (!string.IsNullOrEmpty(builder.ToString()))
        {
          MessageBox.Show(builder.ToString(), "校验", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        //获取账户数据
        account = ServiceUtil.GetService<IAccountServlet>("Account").GetBlockAccountByCardNo(Session.ConnCode, this.cardNo.Text, 91);
        // A returned account of any other type is treated as not found, even though 91 was asked
        // for.
        if(account==null||account.Type!=91)
        {
        
          MessageBox.Show("未找到该账户", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
          ResetInfo();
          return;
        }
        else if (!account.Personal_id.Equals(this.personalId.Text))
        {
          MessageBox.Show("未找账户与身份证不匹配", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
          ResetInfo();
          return;
        }
        ChangeInfo();
      }

      private void ChangeInfo()
      {
        // Locking the inputs keeps the shown ID and card tied to the held account until a failed
        // query unlocks them.
        this.personalId.Enabled = false;
        this.cardNo.Enabled = false;
        this.accountNo.Text = account.Account_no;
        this.creatTime.Text = account.Create_time;
      }
      private void ResetInfo()
      {
        this.personalId.Enabled = true;
        this.cardNo.Enabled = true;
        this.accountNo.Text = "?";
        this.creatTime.Text = "?";
        // Clearing the account makes Check report that no account is chosen until a query succeeds
        // again.
        account = null;
      }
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
       
        result= ServiceUtil.GetService<IAccountServlet>("Account")
          .DefrostAccount(Session.ConnCode, account.Account_no, account.Type,Session.OperCode);
        return result;
      }
    }
}
