// Stands in for the application server: the report queries of the Report part. They read the
// journal, the deposit, share-capital and loan ledgers and the member table as stored; the
// client nets, groups and weights the rows itself. Off-balance lines are the journal lines on
// the off-balance first subject (28).
using System;
using System.Collections.Generic;
using com.calvelia.report.model;

namespace ServerStub.Services
{
    [Service("Report")]
    public partial class ReportServlet : Servlet
    {
        private const string JournalSelect = "SELECT abstract AS abstract_memo, first_subject_id, second_subject_id, borrow, lend, create_time, create_oper_code, event_id, paper_no FROM journal_account j ";
        private const string OutSelect = "SELECT second_subject_id AS subject_id, SUM(borrow) AS borrow, SUM(lend) AS lend FROM journal_account WHERE first_subject_id = 28 ";
        private const string OutGroup = "GROUP BY second_subject_id ORDER BY second_subject_id";

        public List<JournalMdl> QueryJournalsByTimeRange(string connCode, string startTime, string endTime)
        {
            return Rows<JournalMdl>(JournalSelect + "WHERE j.create_time >= ?s AND j.create_time < ?e ORDER BY j.create_time, j.Id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }

        public List<JournalMdl> QueryCashByTimeRange(string connCode, string startTime, string endTime)
        {
            return Rows<JournalMdl>(JournalSelect + "WHERE j.first_subject_id = 7 AND j.create_time >= ?s AND j.create_time < ?e ORDER BY j.create_time, j.Id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }

        public List<JournalMdl> QueryBankByTimeRange(string connCode, string startTime, string endTime)
        {
            return Rows<JournalMdl>(JournalSelect + "WHERE j.first_subject_id = 8 AND j.create_time >= ?s AND j.create_time < ?e ORDER BY j.create_time, j.Id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }

        /// <summary>
        /// Transfer lines: lines of businesses that have no cash line.
        /// </summary>
        public List<JournalMdl> QueryMoveByTimeRange(string connCode, string startTime, string endTime)
        {
            return Rows<JournalMdl>(JournalSelect + "WHERE j.first_subject_id <> 7 AND j.create_time >= ?s AND j.create_time < ?e "
                + "AND (j.event_id IS NULL OR NOT EXISTS (SELECT 1 FROM journal_account c WHERE c.event_id = j.event_id AND c.first_subject_id = 7)) "
                + "ORDER BY j.create_time, j.Id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }

        public List<OutAccountMdl> QueryByDayOut(string connCode, int year, int month, int day)
        {
            DateTime d = new DateTime(year, month, day);
            return Rows<OutAccountMdl>(OutSelect + "AND create_time >= ?s AND create_time < ?e " + OutGroup, "?s", d, "?e", d.AddDays(1));
        }

        public List<OutAccountMdl> QueryDaysOut(string connCode, int year, int month, int day)
        {
            return Rows<OutAccountMdl>(OutSelect + "AND create_time < ?e " + OutGroup, "?e", new DateTime(year, month, day).AddDays(1));
        }

        public List<OutAccountMdl> QueryByMonthOut(string connCode, int year, int month)
        {
            DateTime d = new DateTime(year, month, 1);
            return Rows<OutAccountMdl>(OutSelect + "AND create_time >= ?s AND create_time < ?e " + OutGroup, "?s", d, "?e", d.AddMonths(1));
        }

        public List<OutAccountMdl> QueryMonthsOut(string connCode, int year, int month)
        {
            return Rows<OutAccountMdl>(OutSelect + "AND create_time < ?e " + OutGroup, "?e", new DateTime(year, month, 1).AddMonths(1));
        }

        public List<OutAccountMdl> QueryByYearOut(string connCode, int year)
        {
            DateTime d = new DateTime(year, 1, 1);
            return Rows<OutAccountMdl>(OutSelect + "AND create_time >= ?s AND create_time < ?e " + OutGroup, "?s", d, "?e", d.AddYears(1));
        }

        public List<OutAccountMdl> QueryYearsOut(string connCode, int year)
        {
            return Rows<OutAccountMdl>(OutSelect + "AND create_time < ?e " + OutGroup, "?e", new DateTime(year, 1, 1).AddYears(1));
        }

        public List<OutJournalMdl> QueryOutJournalsByTimeRange(string connCode, string startTime, string endTime)
        {
            return Rows<OutJournalMdl>("SELECT second_subject_id AS subject_id, borrow, lend, create_time, create_oper_code AS oper_code, event_id, abstract AS abstract_memo "
                + "FROM journal_account WHERE first_subject_id = 28 AND create_time >= ?s AND create_time < ?e ORDER BY second_subject_id, create_time, Id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }

        /// <summary>
        /// Debit and credit totals per first subject of all lines before the given day.
        /// </summary>
        public List<JournalFirstMdl> QueryJournalFirstByTime(string connCode, int year, int month, int day)
        {
            return Rows<JournalFirstMdl>("SELECT first_subject_id AS Id, SUM(borrow) AS borrow, SUM(lend) AS lend FROM journal_account WHERE create_time < ?e GROUP BY first_subject_id ORDER BY first_subject_id",
                "?e", new DateTime(year, month, day));
        }

        public List<IntroductorMdl> QueryAllEmployees(string connCode)
        {
            return Rows<IntroductorMdl>("SELECT code, name, personal_id FROM employee ORDER BY code");
        }

        private const string AccountSelect = "SELECT b.account_no, s.name, s.personal_id, IFNULL(ad.name, s.address) AS address_name FROM account_base b "
            + "JOIN associator s ON s.personal_id = b.personal_id LEFT JOIN address ad ON ad.Id = s.address_id ";

        public List<AssociatorAccountMdl> QueryAssociatorAccountByDemandDepositByTimeRange(string connCode, string endTime)
        {
            return Rows<AssociatorAccountMdl>(AccountSelect + "WHERE b.type = 18 AND EXISTS (SELECT 1 FROM `41` d WHERE d.account_no = b.account_no AND d.create_time < ?e) ORDER BY b.account_no",
                "?e", LendingBook.ParseDate(endTime));
        }

        public List<DemandDepositReportMdl> QueryDemandDepositReportByTimeRange(string connCode, string endTime)
        {
            return Rows<DemandDepositReportMdl>("SELECT account_no, create_oper_code, create_time, in_money, introduction_id, out_money FROM `41` WHERE create_time < ?e ORDER BY account_no, create_time, Id",
                "?e", LendingBook.ParseDate(endTime));
        }

        public List<AssociatorAccountMdl> QueryAssociatorAccountByTimeDepositByEndTime(string connCode, string endTime)
        {
            return Rows<AssociatorAccountMdl>(AccountSelect + "WHERE b.type = 91 AND EXISTS (SELECT 1 FROM `42` d WHERE d.account_no = b.account_no AND d.create_time < ?e) ORDER BY b.account_no",
                "?e", LendingBook.ParseDate(endTime));
        }

        public List<TimeDepositReportMdl> QueryTimeDepositReportByEndTime(string connCode, string endTime)
        {
            return Rows<TimeDepositReportMdl>("SELECT account_no, complete_time, create_oper_code, create_time, how_long_name, in_money, interest, introduction_id, out_money, start_time FROM `42` WHERE create_time < ?e ORDER BY account_no, create_time, Id",
                "?e", LendingBook.ParseDate(endTime));
        }

        public List<AssociatorAccountMdl> QueryAssociatorAccountByShareCapitalByEndTime(string connCode, string endTime, bool isInit, bool isDeposit)
        {
            return Rows<AssociatorAccountMdl>(AccountSelect + "WHERE b.type = 17 AND EXISTS (SELECT 1 FROM share_capital c WHERE c.account_no = b.account_no AND c.is_init = ?i AND c.is_deposit = ?d AND c.create_time < ?e) ORDER BY b.account_no",
                "?i", isInit, "?d", isDeposit, "?e", LendingBook.ParseDate(endTime));
        }

        public List<ShareCapitalReportMdl> QueryShareCapitalReportByEndTime(string connCode, string endTime, bool isInit, bool isDeposit)
        {
            return Rows<ShareCapitalReportMdl>("SELECT account_no, introducer_id, create_time AS oper_date, in_money, out_money, create_oper_code AS oper_code FROM share_capital "
                + "WHERE is_init = ?i AND is_deposit = ?d AND create_time < ?e ORDER BY account_no, create_time, Id",
                "?i", isInit, "?d", isDeposit, "?e", LendingBook.ParseDate(endTime));
        }

        public List<AssociatorAccountMdl> QueryAssociatorAccountByLoanByEndTime(string connCode, string endTime)
        {
            return Rows<AssociatorAccountMdl>("SELECT l.account_no, s.name, s.personal_id, IFNULL(ad.name, s.address) AS address_name FROM `43` l "
                + "JOIN associator s ON s.personal_id = l.personal_id LEFT JOIN address ad ON ad.Id = s.address_id WHERE l.create_time < ?e ORDER BY l.account_no",
                "?e", LendingBook.ParseDate(endTime));
        }

        public List<Report.Mdl.LoanMdl> QueryLoanReportByEndTime(string connCode, string endTime)
        {
            return Rows<Report.Mdl.LoanMdl>("SELECT account_no, personal_id, loan_type, interest_year, punish_interest, start_time, end_time, get_interest_type, how_long_month, loan_state, "
                + "discharge, interest_payed, interest_out_remain, charge_for_discharge, loan_oper_code FROM `43` WHERE create_time < ?e ORDER BY account_no",
                "?e", LendingBook.ParseDate(endTime));
        }

        /// <summary>
        /// Members who joined or left in the range, with their share account and its balance.
        /// </summary>
        public List<AssociatorListMdl> QueryAssociatorList(string connCode, string startTime, string endTime)
        {
            return Rows<AssociatorListMdl>("SELECT s.personal_id, s.name, c.name AS sex, IFNULL(ad.name, s.address) AS address, s.birthday AS birth_date, s.phone_no, "
                + "s.oper_date AS join_time, s.drop_time, b.account_no, "
                + "(SELECT IFNULL(SUM(sc.in_money - sc.out_money), 0) FROM share_capital sc WHERE sc.account_no = b.account_no) AS remain "
                + "FROM associator s LEFT JOIN const_info c ON c.Id = s.sex_code LEFT JOIN address ad ON ad.Id = s.address_id "
                + "LEFT JOIN account_base b ON b.personal_id = s.personal_id AND b.type = 17 AND b.isValid = 1 "
                + "WHERE (s.oper_date >= ?s AND s.oper_date < ?e) OR (s.drop_time >= ?s AND s.drop_time < ?e) ORDER BY s.oper_date, s.personal_id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }
    }
}
