/*
 * Records funds borrowed from another institution. The user picks the lender on one of two tabs: a
 * cooperative chosen by code, or another institution entered by certificate number. They then
 * enter the rates, the number of days, the start date and the cash. Check validates the active tab
 * plus the days and cash. PrintMethod fetches a business sequence, builds a paper number and asks
 * for confirmation. SubmitForAdd sends the record to the InnerBankLendingIn service, and
 * PrintAfter shows the voucher.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Controls;
using SomeBusiness.contract;
using Core.Framework;

using com.calvelia.core.contract;
using BaseBussiness.Forms;
using Convert = System.Convert;

namespace SomeBusiness.Forms
{
    public partial class InnerBankLendingInBorrowEditor : EditForm
    {
        private string accountNo = string.Empty;
        /// <summary>
        /// Read once when the form is constructed; the same server time seeds the start date, its
        /// minimum and the date printed on the voucher.
        /// </summary>
        private DateTime now = Session.ServerTime;
        public InnerBankLendingInBorrowEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Appends one message per failed rule, checking only the fields of the selected tab, so
        /// values typed on the other tab are ignored. Each flag is reset before its rule so
        /// ValidateEmptyState marks just that control.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            Boolean flag = true;
            if (xTabControl1.SelectedIndex == 0)
            {
                flag = true;
                if (cbCode0.SelectedIndex < 0)
                {
                    sb.Append("请选择机构编码" + Environment.NewLine);
                    flag = false;
                }
                Validator.ValidateEmptyState(cbCode0, flag);

                flag = true;
                if (string.IsNullOrEmpty(txtName0.Text))
                {
                    sb.Append("请填写名称" + Environment.NewLine);
                    flag = false;
                }
                Validator.ValidateEmptyState(txtName0, flag);
            }
            else if (xTabControl1.SelectedIndex == 1)
            { 
                flag = true;
                if (string.IsNullOrEmpty(txtCode1.Text))
                {
                    sb.Append("请填写有效证件号码" + Environment.NewLine);
                    flag = false;
                }
                Validator.ValidateEmptyState(txtCode1, flag);

                flag = true;
                if (string.IsNullOrEmpty(txtName1.Text))
                {
                    sb.Append("请填写名称" + Environment.NewLine);
                    flag = false;
                }
                Validator.ValidateEmptyState(txtName1, flag);
            }

            flag = true;
            // Zero days is rejected because the due date is derived from this value.
            if (txtTotalDays.Value == 0)
            {
                sb.Append("请输入有效拆入天数" + Environment.NewLine);
                flag = false;
            }
            Validator.ValidateEmptyState(txtTotalDays, flag);

            flag = true;
            // Unlike the other rules, the cash box is marked through its own Valid property.
            if (!cashBox.IsSuccess)
            {
                sb.Append("请正确配钞." + Environment.NewLine);
                flag = false;
            }
            cashBox.Valid = flag;

            return sb.ToString();
        }
        protected override int SubmitForAdd()
        {
            // The tab index selects the code and name sent: the combo's SelectedValue on tab 0,
            // typed text on tab 1. The businessNum argument is pre-incremented, so a sequence of 7
            // sends 8 and leaves the field at 8, while paperNo keeps its 007 suffix.
            accountNo = ServiceUtil.GetService<IInnerBankLendingInServlet>("InnerBankLendingIn")
                .insert(
                Session.ConnCode
                , xTabControl1.SelectedIndex == 0 ? cbCode0.SelectedValue.ToString() : txtCode1.Text
                , xTabControl1.SelectedIndex == 0 ? txtName0.Text : txtName1.Text
                , Convert.ToDouble(txtInterestDay.Value)
                , Convert.ToDouble(txtPunishInterest.Value)
                , dtpStartTime.Value.ToString()
                , Convert.ToDateTime(txtEndTime.Text).ToString()
                , txtTotalDays.Value
                , Session.OperCode
                , Convert.ToDouble(cashBox.Value)
                , paperNo
                , businessNum = businessNum + 1
                , cashBox.Result
                );
            // Any non-empty account number returned counts as success.
            return string.IsNullOrEmpty(accountNo) ? -1 : 1;
        }
        int businessNum = 0;
        string paperNo = string.Empty;
        protected override Boolean PrintMethod(params string[] strs)
        {
            // Sets paperNo and businessNum, which SubmitForAdd and PrintAfter read. For example,
            // sequence 7 gives the operator code followed by 007; padding only widens to three
            // digits, so 1234 stays 1234.
            businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
            if (!(businessNum > 0))
            {
                throw new Exception("程序异常终止");
            }
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

            // Declining throws just like a bad sequence, so the caller sees an exception rather
            // than false.
            if (MessageBox.Show("是否向"
                + (xTabControl1.SelectedIndex == 0 ? txtName0.Text : txtName1.Text) + "拆入资金" + cashBox.Value
                , "确认"
                , MessageBoxButtons.OKCancel
                , MessageBoxIcon.Question) != DialogResult.OK)
            {
                throw new Exception("程序异常终止");
            }
            return true;
        }
        protected override void PrintAfter()
        {
            try
            {
                // businessNum stays 0 until PrintMethod obtains a positive sequence, so no voucher
                // is printed before that.
                if (!(businessNum > 0)) return;

                using (var p = new PrintForm())
                {
                    p.Report.ReportPath = @"Rdlc\In.rdlc";

                    // Cash and non-cash results differ only in the first argument, 7 or 8.
                    if (cashBox.Result.IsCash)
                        p.SetNormalInParam(7, "拆入资金"
                            , new int[] { 102 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, now.ToShortDateString());
                    else
                        p.SetNormalInParam(8, "拆入资金"
                            , new int[] { 102 }, new decimal[] { cashBox.Value }, cashBox.Value, paperNo, now.ToShortDateString());

                    p.RefreshReport();
                    p.ShowDialog();
                }
            }
            catch { }
        }
        private void InnerBankLendingInBorrowEditor_Load(object sender, EventArgs e)
        {
            dtpStartTime.Value = now;
            // The start date defaults to server time and cannot be moved earlier than it.
            dtpStartTime.MinDate = now;
        }

        private void txtTotalDays_TextChanged(object sender, EventArgs e)
        {
            // The due date is the start date plus the days, for example the 1st plus 10 days shows
            // the 11th. SubmitForAdd parses this label text back into a date.
            txtEndTime.Text = dtpStartTime.Value.AddDays(Convert.ToInt32(txtTotalDays.Value)).ToShortDateString();
        }
    }
}
