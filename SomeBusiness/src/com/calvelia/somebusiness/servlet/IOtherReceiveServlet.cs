/*
 * Declares a single AddOtherReceive operation that takes amount, second subject, cash details,
 * paper number and business number.
 */
using com.calvelia.common.model;

namespace com.calvelia.somebusiness.servlet
{
    /// <summary>
    /// 其他应收款
    /// </summary>
    public interface IOtherReceiveServlet
    {
        int AddOtherReceive(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum);
    }
}
