/*
 * Declares a single AddOtherPay operation that takes amount, second subject, cash details, paper
 * number and business number.
 */
using com.calvelia.common.model;

namespace com.calvelia.somebusiness.servlet
{
    /// <summary>
    /// 其他应付款
    /// </summary>
    public interface IOtherPayServlet
    {
        int AddOtherPay(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum);
    }
}
