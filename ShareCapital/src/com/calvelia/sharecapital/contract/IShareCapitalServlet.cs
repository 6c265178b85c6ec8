/*
 * Declares the calls of a share-capital service, each taking a connection code first. Six Add
 * methods share most of one parameter run (account no, introducer code, amount, personal Id,
 * operator code, CashParam, paper no, business number, abstract memo, business no) and return an
 * int. They differ in extra values such as interest, an end time, a day count or a share-capital
 * Id. The other calls return balances as doubles, a sequence string, a print count and lists of
 * model rows, or update the print state.
 */
using System.Collections.Generic;
using com.calvelia.common.model;
using com.calvelia.sharecapital.model;

namespace com.calvelia.sharecapital.contract
{
    public interface IShareCapitalServlet
    {
        int AddForInit(string connCode, string accountNo, string introducerCode, bool isInit, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo);

        /// <summary>
        /// Takes the AddForInit parameters plus interest, an end time string, a day count and an
        /// isInvestShare flag.
        /// </summary>
        int AddForNormal(string connCode, string accountNo, string introducerCode, bool isInit, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, double interest, string endTime, int days, bool isInvestShare);

        /// <summary>
        /// Only this out call takes both p11 and p12; the other three out calls take p11 alone.
        /// </summary>
        int AddShareCapitalOutForInit(string connCode, string accountNo, string introducerCode, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, int p11, int p12);

        int AddShareCapitalOutForNormal(string connCode, string accountNo, string introducerCode, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, int p11, int shareCapitalId, double interest);

        int AddShareCapitalOutForNormNotDeposit(string connCode, string accountNo, string introducerCode, double money, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, int p11);

        /// <summary>
        /// Unlike the other Add calls, it takes two amounts: inMoney in the usual place and money
        /// at the end.
        /// </summary>
        int AddShareCapitalPartPreOutForNormal(string connCode, string accountNo, string introducerCode, double inMoney, string personalId, string operCode, CashParam cashParam, string paperNo, int businessNum, string abstractMemo, string businessNo, int p11, int shareCapitalId, double interest, double money);

        int GetPrintNum(string connCode, string cardNo);

        double GetRemainLoanByPersonalId(string connCode, string personalId);

        double GetRemainMoneyByAccountNo(string connCode, string accountNo);

        double GetRemainMoneyByAcountNoForInit(string connCode, string accountNo);

        double GetRemainMoneyByAcountNoForNormAndNotDeposit(string connCode, string accountNo);

        double GetRemainMoneyByPersonalId(string connCode, string personalId);

        string GetShareCapitalSeq(string connCode);

        int LoseShareCapital(string connCode, string code, string operCode, string personalId, string useOperCode, string password, string accountNo);

        List<SharCapitalForRemian> QueryAllForRemain(string connCode, string accountNo);

        List<SharcapitalForPrintMdl> QueryNotPrintRows(string connCode, string accountNo);

        List<ShareCapitalForSelectMdl> QueryShareCapitalForSelect(string connCode, string accountNo);

        int UpdatePrintStateTrueAndPrintNum(string connCode, string accountNo, string cardNo, int printNum);
    }
}
