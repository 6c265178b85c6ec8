/*
 * Builds a dialog for adding a financial cost entry: the user picks a debit subject, fills in the
 * abstract, allocates an amount in the cash box and can mark the entry as a reversal. Check
 * gathers validation messages. PrintMethod reserves a business sequence, builds the paper number
 * and shows an out-voucher. SubmitForAdd posts the signed amount to the FinancialCost service.
 * PrintMethod and SubmitForAdd share paperNo and businessNum, so SubmitForAdd sends whatever
 * PrintMethod last stored; before any successful print these are null and 0.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BaseBussiness.Forms;
using Core.Controls;
using BaseBussiness.Ctrl;
using com.calvelia.core.contract;
using Core.Framework;
using BaseBussiness.Util;
using com.calvelia.basebusiness.contract;
using Convert = System.Convert;
namespace SomeBusiness.Forms
{
    public partial class FinancialCostEditer : Core.Forms.EditForm
    {
        /// <summary>
        /// Assigned only by PrintMethod, and only after a positive sequence has been reserved.
        /// </summary>
        private string paperNo;
        /// <summary>
        /// Filled by PrintMethod; SubmitForAdd increments it in place before sending it.
        /// </summary>
        private int businessNum = 0;
        public FinancialCostEditer()
        {
            InitializeComponent();
        }

        protected override string Check()
        {
            // Messages build up across all checks so every problem is reported together; valid is
            // reset before each check so a failure marks only its own control.
            StringBuilder str = new StringBuilder();
            bool valid = true;
            if (string.IsNullOrEmpty(txtAbstract.Text))
            {
                str.Append("未填写摘要.\r\n");
                valid = false;
            }
            Validator.ValidateTextBoxState(txtAbstract, valid);
            valid = true;
            if (cbBorrow.SelectedItem == null)
            {
                str.Append("未选择借方科目\r\n");
                valid = false;
            }
            Validator.ValidateEmptyState(cbBorrow, valid);
            valid = true;
            if (!cashBox.IsSuccess)
            {
                str.Append("请正确配钞.\r\n");
                valid = false;
            }
            cashBox.Valid = valid;
            // The cash shortage test adds a message but marks no control, and it runs only for
            // non-reversal entries; any exception while reading cashBox.Result or Session.Money is
            // swallowed, which skips the test.
            try
            {
                if (!IsRush.Checked)
                {
                    if (cashBox.Result.IsCash == true && cashBox.Value > Session.Money)
                    {
                        str.Append("现金不足\r\n");
                    }
                }
            }
            catch
            {
            }

            // Empty when every check passes.
            return str.ToString();
        }

        protected override int SubmitForAdd()
        {
            decimal cost;
            if (IsRush.Checked)
            {
                // A reversal is sent as a negative amount, e.g. 50 in the cash box becomes -50.
                cost = -cashBox.Value;
            }
            else
            {
                cost = cashBox.Value;
            }
            // The assignment both updates the field and passes the new value, so a sequence of 7
            // from PrintMethod is sent as 8 together with a paper number ending in 007.
            return ServiceUtil.GetService<IFinancialCostServlet>("FinancialCost").AddFinancialCostWithCashBox(Session.ConnCode, txtAbstract.Text, Session.OperCode, Convert.ToDouble(cost), Convert.ToInt32(cbBorrow.SelectedValue), cashBox.Result, paperNo,businessNum = businessNum + 1);
        }

        private void FinancialCostEditer_Load(object sender, EventArgs e)
        {
            txtOperCode.Text = Session.OperCode;
            // Passes first subject 130 and the id array to SecondSubjectCtrl, which decides how
            // the array shapes the list.
            cbBorrow.DataSource = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(130, new int[] { 31, 73, 99, 100, 101 });
            cbBorrow.DisplayMember = "name";
            cbBorrow.ValueMember = "Id";
            // Starts with no subject selected unless one has Id -1, so Check reports a missing
            // debit subject until the user picks one.
            cbBorrow.SelectedValue = -1;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            try
            {
                using (PrintForm form = new PrintForm())
                {
                    decimal cost;
                    if (IsRush.Checked)
                    {
                        cost = -cashBox.Value;
                    }
                    else
                    {
                        cost = cashBox.Value;
                    }
                    // A non-positive sequence aborts with false and leaves paperNo unchanged;
                    // because this call sits inside the try, a service exception also returns
                    // false.
                    businessNum = ServiceUtil.GetService<ICoreServlet>("Core").GetBusinessSeq(Session.ConnCode, Session.OperCode);
                    if (businessNum <= 0)
                    {
                        return false;
                    }
                    // Operator code plus the sequence padded to three digits: operator A1 with
                    // sequence 7 gives A1007, and 1234 is kept whole.
                    paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');
                    form.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // The print rule depends on whether the cash box result is cash; the same
                    // signed amount fills both the line and the total.
                    if (cashBox.Result.IsCash == true)
                    {
                        form.SetNormalOutParam((int)PrintRule.提取费用_现金, txtAbstract.Text, new int[] { Convert.ToInt32(cbBorrow.SelectedValue) }, new decimal[] { cost }, cost, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        form.SetNormalOutParam((int)PrintRule.提取费用_非现金, txtAbstract.Text, new int[] { Convert.ToInt32(cbBorrow.SelectedValue) }, new decimal[] { cost }, cost, paperNo, Session.ServerTime.ToShortDateString());
                    }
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

        /// <summary>
        /// Keeps the sign label and the cash box's reversal mode in step with the check box.
        /// </summary>
        private void IsRush_CheckedChanged(object sender, EventArgs e)
        {
            if (IsRush.Checked)
            {
                isRushLeb.Text = "-";
                cashBox.IsRush = true;
            }
            else
            {
                isRushLeb.Text = "+";
                cashBox.IsRush = false;
            }
        }
    }
}
