/*
 * Declares long-term investment operations: a journal query, Insert and Retire postings that take
 * cash details, and Recive, which records an amount without a CashParam.
 */
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;
using System.Collections.Generic;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 长期投资
    /// </summary>
    public interface ILongTermInvestmentServlet
    {

        List<JournalAccountMdl> Query(string connCode);
        int Insert(string connCode, string abstractMemo, string operCode, double money, CashParam cashParam, string paperNo, int businessNum);
        /// <summary>
        /// Has the same parameter list as Insert.
        /// </summary>
        int Retire(string connCode, string abstractMemo, string operCode, double money, CashParam cashParam, string paperNo, int businessNum);

        /// <summary>
        /// 收到
        /// </summary>
        int Recive(string connCode, string abstractMemo, string operCode, double money, string paperNo, int businessNum);
    }
}
