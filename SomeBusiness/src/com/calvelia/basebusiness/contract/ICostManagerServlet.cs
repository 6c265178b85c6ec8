/*
 * Declares cost operations: a query of JournalAccountMdl rows filtered by an array of
 * first-subject ids, plus two postings, one with cash box and one write-off, that share the same
 * parameters.
 */
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;
using System.Collections.Generic;

namespace com.calvelia.basebusiness.contract
{
    public interface ICostManagerServlet
    {
        List<JournalAccountMdl> QueryByFirstSubjectIds(string connCode, int[] ids);

        int AddCostManageWithCashBox(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum);
        int WriteOffCost(string connCode, string abstractMemo, string operCode, double money, int secondSubjectId, CashParam cashParam, string paperNo, int businessNum);
    }
}
