/*
 * Dialog for recording the return of lent-out funds. On load it fills the account combo from the
 * BankLending service. Choosing an account fetches that account's summed plan amount into the
 * hasPlan label. Check gathers one error line per failed rule and marks each control's valid state
 * separately. PrintMethod takes a business sequence number from the Core service, builds paperNo
 * from it and shows an In.rdlc receipt. SubmitForAdd sends the principal, interest, combined cash
 * details, paperNo and businessNum, and those two fields hold real values only after PrintMethod
 * has set them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Framework;
using BaseBussiness.Contract;
using com.calvelia.common.model;
using com.calvelia.core.contract;
using BaseBussiness.Forms;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness;
using Convert = System.Convert;


namespace SomeBusiness.Forms
{
    public partial class BankLendingOutReturn : EditForm
    {
        /// <summary>
        /// Set by PrintMethod and read by SubmitForAdd; stays empty until a print has run.
        /// </summary>
        private string paperNo = string.Empty;
        /// <summary>
        /// Sequence number from the Core service. SubmitForAdd raises it by one before sending.
        /// </summary>
        private int businessNum = 0;
        public BankLendingOutReturn()
        {
            InitializeComponent();
        }

        private void BankLendingOutReturn_Load(object sender, EventArgs e)
        {
            // The handler is detached while binding, so the selection changes caused by setting
            // DataSource do not trigger a service call. It is reattached once the selection has
            // been cleared.
            xComboBox1.SelectedIndexChanged -= xComboBox1_SelectedIndexChanged;
            xComboBox1.DataSource = ServiceUtil.GetService<IBankLendingServlet>("BankLending").QueryAccountsForBand(Session.ConnCode);
            xComboBox1.DisplayMember = "Text";
            xComboBox1.ValueMember = "Value";
            // Setting -1 leaves no account selected, so the user has to pick one.
            xComboBox1.SelectedValue = -1;
            xComboBox1.SelectedIndexChanged += xComboBox1_SelectedIndexChanged;
        }

        protected override string Check()
        {
            // An empty returned string means every rule passed. Each rule resets ok, so one
            // failure does not mark other controls invalid.
            StringBuilder errInfoBuilder = new StringBuilder();
            Boolean ok = true;

            if (xComboBox1.SelectedItem == null)
            {
                errInfoBuilder.Append("未选择拆借户" + "\r\n");
                ok = false;
            }
            Validator.ValidateEmptyState(xComboBox1, ok);

            ok = true;
            if (String.IsNullOrEmpty(Abstract.Text))
            {
                errInfoBuilder.Append("未填写摘要" + "\r\n");
                ok = false;
            }
            Validator.ValidateEmptyState(Abstract, ok);

            ok = true;
            if (!this.Principal.IsSuccess)
            {
                errInfoBuilder.Append("请正确配钞." + "\r\n");
                ok = false;
            }
            this.Principal.Valid = ok;

            ok = true;
            if (!this.Pay.IsSuccess)
            {
                errInfoBuilder.Append("请正确配钞." + "\r\n");
                ok = false;
            }
            this.Pay.Valid = ok;

            // A zero total adds a message but marks no control invalid, because both boxes may
            // hold a legal zero.
            if ((Principal.Value + Pay.Value) == 0)
            {
                errInfoBuilder.Append("本金和利息不能同时为空。\r\n");
            }

            return errInfoBuilder.ToString();
        }

        protected override int SubmitForAdd()
        {
            IBankLendingServlet service = ServiceUtil.GetService<IBankLendingServlet>("BankLending");
            string connName = Session.ConnCode;
            double capital = Convert.ToDouble(Principal.Value);
            double interest = Convert.ToDouble(this.Pay.Value);
            // Parsed from the label filled by the selection handler.
            double hasPlan = Convert.ToDouble(this.hasPlan.Text);
            string operCode = Session.OperCode;
            int borowAccountTemp = Convert.ToInt32(xComboBox1.SelectedValue); 
            // The principal and interest cash details are merged into one parameter by
            // CashParamUtil before sending.
            List<CashParam> cashParamList = new List<CashParam>();
            cashParamList.Add(Principal.Result);
            cashParamList.Add(Pay.Result);

            // The assignment raises the field and passes the new value. If PrintMethod got 7, then
            // 8 is sent, while paperNo still ends in 007.
            return service.BankLendingOutRetrurn(connName, capital, interest, hasPlan, operCode, borowAccountTemp, Common.Util.CashParamUtil.CombineCashParam(cashParamList), Abstract.Text, paperNo, businessNum = businessNum + 1);
        }

        private void xComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires on each new selection and replaces the label with the service's sum for that
            // account.
            hasPlan.Text = ServiceUtil.GetService<IBankLendingServlet>("BankLending").GetSumOutPlan(Session.ConnCode, xComboBox1.SelectedValue.ToString()).ToString();
        }

        protected override bool PrintMethod(params string[] strs)
        {
            // A fresh sequence is taken on every print. A value of zero or less stops here with
            // false before any report is built.
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            if (businessNum <= 0)
            {
                return false;
            }
            else
            {
                // PadLeft only widens: sequence 5 gives operator code + "005", while 1234 stays
                // "1234".
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
            }

            try
            {
                using (PrintForm form = new PrintForm())
                {
                    List<int> itemCodes = new List<int>();
                    List<decimal> amounts = new List<decimal>();

                    // Only positive amounts produce receipt lines, so a zero principal or zero
                    // interest is left off.
                    if (this.Principal.Value > 0)
                    {
                        itemCodes.Add(103);
                        amounts.Add(this.Principal.Value);

                    }
                    if (this.Pay.Value > 0)
                    {
                        itemCodes.Add(125);
                        amounts.Add(this.Pay.Value);
                    }

                    form.Report.ReportPath = @"Rdlc\In.rdlc";

                    // The first argument is 7 when either non-zero amount is paid in cash, and 8
                    // otherwise.
                    bool hasPrincipalCash = this.Principal.Value != 0 && this.Principal.Result.IsCash;
                    bool hasPayCash = this.Pay.Value != 0 && this.Pay.Result.IsCash;
                    if (hasPrincipalCash || hasPayCash)
                    {
                        form.SetNormalInParam(7, Abstract.Text, itemCodes.ToArray(), amounts.ToArray(), Principal.Value + Pay.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        form.SetNormalInParam(8, Abstract.Text, itemCodes.ToArray(), amounts.ToArray(), Principal.Value + Pay.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    form.RefreshReport();
                    form.ShowDialog();

                }
            }
            catch
            {
                // Any exception while building or showing the report is turned into a false
                // result.
                return false;
            }
            return true;
        }
    }
}
