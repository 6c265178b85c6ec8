/*
 * Computes balances from money-in and money-out entries: GetRemain nets the whole list, while
 * GetDayNumber walks each day in a range, asks GetRemainMoney for that day's closing balance, and
 * averages them to two decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Framework;
using Report.Model;

namespace Report
{
    class Util
    {
        /// <summary>
        /// 计算avg之前
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static decimal GetRemain(List<DayNumSourceModel> source)
        {
            decimal remian = 0;
            foreach (DayNumSourceModel d in source)
            {
                // Dates are ignored here, so every entry counts; an empty list returns 0.
                remian = remian + System.Convert.ToDecimal(d.InMoney) - System.Convert.ToDecimal(d.OutMoney);
            }

            return remian;
        }

        /// <summary>
        /// 计算avg，从start开始，到end
        /// 统计每天余额，然后除以天数
        /// </summary>
        /// <param name="source"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static decimal GetDayNumber(List<DayNumSourceModel> source,DateTime start,DateTime end)
        {
            decimal avg = 0;
            List<DateTime> days = DateUtil.GetDaysByNoHours(start, end);//从开始日期到结束，要记账的日期
            foreach (DateTime d in days)
            {
                avg += GetRemainMoney(d, source);
            }
           // Example: +100 on the first day and −40 on the third over three days gives balances
           // 100, 100, 60, so 260 / 3 rounds to 86.67; an empty day list makes the decimal
           // division throw DivideByZeroException.
           return  Core.Framework.Convert.RoundDecimal(avg / days.Count, 2);//再将总数除以天数
        }

        /// <summary>
        /// 传入天数，到该天的余额
        /// </summary>
        /// <param name="d">截至日期</param>
        /// <param name="source">升序的列表</param>
        /// <returns></returns>
        private static decimal GetRemainMoney(DateTime d, List<DayNumSourceModel> source)
        {
            decimal money = 0;
            DateTime dayafter = DateUtil.DayAfter(d);//传入日期的下一天
            // Every entry is checked rather than stopping at the first later one, so the result
            // does not depend on the list's order.
            foreach (DayNumSourceModel m in source)
            {
                if (DateUtil.IsBefore(System.Convert.ToDateTime(m.CreateTime), dayafter))//如果记账日期在传入日期之前
                {
                    money = money + System.Convert.ToDecimal(m.InMoney) - System.Convert.ToDecimal(m.OutMoney);//余额累计
                }
            }

            return money;//返回传入日期的余额

        }
    }
}
