/*
 * Records funds lent out to a chosen lending account. On load it fills the account combo box from
 * the lending service. Check gathers every validation message into one string and marks each
 * control's state. PrintMethod gets a business sequence number, builds a paper number and shows
 * the printed slip. SubmitForAdd sends the amount, account, cash breakdown, summary, that paper
 * number and the interest to the service.
 */
namespace SomeBusiness.Forms
{
    using Convert = System.Convert;
    using BaseBussiness.Forms;
    using Common.Util;
    using com.calvelia.basebusiness.contract;
    using com.calvelia.common.model;
    using com.calvelia.core.contract;
    using Core.Forms;
    using Core.Framework;
    using System;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 拆出资金
    /// </summary>
    public partial class BankLendingOutEditer : Core.Forms.EditForm
    {
        private Core.Controls.XComboBox xComboBox1;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.CashBoxControl cashBox;
        private Core.Controls.XLabel xLabel3;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XTextBox Abstract;
        private Core.Controls.XLabel xLabel4;
        private Core.Controls.XDecimalBox interest;
        
        public BankLendingOutEditer()
        {
            this.InitializeComponent();
        }

        private void BankLendingOutEditer_Load(object sender, EventArgs e)
        {
            // The returned items are bound through their Text and Value properties, so
            // SelectedValue later holds the account value passed to the service.
            this.xComboBox1.DataSource = ServiceUtil.GetService<IBankLendingServlet>("BankLending").QueryAccountsForBand(Session.ConnCode);
            this.xComboBox1.DisplayMember = "Text";
            this.xComboBox1.ValueMember = "Value";
            this.xComboBox1.SelectedValue = -1;
        }

        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            bool success = true;

            if (this.xComboBox1.SelectedItem == null)
            {
                sb.Append("未选择拆借户\r\n");
                success = false;
            }

            Validator.ValidateEmptyState(this.xComboBox1, success);

            // The flag is reset before each field so each control's state reflects only its own
            // check, not earlier failures.
            success = true;
            if (string.IsNullOrEmpty(this.Abstract.Text))
            {
                sb.Append("未填写摘要\r\n");
                success = false;
            }
            Validator.ValidateEmptyState(this.Abstract, success);

            success = true;
            if (this.interest.Value <= 0)
            {
                sb.Append("填写正确的金额.\r\n");
                success = false;
            }
            Validator.ValidateTextBoxState(this.interest, success);

            success = true;
            if(!this.cashBox.IsSuccess)
            {
                sb.Append("请正确配钞.\r\n");
                success = false;
            }
            this.cashBox.Valid = success;
            // The shortfall applies only when the cash box result is cash: a value of 500 with
            // Session.Money at 300 adds the message. It does not change any control's state.
            if (cashBox.Result.IsCash && cashBox.Value > Session.Money)
            {
                sb.Append("现金不足\r\n");
            }
            // An empty string means every check passed.
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            // The sequence is pre-incremented, so if PrintMethod fetched 41 this call passes 42
            // and leaves the field at 42.
            return ServiceUtil.GetService<IBankLendingServlet>("BankLending").AddBankLendingOut(Session.ConnCode,
                Convert.ToDouble(this.cashBox.Value), Session.OperCode, 
                Convert.ToInt32(this.xComboBox1.SelectedValue), this.cashBox.Result, this.Abstract.Text, 
                this.paperNo, ++this.businessNum, Convert.ToDouble(this.interest.Value));
        }
        /// <summary>
        /// paperNo and businessNum are set only in PrintMethod and are read later by SubmitForAdd.
        /// </summary>
        string paperNo = string.Empty;
        int businessNum = 0;
        protected override bool PrintMethod(params string[] strs)
        {
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            // A non-positive sequence returns false before anything is printed.
            if (businessNum <= 0)
            {
                return false;
            }
            // The sequence is zero-padded to at least three digits: operator "A1" with sequence 7
            // gives "A1007". Sequence 1234 stays "1234".
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

            try
            {
                using (PrintForm print = new PrintForm())
                {
                    print.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // Only the first argument differs between cash and non-cash results. The other
                    // arguments are the same in both branches.
                    if (this.cashBox.Result.IsCash)
                    {
                        print.SetNormalOutParam(7, this.Abstract.Text, new int[] { 103 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        print.SetNormalOutParam(8, this.Abstract.Text, new int[] { 103 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    print.RefreshReport();
                    print.ShowDialog();
                }
            }
            catch
            {
                // Any exception while building or showing the report returns false instead of
                // propagating.
                return false;
            }
            return true;
        }
    }
}
