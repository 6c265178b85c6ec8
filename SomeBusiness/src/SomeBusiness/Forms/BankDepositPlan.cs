/*
 * A form for entering a bank deposit interest accrual. On load it lists the second-level subjects
 * under first subject 8 as banks. Choosing a bank loads that bank's accounts, and choosing an
 * account shows the total already accrued for it. Check validates the bank, account, memo and
 * amount, and SubmitForAdd sends them to the BankDeposit service. SubmitForAdd also uses the
 * sequence number and paper number that PrintMethod sets; if printing has not run, the paper
 * number is still null.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Common;
using Core.Framework;
using Core.Controls;
using BaseBussiness.Forms;
using BaseBussiness.Ctrl;
using SomeBusiness.Ctrl;
using com.calvelia.basebusiness.contract;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    /// <summary>
    /// 计提银行存款利息
    /// </summary>
    public partial class BankDepositPlan : Core.Forms.EditForm
    {
        /// <summary>
        /// Set by PrintMethod from the core service's business sequence; SubmitForAdd adds one to
        /// it, stores the result and sends it.
        /// </summary>
        private int businessNum = 0;
        /// <summary>
        /// Operator code plus the sequence padded to three digits, e.g. operator "A1" with sequence
        /// 7 gives "A1007".
        /// </summary>
        private string paperNo;
        public BankDepositPlan()
        {
            InitializeComponent();
        }
        private void BankDepositPlan_Load(object sender, EventArgs e)
        {
            // The handler is detached while binding so that setting DataSource does not load
            // accounts for whichever bank is bound first; SelectedValue -1 leaves no bank
            // selected.
            this.BankName.SelectedIndexChanged -= BankName_SelectedIndexChanged;
            this.BankName.DataSource = BaseBussiness.Ctrl.SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(8);
            this.BankName.DisplayMember = "name";
            this.BankName.ValueMember = "Id";
            this.BankName.SelectedValue = -1;
            this.BankName.SelectedIndexChanged += BankName_SelectedIndexChanged;
        }

        private void BankName_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Detached so that rebinding the account list does not query the accrued total for an
            // account the user never picked.
            this.CardNo.SelectedIndexChanged -= CardNo_SelectedIndexChanged;
            if (this.BankName.SelectedIndex < 0)
            {
                this.CardNo.DataSource = null;
                return;
            }
            this.CardNo.DataSource = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit").QueryAccountsForBand(Session.ConnCode, Convert.ToInt32(this.BankName.SelectedValue));
            this.CardNo.DisplayMember = "Text";
            this.CardNo.ValueMember = "Value";
            this.CardNo.SelectedValue = -1;
            this.CardNo.SelectedIndexChanged += CardNo_SelectedIndexChanged;
        }

        /// <summary>
        /// isValid is reset before each check, so every control gets its own marked state; the
        /// returned text is empty only when all four checks pass.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool isValid = true;
            if (this.BankName.SelectedItem == null)
            {
                sb.Append("未选择开户行\r\n");
                isValid = false;
            }
            Core.Framework.Validator.ValidateEmptyState(this.BankName, isValid);
            isValid = true;
            if (this.CardNo.SelectedItem == null)
            {
                sb.Append("未选择拆借户\r\n");
                isValid = false;
            }
            Core.Framework.Validator.ValidateEmptyState(this.CardNo, isValid);
            isValid = true;
            if (string.IsNullOrEmpty(this.txtAbstractMemo.Text))
            {
                sb.Append("未填写摘要\r\n");
                isValid = false;
            }
            Core.Framework.Validator.ValidateEmptyState(this.txtAbstractMemo, isValid);
            isValid = true;
            // Zero and negative amounts are both rejected.
            if (this.money.Value <= 0)
            {
                sb.Append("填写正确的金额.\r\n");
                isValid = false;
            }
            Core.Framework.Validator.ValidateTextBoxState(this.money, isValid);

            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
           // businessNum += 1 updates the field before the call, so the number sent is the printed
           // sequence plus one.
           return ServiceUtil.GetService<IBankDepositServlet>("BankDeposit").AddBankDepositPlan(Session.ConnCode, Convert.ToDouble(this.money.Value), Session.OperCode, this.CardNo.SelectedValue.ToString(),this.txtAbstractMemo.Text,businessNum+=1,paperNo);
        }

        private void CardNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CardNo.SelectedIndex < 0)
            {
                // Without an account there is no total to show, so a placeholder is shown.
                this.hasPlan.Text = "?";
                return;
            }
            this.hasPlan.Text = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit").GetSumPlan(Session.ConnCode, this.CardNo.SelectedValue.ToString()).ToString();
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm f = new PrintForm())
                {
                    // A new sequence is fetched on every print; a value of zero or less returns
                    // false before any report is built.
                    businessNum = ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    if(!(businessNum>0))
                    return false;
                    paperNo=Session.OperCode+businessNum.ToString().PadLeft(3, '0');
                    
                    f.Report.ReportPath = @"Rdlc\Move.rdlc";
                    f.SetNormalMoveParam(this.txtAbstractMemo.Text, new int[]{130},new int[]{32},new decimal[]{this.money.Value},new decimal[]{this.money.Value},this.money.Value,paperNo, Session.ServerTime.ToShortDateString());
                    f.RefreshReport();
                    f.ShowDialog();
                }
            }
            catch
            {
                // Any exception, including one from the sequence service, is reported to the
                // caller only as false.
                return false;
            }
            return true;
        }

        private void btnCalculator_Click(object sender, EventArgs e)
        {
            // The calculator needs an account number, so nothing opens without a selected account.
            if (this.CardNo.SelectedIndex < 0)
                return;
                
            using (BankDepositCalculator calc = new BankDepositCalculator())
            {
                calc.CardNo = this.CardNo.SelectedValue.ToString();
                calc.ShowDialog();
                // The amount is taken from the calculator after the dialog closes, whichever way
                // it was closed.
                this.money.Value = calc.Target;
            }
        }
    }
}
