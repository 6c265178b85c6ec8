// Stands in for the application server: the income statements under the old (pre-2013) standard,
// read from the month and year accounts. Unlike the netted new-standard lines, each profit-and-loss
// first subject shows the sum of its movements on its own side (credits for income subjects,
// codes below 6400; debits for expense subjects), so carry-over entries on the other side leave
// the figures as they stood before the carry-over.
using System.Collections.Generic;
using BaseBussiness.Mdl;

namespace ServerStub.Services
{
    internal static class IncomeBakSql
    {
        public const string Side = "IF(f.code < '6400', a.lend, a.borrow)";

        public const string From = "FROM first_subject f JOIN second_subject s ON s.first_subject_id = f.Id ";
    }

    public partial class MonthAccountServlet
    {
        /// <summary>
        /// One line per profit-and-loss first subject (Id = first subject id): the month's amount
        /// and the amount from the start of the year to the month's end.
        /// </summary>
        public List<MonthIncomeAccountMdl> QueryMonthIncomeAccountBak(string connCode, int year, int month)
        {
            return Rows<MonthIncomeAccountMdl>("SELECT f.Id, "
                + "IFNULL(SUM(CASE WHEN a.month = ?m THEN " + IncomeBakSql.Side + " END), 0) AS `current`, "
                + "IFNULL(SUM(" + IncomeBakSql.Side + "), 0) AS `end` " + IncomeBakSql.From
                + "LEFT JOIN month_account a ON a.second_subject_id = s.Id AND a.year = ?y AND a.month <= ?m "
                + "WHERE f.subject_type_id = 34 GROUP BY f.Id ORDER BY f.code",
                "?y", year, "?m", month);
        }
    }

    public partial class YearAccountServlet
    {
        /// <summary>
        /// One line per profit-and-loss first subject (Id = first subject id): the year's amount,
        /// which is also the amount to the year's end.
        /// </summary>
        public List<YearIncomeAccountMdl> QueryYearIncomeAccountBak(string connCode, int year)
        {
            return Rows<YearIncomeAccountMdl>("SELECT f.Id, ?y AS `year`, "
                + "IFNULL(SUM(" + IncomeBakSql.Side + "), 0) AS `current`, "
                + "IFNULL(SUM(" + IncomeBakSql.Side + "), 0) AS `end` " + IncomeBakSql.From
                + "LEFT JOIN year_account a ON a.second_subject_id = s.Id AND a.year = ?y "
                + "WHERE f.subject_type_id = 34 GROUP BY f.Id ORDER BY f.code",
                "?y", year);
        }
    }
}
