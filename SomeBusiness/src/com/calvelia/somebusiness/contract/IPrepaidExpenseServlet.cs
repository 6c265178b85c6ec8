/*
 * Declares prepaid expense operations. AddIn posts an amount against a borrow subject with cash
 * details, while AddOut takes both a borrow and a lend subject instead of cash details. A query
 * returns a subject's remainder.
 */
using com.calvelia.common.model;

namespace com.calvelia.somebusiness.contract
{
    /// <summary>
    /// 预付账款
    /// </summary>
    public interface IPrepaidExpenseServlet
    {
        int AddIn(string connCode, string abstractMemo, string operCode, double money, int borrowSecondId, CashParam cashParam, string paperNo, int businessNum);
        int AddOut(string connCode, string abstractMemo, string operCode, double money, int borrowSecondId,int lendSecondId, string paperNo, int businessNum);

        double GetRemainBySecondSubjectId(string connCode, int secondSubjectId);
    }
}
