/*
 * Computes interest for an account from the 41 records returned by the Deposit41 service. It sums
 * each day's running balance over a date range, then scales the total by a percentage rate and a
 * divisor that depends on the end year.
 */
using System;
using System.Collections.Generic;
using Core.Framework;
using com.calvelia.deposit.contract;
using com.calvelia.deposit.model;
using System.Data;
using BaseBussiness.Util;

namespace Deposit.Util
{
    public class GHQUtil
    {
        /// <summary>
        /// 算利息
        /// </summary>
        /// <param name="interest">利率</param>
        /// <param name="start">起始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="accountNo">账号</param>
        public static decimal GetGHQInterest(decimal interest, DateTime start, DateTime end, string accountNo)
        {
            var rtn = 0.0M;
            var all41s = ServiceUtil.GetService<I41Servlet>("Deposit41").QueryByAccountNoOrderByCreateTime(Session.ConnCode,accountNo);
            // The balance is added once per day yielded by DateUtil.GetDaysByNoHours, so a balance
            // of 1000 held for 30 days contributes 30000.
            var days = DateUtil.GetDaysByNoHours(start, end);
            foreach (var d in days)
            {
                rtn += GetRemainMoney(d, all41s);
            }
            // The rate is a percentage, so 30000 × 3.6 / 100 gives 1080. That figure is then
            // divided by GetInterestMother(end.Year) and rounded to two decimals.
            rtn = (rtn* interest / 100 / (decimal)BaseBussiness.Util.InterestUtil.GetInterestMother(end.Year)).RoundDecimal(2);
            return rtn;
        }
        /// <summary>
        /// Computes the same running balance as the list overload, reading the create_time,
        /// in_money and out_money columns of a DataTable.
        /// </summary>
        [Obsolete]
        private static decimal GetRemainMoney(DateTime d, DataTable all41s)
        {
            Decimal totalMoney = 0;
            DateTime after = d.DayAfter();
            foreach (DataRow row in all41s.Rows)
            {
                if (DateUtil.IsBefore(System.Convert.ToDateTime(row["create_time"]), after))
                {
                    totalMoney += System.Convert.ToDecimal(row["in_money"])- System.Convert.ToDecimal(row["out_money"]);
                }
            }
            return totalMoney;
        }
        /// <summary>
        /// Sums in minus out over every record whose parsed create time is before d.DayAfter().
        /// Earlier records therefore keep counting toward every later day, and the whole list is
        /// scanned again for each day.
        /// </summary>
        private static decimal GetRemainMoney(DateTime d, List<Deposit41Model> all41s)
        {
            Decimal totalMoney = 0;
            DateTime after = d.DayAfter();
            foreach (var row in all41s)
            {
                if (DateUtil.IsBefore(System.Convert.ToDateTime(row.CreateTime), after))
                {
                    totalMoney += System.Convert.ToDecimal(row.InMoney) - System.Convert.ToDecimal(row.OutMoney);
                }
            }
            return totalMoney;
        }
    }
}
