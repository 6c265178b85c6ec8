/*
 * An editor form that records funds lent out to a counterparty, picked either from the combo box
 * on the first tab or typed on the second tab. Check validates only the selected tab's fields plus
 * the term and cash box, and returns the collected messages. PrintMethod fetches a business
 * sequence number and builds paperNo from it. SubmitForAdd sends both of these to the service.
 * PrintAfter prints a slip using the same state.
 */
using BaseBussiness.Forms;
using com.calvelia.core.contract;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using SomeBusiness.contract;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class InnerBankLendingOutLoanOutEditor : EditForm
    {
        private string paperNo;
        private string accountNo = string.Empty;
        private int businessNum;
        /// <summary>
        /// Captured once from the server clock when the form is constructed. It is reused as the
        /// earliest selectable start date and as the date printed on the slip.
        /// </summary>
        DateTime now = Session.ServerTime;
        public InnerBankLendingOutLoanOutEditor()
        {
            InitializeComponent();
        }

        private void InnerBankLendingOutLoanOutEditor_Load(object sender, EventArgs e)
        {
            dtpStartTime.Value = now;
            dtpStartTime.MinDate = now;
        }

        /// <summary>
        /// Each field gets its own pass flag, so temp is reset before every check. The messages are
        /// concatenated, and an empty string means every check passed.
        /// </summary>
        protected override string Check()
        {
            var result = new StringBuilder();
            var temp = true;
            if (this.xTabControl1.SelectedIndex == 0)
            {
                temp = true;
                if (this.cbCode0.SelectedIndex<0)
                {
                    result.Append("请选择机构编码\r\n");
                    temp = false;
                }
                Validator.ValidateEmptyState(this.cbCode0, temp);
                temp = true;
                if (string.IsNullOrEmpty(this.txtName0.Text))
                {
                    result.Append("请填写名称\r\n");
                    temp = false;
                }
                Validator.ValidateEmptyState(this.txtName0, temp);
            }
            else if (this.xTabControl1.SelectedIndex == 1)
            {
                temp = true;
                if (string.IsNullOrEmpty(this.txtCode1.Text))
                {
                    result.Append("请填写有效证件号码\r\n");
                    temp = false;
                }
                Validator.ValidateEmptyState(this.txtCode1, temp);
                temp = true;
                if (string.IsNullOrEmpty(this.txtName1.Text))
                {
                    result.Append("请填写名称\r\n");
                    temp = false;
                }
                Validator.ValidateEmptyState(this.txtName1, temp);
            }
            temp = true;
            if (this.txtTotalDays.Value == 0)
            {
                result.Append("请输入有效拆出天数\r\n");
                temp = false;
            }
            Validator.ValidateEmptyState(this.txtTotalDays, temp);

            temp = true;
            if (!this.cashBox.IsSuccess)
            {
                result.Append("请正确配钞.\r\n");
                temp = false;
            }
            this.cashBox.Valid = temp;
            // The cash-on-hand check runs only for a non-null cash result. It adds a message but
            // leaves the cash box's Valid flag untouched.
            if (cashBox.Result != null && cashBox.Result.IsCash && cashBox.Value > Session.Money)
            {
                result.Append("现金不足.\r\n");
            }
            return result.ToString();
        }

        protected override int SubmitForAdd()
        {
            // Code and name come from whichever tab is selected. The end date is parsed back from
            // txtEndTime's text, so that label must hold a date. businessNum is incremented here,
            // and the new value is what gets passed.
            accountNo = ServiceUtil.GetService<IInnerBankLendingOutServlet>("InnerBankLendingOut").insert(Session.ConnCode, this.xTabControl1.SelectedIndex == 0 ? this.cbCode0.SelectedValue.ToString() : this.txtCode1.Text, this.xTabControl1.SelectedIndex == 0 ? this.txtName0.Text : this.txtName1.Text, Convert.ToDouble(this.txtInterestDay.Value), Convert.ToDouble(this.txtPunishInterest.Value), this.dtpStartTime.Value.ToString(), Convert.ToDateTime(this.txtEndTime.Text).ToString(), this.txtTotalDays.Value, Session.OperCode, Convert.ToDouble(this.cashBox.Value), paperNo, businessNum = businessNum + 1, cashBox.Result);
            // Any non-empty account number from the service counts as success (1); null or empty
            // gives -1.
            return string.IsNullOrEmpty(accountNo) ? -1 : 1;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            // A sequence of zero or less aborts by throwing, as does cancelling the confirmation
            // below.
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            if (businessNum <= 0)
            {
                throw new Exception("程序异常终止");
            }
            // Pads the number to three digits: a sequence of 7 gives the operator code followed by
            // 007, while 1234 is used unpadded.
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

            if (MessageBox.Show("是否向" + (this.xTabControl1.SelectedIndex == 0 ? this.txtName0.Text : this.txtName1.Text) + "拆出资金" + this.cashBox.Value, "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                throw new Exception("程序异常终止");
            }
            return true;
        }

        /// <summary>
        /// Skipped when no valid sequence number was obtained. Any exception while building or
        /// showing the report is caught and discarded.
        /// </summary>
        protected override void PrintAfter()
        {
            try
            {
                if (businessNum <= 0)
                {
                    return;
                }
                using (var form = new PrintForm())
                {
                    form.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // The first report parameter is 7 for a cash result and 8 otherwise; all other
                    // arguments are identical.
                    if (cashBox.Result.IsCash)
                    {
                        form.SetNormalInParam(7, "拆入资金", new int[] { 103 }, new decimal[] { cashBox.Value }, cashBox.Value, this.paperNo, now.ToShortDateString());
                    }
                    else
                    {
                        form.SetNormalInParam(8, "拆入资金", new int[] { 103 }, new decimal[] { cashBox.Value }, cashBox.Value, this.paperNo, now.ToShortDateString());
                    }
                    form.RefreshReport();
                    form.ShowDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// Recomputes the end date as the start picker's date plus the entered days; for example,
        /// 30 shows the date 30 days after the start. Changing the start picker alone does not
        /// trigger this.
        /// </summary>
        private void txtTotalDays_TextChanged(object sender, EventArgs e)
        {
            this.txtEndTime.Text = this.dtpStartTime.Value.AddDays(this.txtTotalDays.Value).ToShortDateString();
        }
    }
}
