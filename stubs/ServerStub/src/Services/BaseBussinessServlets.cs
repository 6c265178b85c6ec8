// Stands in for the application server: the ledger statements, carry-over balances, profit
// distribution members, addresses and per-operator business counts that the settlement and
// administration forms read. The classes are partial so other parts can add the methods they call.
using System.Collections.Generic;
using System.Linq;
using BaseBussiness.Mdl;
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;

namespace ServerStub.Services
{
    [Service("DayAccount")]
    public partial class DayAccountServlet : Servlet
    {
        public List<DayAccountMdl> QueryByDay(string connCode, int year, int month, int day)
        {
            return Rows<DayAccountMdl>("SELECT a.Id AS Id1, a.year, a.month, a.day, a.borrow, a.lend, a.second_subject_id, s.code AS second_subject_code, s.name AS second_subject_name, f.Id AS first_subject_id, f.code AS first_subject_code, f.name AS first_subject_name FROM day_account a JOIN second_subject s ON s.Id = a.second_subject_id JOIN first_subject f ON f.Id = s.first_subject_id WHERE a.year = ?y AND a.month = ?m AND a.day = ?d ORDER BY s.code",
                "?y", year, "?m", month, "?d", day);
        }
    }

    [Service("MonthAccount")]
    public partial class MonthAccountServlet : Servlet
    {
        public List<MonthAccountMdl> Query(string connCode, int year, int month)
        {
            return Rows<MonthAccountMdl>("SELECT a.Id AS Id1, a.year, a.month, a.borrow, a.lend, a.second_subject_id, s.code AS second_subject_code, s.name AS second_subject_name, f.Id AS first_subject_id, f.code AS first_subject_code, f.name AS first_subject_name FROM month_account a JOIN second_subject s ON s.Id = a.second_subject_id JOIN first_subject f ON f.Id = s.first_subject_id WHERE a.year = ?y AND a.month = ?m ORDER BY s.code",
                "?y", year, "?m", month);
        }

        /// <summary>
        /// One line per balance-sheet first subject (Id = first subject id): the balance before the
        /// month and at its end, on the subject's natural side.
        /// </summary>
        public List<MonthBalanceSheetMdl> QueryMonthBalanceSheet(string connCode, int year, int month)
        {
            return Rows<MonthBalanceSheetMdl>("SELECT f.Id, "
                + "IFNULL(SUM(CASE WHEN a.year * 100 + a.month < ?ym THEN (a.borrow - a.lend) * IF(f.subject_type_id = 31, 1, -1) END), 0) AS `start`, "
                + "IFNULL(SUM((a.borrow - a.lend) * IF(f.subject_type_id = 31, 1, -1)), 0) AS `end` "
                + "FROM first_subject f JOIN second_subject s ON s.first_subject_id = f.Id "
                + "LEFT JOIN month_account a ON a.second_subject_id = s.Id AND a.year * 100 + a.month <= ?ym "
                + "WHERE f.subject_type_id IN (31, 32, 33) GROUP BY f.Id ORDER BY f.code",
                "?ym", year * 100 + month);
        }

        /// <summary>
        /// One line per profit-and-loss first subject (Id = first subject id): the month's amount
        /// and the amount from the start of the year to the month's end.
        /// </summary>
        public List<MonthIncomeAccountMdl> QueryMonthIncomeAccount(string connCode, int year, int month)
        {
            return Rows<MonthIncomeAccountMdl>("SELECT f.Id, "
                + "ABS(IFNULL(SUM(CASE WHEN a.month = ?m THEN a.lend - a.borrow END), 0)) AS `current`, "
                + "ABS(IFNULL(SUM(a.lend - a.borrow), 0)) AS `end` "
                + "FROM first_subject f JOIN second_subject s ON s.first_subject_id = f.Id "
                + "LEFT JOIN month_account a ON a.second_subject_id = s.Id AND a.year = ?y AND a.month <= ?m "
                + "WHERE f.subject_type_id = 34 GROUP BY f.Id ORDER BY f.code",
                "?y", year, "?m", month);
        }
    }

