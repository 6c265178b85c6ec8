/*
 * Records interest received on a bank deposit. The user picks a bank, then one of its cards, and
 * enters a summary and a positive interest amount. Selecting a card shows the sum already accrued
 * for it, and SubmitForAdd later reads that number back from the label. Check validates the four
 * inputs. PrintMethod reserves a business sequence number, builds the paper number and shows an
 * income slip. SubmitForAdd sends the amount, the accrued sum, the card, the bank and that paper
 * number to the BankDeposit service.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using Core.Forms;
using com.calvelia.basebusiness.contract;
using BaseBussiness.Ctrl;
using BaseBussiness.Forms;
using com.calvelia.core.contract;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class BankDepositGetInterest : EditForm
    {
        public BankDepositGetInterest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bank handler is unhooked while the list is bound, so no card query runs before the
        /// user chooses a bank.
        /// </summary>
        private void BankdepositGetInterest_Load(object sender, EventArgs e)
        {
            this.BankName.SelectedIndexChanged -= new EventHandler(this.BankName_SelectedIndexChanged);
            this.BankName.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(8);
            this.BankName.DisplayMember = "name";
            this.BankName.ValueMember = "Id";
            this.BankName.SelectedValue = -1;
            this.BankName.SelectedIndexChanged += new EventHandler(this.BankName_SelectedIndexChanged);
        }

        private void BankName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The card handler is unhooked before rebinding and hooked again only in the else
            // branch. When the bank is cleared it stays unhooked, and the accrued-sum label keeps
            // its last text until a bank is chosen again.
            this.CardNo.SelectedIndexChanged -= new EventHandler(this.CardNo_SelectedIndexChanged);
            if (this.BankName.SelectedIndex < 0)
            {
                this.CardNo.DataSource = null;
            }
            else
            {
                this.CardNo.DataSource = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit")
                    .QueryAccountsForBand(Session.ConnCode, Convert.ToInt32(this.BankName.SelectedValue));
                this.CardNo.DisplayMember = "Text";
                this.CardNo.ValueMember = "Value";
                this.CardNo.SelectedValue = -1;
                this.CardNo.SelectedIndexChanged += new EventHandler(this.CardNo_SelectedIndexChanged);
            }
        }

        private void CardNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CardNo.SelectedIndex < 0)
            {
                this.hasPlan.Text = "?";
            }
            else
                this.hasPlan.Text = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit")
                    .GetSumPlan(Session.ConnCode, this.CardNo.SelectedValue.ToString())
                    .ToString();
        }

        /// <summary>
        /// valid is reset before each rule, so every control's state shows only its own rule.
        /// Interest of zero or below fails; an empty result means all rules passed.
        /// </summary>
        protected override string Check()
        {
            StringBuilder strb = new StringBuilder();
            bool valid = true;
            //验证开户行
            if (BankName.SelectedItem == null)
            {
                strb.Append("未选择开户行\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(BankName, valid);

            valid = true;
            //验证银行
            if (CardNo.SelectedItem == null)
            {
                strb.Append("未选择银行卡\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(CardNo, valid);

            valid = true;
            //验证摘要
            if (String.IsNullOrEmpty(Abstract.Text))
            {
                strb.Append("未填写摘要\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(this.Abstract, valid);

            valid = true;
            //验证金额
            if (this.money.Value <= 0)
            {
                strb.Append("填写正确的金额.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(this.money, valid);


            return strb.ToString();
        }

        /// <summary>
        /// As in the deposit form, ++businessNum sends the sequence stored by PrintMethod plus one,
        /// and hasPlan.Text is parsed back as a double for the accrued sum.
        /// </summary>
        protected override int SubmitForAdd()
        {
            return
                ServiceUtil.GetService<IBankDepositServlet>("BankDeposit")
                    .AddBankDepositInterest(Session.ConnCode, Abstract.Text, Convert.ToDouble(money.Value),
                       Convert.ToDouble(hasPlan.Text), Session.OperCode, CardNo.SelectedValue.ToString(),
                        Convert.ToInt32(BankName.SelectedValue), paperNo, ++businessNum);

        }

        string paperNo = string.Empty;
        int businessNum = 0;
        /// <summary>
        /// A sequence of zero or below stops printing. The paper number is the operator code
        /// followed by the sequence padded with zeros to three digits, so sequence 12 gives the
        /// code then 012. Any exception returns false.
        /// </summary>
        protected override bool PrintMethod(params string[] strs)
        {
			try
			{
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)
                {
                    return false;
                }
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = @"Rdlc\In.rdlc";
                    form.SetNormalInParam(8, Abstract.Text, new int[] { 130 },
                        new decimal[] { money.Value }, money.Value,
                            paperNo, Session.ServerTime.ToShortDateString());
                    form.RefreshReport();
                    // ShowDialog blocks until the preview is closed, and the using block then
                    // disposes the form.
                    form.ShowDialog();
                }
			}
			catch
			{
                return false;
			}
            return true;
        }
    }
}
