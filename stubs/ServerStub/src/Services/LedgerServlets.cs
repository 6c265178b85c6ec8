// Stands in for the application server: the ledgers, statements, transfers between subjects,
// profit carry-over and distribution that the settlement and accounting forms post and read.
using System;
using System.Collections.Generic;
using System.Linq;
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;
using com.calvelia.report.model;

namespace ServerStub.Services
{
    [Service("Journal")]
    public partial class JournalServlet : Servlet
    {
        private const string DetailLines = "SELECT create_time, first_subject_id, second_subject_id, borrow, lend, create_oper_code, event_id, paper_no FROM journal_account ";

        public List<DetailJournalMdl> QueryByFirstSubjectAndTimeRand(string connCode, int firstSubjectId, string endTime)
        {
            return Running(Rows<DetailJournalMdl>(DetailLines + "WHERE first_subject_id = ?f AND create_time < ?e ORDER BY create_time, Id",
                "?f", firstSubjectId, "?e", LendingBook.ParseDate(endTime)));
        }

        public List<DetailJournalMdl> QueryBySecondSubjectAndTimeRand(string connCode, int secondSubjectId, string endTime)
        {
            return Running(Rows<DetailJournalMdl>(DetailLines + "WHERE second_subject_id = ?s AND create_time < ?e ORDER BY create_time, Id",
                "?s", secondSubjectId, "?e", LendingBook.ParseDate(endTime)));
        }

        /// <summary>
        /// Remain is the balance (debit minus credit) of the line's second subject after the line.
        /// </summary>
        private static List<DetailJournalMdl> Running(List<DetailJournalMdl> lines)
        {
            Dictionary<int, decimal> remains = new Dictionary<int, decimal>();
            foreach (DetailJournalMdl l in lines)
            {
                decimal r;
                remains.TryGetValue(l.SecondSubjectId, out r);
                r += (decimal)l.Borrow - (decimal)l.Lend;
                remains[l.SecondSubjectId] = r;
                l.Remain = (double)r;
            }
            return lines;
        }

        private const string Summary = "SELECT first_subject_id, MAX(first_subject_name) AS first_subject_name, "
            + "SUM(CASE WHEN create_time >= ?s THEN borrow ELSE 0 END) AS borrow, SUM(CASE WHEN create_time >= ?s THEN lend ELSE 0 END) AS lend, "
            + "SUM(borrow) AS borrow_remain, SUM(lend) AS lend_remain, SUM(borrow - lend) AS remain FROM journal_account WHERE create_time < ?e ";