    [Service("YearAccount")]
    public partial class YearAccountServlet : Servlet
    {
        public List<YearAccountMdl> Query(string connCode, int year)
        {
            return Rows<YearAccountMdl>("SELECT a.Id AS Id1, a.year, a.borrow, a.lend, a.second_subject_id, s.code AS second_subject_code, s.name AS second_subject_name, f.Id AS first_subject_id, f.code AS first_subject_code, f.name AS first_subject_name FROM year_account a JOIN second_subject s ON s.Id = a.second_subject_id JOIN first_subject f ON f.Id = s.first_subject_id WHERE a.year = ?y ORDER BY s.code",
                "?y", year);
        }

        public List<YearBalanceSheetMdl> QueryYearBalanceSheet(string connCode, int year)
        {
            return Rows<YearBalanceSheetMdl>("SELECT f.Id, "
                + "IFNULL(SUM(CASE WHEN a.year < ?y THEN (a.borrow - a.lend) * IF(f.subject_type_id = 31, 1, -1) END), 0) AS `start`, "
                + "IFNULL(SUM((a.borrow - a.lend) * IF(f.subject_type_id = 31, 1, -1)), 0) AS `end` "
                + "FROM first_subject f JOIN second_subject s ON s.first_subject_id = f.Id "
                + "LEFT JOIN year_account a ON a.second_subject_id = s.Id AND a.year <= ?y "
                + "WHERE f.subject_type_id IN (31, 32, 33) GROUP BY f.Id ORDER BY f.code",
                "?y", year);
        }
    }

    [Service("Deal")]
    public partial class DealServlet : Servlet
    {
        /// <summary>
        /// Credit minus debit per first subject that has journal lines.
        /// </summary>
        public List<DealMdl> QueryBorrowGroupByFirstSubjectId(string connCode, int[] Ids)
        {
            return GroupByFirstSubject("SUM(lend) - SUM(borrow)", Ids);
        }

        /// <summary>
        /// Debit minus credit per first subject that has journal lines.
        /// </summary>
        public List<DealMdl> QueryLendGroupByFirstSubjectId(string connCode, int[] Ids)
        {
            return GroupByFirstSubject("SUM(borrow) - SUM(lend)", Ids);
        }

        private List<DealMdl> GroupByFirstSubject(string remain, int[] ids)
        {
            if (ids == null || ids.Length == 0)
                return new List<DealMdl>();
            List<object> ps = new List<object>();
            for (int i = 0; i < ids.Length; i++)
            {
                ps.Add("?p" + i);
                ps.Add(ids[i]);
            }
            string names = string.Join(", ", Enumerable.Range(0, ids.Length).Select(i => "?p" + i));
            return Rows<DealMdl>("SELECT first_subject_id, MAX(first_subject_name) AS first_subject_name, " + remain + " AS remain FROM journal_account WHERE first_subject_id IN (" + names + ") GROUP BY first_subject_id",
                ps.ToArray());
        }
    }

    [Service("Dispatch")]
    public partial class DispatchServlet : Servlet
    {
        public List<DispatchManMdl> QueryBindAssociator(string connCode)
        {
            return Rows<DispatchManMdl>("SELECT personal_id, name, is_initiator FROM associator WHERE isValid = 1 ORDER BY code");
        }
    }

    [Service("Address")]
    public partial class AddressServlet : Servlet
    {
        public List<AddressMdl> QueryAddressForDisplay(string connCode)
        {
            return Rows<AddressMdl>("SELECT Id AS Id1, name FROM address WHERE isValid = 1 ORDER BY Id");
        }
    }

    [Service("OperBusinessNum")]
    public partial class OperBusinessNumServlet : Servlet
    {
        public List<OperBusinessNumMdl> QueryOperBusinessNums(string connCode)
        {
            return Rows<OperBusinessNumMdl>("SELECT oper_code, business_num FROM oper_business_num WHERE business_date = CURDATE() ORDER BY oper_code");
        }
    }
}
