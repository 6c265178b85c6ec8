// Stands in for the application server: loans (table 43) and the loan-loss provision (subject 28).
using System;
using System.Collections.Generic;
using com.calvelia.loan.model;

namespace ServerStub.Services
{
    [Service("Loan")]
    public partial class LoanServlet : Servlet
    {
        /// <summary>
        /// Loans paid out and not yet settled (in use, overdue, non-accrual, extended).
        /// </summary>
        public List<SimpleLoanMdl> QueryLoanForSimple(string connCode)
        {
            return Rows<SimpleLoanMdl>("SELECT discharge, charge_for_discharge, five_state FROM `43` WHERE loan_state IN (60, 62, 63, 70) ORDER BY Id");
        }

        /// <summary>
        /// Provision already set aside: credits less debits of subject 28.
        /// </summary>
        public double Get28SumLendRemain(string connCode)
        {
            object remain = Scalar("SELECT SUM(lend) - SUM(borrow) FROM journal_account WHERE second_subject_id = 28");
            return remain == null ? 0 : Convert.ToDouble(remain);
        }

        /// <summary>
        /// Posts a loan-loss provision of the client's amount: Dr 27 (impairment loss), Cr 28.
        /// </summary>
        public int AddPlanLose(string connCode, string operCode, double money, string paperNo, int businessNum)
        {
            if (money <= 0)
                return -1;
            return InTransaction(() =>
            {
                LendingBook book = new LendingBook(Connection, operCode, paperNo);
                book.Begin("计提投放金损失准备", "计提投放金损失准备", money, "journal_account");
                book.Line(27, money, 0, null);
                book.Line(28, 0, money, null);
                book.Done(businessNum);
                return 1;
            });
        }
    }
}
