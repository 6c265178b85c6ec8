// Stands in for the application server: loan repayment — settle in full, repay principal or pay
// the overdue interest — with the interest the client works out (DKUtil), taken in cash or from
// the loan's passbook. Principal is credited to 20/21/22 by the loan's state, interest to 25;
// overdue interest paid cancels its off-balance 24/26, a settlement cancels the accrued 23.
using System;
using System.Collections.Generic;
using System.Data;
using com.calvelia.common.model;
using com.calvelia.loan.model;

namespace ServerStub.Services
{
    public partial class LoanServlet : Servlet
    {
        private const string InUse = "l.loan_state IN (60, 62, 63, 70)";

        /// <summary>
        /// A loan in use (normal, overdue, non-accrual, extended) for the repayment screen.
        /// </summary>
        public LoanDischargeMdl GetLoanByAccountForReturn(string connCode, string accountNo)
        {
            return Row<LoanDischargeMdl>(LoanSelect + "WHERE l.account_no = ?a AND " + InUse, "?a", accountNo);
        }

        /// <summary>
        /// The member's loans in use, for the contract picker.
        /// </summary>
        public List<LoanAccountNoMdl> QureyAccountsByPersonalId(string connCode, string personalId)
        {
            return Rows<LoanAccountNoMdl>("SELECT l.account_no FROM `43` l WHERE l.personal_id = ?p AND " + InUse + " ORDER BY l.Id", "?p", personalId);
        }

        /// <summary>
        /// Settles the loan: the outstanding principal, the interest up to yesterday, the overdue
        /// interest and its penalty; the loan turns settled (61).
        /// </summary>
        public int LoanReturnAll(string connCode, string accountNo, string nowStr, string lastDayStr, string loanMethodAccount, double interestPayed,
            double current, double again, double shouldAgain, double chargeForDischarge, double discharge, int state, int loanMethod, string operCode,
            CashParam cashParam, string paperNo, int businessNum, string businessNo)
        {
            return Repay(accountNo, loanMethod, operCode, cashParam, paperNo, businessNum, true, discharge, current, again, shouldAgain,
                current + again + shouldAgain + discharge,
                "interest_payed = ?ip, charge_for_discharge = ?cd, interest_out_remain = 0, last_interest_day = ?ld, loan_state = 61",
                "?ip", interestPayed + current + again + shouldAgain, "?cd", chargeForDischarge + discharge, "?ld", LendingBook.ParseDate(lastDayStr).Date);
        }

        /// <summary>
        /// Repays part of the principal (target) with the interest on that part (shouldAgain).
        /// </summary>
        public int LoanReturnDischarged(string connCode, string accountNo, string nowStr, string lastDayStr, string loanMethodAccount, double target,
            double interestPayed, double current, double again, double shouldAgain, double chargeForDischarge, double discharge, int state, int loanMethod,
            string operCode, CashParam cashParam, string paperNo, int businessNum, string businessNo)
        {
            return Repay(accountNo, loanMethod, operCode, cashParam, paperNo, businessNum, false, target, shouldAgain, 0, 0, target + shouldAgain,
                "interest_payed = ?ip, charge_for_discharge = ?cd", "?ip", interestPayed + shouldAgain, "?cd", chargeForDischarge + target);
        }

        /// <summary>
        /// Pays part of the overdue interest (target) with its penalty (shouldAgain); the money
        /// taken is currentFinalInterest.
        /// </summary>
        public int LoanReturnInterest(string connCode, string accountNo, string nowStr, string lastDayStr, string loanMethodAccount, double again, double target,
            double interestPayed, double currentFinalInterest, double shouldAgain, double discharge, int state, int loanMethod, string operCode,
            CashParam cashParam, string paperNo, int businessNum, string businessNo)
        {
            if (Math.Abs(currentFinalInterest - target - shouldAgain) > 0.005)
                return -1;
            return Repay(accountNo, loanMethod, operCode, cashParam, paperNo, businessNum, false, 0, 0, target, shouldAgain, currentFinalInterest,
                "interest_payed = ?ip, interest_out_remain = interest_out_remain - ?t", "?ip", interestPayed + target + shouldAgain, "?t", target);
        }

