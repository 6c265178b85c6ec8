/*
 * Declares the service contract for InnerBankLendingIn records. insert creates one from a
 * counterparty, daily and penalty interest, start and end times, total days and cash details. The
 * other members list records, fetch one by account number, change its end time and day count, and
 * record a return. Each member takes connCode first.
 */
using com.calvelia.common.model;
using SomeBusiness.Model;
using System.Collections.Generic;

namespace SomeBusiness.contract
{
    public interface IInnerBankLendingInServlet
    {
        string insert(string connCode, string loanToCode, string loanToName, double interestDay, double punishInterestDay, string startTime, string endTime,
           int totalDays, string createOperCode, double discharge, string paperNo, int businessNum, CashParam cashParam);
        List<InnerBankLendingInMdl> QueryInnerBankLendingIns(string connCode);
        InnerBankLendingInMdl GetInnerBankLendingInByAccountInState60(string connCode, string accountNo);
        int UpdateDateByAccount(string connCode, string accountNo, string endTime, int totalDays);
        InnerBankLendingInMdl GetInnerBankLendingInByAccount(string connCode, string accountNo);
        string Return(string connCode, string accountNo, string createOperCode, int loanState, bool isReturnAll, double discharge, double charge, double chargeForDischarge, double cashCharge, double cashInterest, string paperNo, int businessNum, CashParam cashParam);

    }
}
