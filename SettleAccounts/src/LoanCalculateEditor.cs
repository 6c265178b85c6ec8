/*
 * Runs a periodic interest deduction over a list of loans. On load the form proposes a date range
 * ending on the 20th of the current server month. It fills a read-only grid from a monthly query,
 * or from a quarterly one in March, June, September and December. Check blocks submission when the
 * grid is empty or the range is reversed. SubmitForAdd opens one database transaction and works
 * through every grid row. For each loan it computes interest, compares it with the funds
 * available, and either books the deduction or adds the unpaid amount to the remainder. It then
 * stamps the loan's last interest day and settled flags; any exception rolls back the whole batch.
 */
using Core.Controls;
using Core.Forms;
using System;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using Convert = System.Convert;

namespace SettleAccounts.Forms
{
    public partial class LoanCalculateEditor : EditForm
    {
        public LoanCalculateEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both pickers are set before the grid is filled, and SubmitForAdd reads them later as the
        /// interest period.
        /// </summary>
        private void LoanCalculateEditor_Load(object sender, EventArgs e)
        {
            DateTime time = Session.ServerTime;
            DateTime dt2 = time.AddMonths(-1);
            // AddMonths(-1) also steps back the year in January, so the default range runs from
            // the 21st of the previous month to the 20th of this one.
            xDateTimePicker1.Value = new DateTime(dt2.Year, dt2.Month, 21);
            xDateTimePicker2.Value = new DateTime(time.Year, time.Month, 20);

            // Months divisible by three use the quarter query and every other month uses the month
            // query; the grid is bound by column DataPropertyName, so both queries must return
            // those column names.
            var dataGrid = Session.ServerTime.Month != 3 && Session.ServerTime.Month != 6 && Session.ServerTime.Month != 9 && Session.ServerTime.Month != 12
                                    ? Loan.Ctrl.LoanCtrl.QueryLoanForMonthDeal()
                                    : Loan.Ctrl.LoanCtrl.QueryLoanForQuarterDeal();
            xDataGrid1.DataSource = dataGrid;
        }

        /// <summary>
        /// Both problems are appended to one builder so a single attempt reports every failed
        /// check.
        /// </summary>
        protected override string Check()
        {
            StringBuilder Error = new StringBuilder();

            if (xDataGrid1.Rows.Count == 0)
            {
                Error.Append("暂无需计提记录.\r\n");
            }

            if (DateUtil.IsLater(xDateTimePicker1.DateValue, xDateTimePicker2.DateValue))
            {
                Error.Append("开始时间不能晚于截止时间\r\n");
            }
            return Error.ToString();
        }

