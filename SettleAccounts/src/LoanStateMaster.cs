/*
 * Settles loans in states 60, 62 and 63 at day end, working from a read-only grid. DataBind fills
 * the grid from LoanCtrl.Query on load, on refresh and after every settlement run. btnAdd_Click
 * walks each grid row inside one database transaction. A due loan in state 60 is paid off from its
 * funding source, or else moved to state 62, and loans past an overdue date go through
 * SetOutTableLoan, which moves them to state 63 once 90 days have passed. GetMoneyFromStore and
 * SetOutTableLoan post the journal entries and throw on any failed update, and every decision
 * reads the grid's cell values as they were loaded.
 */
using System;
using System.Windows.Forms;
using Core.Framework;
using Core.Forms;

using Loan.Ctrl;
using Loan.Util;
using Deposit.Ctrl;
using Microsoft.Reporting.WinForms;
using BaseBussiness.Ctrl;
using Convert = System.Convert;

namespace SettleAccounts.Forms
{
    public partial class LoanStateMaster : MasterForm
    {
        public LoanStateMaster()
        {
            InitializeComponent();
        }

        private void LoanStateMaster_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        /// <summary>
        /// Rebinds the grid to the loans in states 60, 62 and 63, keeping the same result in
        /// source. Rows in state 63 are shown, but the settlement loop takes no action on them.
        /// </summary>
        private void DataBind()
        {
            source = LoanCtrl.Query(new int[] { 60, 62, 63 });
            xDataGrid1.DataSource = source;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // now is read once from the server clock and stamps every posting in this run.
            // yestoday, the day before today's date, is the end date used for interest accrual.
            DateTime now = Session.ServerTime;
            DateTime today = DateUtil.ToDate(now);
            DateTime yestoday = DateUtil.DayBefore(today);

            try
            {
                // All rows share one transaction. An exception from any row rolls back the changes
                // for every row, and the commit runs only after the loop completes.
                DBManager.Instance().BeginTrans();
                foreach (DataGridViewRow r in xDataGrid1.Rows)
                {
                    // 结息日期
                    DateTime endTime = DateUtil.ToDate(Convert.ToDateTime(r.Cells["end_time"].Value));
                    // Branches on the state as loaded into the grid. The state-60 branch first
                    // asks whether end_time is today or earlier, using a fresh server-time read
                    // for that check.
                    if (Convert.ToInt32(r.Cells["loan_state"].Value) == 60)
                    {
                        #region
                        //正常时
                        if (DateUtil.IsEqual(endTime, DateUtil.ToDate(Session.ServerTime)) || DateUtil.IsBefore(endTime, DateUtil.ToDate(Session.ServerTime)))
                        {
                            //正常利息金额
                            decimal interestForDischarge = DKUtil.CalculateLoanForDischarge(Convert.ToDecimal(r.Cells["discharge"].Value) - Convert.ToDecimal(r.Cells["charge_for_discharge"].Value),
                                Convert.ToDecimal(r.Cells["interest_year"].Value),
                                Convert.ToDecimal(r.Cells["punish_interest"].Value),
                                Convert.ToDateTime(r.Cells["end_time"].Value),
                                Convert.ToDateTime(r.Cells["last_interest_day"].Value),
                                yestoday,
                                yestoday, false);
                            //已到期未付利息
                            decimal interestOutTableForDischarge = Convert.ToDecimal(r.Cells["interest_out_remain"].Value);
                            //已到期未付逾期利息
                            decimal interestOutTablePunish = 0;
                            // Under the else branch, the penalty is figured on interest_out_remain
                            // at punish_interest from last_interest_day to yestoday, and it is 0
                            // when that remainder is 0. When get_interest_type is 53, no penalty
                            // is added.
                            if (Convert.ToInt32(r.Cells["get_interest_type"].Value) == 53)
                            {
                                // 计件计息
                                interestOutTablePunish = 0;
                            }
                            else
                            {
                                // 按月计息
                                interestOutTablePunish = Convert.ToDecimal(r.Cells["interest_out_remain"].Value) == 0 ? 0 : DKUtil.CalculateLoanForInterestRemain(Convert.ToDecimal(r.Cells["interest_out_remain"].Value),
                                    Convert.ToDecimal(r.Cells["punish_interest"].Value),
                                    Convert.ToDateTime(r.Cells["last_interest_day"].Value),
                                    yestoday,
                                    yestoday, false);
                            }

                            // 本金
                            decimal dischargeCapital = Convert.ToDecimal(r.Cells["discharge"].Value) - Convert.ToDecimal(r.Cells["charge_for_discharge"].Value);

                            // Total owed for payoff. Example: discharge 10000,
                            // charge_for_discharge 4000, accrued interest 50, interest_out_remain
                            // 20 and penalty 3 give 50 + 20 + 3 + 6000 = 6073.
                            decimal money = interestForDischarge + interestOutTableForDischarge + interestOutTablePunish + dischargeCapital;
                            // 账户总钱数
                            decimal allMoney = 0;
                            // loan_method 57 takes the funds from the row's pre_charge cell, and
                            // 58 takes the demand-deposit balance of loan_method_account. Any
                            // other value leaves allMoney at 0, so the payoff branch runs only if
                            // money is 0 or less.
                            if (Convert.ToInt32(r.Cells["loan_method"].Value) == 57)
                            {
                                allMoney = Convert.ToDecimal(r.Cells["pre_charge"].Value);
                            }
                            else if (Convert.ToInt32(r.Cells["loan_method"].Value) == 58)
                            {
                                allMoney = DemandDepositCtrl.GetRemain(r.Cells["loan_method_account"].Value.ToString());
                            }
                            // Funds equal to the amount owed are enough, because the test is >=.
                            if (allMoney >= money)
                            {
                                //更改投放金状态为到期未处理状态
                                int effect = LoanCtrl.UpdateLoanStateByAccountNo(r.Cells["account_no"].Value.ToString(), 61);
                                // Each update must affect at least one row. Otherwise it throws,
                                // and the outer catch rolls back the whole run.
                                if (effect <= 0)
                                {
                                    throw new Exception("账户扣款失败" + r.Cells["account_no"].Value.ToString());
                                }

                                //更改上次计息日
                                effect = LoanCtrl.UpdateLastInterestDayByAccountNo(r.Cells["account_no"].Value.ToString(), yestoday);
                                if (effect <= 0)
                                {
                                    throw new Exception("账户扣款失败" + r.Cells["account_no"].Value.ToString());
                                }

                                //更改已还利息
                                effect = LoanCtrl.UpdateInterestPayedByAccountNo(r.Cells["account_no"].Value.ToString(), Convert.ToDecimal(r.Cells["interest_payed"].Value) + interestForDischarge + interestOutTableForDischarge + interestOutTablePunish);
                                // interest_payed grows by all three interest parts of this payoff.
                                if (effect <= 0)
                                {
                                    throw new Exception("账户扣款失败" + r.Cells["account_no"].Value.ToString());
                                }

                                //更改待收利息
                                effect = LoanCtrl.UpdateInterestOutRemainByAccountNo(r.Cells["account_no"].Value.ToString(), 0);
                                if (effect <= 0)
                                {
                                    throw new Exception("账户扣款失败" + r.Cells["account_no"].Value.ToString());
                                }

                                //更改已还本金
                                effect = LoanCtrl.UpdateChargeForDischargeByAccountNo(r.Cells["account_no"].Value.ToString(), Convert.ToDecimal(r.Cells["charge_for_discharge"].Value) + dischargeCapital);
                                // The new value is old + (discharge − old), which is discharge
                                // itself. With the numbers above, 4000 + 6000 = 10000.
                                if (effect <= 0)
                                {
                                    throw new Exception("账户扣款失败" + r.Cells["account_no"].Value.ToString());
                                }

                                // This compares the interest charged now with the unsettled
                                // subject-23 amount already planned. Example: 53 charged against
                                // 40 planned gives 13, which is planned in addition. Against 60
                                // planned it gives −7, and 7 is cancelled.
                                decimal cancelBorrow = interestForDischarge + interestOutTablePunish - LoanCtrl.Get23BorrowByAccountNoNotSettled(r.Cells["account_no"].Value.ToString());
                                //调整预提利息
                                if (cancelBorrow == 0)
                                {
                                    // nothing
                                }
                                else if (cancelBorrow > 0)
                                {
                                    LoanCtrl.PlanInterestForNormal(cancelBorrow, r.Cells["account_no"].Value.ToString(), now);
                                }
                                else
                                {
                                    // The sign is flipped because the cancel call is given a
                                    // positive amount.
                                    cancelBorrow = 0 - cancelBorrow;
                                    LoanCtrl.CancelPlanInterestForNormal(cancelBorrow, r.Cells["account_no"].Value.ToString(), now);
                                }

                                // Interest plus penalty credit subject 23, the overdue remainder
                                // credits 24 and principal credits 20. Any part that is zero posts
                                // nothing, because GetMoneyFromStore returns early.
                                GetMoneyFromStore(r, now, interestForDischarge + interestOutTablePunish, "扣息", "投放金日结正常结束", 23, true);
                                GetMoneyFromStore(r, now, interestOutTableForDischarge, "扣逾", "投放金日结正常结束", 24, true);
                                GetMoneyFromStore(r, now, dischargeCapital, "还本", "投放金日结正常结束", 20, true);

                                // Subject 23 and 24 records are marked settled only after the
                                // postings above, so a throw before this point leaves them
                                // unsettled, and then rolled back.
                                LoanCtrl.UpdateIsSettledByAccountNoAndSecondSubjectId(r.Cells["account_no"].Value.ToString(), 23);
                                LoanCtrl.UpdateIsSettledByAccountNoAndSecondSubjectId(r.Cells["account_no"].Value.ToString(), 24);
                            }
                            else
                            {
                                // Funds fall short. The loan either reaches state 63 through the
                                // 90-day rule or is moved to state 62.
                                bool isStop = false;
                                try
                                {
                                    DateTime outDay = DateUtil.ToDate(Convert.ToDateTime(r.Cells["out_day"].Value));
                                    // The overdue count starts at the earlier of out_day and
                                    // endTime.
                                    outDay = DateUtil.IsBefore(outDay, endTime) ? outDay : endTime;
                                    isStop = SetOutTableLoan(outDay, today, now, r);
                                }
                                catch
                                {
                                    // Reached when reading out_day throws. Because the try also
                                    // covers the call at 798, an exception thrown inside
                                    // SetOutTableLoan also leads here, and the call runs again
                                    // with endTime.
                                    DateTime outDay = endTime;
                                    isStop = SetOutTableLoan(outDay, today, now, r);
                                }
                                // Only a loan that SetOutTableLoan did not move to 63 goes to 62.
                                // The principal is then debited to subject 21 and credited to
                                // subject 20.
                                if (!isStop)
                                {
                                    //更改投放金状态为逾期状态
                                    int effect = LoanCtrl.UpdateLoanStateByAccountNo(r.Cells["account_no"].Value.ToString(), 62);
                                    if (effect <= 0)
                                    {
                                        throw new Exception("转逾期投放金失败");
                                    }
                                    //增加日记账（借21逾期类投放金本金，贷20）
                                    JournalAccountCtrl.AddOneJournalAccount("投放金转逾期", "本金", 21,
                                        dischargeCapital, 0, Session.OperCode, r.Cells["account_no"].Value.ToString(), now, 0);
                                    JournalAccountCtrl.AddOneJournalAccount("投放金转逾期", "本金", 20,
                                        0, dischargeCapital, Session.OperCode, r.Cells["account_no"].Value.ToString(), now, 0);
                                }
                            }
                        }
                        else
                        {
                            // The loan is not yet due. The 90-day rule is applied only when
                            // out_day can be read. The result is ignored, so this path never moves
                            // a loan to 62.
                            bool hasOutDay = false;
                            DateTime outDay = today;
                            try
                            {
                                outDay = DateUtil.ToDate(Convert.ToDateTime(r.Cells["out_day"].Value));
                                hasOutDay = true;
                            }
                            catch
                            {

                            }
                            if (hasOutDay)
                            {
                                SetOutTableLoan(outDay, today, now, r);
                            }
                        }
                        #endregion
                    }
                    else if (Convert.ToInt32(r.Cells["loan_state"].Value) == 62)
                    {
                        #region
                        // State 62 uses the same start-date rule as 797, with the same fallback to
                        // endTime. The return value is not needed here.
                        try
                        {
                            DateTime outDay = DateUtil.ToDate(Convert.ToDateTime(r.Cells["out_day"].Value));
                            outDay = DateUtil.IsBefore(outDay, endTime) ? outDay : endTime;
                            SetOutTableLoan(outDay, today, now, r);
                        }
                        catch
                        {
                            DateTime outDay = endTime;
                            SetOutTableLoan(outDay, today, now, r);
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ee)
            {
                // After the rollback the exception is rethrown, so the DataBind at 866 is skipped
                // and the grid keeps its old values.
                DBManager.Instance().RollbackTrans();
                throw ee;
            }
            DBManager.Instance().CommitTrans();

            // The reload lets the grid show the new states, so a second run on the same day starts
            // from the updated rows.
            DataBind();
        }

        /// <summary>
        /// 钱从账户出去
        /// </summary>
        private void GetMoneyFromStore(DataGridViewRow r, DateTime now, decimal money, string abstractMemo, string name, int secondSubjectId, bool isNeedOtherSubject = true)
        {
            // Zero or negative amounts post nothing and touch no account.
            if (money <= 0)
            {
                return;
            }
            // Withdraws money from loan_method_account for every loan_method, and the returned
            // business id links the postings that follow. Only a negative id is treated as
            // failure.
            int bussinessId = DemandDepositCtrl.Add41(r.Cells["loan_method_account"].Value.ToString(), abstractMemo, 0, money, string.Empty, now, Session.OperCode);
            if (bussinessId < 0)
            {
                throw new Exception("账户扣款失败" + r.Cells["account_no"].Value.ToString());
            }
            int effect = DemandDepositCtrl.UpdateBussinessId(bussinessId);
            if (effect <= 0)
            {
                throw new Exception("账户扣款失败" + r.Cells["account_no"].Value.ToString());
            }
            // Debits subject 13 on loan_method_account and credits secondSubjectId on account_no,
            // with both entries tagged by bussinessId. If isNeedOtherSubject is false, only the
            // debit is posted, but every call here passes true.
            JournalAccountCtrl.AddOneJournalAccount(name, abstractMemo, 13, money, 0, Session.OperCode, r.Cells["loan_method_account"].Value.ToString(), now, bussinessId);
            if (isNeedOtherSubject)
            {
                JournalAccountCtrl.AddOneJournalAccount(name, abstractMemo, secondSubjectId, 0, money, Session.OperCode, r.Cells["account_no"].Value.ToString(), now, bussinessId);
            }
        }

        /// <summary>
        /// 逾期满90天时转非应计
        /// </summary>
        private bool SetOutTableLoan(DateTime outDay, DateTime thisDay, DateTime now, DataGridViewRow r)
        {
            // Uses the count of days that DateUtil.GetDaysByNoHours gives between outDay and
            // thisDay. When it is 90 or more, the loan moves to state 63 and the method returns
            // true. Otherwise nothing changes and it returns false.
            if (DateUtil.GetDaysByNoHours(outDay, thisDay).Count >= 90)
            {
                //取消剩余预提利息
                decimal cancelBorrow = LoanCtrl.Get23BorrowByAccountNoNotSettled(r.Cells["account_no"].Value.ToString());
                // Cancels the whole unsettled subject-23 amount before the move, when that amount
                // is nonzero.
                if (cancelBorrow != 0)
                {
                    LoanCtrl.CancelPlanInterestForNormal(cancelBorrow, r.Cells["account_no"].Value.ToString(), now);
                }
                cancelBorrow = LoanCtrl.CancelPlanInterestForRemain(Convert.ToDecimal(r.Cells["interest_out_remain"].Value), r.Cells["account_no"].Value.ToString(), now);
                //转非应计
                //转出表
                int effect = OutTableCtrl.Add(24, SecondSubjectCtrl.GetSecondSubjectNameById(24),
                    SecondSubjectCtrl.GetSecondSubjectNameById(24), r.Cells["account_no"].Value.ToString(), r.Cells["account_no"].Value.ToString(),
                    Session.OperCode, now, Convert.ToDecimal(r.Cells["interest_out_remain"].Value), 0, string.Empty, now);
                // The out-table record carries interest_out_remain under subject 24. A failed
                // insert throws, and the transaction rolls back.
                if (effect <= 0)
                {
                    throw new Exception("转非应计投放金失败");
                }
                //更改投放金状态为非应计
                effect = LoanCtrl.UpdateLoanStateByAccountNo(r.Cells["account_no"].Value.ToString(), 63);
                if (effect <= 0)
                {
                    throw new Exception("转非应计投放金失败");
                }
                // Subject 23 and 24 records are marked settled once the loan has left the accruing
                // states.
                LoanCtrl.UpdateIsSettledByAccountNoAndSecondSubjectId(r.Cells["account_no"].Value.ToString(), 23);
                LoanCtrl.UpdateIsSettledByAccountNoAndSecondSubjectId(r.Cells["account_no"].Value.ToString(), 24);
                //增加日记账
                decimal dischargeCapital = Convert.ToDecimal(r.Cells["discharge"].Value) - Convert.ToDecimal(r.Cells["charge_for_discharge"].Value);
                // The loaded loan_state picks the principal credit: 20 when moving from 60 and 21
                // when moving from 62, with the debit to 22 in both cases. The state update at 919
                // does not change this cell, so the value seen here is the one loaded into the
                // grid. Any other state posts no principal entry.
                if (Convert.ToInt32(r.Cells["loan_state"].Value) == 60)
                {
                    JournalAccountCtrl.AddOneJournalAccount("投放金转非应计", "本金", 22,
                    dischargeCapital, 0, Session.OperCode, r.Cells["account_no"].Value.ToString(), now, 0);
                    JournalAccountCtrl.AddOneJournalAccount("投放金转非应计", "本金", 20,
                        0, dischargeCapital, Session.OperCode, r.Cells["account_no"].Value.ToString(), now, 0);
                }
                else if (Convert.ToInt32(r.Cells["loan_state"].Value) == 62)
                {
                    JournalAccountCtrl.AddOneJournalAccount("投放金转非应计", "本金", 22,
                    dischargeCapital, 0, Session.OperCode, r.Cells["account_no"].Value.ToString(), now, 0);
                    JournalAccountCtrl.AddOneJournalAccount("投放金转非应计", "本金", 21,
                        0, dischargeCapital, Session.OperCode, r.Cells["account_no"].Value.ToString(), now, 0);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The button that raises this is hidden by the designer settings, so this path is reached
        /// only if it is made visible.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Writes the server date to xLabel1 10000 times, reading Session.ServerTime fresh on
            // each pass. DoEvents lets the label repaint and the form handle input while the loop
            // runs.
            for (int i = 0; i < 10000; i++)
            {
                DateTime now = Session.ServerTime;
                xLabel1.Text = now.ToShortDateString();
                Application.DoEvents();
            }
        }

    }
}
