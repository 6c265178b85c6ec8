/*
 * Handles repaying borrowed interbank funds: a contract number is looked up, the operator picks
 * settle-in-full or principal-only repayment, and the form computes interest, validates the cash
 * split, submits and prints a voucher. btnQuery_Click loads the contract into m and stamps now,
 * which every later step reads. The two radio handlers fill the amounts, and in principal-only
 * mode xDecimalBox1_TextChanged recomputes interest whenever the principal is edited. PrintMethod
 * allocates businessNum and paperNo, which SubmitForAdd and PrintAfter then read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Forms;
using Core.Framework;
using com.calvelia.common.model;
using SomeBusiness.contract;
using Common.Util;
using com.calvelia.core.contract;

namespace SomeBusiness.Forms
{
    public partial class InnerBankLendingInLendEditor : EditForm
    {
        /// <summary>
        /// Contract loaded by the last successful query; stays null until one succeeds, and most
        /// handlers bail out or report an error while it is null.
        /// </summary>
        private Model.InnerBankLendingInMdl m = null;
        /// <summary>
        /// Server time captured at query; interest is always accrued up to the day before this
        /// moment.
        /// </summary>
        private DateTime now;
        private string paperNo;
        /// <summary>
        /// Set from the core service in PrintMethod; SubmitForAdd sends the pre-incremented value,
        /// so the number submitted is one above the sequence PrintMethod received.
        /// </summary>
        private int businessNum;
        /// <summary>
        /// Rates are stored per ten-thousand (the labels show ‱), so a rate of 5 becomes 5 / 10000
        /// = 0.0005 per day.
        /// </summary>
        private readonly int BASE_INTEREST_NUM = 10000;

        public InnerBankLendingInLendEditor()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // An empty contract number does nothing and leaves any previously loaded contract in
            // m.
            if (string.IsNullOrEmpty(txtAccountNo.Text)) return;
            m = ServiceUtil.GetService<IInnerBankLendingInServlet>("InnerBankLendingIn").GetInnerBankLendingInByAccount(Session.ConnCode, txtAccountNo.Text);

            if (m == null)
            {
                // Resets every display label to "?" so no data from an earlier contract stays on
                // screen.
                MessageBox.Show("未找到合同号为" + txtAccountNo.Text + "的拆入资金");
                txtLoanToCode.Text = "?";
                txtLoanToName.Text = "?";
                txtDischarge.Text = "?";
                txtCharge.Text = "?";
                txtStart.Text = "?";
                txtEnd.Text = "?";
                txtInterestDay.Text = "?";
                txtPunishInterestDay.Text = "?";
                txtLoanStateName.Text = "?";
                return;
            }

            now = Session.ServerTime;

            txtLoanToCode.Text = m.LoanToCode;
            txtLoanToName.Text = m.LoanToName;
            // Outstanding principal is the original amount minus what has already been repaid,
            // e.g. 100000 - 30000 shows 70000.
            txtDischarge.Text = (m.Discharge - m.ChargeForDischarge).ToString();
            txtCharge.Text = m.Charge.ToString();
            txtStart.Text = m.StartTime.ToShortDateString();
            txtEnd.Text = m.EndTime.ToShortDateString();
            txtInterestDay.Text = m.InterestDay.ToString();
            txtPunishInterestDay.Text = m.PunishInterestDay.ToString();
            txtLoanStateName.Text = m.LoanStateName;

            // Locks the contract number so the loaded m and the number later printed on the
            // voucher stay in step.
            txtAccountNo.Enabled = false;
        }

        private void xRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Detaches the recompute handler before the amount is set, so in settle mode the
            // interest is derived from the full outstanding principal and not re-derived from
            // edits.
            cashDischarge.xDecimalBox1.TextChanged -= new EventHandler(xDecimalBox1_TextChanged);
            if (m == null) return;
            cashDischarge.Value = 0;
            cashDischarge.Value = System.Convert.ToDecimal(m.Discharge - m.ChargeForDischarge);
            decimal interest = GetInnerBankLendingInInterest(System.Convert.ToDecimal(m.Discharge - m.ChargeForDischarge), System.Convert.ToDecimal(m.InterestDay), System.Convert.ToDecimal(m.PunishInterestDay), m.EndTime, m.StartTime, DateUtil.DayBefore(now));
            cashInterest.Value = interest;
            txtInterest.Text = "合同约定应付利息：" + interest;
        }

        /// <summary>
        /// Principal-only mode clears both amounts and attaches the handler that recomputes
        /// interest as the operator types the principal.
        /// </summary>
        private void xRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            cashDischarge.Value = 0;
            cashInterest.Value = 0;
            txtInterest.Text = "?";
            cashDischarge.xDecimalBox1.TextChanged += new EventHandler(xDecimalBox1_TextChanged);
        }

        /// <summary>
        /// Chooses among three cases by comparing the contract end date with the accrual range
        /// start..end. Days come from DateUtil.GetDaysByNoHours(...).Count, and each result is
        /// rounded to 2 decimals.
        /// </summary>
        private decimal GetInnerBankLendingInInterest(decimal discharge, decimal interestDay, decimal punishInterestDay, DateTime endTime, DateTime start, DateTime end)
        {
            endTime = DateUtil.ToDate(endTime);
            if (DateUtil.IsBefore(endTime, start)) // (1)合同到期日前偿还（罚息日）
            {
                // Contract already expired before accrual starts, so every day is charged at the
                // penalty rate: 5 ‱ on 10000 over 10 days gives 5 / 10000 * 10000 * 10 = 50.00.
                return Core.Framework.Convert.RoundDecimal(punishInterestDay / BASE_INTEREST_NUM * discharge * DateUtil.GetDaysByNoHours(start, end).Count, 2);
            }
            else
            {
                if (DateUtil.IsLater(endTime, end)) // （2）合同到期前偿还（日利息）
                {
                    // Still within term on the last accrued day, so only the normal daily rate
                    // applies.
                    return Core.Framework.Convert.RoundDecimal(interestDay / BASE_INTEREST_NUM * discharge * DateUtil.GetDaysByNoHours(start, end).Count, 2);
                }
                else // (3)合同到期后偿还（罚息+日利息）
                {
                    if (DateUtil.IsEqual(start, end))
                    {
                        // A range of a single day that falls after expiry is charged one day of
                        // penalty interest.
                        return Core.Framework.Convert.RoundDecimal(punishInterestDay / BASE_INTEREST_NUM * discharge, 2);
                    }
                    // Splits the range at the end date: normal rate up to the day before expiry,
                    // penalty from expiry on. With 20 normal days at 3 and 5 penalty days at 5 on
                    // 10000, this gives 60 + 25 = 85.00.
                    return Core.Framework.Convert.RoundDecimal(interestDay / BASE_INTEREST_NUM * discharge * DateUtil.GetDaysByNoHours(start, DateUtil.DayBefore(endTime)).Count + punishInterestDay / BASE_INTEREST_NUM * discharge * DateUtil.GetDaysByNoHours(endTime, end).Count, 2);
                }
            }
        }

        /// <summary>
        /// Runs only while attached by the principal-only radio, recomputing interest from the
        /// typed principal over the same date range used for settlement.
        /// </summary>
        private void xDecimalBox1_TextChanged(object sender, EventArgs e)
        {
            if (m == null) return;
            decimal interest = GetInnerBankLendingInInterest(cashDischarge.Value, System.Convert.ToDecimal(m.InterestDay), System.Convert.ToDecimal(m.PunishInterestDay), m.EndTime, m.StartTime, DateUtil.DayBefore(now));
            cashInterest.Value = interest;
            txtInterest.Text = "合同约定应付利息：" + interest;
        }
        /// <summary>
        /// Collects every failure message instead of stopping at the first; b feeds each control's
        /// Valid highlight and is reset to true between checks.
        /// </summary>
        protected override string Check()
        {            
             StringBuilder sb = new StringBuilder();
            bool b = true;

            if (m == null)
            {
                sb.Append("未选择有效合同号\r\n");
                b = false;
            }
            Validator.ValidateEmptyState(txtAccountNo, b);
            if (!xRadioButton1.Checked && !xRadioButton2.Checked)
            {
                sb.Append("选择结清或者还本中的一个\r\n");
            }
            b = true;
            if (!cashDischarge.IsSuccess)
            {
                sb.Append("请正确配钞，本金.\r\n");
                b = false;
            }
            cashDischarge.Valid = b;
            b = true;

            if (!cashInterest.IsSuccess)
            {
                sb.Append("请正确配钞，利息.\r\n");
                b = false;
            }
            cashInterest.Valid = b;
            b = true;

            if (cashDischarge.Result != null && cashInterest.Result != null && cashDischarge.Result.IsCash != cashInterest.Result.IsCash)
            {
                sb.Append("请选择相同的现金方式\r\n");
                b = false;
            }
            // Both Valid flags are reassigned here from the cash-method comparison alone, so this
            // assignment decides the final highlight.
            cashDischarge.Valid = b;
            cashInterest.Valid = b;
            // A shortfall is checked only when both parts are cash, comparing their sum with the
            // operator's Session.Money.
            if (cashDischarge.Result != null && cashInterest.Result != null && cashDischarge.Result.IsCash == cashInterest.Result.IsCash && cashInterest.Result.IsCash && cashDischarge.Value + cashInterest.Value > Session.Money)
            {
                sb.Append("现金不足\r\n");
            }
            // Principal-only repayment of the whole outstanding amount is rejected, steering the
            // operator to choose settlement instead.
            if (m != null && xRadioButton2.Checked && cashDischarge.Value == System.Convert.ToDecimal(m.Discharge - m.ChargeForDischarge))
            {
                sb.Append("偿还本金数额与尚欠本金数额相等，请选择结清\r\n");
            }
            return sb.ToString();
        }

        protected override int SubmitForAdd()
        {
            IInnerBankLendingInServlet service = ServiceUtil.GetService<IInnerBankLendingInServlet>("InnerBankLendingIn");
            string connCode = Session.ConnCode;
            string accountNo = m.AccountNo;
            string operCode = Session.OperCode;
            int loanState = m.LoanState;
            bool isClear = xRadioButton1.Checked;
            double discharge = m.Discharge;
            double charge = m.Charge;
            double chargeForDischarge = m.ChargeForDischarge;
            double dischargeForChange = System.Convert.ToDouble(cashDischarge.Value);
            double interestForChange = System.Convert.ToDouble(cashInterest.Value);
            string paperNo = this.paperNo;
            int num = ++businessNum;

            string b = service.Return(connCode, accountNo, operCode, loanState, isClear, discharge, charge, chargeForDischarge,
                dischargeForChange, interestForChange, paperNo,
                num,
                CashParamUtil.CombineCashParam(new List<CashParam>() { cashDischarge.Result, cashInterest.Result }));
            // A negative parsed result counts as failure: the service's error text is shown and -1
            // is returned.
            if (ResultUtil.GetResult(b) < 0)
            {
                MessageBox.Show(ResultUtil.GetResultErrorMsg(b));
                return -1;
            }
            return 1;
        }

        protected override bool PrintMethod(params string[] strs)
        {
            ICoreServlet coreService = ServiceUtil.GetService<ICoreServlet>("Core");
            // Allocates the business sequence that becomes the paper number; a non-positive value
            // aborts the operation by throwing.
            businessNum = coreService.GetBusinessSeq(Session.ConnCode, Session.OperCode);
            if (businessNum <= 0)
            { 
                throw new Exception("程序异常终止");
            }
            // Paper number is the operator code followed by the sequence padded to three digits,
            // e.g. code "A01" and sequence 7 give "A01007".
            paperNo = Session.OperCode + businessNum.ToString().PadLeft(3, '0');

            // Cancelling the confirmation dialog throws, which aborts the operation before
            // anything is returned.
            if (MessageBox.Show("是否向" + m.LoanToName + "归还拆入资金" + (cashDischarge.Value + cashInterest.Value), "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                throw new Exception("程序异常终止");
            }
            return true;
        }

        protected override void PrintAfter()
        {
            try
            {
                // Prints nothing unless PrintMethod obtained a sequence; any exception while
                // printing is swallowed.
                if (businessNum <= 0) return;
                using (BaseBussiness.Forms.PrintForm f = new BaseBussiness.Forms.PrintForm())
                {
                    List<int> subjects = new List<int>();
                    List<decimal> values = new List<decimal>();

                    // The principal line's subject code is picked from m.LoanState; for states
                    // other than 60 or 62 no principal line is added.
                    if (m.LoanState == 60)
                    {
                        subjects.Add(102); //结清存放
                        values.Add(cashDischarge.Value);
                    }
                    else if (m.LoanState == 62)
                    {
                        subjects.Add(197); //还本
                        values.Add(cashDischarge.Value);
                    }
                    // An interest line is added only when interest is positive, coded by which
                    // radio is checked.
                    if (cashInterest.Value > 0)
                    {
                        if (xRadioButton1.Checked)
                        {
                            subjects.Add(126); //结清利息
                        }
                        else
                        {
                            subjects.Add(127); //还本付息
                        }
                        values.Add(cashInterest.Value);
                    }

                    f.Report.ReportPath = "Rdlc\\Out.rdlc";
                    // Voucher type 7 or 8 is chosen by whether the principal part was paid in
                    // cash; the interest part's method is not consulted here.
                    if (cashDischarge.Result.IsCash)
                    {
                        f.SetNormalInParam(7, "拆入资金归还" + txtAccountNo.Text, subjects.ToArray(), values.ToArray(), cashDischarge.Value + cashInterest.Value,paperNo, Session.ServerTime.ToShortDateString());
                    }
                    else
                    {
                        f.SetNormalInParam(8, "拆入资金归还" + txtAccountNo.Text, subjects.ToArray(), values.ToArray(), cashDischarge.Value + cashInterest.Value, paperNo, Session.ServerTime.ToShortDateString());
                    }
                    f.RefreshReport();
                    f.ShowDialog();
                }
            }
            catch
            {
            }
        }

    }
}