        /// <summary>
        /// Posts one repayment and updates the loan with the given SET clause; -1 (nothing stored)
        /// when the loan is not in use, an amount exceeds what is owed, or the money is short.
        /// </summary>
        private int Repay(string accountNo, int loanMethod, string operCode, CashParam cashParam, string paperNo, int businessNum, bool settle,
            double principal, double current, double overdue, double penalty, double money, string set, params object[] ps)
        {
            money = Math.Round(money, 2);
            try
            {
                return InTransaction(() =>
                {
                    DataTable t = Query("SELECT l.loan_state, l.loan_method, l.loan_method_account, l.discharge - l.charge_for_discharge AS owed, l.interest_out_remain "
                        + "FROM `43` l WHERE l.account_no = ?a AND " + InUse + " FOR UPDATE", "?a", accountNo);
                    if (t.Rows.Count == 0)
                        throw new LendingRefused("合同不在使用中");
                    DataRow loan = t.Rows[0];
                    double owed = Convert.ToDouble(loan["owed"]), remain = Convert.ToDouble(loan["interest_out_remain"]);
                    if (money <= 0 || principal < 0 || overdue < 0 || principal - owed > 0.005 || overdue - remain > 0.005
                        || (settle && (Math.Abs(principal - owed) > 0.005 || Math.Abs(overdue - remain) > 0.005)))
                        throw new LendingRefused("还款金额不正确");
                    if (loanMethod != Convert.ToInt32(loan["loan_method"]))
                        throw new LendingRefused("还款途径不符");
                    LendingBook book = new LendingBook(Connection, operCode, paperNo);
                    int eventId = book.Begin("投放金收回", (settle ? "结清" : principal > 0 ? "还本" : "付逾期利息") + accountNo, money, "43");
                    if (loanMethod == 57)
                        book.Settle(cashParam, true, money);
                    else
                    {
                        string passbook = loan["loan_method_account"].ToString();
                        if (book.Sum("SELECT SUM(in_money - out_money) FROM `41` WHERE account_no = ?a", "?a", passbook) < money)
                            throw new LendingRefused("扣款账户余额不足");
                        book.Execute("INSERT INTO `41` (account_no, abstract, out_money, create_time, create_oper_code, paper_no, event_id) VALUES (?a, '还贷', ?m, NOW(), ?o, ?p, ?ev)",
                            "?a", passbook, "?m", money, "?o", operCode, "?p", paperNo, "?ev", eventId);
                        book.Execute("UPDATE `41` SET business_id = CONCAT('GHQ', LPAD(Id, 8, '0')) WHERE Id = LAST_INSERT_ID()");
                        book.Line(13, money, 0, passbook);
                    }
                    int state = Convert.ToInt32(loan["loan_state"]);
                    book.Line(state == 62 ? 21 : state == 63 ? 22 : 20, 0, principal, accountNo);
                    if (settle)
                    {
                        double planned = Math.Max(0, book.Balance(23, accountNo));
                        book.Line(25, planned, 0, accountNo);
                        book.Line(23, 0, planned, accountNo);
                    }
                    book.Line(25, 0, Math.Round(current + overdue + penalty, 2), accountNo);
                    double offBalance = Math.Min(overdue, book.Balance(24, accountNo));
                    if (offBalance > 0)
                    {
                        book.Line(26, offBalance, 0, accountNo);
                        book.Line(24, 0, offBalance, accountNo);
                    }
                    List<object> args = new List<object>(ps) { "?a", accountNo };
                    book.Execute("UPDATE `43` SET " + set + " WHERE account_no = ?a", args.ToArray());
                    book.Execute("UPDATE out_table o JOIN `43` l ON l.account_no = o.account_no SET o.borrow = l.interest_out_remain WHERE o.account_no = ?a AND o.second_subject_id = 24",
                        "?a", accountNo);
                    book.Done(businessNum);
                    return 1;
                });
            }
            catch (LendingRefused e)
            {
                Console.Error.WriteLine(e.Message);
                return -1;
            }
        }
    }
}
