/*
 * Declares a query of financial cost journal rows and one posting that records a financial cost
 * with amount, second subject and cash details.
 */
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;
using System.Collections.Generic;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 财务费用
    /// </summary>
    public interface IFinancialCostServlet
    {
        List<JournalAccountMdl> QueryFinancialCost(string connCode);

        int AddFinancialCostWithCashBox(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId,
                CashParam cashParam, string paperNo, int businessNum);
    }
}
