/*
 * Declares the FixedAccet service contract: buying one under a fixed number with age limit and
 * cash details, dealing it, clearing it with sale, old and tax amounts, and several queries.
 * Records are keyed by fixedNo, which buy, deal, clear and the lookup all take.
 */
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;
using System.Collections.Generic;

namespace com.calvelia.basebusiness.contract
{
    public interface IFixedAccetServlet
    {
        List<FixedAccetMdl> QueryFixedAccetBySecondSubjectIds(string connCode);
        List<SomeBusinessForFixMdl> QueryFixedAccetBYNo(string connCode, string no);
        /// <summary>
        /// Unlike buy and deal, ClearFixedAccet takes no businessNum.
        /// </summary>
        int ClearFixedAccet(string connCode, double money, double old, double sale, double souldTax, string FixedNo, string operCode, CashParam cashParam, string paperNo, string abstractMemo, int secondSubjectId);
        int BuyFixedAccet(string connCode, int secondSubjectId, int ageLimit, string operCode, double money, string fixedNo, string memo, CashParam cashParam, string paperNo, string abstractMemo, int businessNum);
        int DealFixedAccet(string connCode, string operCode, double money, string fixedNo, string abstractMemo, string paperNum, int businessNum);
        List<FixedAccetsMdl> QueryFixedAccet(string connCode);
        List<FixedAccetsMdl> QueryFixedAccetOperationHis(string connCode);
        FixedAccetsMdl GetFixedAccetByFixedNo(string connCode, string fixedNo);
    }
}
