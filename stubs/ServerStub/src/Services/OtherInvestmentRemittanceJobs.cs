// Stands in for the application server: long-term equity investment (buy, dividend, retire),
// non-operating income, and remittances arriving on one of the co-op's bank cards.
using com.calvelia.common.model;

namespace ServerStub.Services
{
    public partial class LongTermInvestmentServlet
    {
        /// <summary>
        /// Buy: Dr 180 长期股权投资 / Cr cash or bank.
        /// </summary>
        public int Insert(string connCode, string abstractMemo, string operCode, double money, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.Out(Connection, "长期股权投资购入", abstractMemo, operCode, money, 180, cashParam, paperNo, businessNum);
        }

        /// <summary>
        /// Dividend: Dr 180 / Cr 182 长期股权投资收益, as the slip shows.
        /// </summary>
        public int Recive(string connCode, string abstractMemo, string operCode, double money, string paperNo, int businessNum)
        {
            return LendingBook.Post(Connection, "长期股权投资分红", abstractMemo, operCode, paperNo, businessNum, money, l =>
            {
                l.Borrow(180, money);
                l.Lend(182, money);
            });
        }

        /// <summary>
        /// Retire: Dr cash or bank / Cr 180.
        /// </summary>
        public int Retire(string connCode, string abstractMemo, string operCode, double money, CashParam cashParam, string paperNo, int businessNum)
        {
            return LendingBook.In(Connection, "长期股权投资退股", abstractMemo, operCode, money, 180, cashParam, paperNo, businessNum);
        }
    }

    [Service("OutOfTable")]
    public partial class OutOfTableServlet : Servlet
    {
        /// <summary>
        /// Non-operating income received: Dr cash or bank / Cr the income subject.
        /// </summary>
        public int AddOutOfTableInBusiness(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, string paperNo, CashParam cashParam, int businessNum)
        {
            return LendingBook.In(Connection, "营业外收入", abstractMemo, operCode, money, secondSubjectId, cashParam, paperNo, businessNum);
        }
    }

    public partial class RemittanceServlet
    {
        /// <summary>
        /// A remittance arrives on bank card cardNo: Dr the bank subject (extend = card) / Cr 217
        /// 应解汇款; a negative amount reverses.
        /// </summary>
        public int AddIn(string connCode, string abstractMemo, double interest, string operCode, string cardNo, int secondSubjectId, string paperNo, int businessNum)
        {
            return LendingBook.Post(Connection, "汇款到账", abstractMemo, operCode, paperNo, businessNum, interest, l =>
            {
                l.Borrow(secondSubjectId, interest, cardNo);
                l.Lend(217, interest);
            });
        }
    }
}
