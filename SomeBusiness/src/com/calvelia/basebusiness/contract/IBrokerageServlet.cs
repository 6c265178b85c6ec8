/*
 * Declares one operation that posts a brokerage entry with amount, subject, cash details, paper
 * number and business number.
 */
using com.calvelia.common.model;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 手续费
    /// </summary>
    public interface IBrokerageServlet
    {
        int AddBrokerage(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum);
    }
}
