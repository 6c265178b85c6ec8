/*
 * Service contract for account work: blocking, closing, unfreezing, losing and creating accounts,
 * plus lookups by account number, card number or personal id. Every method takes the connection
 * code as its first argument. The operations that change data return an int, while the lookups
 * return models, strings or combo lists. The contract leaves the meaning of the returned ints to
 * its implementation.
 */
using System.Collections.Generic;
using com.calvelia.core.model;
using com.calvelia.account.model;
using com.calvelia.deposit.model;

namespace com.calvelia.account.contract
{
    public interface IAccountServlet
    {
        /// <summary>
        /// Has the same parameter list as DefrostAccount, so the two calls can share one call site
        /// that differs only in the method name.
        /// </summary>
        int BlockAccount(string connCode, string accountNo, int type, string operCode);

        int CloseAccount(string connCode, string accountNo, string cardNo, int type, string operCode);

        /// <summary>
        /// Takes the old page number and the new one together, along with the password and personal
        /// id.
        /// </summary>
        int DealLost42(string connCode, string operCode, string accountNo, string pageNo, string newPageNo, string password, string personalId);

        int DefrostAccount(string connCode, string accountNo, int type, string operCode);

        /// <summary>
        /// This method and DepositQueryBandVoucherCode have the same signature and are both keyed
        /// by operator code. The account-number lists are keyed by personal id instead.
        /// </summary>
        List<BindComboMdl> Deposit42QueryBandVoucherCode(string connCode, string operCode);

        List<BindComboMdl> DepositQueryBandAccountNo(string connCode, string personalId);

        List<BindComboMdl> DepositQueryBandVoucherCode(string connCode, string operCode);

        double Get41Remain(string connCode, string accountNo);

        List<_42ForLostMdl> Get42ForSelectLose(string connCode, string personalId);

        _42ForLostMdl Get42LostByNotCompletedAndAccountNo(string connCode, string accountno);

        AccountMdl GetAccountMdlByCardNo(string connCode, string cardNo);

        /// <summary>
        /// Unlike GetAccountMdlByCardNo, this lookup also takes a type.
        /// </summary>
        AccountMdl GetBlockAccountByCardNo(string connCode, string cardNo, int type);

        string GetCurrentCardNoByAccountNo(string connCode, string accountNo, int type);

        string GetNameByPersonalId(string connCode, string personalId);

        /// <summary>
        /// Its first six parameters line up by position with MakeAccount: connCode, code, an
        /// operator code, personalId, useOperCode and password. It then adds accountNo and type.
        /// </summary>
        int LoseAcount(string connCode, string code, string operCode, string personalId, string useOperCode, string password, string accountNo, int type);

        int MakeAccount(string connCode, string code, string getOperCode, string personalId, string useOperCode, string password);

        List<AccountMdl> QueryAccountByAccountNo(string connCode, string accountNo);

        List<AccountMdl> QueryAccountByAccountTypeAndPersonalId(string connCode, int accountType, string personalId);

        List<BindComboMdl> ShareCapitalQueryBandAccountNo(string connCode, string personalId);
    }
}
