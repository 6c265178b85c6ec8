/*
 * Declares the query contract for the report service. Every method takes a connection code and
 * returns a list of model rows. Each method also takes one of the following: a start and end time
 * as strings, a year with an optional month and day as integers, or an end time alone. The queries
 * cover journals, out-account amounts, employees, customers, and demand, time, share capital and
 * loan accounts. Nothing in the interface sets a call order or shared state; those are left to the
 * implementation.
 */
using System.Collections.Generic;
using com.calvelia.report.model;
using Report.Mdl;

namespace com.calvelia.report.contract
{
    public interface IReportServlet
    {
        //查询日记帐和分户帐
        List<JournalMdl> QueryJournalsByTimeRange(string connCode, string startTime,
            string endTime);
        /// <summary>
        /// Has the same signature as QueryJournalsByTimeRange. The times are plain strings, so the
        /// implementation decides their format and how it parses them.
        /// </summary>
        List<JournalMdl> QueryCashByTimeRange(string connCode, string startTime,
            string endTime);
        /// <summary>
        /// Also shares that signature and returns the same JournalMdl rows.
        /// </summary>
        List<JournalMdl> QueryBankByTimeRange(string connCode, string startTime,
            string endTime);
        /// <summary>
        /// Also shares that signature and returns the same JournalMdl rows.
        /// </summary>
        List<JournalMdl> QueryMoveByTimeRange(string connCode, string startTime,
            string endTime);

        //查询日记帐——发生额——按日、按月、按年查询
        List<OutAccountMdl> QueryByDayOut(string connCode,
            int year, int month, int day);
        /// <summary>
        /// Takes exactly the same parameters as QueryByDayOut, so the two differ only in what the
        /// implementation does with them.
        /// </summary>
        List<OutAccountMdl> QueryDaysOut(string connCode,
            int year, int month, int day);
        /// <summary>
        /// The month pair takes no day, and the year pair below takes only a year. All six of these
        /// queries return OutAccountMdl rows.
        /// </summary>
        List<OutAccountMdl> QueryByMonthOut(string connCode, int year, int month);
        List<OutAccountMdl> QueryMonthsOut(string connCode, int year, int month);
        List<OutAccountMdl> QueryByYearOut(string connCode, int year);
        List<OutAccountMdl> QueryYearsOut(string connCode, int year);
        //分户帐
        List<OutJournalMdl> QueryOutJournalsByTimeRange(string connCode,
            string startTime, string endTime);
        //日记帐首页
        List<JournalFirstMdl> QueryJournalFirstByTime(string connCode,
            int year, int month, int day);

        //查询所有员工
        List<IntroductorMdl> QueryAllEmployees(string connCode);


        //查询活期账户
        List<AssociatorAccountMdl> QueryAssociatorAccountByDemandDepositByTimeRange(
            string connCode, string endTime);
        //查询活期账户报表
        List<DemandDepositReportMdl> QueryDemandDepositReportByTimeRange(string connCode,
            string endTime);

        //查询定期账户
        List<AssociatorAccountMdl> QueryAssociatorAccountByTimeDepositByEndTime(
            string connCode, string endTime);
        //查询定期账户报表
        List<TimeDepositReportMdl> QueryTimeDepositReportByEndTime(
            string connCode, string endTime);

        //查询股金账户
        List<AssociatorAccountMdl> QueryAssociatorAccountByShareCapitalByEndTime(
            string connCode, string endTime, bool isInit, bool isDeposit);
        //查询股金账户报表
        List<ShareCapitalReportMdl> QueryShareCapitalReportByEndTime(string connCode,
            string endTime, bool isInit, bool isDeposit);

        /// <summary>
        /// Takes the same end time and isInit/isDeposit flags as the two share capital queries
        /// above, but returns per-person rows.
        /// </summary>
        List<ShareCapitalDayRemainByPersonMdl> QueryShareCapitalDayRemainByPersonAndInitAndDeposit(string connCode,
            string endTime, bool isInit, bool isDeposit);

        /// <summary>
        /// Apart from QueryAllEmployees, this is the only query with no time or date argument, so
        /// its result depends on the connection code alone.
        /// </summary>
        List<TimeIncomeBackMdl> QueryTimeIncomeBack(string connCode);

        //查询贷款账户
        List<AssociatorAccountMdl> QueryAssociatorAccountByLoanByEndTime(
            string connCode, string endTime);
        //查询贷款账户报表
        List<Report.Mdl.LoanMdl> QueryLoanReportByEndTime(string connCode,
            string endTime);
        //客户列表
        List<AssociatorListMdl> QueryAssociatorList(string connCode, string startTime,
            string endTime);

    }
}
