/*
 * Dialog that records funds borrowed in from a lending account. Load fills the account list from
 * the BankLending service, and Check returns one message line per failed rule. PrintMethod
 * reserves a business sequence and prints an incoming voucher, and SubmitForAdd posts the record.
 * The paperNo and businessNum fields carry the voucher number and sequence from PrintMethod into
 * SubmitForAdd, so what is submitted depends on PrintMethod having run.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Framework;
using com.calvelia.basebusiness.contract;
using com.calvelia.core.contract;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class BankLendingInEditer : EditForm
    {
        public BankLendingInEditer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays empty until PrintMethod sets it, and SubmitForAdd sends whatever it holds.
        /// </summary>
        private String paperNo = string.Empty;
        private int businessNum = 0;
        private void BankLendingInEditer_Load(object sender, EventArgs e)
        {
            xComboBox1.DataSource = ServiceUtil.GetService<IBankLendingServlet>("BankLending").QueryAccountsForBand(Session.ConnCode);
            xComboBox1.DisplayMember = "Text";
            xComboBox1.ValueMember = "Value";
            // When no item carries the value -1, the list is left unselected, which Check reports
            // as a missing account.
            xComboBox1.SelectedValue = -1;
        }

        /// <summary>
        /// Each failed rule appends a line ending in CRLF and flags its control. An empty result
        /// means every rule passed, and valid is reset before each rule so one failure does not
        /// mark later controls.
        /// </summary>
        protected override String Check()
        {
            StringBuilder prompt = new StringBuilder();
            bool valid = true;
            valid = true;
            if (xComboBox1.SelectedItem == null)
            {
                prompt.Append("未选择拆借户\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(xComboBox1, valid);
            valid = true;
            if (string.IsNullOrEmpty(Abstract.Text))
            {
                prompt.Append("未填写摘要\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(Abstract, valid);

            // Rejects a rate of zero or below, so the designer default of 0 always fails.
            valid = true;
            //金额
            if (interest.Value <= 0)
            {
                prompt.Append("填写正确的金额.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(interest, valid);
            //配钞
            valid = true;
            if (!cashBox.IsSuccess)
            {
                prompt.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;
            return prompt.ToString();
        }

        protected override int SubmitForAdd()
        {
            // The pre-increment sends one more than the sequence PrintMethod fetched: sequence 5
            // gives a paperNo ending in 005 and submits 6. The amount and the rate go in as
            // double.
            return ServiceUtil.GetService<IBankLendingServlet>("BankLending").AddBankLendingIn(Session.ConnCode, Convert.ToDouble(cashBox.Value), Session.OperCode, Convert.ToInt32(xComboBox1.SelectedValue), cashBox.Result, Abstract.Text,paperNo, ++businessNum, Convert.ToDouble(interest.Value));
        }

        protected override bool PrintMethod(params string[] strs)
        {
            // Fetched outside the try, so this number stays if the sequence call throws or returns
            // zero or less.
            paperNo = ServiceUtil.GetService<ICoreServlet>("Core").GetPaperNo(Session.ConnCode);
            try
            {
                businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                if (businessNum <= 0)  
                {
                    return false;
                }
                // Operator code plus the sequence padded to three digits: operator A1 with
                // sequence 7 gives A1007. PadLeft never truncates, so 1234 gives A11234.
                paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                using (BaseBussiness.Forms.PrintForm frm = new BaseBussiness.Forms.PrintForm())
                {
                    frm.Report.ReportPath = @"Rdlc\In.rdlc";
                    if (cashBox.Result.IsCash)
                    {
                        frm.SetNormalInParam(7, Abstract.Text,  new[] { 102 }, new[] { cashBox.Value }, cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        frm.SetNormalInParam(8, Abstract.Text, new[] { 102 }, new[] { cashBox.Value }, cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    frm.RefreshReport();
                    frm.ShowDialog();
                }
            }
            catch
            {
                // Any exception while fetching, building or showing the report returns false.
                return false;
            }
            return true;
        }
    }
}
