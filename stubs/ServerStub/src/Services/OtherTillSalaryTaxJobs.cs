// Stands in for the application server: moving cash into or out of the till, accruing and paying
// staff pay, accruing and paying taxes.
using com.calvelia.common.model;

namespace ServerStub.Services
{
    public partial class CashServlet
    {
        /// <summary>
        /// Cash moved into the till: Dr cash (or bank) / Cr 2 现金调拨; a negative amount reverses.
        /// </summary>
        public int CashIn(string connCode, double money, string operCode, CashParam cashParam, string paperNo, string abstractMemo, int businessNum)
        {
            return LendingBook.In(Connection, "现金调入", abstractMemo, operCode, money, 2, cashParam, paperNo, businessNum);
        }

        public int CashOut(string connCode, double money, string operCode, CashParam cashParam, string paperNo, string abstractMemo, int businessNum)
        {
            return LendingBook.Out(Connection, "现金调出", abstractMemo, operCode, money, 2, cashParam, paperNo, businessNum);
        }
    }

    public partial class SalaryServlet
    {
        /// <summary>
        /// Accrue staff pay: Dr 33 / Cr 34, both on the operator.
        /// </summary>
        public int AddSalaryPlan(string connCode, double money, string operCode, string abstractMemo, string paperNo, int businessNum)
        {
            return LendingBook.Post(Connection, "计提职工薪酬", abstractMemo, operCode, paperNo, businessNum, money, l =>
            {
                l.Borrow(33, money, operCode);
                l.Lend(34, money, operCode);
            });
        }

        /// <summary>
        /// Pay staff pay: Dr 34 / Cr cash for the amount paid (first slip), and Dr 34 / Cr 35 for the
        /// income tax withheld (second slip, only when there is tax). planMoney is the accrued
        /// balance the client read; the payment lines themselves reduce it.
        /// </summary>
        public int AddSalaryPay(string connCode, double money, double taxMoney, double planMoney, string operCode, CashParam cashParam, string abstractMemo, string[] paperNos, int businessNum)
        {
            return LendingBook.Post(Connection, "职工薪酬", abstractMemo, operCode, paperNos[0], businessNum, money + taxMoney, l =>
            {
                l.Borrow(34, money, operCode);
                l.Money(cashParam, money, false);
                if (taxMoney > 0)
                {
                    l.PaperNo = paperNos[1];
                    l.Borrow(34, taxMoney, operCode);
                    l.Lend(35, taxMoney);
                }
            });
        }
    }

    [Service("Tax")]
    public partial class TaxServlet : Servlet
    {
        /// <summary>
        /// Tax payable on the subject not yet settled.
        /// </summary>
        public double GetTaxLendNotSettled(string connCode, int secondSubjectId)
        {
            return System.Convert.ToDouble(Scalar("SELECT IFNULL(SUM(lend - borrow), 0) FROM journal_account WHERE second_subject_id = ?s AND isSettled = 0", "?s", secondSubjectId));
        }

        /// <summary>
        /// Accrue tax: Dr the tax expense secondSubjectIds[0] / Cr its payable secondSubjectIds[1].
        /// </summary>
        public int AddTaxPlan(string connCode, double money, string operCode, int[] secondSubjectIds, string abstractMemo, string paperNo, int businessNum)
        {
            return LendingBook.Post(Connection, "计提税费", abstractMemo, operCode, paperNo, businessNum, money, l =>
            {
                l.Borrow(secondSubjectIds[0], money);
                l.Lend(secondSubjectIds[1], money);
            });
        }

        /// <summary>
        /// Pay tax: Dr the payable secondSubjectIds[0] / Cr cash or bank (secondSubjectIds[1] is the
        /// expense it was accrued from).
        /// </summary>
        public int AddTaxPay(string connCode, double money, string operCode, int[] secondSubjectIds, CashParam cashParam, string abstractMemo, string paperNo, int businessNum)
        {
            return LendingBook.Out(Connection, "支付税费", abstractMemo, operCode, money, secondSubjectIds[0], cashParam, paperNo, businessNum);
        }
    }
}
