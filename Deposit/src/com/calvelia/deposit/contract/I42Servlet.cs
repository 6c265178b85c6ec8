/*
 * Declares the operations for a second kind of account record: listing, storing, finding the open
 * record for an account, and paying out. Every method takes a connCode string first. Times are
 * passed as strings and amounts as double.
 */
using System;
using System.Collections.Generic;
using com.calvelia.deposit.model;

/**
 * 定期管理接口
 * */
namespace com.calvelia.deposit.contract
{
    public interface I42Servlet
    {
        List<Deposit42Model> QueryAll42(string connCode);
        List<Deposit42Model> Query42ByOperCodeAndAccountNo(string connCode, string operCode, string accountNo);
        /// <summary>
        /// Returns a string, not an int like the payout method, and takes isContinueAllowed as its
        /// only bool.
        /// </summary>
        string StoreDeposit42(string connCode, double money, string introductionId, string operCode, String completeTime, double interest, 
            string howLongName, int totalDays, double shouldInterest, string cardNo, string personalId, string password, 
            com.calvelia.common.model.CashParam cashParam, string paperNo, int businessNum, string businessNo, bool isContinueAllowed);
        /// <summary>
        /// Returns a single Deposit42Model rather than a list.
        /// </summary>
        Deposit42Model Get42ByNotCompletedAndAccountNo(string connCode, string accountNo);
        int OutDeposit42(string connCode, string accountNo, double pay, double money, string introductionId, string operCode, string startTime, 
            string completeTime, double interest, string howLongName, int totalDays, com.calvelia.common.model.CashParam cashParam, string cardNo,
            string paperNo, int businessNum, string businessNo);
        /// <summary>
        /// Compared with OutDeposit42, it also takes inMoney, shouldInterest, both oldCardNo and
        /// newCardNo, password, personalId and isContinueAllowed, and it returns a string.
        /// </summary>
        string PreOutDeposit42(string connCode, string accountNo, double pay, double money, double inMoney, double shouldInterest,
            string introductionId, string operCode, string startTime, string completeTime, double interest,
            string howLongName, int totalDays, com.calvelia.common.model.CashParam cashParam, string oldCardNo, string newCardNo,
            string password, string personalId, string paperNo, int businessNum, string businessNo, bool isContinueAllowed);
        string GetDeposit42Seq(string connCode);
    }
}
