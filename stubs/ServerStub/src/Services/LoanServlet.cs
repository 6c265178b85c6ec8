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
    }
}
