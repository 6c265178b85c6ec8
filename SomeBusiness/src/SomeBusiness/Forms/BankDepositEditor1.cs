/*
 * Records a cash deposit into a bank account. The user picks a bank, then one of its cards, writes
 * a summary and counts out the cash. Choosing a bank reloads the card list from the BankDeposit
 * service. Check gathers one message for each failed rule. PrintMethod reserves a business
 * sequence number, builds the paper number from it and shows the slip. SubmitForAdd sends those
 * two values and the cash breakdown to the service, sharing them with PrintMethod only through the
 * paperNo and businessNum fields.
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
    public partial class BankDepositEditor1 : EditForm
    {
        public BankDepositEditor1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bank handler is unhooked while the list is bound and cleared, so binding does not
        /// start a card lookup; it is hooked again for the user's own choices.
        /// </summary>
        private void BankDepositEditor1_Load(object sender, EventArgs e)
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
            // A negative index means no bank is chosen, so the card list is emptied instead of
            // queried.
            if (this.BankName.SelectedIndex < 0)
            {
                this.CardNo.DataSource = null;
            }
            else
            {
                // Cards come back as Text/Value pairs, and the Value is later sent as the card
                // number string.
                this.CardNo.DataSource = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit")
                    .QueryAccountsForBand(Session.ConnCode, Convert.ToInt32(this.BankName.SelectedValue));
                this.CardNo.DisplayMember = "Text";
                this.CardNo.ValueMember = "Value";
                this.CardNo.SelectedValue = -1;
            }
        }

        /// <summary>
        /// valid is reset before each rule, so a control is marked only by its own rule. The result
        /// has one line per failure and is empty when every rule passes.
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
            //验证配钞
            if (!cashBox.IsSuccess)
            {
                strb.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;

            //验证余额是否充足
            if (cashBox.Value > Session.Money)
            {
                // Too little session cash only adds a message; no control is marked.
                strb.Append("现金不足\r\n");
            }



            return strb.ToString();
        }

        /// <summary>
        /// ++businessNum sends the sequence stored by PrintMethod plus one and keeps the larger
        /// value in the field; if PrintMethod has not run, paperNo is null and 1 is sent.
        /// </summary>
        protected override int SubmitForAdd()
        {
            return
                ServiceUtil.GetService<IBankDepositServlet>("BankDeposit")
                    .AddBankDeposit(Session.ConnCode, Abstract.Text, Convert.ToDouble(cashBox.Value), Session.OperCode,
                        this.CardNo.SelectedValue.ToString(),
                        Convert.ToInt32(BankName.SelectedValue), paperNo, this.cashBox.Result, ++businessNum);

        }

        string paperNo = null;
        int businessNum = 0;
        /// <summary>
        /// A sequence of zero or below stops printing. Any exception from the service or the report
        /// returns false.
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
                // The sequence is left-padded to three digits: sequence 7 with operator code P
                // gives P007. PadLeft never truncates, so 1234 gives P1234.
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

                using (PrintForm form = new PrintForm())
                {
                    form.Report.ReportPath = @"Rdlc\Out.rdlc";
                    form.SetNormalOutParam(7, Abstract.Text, new int[] { Convert.ToInt32(BankName.SelectedValue) }
                        , new decimal[] { cashBox.Value }, cashBox.Value,
                            paperNo, Session.ServerTime.ToShortDateString());
                    form.RefreshReport();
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
