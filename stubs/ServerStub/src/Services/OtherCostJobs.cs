// Stands in for the application server: management and financial expenses, fee income, other
// payables and receivables, prepayments and long-term prepaid expenses. A negative amount is a
// reversal and is posted as given.
using com.calvelia.common.model;

namespace ServerStub.Services
{
    public partial class CostManagerServlet
    {
        /// <summary>
        /// Management expense paid: Dr the cost subject / Cr cash or bank.
        /// </summary>
        public int AddCostManageWithCashBox(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.Out(Connection, "管理费", abstractMemo, operCode, money, secondSubjectId, cashParam, paperNo, businessNum);
        }

        /// <summary>
        /// Reverses a management expense: the same entry in red (negative amounts).
        /// </summary>
        public int WriteOffCost(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.Out(Connection, "冲销管理费", abstractMemo, operCode, -money, secondSubjectId, cashParam, paperNo, businessNum);
        }
    }

    [Service("FinancialCost")]
    public partial class FinancialCostServlet : Servlet
    {
        public int AddFinancialCostWithCashBox(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.Out(Connection, "财务费", abstractMemo, operCode, money, secondSubjectId, cashParam, paperNo, businessNum);
        }
    }

    [Service("Brokerage")]
    public partial class BrokerageServlet : Servlet
    {
        /// <summary>
        /// Fee income received: Dr cash or bank / Cr the income subject.
        /// </summary>
        public int AddBrokerage(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.In(Connection, "手续费及佣金收入", abstractMemo, operCode, money, secondSubjectId, cashParam, paperNo, businessNum);
        }
    }

    [Service("OtherPay")]
    public partial class OtherPayServlet : Servlet
    {
        public int AddOtherPay(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.Out(Connection, "其他应付款", abstractMemo, operCode, money, secondSubjectId, cashParam, paperNo, businessNum);
        }
    }

    [Service("OtherReceive")]
    public partial class OtherReceiveServlet : Servlet
    {
        public int AddOtherReceive(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.In(Connection, "其他应收款", abstractMemo, operCode, money, secondSubjectId, cashParam, paperNo, businessNum);
        }
    }

    [Service("Prepayments")]
    public partial class PrepaymentsServlet : Servlet
    {
        public int AddPrepayments(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.Out(Connection, "预付账款", abstractMemo, operCode, money, secondSubjectId, cashParam, paperNo, businessNum);
        }
    }

    [Service("PrepaidExpense")]
    public partial class PrepaidExpenseServlet : Servlet
    {
        /// <summary>
        /// Long-term prepaid expense paid: Dr the prepaid subject / Cr cash or bank.
        /// </summary>
        public int AddIn(string connCode, string abstractMemo, string operCode, double money, int borrowSecondId, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.Out(Connection, "长期待摊费用录入", abstractMemo, operCode, money, borrowSecondId, cashParam, paperNo, businessNum);
        }

        /// <summary>
        /// Amortisation: Dr the cost subject / Cr the prepaid subject.
        /// </summary>
        public int AddOut(string connCode, string abstractMemo, string operCode, double money, int borrowSecondId, int lendSecondId, string paperNo, int businessNum)
        {
            return LendingBook.Post(Connection, "长期待摊费用摊销", abstractMemo, operCode, paperNo, businessNum, money, l =>
            {
                l.Borrow(borrowSecondId, money);
                l.Lend(lendSecondId, money);
            });
        }

        /// <summary>
        /// What is left to amortise on a prepaid subject (debit balance).
        /// </summary>
        public double GetRemainBySecondSubjectId(string connCode, int secondSubjectId)
        {
            return System.Convert.ToDouble(Scalar("SELECT IFNULL(SUM(borrow - lend), 0) FROM journal_account WHERE second_subject_id = ?s", "?s", secondSubjectId));
        }
    }
}