        /// <summary>
        /// Every row shares one transaction: a thrown exception rolls everything back and is
        /// rethrown. A failed business-id update rolls back and returns -1.
        /// </summary>
        protected override int SubmitForAdd()
        {
            int result = 0;
            // dt1 and dt2 bound the interest period for both calculations, and dt2 becomes the new
            // last interest day for each row.
            DateTime dt1 = DateUtil.ToDate(xDateTimePicker1.DateValue);
            DateTime dt2 = DateUtil.ToDate(xDateTimePicker2.DateValue);
            DateTime dt = Session.ServerTime;
            try
            {
                Core.Framework.DBManager.Instance().BeginTrans();

                foreach (DataGridViewRow row in xDataGrid1.Rows)
                {
                    decimal num = 0;
                    decimal num2 = 0;
                    decimal num3 = 0;
                    // Base interest is charged on discharge minus charge_for_discharge, counted
                    // from last_interest_day within dt1 to dt2, with the year and penalty rates
                    // from the row.
                    num = Loan.Util.DKUtil.CalculateLoanForDischarge(
                        Convert.ToDecimal(row.Cells["discharge"].Value) - Convert.ToDecimal(row.Cells["charge_for_discharge"].Value),
                        Convert.ToDecimal(row.Cells["interest_year"].Value),
                        Convert.ToDecimal(row.Cells["punish_interest"].Value),
                        Convert.ToDateTime(row.Cells["end_time"].Value),
                        Convert.ToDateTime(row.Cells["last_interest_day"].Value),
                        dt1,
                        dt2,
                        false);
                    // Rows whose get_interest_type is 53 skip the remainder interest, so num2
                    // stays 0 for them.
                    if (Convert.ToInt32(row.Cells["get_interest_type"].Value) != 53)
                    {
                        // A zero remainder skips the call and gives no remainder interest.
                        num2 = Convert.ToDecimal(row.Cells["interest_out_remain"].Value) == 0
                                ? 0
                                : Loan.Util.DKUtil.CalculateLoanForInterestRemain(
                                    Convert.ToDecimal(row.Cells["interest_out_remain"].Value),
                                    Convert.ToDecimal(row.Cells["punish_interest"].Value),
                                    Convert.ToDateTime(row.Cells["last_interest_day"].Value),
                                    dt1,
                                    dt2,
                                    false);
                    }
                    // For a loan_method of 57 the available funds are pre_charge, and for 58 they
                    // are the balance of loan_method_account. For any other method num3 stays 0,
                    // so only a total of zero or less counts as covered.
                    if (Convert.ToInt32(row.Cells["loan_method"].Value) == 57)
                    {
                        num3 = Convert.ToDecimal(row.Cells["pre_charge"].Value);
                    }
                    else if (Convert.ToInt32(row.Cells["loan_method"].Value) == 58)
                    {
                        num3 = Deposit.Ctrl.DemandDepositCtrl.GetRemain(row.Cells["loan_method_account"].Value.ToString());
                    }
                    // Example: with num 100, num2 20 and num3 150, the funds cover 120, so the
                    // deduction is booked here rather than carried to the remainder.
                    if (num3 >= num + num2)
                    {
                        // The deduction is netted against the unsettled amount already planned
                        // under subject 23. With 120 due and 30 planned, another 90 is planned;
                        // with 150 planned, num4 is -30 and 30 is cancelled.
                        decimal num4 = (num + num2) - Loan.Ctrl.LoanCtrl.Get23BorrowByAccountNoNotSettled(row.Cells["account_no"].Value.ToString());
                        if (num4 == 0)
                        {
                        }
                        else if (num4 > 0)
                        {
                            Loan.Ctrl.LoanCtrl.PlanInterestForNormal(num4, row.Cells["account_no"].Value.ToString(), dt);
                        }
                        else
                        {
                            // The sign is flipped so the cancel call receives a positive amount.
                            num4 = 0 - num4;
                            Loan.Ctrl.LoanCtrl.CancelPlanInterestForNormal(num4, row.Cells["account_no"].Value.ToString(), dt);
                        }

                        // Only method 58 moves money out of a deposit account; method 57 draws on
                        // pre_charge and posts nothing here.
                        if (Convert.ToInt32(row.Cells["loan_method"].Value) == 57)
                        {
                        }
                        else if (Convert.ToInt32(row.Cells["loan_method"].Value) == 58)
                        {
                            #region 账户分类账统计
                            //变更账户资金
                            int sn = Deposit.Ctrl.DemandDepositCtrl.Add41(
                                row.Cells["loan_method_account"].Value.ToString(),
                                "投放金扣息",
                                0,
                                (num + num2),
                                string.Empty,
                                dt,
                                Session.OperCode);
                            // A negative serial from Add41 throws, so the catch block rolls back
                            // the batch.
                            if (sn < 0)
                            {
                                throw new Exception("Id is null.");
                            }
                            result = Deposit.Ctrl.DemandDepositCtrl.UpdateBussinessId(sn);
                            if (result <= 0)
                            {
                                Core.Framework.DBManager.Instance().RollbackTrans();
                                return -1;
                            }
                            // The two journal lines form a pair: subject 13 takes the amount in
                            // one column for the deposit account, and subject 23 takes it in the
                            // other for the loan account, both linked by sn.
                            BaseBussiness.Ctrl.JournalAccountCtrl.AddOneJournalAccount(
                                "投放金",
                                "扣息",
                                13,
                                (num + num2),
                                0M,
                                Session.OperCode,
                                row.Cells["loan_method_account"].Value.ToString(),
                                dt,
                                sn);
                            BaseBussiness.Ctrl.JournalAccountCtrl.AddOneJournalAccount(
                                "投放金",
                                "扣息",
                                23,
                                0M,
                                (num + num2),
                                Session.OperCode,
                                row.Cells["account_no"].Value.ToString(),
                                Session.ServerTime,
                                sn);

                            #endregion
                        }
                        // Only the base interest num is added to interest_payed; the remainder
                        // interest is settled but not counted in it.
                        Loan.Ctrl.LoanCtrl.UpdateInterestPayedByAccountNo(row.Cells["account_no"].Value.ToString(), Convert.ToDecimal(row.Cells["interest_payed"].Value) + num);
                        // Clearing num2 means the remainder block below is skipped for a covered
                        // row.
                        num2 = 0;
                    }
                    else
                    {
                        // Uncovered base interest joins the remainder interest. Any planned
                        // unsettled subject 23 amount is cancelled, because nothing was deducted.
                        num2 = num2 + num;
                        decimal num4 = Loan.Ctrl.LoanCtrl.Get23BorrowByAccountNoNotSettled(row.Cells["account_no"].Value.ToString());
                        if (num4 != 0)
                        {
                            Loan.Ctrl.LoanCtrl.CancelPlanInterestForNormal(num4, row.Cells["account_no"].Value.ToString(), dt);
                        }
                    }
                    // This block runs only for rows whose interest went unpaid in this period.
                    if (num2 > 0)
                    {
                        try
                        {
                            // The result is discarded; this only tests the cell. When out_day will
                            // not convert to a date, as with DBNull, it is set to dt2. An existing
                            // out_day is kept.
                            Convert.ToDateTime(row.Cells["out_day"].Value);
                        }
                        catch (InvalidCastException)
                        {
                            Loan.Ctrl.LoanCtrl.UpdateOutDayByAccountNo(row.Cells["account_no"].Value.ToString(), dt2);
                        }
                        Loan.Ctrl.LoanCtrl.UpdateInterestOutRemainByAccountNo(row.Cells["account_no"].Value.ToString(), Convert.ToDecimal(row.Cells["interest_out_remain"].Value) + num2);
                        // Loans in state 63 book the new remainder under subject 24 through
                        // UpdateBorrowOfOutTable, and a result of zero or less aborts the batch.
                        // Other states plan it through PlanInterestForRemain.
                        if (Convert.ToInt32(row.Cells["loan_state"].Value) == 63)
                        {
                            result = Loan.Ctrl.LoanCtrl.UpdateBorrowOfOutTable(row.Cells["account_no"].Value.ToString(), Convert.ToDecimal(row.Cells["interest_out_remain"].Value) + num2, 24);
                            if (result <= 0)
                            {
                                throw new Exception("表外插入失败" + row.Cells["account_no"].Value.ToString());
                            }
                        }
                        else
                        {
                            Loan.Ctrl.LoanCtrl.PlanInterestForRemain(num2, row.Cells["account_no"].Value.ToString(), dt);
                        }
                    }
                    // These updates run for every row, covered or not, so each processed loan
                    // moves its last interest day to dt2 and marks subjects 23 and 24 settled.
                    Loan.Ctrl.LoanCtrl.UpdateLastInterestDayByAccountNo(row.Cells["account_no"].Value.ToString(), dt2);
                    Loan.Ctrl.LoanCtrl.UpdateIsSettledByAccountNoAndSecondSubjectId(row.Cells["account_no"].Value.ToString(), 23);
                    Loan.Ctrl.LoanCtrl.UpdateIsSettledByAccountNoAndSecondSubjectId(row.Cells["account_no"].Value.ToString(), 24);
                }
                // 1 is returned only after every row has passed; the commit below is reached only
                // when no exception was thrown.
                result = 1;
            }
            catch (Exception ex)
            {
                Core.Framework.DBManager.Instance().RollbackTrans();
                throw ex;
            }
            Core.Framework.DBManager.Instance().CommitTrans();
            return result;
        }
    }
}
