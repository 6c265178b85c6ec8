/*
 * Declares the operations for one kind of account record: list queries, balance and count lookups,
 * money in and out, print-state updates and loss handling. Every method takes a connCode string as
 * its first argument. Records are found by accountNo, cardNo, operCode or a numeric Id. Amounts
 * are passed and returned as double. The action methods return an int, and the interface sets no
 * order in which its members must be called.
 */
using System;
using System.Collections.Generic;
using com.calvelia.deposit.model;

/**
 * 活期管理接口
 * */
namespace com.calvelia.deposit.contract 
{
    public interface I41Servlet 
    {
        List<Deposit41Model> QueryAll41(string connCode);
        List<Deposit41Model> Query41ByOperCodeAndAccountNo(string connCode, string operCode, string accountNo);
        List<Deposit41Model> QueryByAccountNoOrderByCreateTime(string connCode, string accountNo);
        /// <summary>
        /// The two print queries return different row types, _41ForPrintMdl and _41ForRemainMdl,
        /// rather than Deposit41Model.
        /// </summary>
        List<_41ForPrintMdl> QueryByAccountNoNotPrint(string connCode, string accountNo);
        List<_41ForRemainMdl> QueryByAccountNoForPrint(string connCode, string accountNo);
        double Get41Remain(string connCode, string accountNo);
        /// <summary>
        /// Looks up by cardNo, while the remain lookups next to it use accountNo.
        /// </summary>
        int Get41PrintNum(string connCode, string cardNo);
        double GetInterestFor15LendNotSettledByeAccountNo(string connCode, string accountNo);
        double GetInterestFor15PayedByeAccountNo(string connCode, string accountNo);
        int ResetInterest(string connCode, double shouldPay, double pay, string creatTime, string createOperCode, string accountNo, string paperNo, int businessNum, string businessNo);
        /// <summary>
        /// Marked Obsolete, so callers get a build-time warning. In41 and Out41 replace the isIn
        /// flag with one method per direction and add abstractMemo, paperNo, businessNum and
        /// businessNo.
        /// </summary>
        [Obsolete]
        int Execute41(string connCode, string accountNo, bool isIn, double money, string introductionId, string createOperCode, com.calvelia.common.model.CashParam cashParam);
        int In41(string connCode, string accountNo, string abstractMemo, double money, string introductionId, string operCode, com.calvelia.common.model.CashParam cashParam, string paperNo, int businessNum, string businessNo);
        int Out41(string connCode, string accountNo, string abstractMemo, double money, string introductionId, string operCode, com.calvelia.common.model.CashParam cashParam, string paperNo, int businessNum, string businessNo);
        string GetDeposit41Seq(string connCode);
        int UpdatePrintStateTrueAndPrintNum(string connCode, string accountNo, string cardNo, int printNum);
        /// <summary>
        /// Unlike the accountNo variant above, this one finds a single row by Id and takes no
        /// printNum.
        /// </summary>
        int UpdatePrintStateTrueAndPrintNumById(string connCode, int Id, string cardNo);
        int SetIsClear(string connCode, string accountNo);
        int LoseDeposit(string connCode, string code, string getOperCode, string personalId, string useOperCode, string password, string accountNo);
        double Get41RemainForReprint(string connCode, string accountNo);
    }
}