        /// <summary>
        /// Debits and credits within the range, and the totals and balance up to its end.
        /// </summary>
        public List<SummaryJournalMdl> QuerySummaryByFirstSubject(string connCode, int firstSubjectId, string startTime, string endTime)
        {
            return Rows<SummaryJournalMdl>(Summary + "AND first_subject_id = ?f GROUP BY first_subject_id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime), "?f", firstSubjectId);
        }

        public List<SummaryJournalMdl> QuerySummaryByTimeRand(string connCode, string startTime, string endTime)
        {
            return Rows<SummaryJournalMdl>(Summary + "GROUP BY first_subject_id ORDER BY first_subject_id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }
    }

    [Service("Event")]
    public partial class EventServlet : Servlet
    {
        public List<EventMdl> QueryForDisplay(string connCode, string start, string end)
        {
            return Rows<EventMdl>("SELECT Id AS Id1, name, abstract_memo AS absstract_memo, oper_code, oper_time, paper_no, relative_money, relative_table, isValid AS is_valid "
                + "FROM event WHERE oper_time BETWEEN ?s AND ?e ORDER BY oper_time, Id", "?s", LendingBook.ParseDate(start), "?e", LendingBook.ParseDate(end));
        }
    }

    [Service("JournalAccountMove")]
    public partial class JournalAccountMoveServlet : Servlet
    {
        /// <summary>
        /// A free transfer: one line per subject as given. Cash lines carry the holder and move the
        /// holder's cash box, bank lines carry the card. Refused when debits and credits differ.
        /// </summary>
        public int InsertJournalAccountMove(string connCode, int[] secondSubjectIds, string abstractMem, double[] borrows, double[] lends, string operCode, bool isRush, CashParam cashParam, int businessNum, string paperNo)
        {
            if (secondSubjectIds == null || secondSubjectIds.Length == 0 || borrows.Length != secondSubjectIds.Length || lends.Length != secondSubjectIds.Length
                || Math.Round(borrows.Sum() - lends.Sum(), 2) != 0)
                return -1;
            return InTransaction(() =>
            {
                LendingBook book = new LendingBook(Connection, operCode, paperNo, DateTime.Now, true);
                book.Begin("科目间转账", abstractMem, borrows.Sum(), "journal_account", businessNum);
                int bank = 0;
                for (int i = 0; i < secondSubjectIds.Length; i++)
                {
                    int first = Convert.ToInt32(Scalar("SELECT first_subject_id FROM second_subject WHERE Id = ?s", "?s", secondSubjectIds[i]));
                    string extend = null;
                    if (first == 7)
                        extend = cashParam != null && cashParam.Holder != null ? cashParam.Holder : operCode;
                    else if (first == 8 && cashParam != null && cashParam.BankCardNo != null && bank < cashParam.BankCardNo.Length)
                        extend = cashParam.BankCardNo[bank++];
                    book.Line(secondSubjectIds[i], borrows[i], lends[i], extend);
                }
                if (cashParam != null && cashParam.IsCash)
                    book.CashBox(cashParam, cashParam.Holder, true);
                book.Done(businessNum);
                return 1;
            });
        }
    }

    public partial class JournalAccountServlet : Servlet
    {
        public List<JournalAccountMdl> QueryForAllBettewn(string connCode, string startTime, string endTime)
        {
            return Rows<JournalAccountMdl>(SomeBusinessSql.JournalLines + "WHERE j.create_time BETWEEN ?s AND ?e ORDER BY j.create_time, j.Id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }

        public double GetBorrowSumBySecondSubjectId(string connCode, int secondSubjectId)
        {
            return Convert.ToDouble(Scalar("SELECT IFNULL(SUM(borrow), 0) FROM journal_account WHERE second_subject_id = ?s", "?s", secondSubjectId));
        }

        public double GetLendSumBySecondSubjectId(string connCode, int secondSubjectId)
        {
            return Convert.ToDouble(Scalar("SELECT IFNULL(SUM(lend), 0) FROM journal_account WHERE second_subject_id = ?s", "?s", secondSubjectId));
        }
    }

    public partial class OperBusinessNumServlet : Servlet
    {
        public List<OperBusinessNumMdl> QueryOperBusinessNumsByTime(string connCode, string startTime, string endTime)
        {
            return Rows<OperBusinessNumMdl>("SELECT oper_code, SUM(business_num) AS business_num FROM oper_business_num WHERE business_date >= ?s AND business_date < ?e GROUP BY oper_code ORDER BY oper_code",
                "?s", LendingBook.ParseDate(startTime).Date, "?e", LendingBook.ParseDate(endTime).Date);
        }
    }

    public partial class DayAccountServlet : Servlet
    {
        /// <summary>
        /// The day's debits and credits per second subject that moved, replacing an earlier run.
        /// </summary>
        public int MakeDayAccount(string connCode, int year, int month, int day, string startTime, string endTime)
        {
            DateTime d = new DateTime(year, month, day);
            return InTransaction(() =>
            {
                Execute("DELETE FROM day_account WHERE year = ?y AND month = ?m AND day = ?d", "?y", year, "?m", month, "?d", day);
                return Execute("INSERT INTO day_account (year, month, day, second_subject_id, borrow, lend) SELECT ?y, ?m, ?dd, second_subject_id, SUM(borrow), SUM(lend) "
                    + "FROM journal_account WHERE create_time >= ?d AND create_time < ?d + INTERVAL 1 DAY GROUP BY second_subject_id",
                    "?y", year, "?m", month, "?dd", day, "?d", d);
            });
        }

        /// <summary>
        /// Every second subject with its debits and credits of all generated days up to the date.
        /// </summary>
        public List<DayAccountMdl> QueryDays(string connCode, int year, int month, int day)
        {
            return Rows<DayAccountMdl>(StatementSql.Accumulated("day_account", "a.year * 10000 + a.month * 100 + a.day <= ?k"), "?k", year * 10000 + month * 100 + day);
        }
    }

    public partial class MonthAccountServlet : Servlet
    {
        public int MakeMonthAccount(string connCode, int year, int month)
        {
            DateTime d = new DateTime(year, month, 1);
            return InTransaction(() =>
            {
                Execute("DELETE FROM month_account WHERE year = ?y AND month = ?m", "?y", year, "?m", month);
                return Execute("INSERT INTO month_account (year, month, second_subject_id, borrow, lend) SELECT ?y, ?m, second_subject_id, SUM(borrow), SUM(lend) "
                    + "FROM journal_account WHERE create_time >= ?d AND create_time < ?d + INTERVAL 1 MONTH GROUP BY second_subject_id",
                    "?y", year, "?m", month, "?d", d);
            });
        }

        public List<MonthAccountsMdl> QueryMonths(string connCode, int year, int month)
        {
            return Rows<MonthAccountsMdl>(StatementSql.Accumulated("month_account", "a.year * 100 + a.month <= ?k"), "?k", year * 100 + month);
        }
    }

    public partial class YearAccountServlet : Servlet
    {
        public int MakeYearAccount(string connCode, int year)
        {
            DateTime d = new DateTime(year, 1, 1);
            return InTransaction(() =>
            {
                Execute("DELETE FROM year_account WHERE year = ?y", "?y", year);
                return Execute("INSERT INTO year_account (year, second_subject_id, borrow, lend) SELECT ?y, second_subject_id, SUM(borrow), SUM(lend) "
                    + "FROM journal_account WHERE create_time >= ?d AND create_time < ?d + INTERVAL 1 YEAR GROUP BY second_subject_id",
                    "?y", year, "?d", d);
            });
        }

        public List<YearAccountsMdl> QueryYears(string connCode, int year)
        {
            return Rows<YearAccountsMdl>(StatementSql.Accumulated("year_account", "a.year <= ?k"), "?k", year);
        }
    }

    internal static class StatementSql
    {
        public static string Accumulated(string table, string upTo)
        {
            return "SELECT s.Id AS second_subject_id, s.code AS second_subject_code, s.name AS second_subject_name, f.Id AS first_subject_id, f.code AS first_subject_code, f.name AS first_subject_name, "
                + "IFNULL(SUM(a.borrow), 0) AS borrow, IFNULL(SUM(a.lend), 0) AS lend FROM second_subject s JOIN first_subject f ON f.Id = s.first_subject_id "
                + "LEFT JOIN " + table + " a ON a.second_subject_id = s.Id AND " + upTo + " GROUP BY s.Id ORDER BY s.code";
        }
    }

    public partial class DealServlet : Servlet
    {
        private const int Profit = 319;

        /// <summary>
        /// Income subjects are debited into this year's profit and expense subjects credited out of
        /// it, by the balances the client shows; borrow/lend are its totals of expense/income.
        /// </summary>
        public int CarryOver(string connCode, int[] borrowSSIds, double[] borrows, int[] lendSSIds, double[] lends, string operCode, double borrow, double lend)
        {
            if (Math.Round(borrows.Sum() - lend, 2) != 0 || Math.Round(lends.Sum() - borrow, 2) != 0)
                return -1;
            return InTransaction(() =>
            {
                LendingBook book = new LendingBook(Connection, operCode, "", DateTime.Now);
                book.Begin("损益结转", "损益结转", lend + borrow, "journal_account", 0);
                for (int i = 0; i < borrowSSIds.Length; i++)
                    if (borrows[i] != 0)
                        book.Line(borrowSSIds[i], borrows[i], 0, null);
                if (lend != 0)
                    book.Line(Profit, 0, lend, null);
                if (borrow != 0)
                    book.Line(Profit, borrow, 0, null);
                for (int i = 0; i < lendSSIds.Length; i++)
                    if (lends[i] != 0)
                        book.Line(lendSSIds[i], 0, lends[i], null);
                return 1;
            });
        }
    }

    public partial class DispatchServlet : Servlet
    {
        private const int Undistributed = 74;

        /// <summary>
        /// Per distribution tab: the distribution subject, the reserve or payable it is credited
        /// to, both from undistributed profit, as the slip prints them.
        /// </summary>
        private static readonly Dictionary<int, int[]> Species = new Dictionary<int, int[]>
        {
            { 142, new[] { 82, 76 } },
            { 143, new[] { 83, 77 } },
            { 144, new[] { 84, 215 } },
            { 145, new[] { 212, 213 } },
            { 146, new[] { 88, 85 } },
        };

        public int Submit1(string connCode, int species, double money, string operCode, string personalId, string abstractMemo, string paperNo, int businessNum)
        {
            int[] s;
            if (!Species.TryGetValue(species, out s) || money <= 0)
                return -1;
            return InTransaction(() =>
            {
                LendingBook book = new LendingBook(Connection, operCode, paperNo, DateTime.Now);
                book.Begin("利润分配", abstractMemo, money, "journal_account", businessNum);
                book.Line(s[0], money, 0, null);
                book.Line(s[1], 0, money, string.IsNullOrEmpty(personalId) ? null : personalId);
                book.Line(Undistributed, money, 0, null);
                book.Line(s[0], 0, money, null);
                book.Done(businessNum);
                return 1;
            });
        }

        /// <summary>
        /// Member dividends as the client computed them, each payable to the member (extend).
        /// </summary>
        public int SubmitDispatches(string connCode, string operCode, string[] personalIds, double[] bones, string paperNo, int businessNum)
        {
            if (personalIds == null || personalIds.Length == 0 || bones == null || bones.Length != personalIds.Length)
                return -1;
            double total = Math.Round(bones.Sum(), 2);
            return InTransaction(() =>
            {
                LendingBook book = new LendingBook(Connection, operCode, paperNo, DateTime.Now, true);
                book.Begin("社员股金分红", "社员股金分红", total, "journal_account", businessNum);
                book.Line(84, total, 0, null);
                for (int i = 0; i < personalIds.Length; i++)
                    if (bones[i] != 0)
                        book.Line(215, 0, bones[i], personalIds[i]);
                book.Line(Undistributed, total, 0, null);
                book.Line(84, 0, total, null);
                book.Done(businessNum);
                return 1;
            });
        }

        /// <summary>
        /// Surplus returns: allMoney is provided from undistributed profit into the payable, and
        /// each member's amount is moved to the member (extend) as the client computed it.
        /// </summary>
        public int SubmitIncomeBack(string connCode, string operCode, string[] personalIds, double[] bones, string paperNo, int businessNum, double allMoney)
        {
            if (personalIds == null || personalIds.Length == 0 || bones == null || bones.Length != personalIds.Length || allMoney <= 0)
                return -1;
            return InTransaction(() =>
            {
                LendingBook book = new LendingBook(Connection, operCode, paperNo, DateTime.Now);
                book.Begin("盈余返还", "盈余返还", allMoney, "journal_account", businessNum);
                book.Line(Undistributed, allMoney, 0, null);
                book.Line(221, 0, allMoney, null);
                book.Line(221, allMoney, 0, null);
                book.Line(219, 0, allMoney, null);
                for (int i = 0; i < personalIds.Length; i++)
                    if (bones[i] != 0)
                    {
                        book.Line(219, bones[i], 0, personalIds[i]);
                        book.Line(220, 0, bones[i], personalIds[i]);
                    }
                book.Done(businessNum);
                return 1;
            });
        }

        /// <summary>
        /// Loss make-up: the reserve (76/77) is debited into 盈余公积补亏 (75).
        /// </summary>
        public int SubmitForAdd(string connCode, int secondSubjectId, double money, string operCode, string abstractMemo, string paperNo, int businessNum)
        {
            if (money <= 0)
                return -1;
            return InTransaction(() =>
            {
                LendingBook book = new LendingBook(Connection, operCode, paperNo, DateTime.Now);
                book.Begin("补亏", abstractMemo, money, "journal_account", businessNum);
                book.Line(secondSubjectId, money, 0, null);
                book.Line(75, 0, money, null);
                book.Done(businessNum);
                return 1;
            });
        }
    }

    public partial class ReportServlet : Servlet
    {
        /// <summary>
        /// Share movements up to endTime, per member, for the day-number dividend.
        /// </summary>
        public List<ShareCapitalDayRemainByPersonMdl> QueryShareCapitalDayRemainByPersonAndInitAndDeposit(string connCode, string endTime, bool isInit, bool isDeposit)
        {
            return Rows<ShareCapitalDayRemainByPersonMdl>("SELECT sc.create_time AS oper_date, sc.in_money, sc.out_money, COALESCE(sc.use_personal_id, ac.personal_id) AS use_personal_id, a.name AS person_name "
                + "FROM share_capital sc LEFT JOIN account_base ac ON ac.account_no = sc.account_no LEFT JOIN associator a ON a.personal_id = COALESCE(sc.use_personal_id, ac.personal_id) "
                + "WHERE sc.create_time <= ?e AND sc.is_init = ?i AND sc.is_deposit = ?d ORDER BY use_personal_id, sc.create_time, sc.Id",
                "?e", LendingBook.ParseDate(endTime), "?i", isInit, "?d", isDeposit);
        }

        /// <summary>
        /// Time deposits still open, with their member, for the surplus return.
        /// </summary>
        public List<TimeIncomeBackMdl> QueryTimeIncomeBack(string connCode)
        {
            return Rows<TimeIncomeBackMdl>("SELECT t.account_no, t.in_money AS remain, t.start_time, t.complete_time, t.how_long_name, ac.personal_id, a.name AS person_name, t.isComplete AS out_state "
                + "FROM `42` t LEFT JOIN account_base ac ON ac.account_no = t.account_no LEFT JOIN associator a ON a.personal_id = ac.personal_id "
                + "WHERE t.isComplete = 0 AND t.in_money > 0 ORDER BY ac.personal_id, t.Id");
        }
    }
}
