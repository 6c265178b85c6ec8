/*
 * Reuses the MonthIncomeAccount form with two changes: the title gets a "(快照)" suffix, and rows
 * come from QueryMonthIncomeAccountBak for the session's connection code.
 */
using System.Collections.Generic;
using BaseBussiness.Mdl;
using com.calvelia.basebusiness.contract;
using Core.Framework;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// 月损益表快照：与 MonthIncomeAccount 相同，数据取自快照
    /// </summary>
    public class MonthIncomeAccountBak : MonthIncomeAccount
    {
        public MonthIncomeAccountBak()
        {
            // The suffix is appended rather than assigned, so any title the base constructor set
            // is kept.
            this.Text += "(快照)";
        }

        protected override List<MonthIncomeAccountMdl> Query(IMonthAccountServlet monthAccountServlet, int year, int month)
        {
            return monthAccountServlet.QueryMonthIncomeAccountBak(Session.ConnCode, year, month);
        }
    }
}
