/*
 * Mirrors the InnerBankLendingIn contract member for member, but for InnerBankLendingOut records.
 * insert creates one from a counterparty, interest, start and end times, total days and cash
 * details. The rest list records, fetch one by account number, update end time and total days, and
 * record a return. Each member takes connCode first.
 */
using com.calvelia.common.model;
using SomeBusiness.Model;
using System.Collections.Generic;

namespace SomeBusiness.contract
{
    public interface IInnerBankLendingOutServlet
    {
        string insert(string connCode, string loanToCode, string loanToName, double interestDay, double punishInterestDay, string startTime, string endTime,
           int totalDays, string createOperCode, double discharge, string paperNo, int businessNum, CashParam cashParam);
        List<InnerBankLendingOutMdl> QueryInnerBankLendingOuts(string connCode);
        InnerBankLendingOutMdl GetInnerBankLendingOutByAccountInState60(string connCode, string accountNo);
        int UpdateDateByAccount(string connCode, string accountNo, string endTime, int totalDays);
        InnerBankLendingOutMdl GetInnerBankLendingOutByAccount(string connCode, string accountNo);
        string Return(string connCode, string accountNo, string createOperCode, int loanState, bool isReturnAll, double discharge, double charge, double chargeForDischarge, double cashCharge, double cashInterest, string paperNo, int businessNum, CashParam cashParam);

    }
}
