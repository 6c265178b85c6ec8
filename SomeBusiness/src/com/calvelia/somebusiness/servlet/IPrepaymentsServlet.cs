/*
 * Declares a single AddPrepayments operation that takes amount, second subject, cash details,
 * paper number and business number.
 */
using com.calvelia.common.model;

namespace com.calvelia.somebusiness.servlet
{
    /// <summary>
    /// 预付账款
    /// </summary>
    public interface IPrepaymentsServlet
    {
        int AddPrepayments(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum);
    }
}
