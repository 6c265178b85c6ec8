/*
 * Declares the service contract for bank lending, split into Out and In sides with matching
 * members. Each side adds a lending entry with cash details and interest, adds a plan entry, sums
 * plans for an account, records a return, and lists its entries. AddBankLendingAccount and
 * QueryAccountsForBand manage the accounts that these members identify by accountId.
 */
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;
using com.calvelia.core.model;
using System.Collections.Generic;

namespace com.calvelia.basebusiness.contract
{
    /// <summary>
    /// 银行借款
    /// </summary>
    public interface IBankLendingServlet
    {
        int AddBankLendingAccount(string connCode, string name, string address);
        List<BindComboMdl> QueryAccountsForBand(string connCode);
        int AddBankLendingOut(string connCode, double money, string operCode, int accountId, CashParam cashParam, string abstractMemo,
       string paperNo, int businessNum, double interest);

        /// <summary>
        /// accountId is a string here and in GetSumOutPlan, while the entry and return methods take
        /// it as an int.
        /// </summary>
        int AddBankLedingOutPlan(string connCode, double money, string operCode, string accountId, string paperNo,
              int businessNum, string abstractMemo);
        double GetSumOutPlan(string connCode, string accountId);

        int BankLendingOutRetrurn(string connCode, double principal, double pay, double hasPlan, string operCode, int accountId,
        CashParam cashParam, string abstractMemo, string paperNo, int businessNum);
        int AddBankLendingIn(string connCode, double money, string operCode, int accountId, CashParam cashParam, string abstractMemo,
      string paperNo, int businessNum, double interest);

        int AddBankLedingInPlan(string connCode, double money, string operCode, string accountId, string paperNo,
              int businessNum, string abstractMemo);
        double GetSumInPlan(string connCode, string accountId);
        int BankLendingInRetrurn(string connCode, double principal, double pay, double hasPlan, string operCode, int accountId,
        CashParam cashParam, string abstractMemo, string paperNo, int businessNum);

        List<BankLendingMdl> QueryLengdingOut(string connCode);
        List<BankLendingMdl> QueryLengdingIn(string connCode);
    }
}
