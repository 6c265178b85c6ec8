/*
 * Computes interest in decimal, rounded to two places, on a disbursed balance or on unpaid
 * interest, from the day after the last settlement to an end date; the balance form charges the
 * annual rate before the loan's end date and the daily penalty rate from it onward.
 */
using System;

using Core.Framework;
using Convert = Core.Framework.Convert;

namespace Loan.Util
{
    public class DKUtil
    {
        /// <summary>
        /// 计算放款-贷款结余和逾期结余
        /// </summary>
        /// <param name="dischargeRemain">放款余额</param>
        /// <param name="yearInterest">年利率</param>
        /// <param name="punishDayInterest">逾期日利率</param>
        /// <param name="loanEndDate">贷款结息日</param>
        /// <param name="lastInterestDate">上一次结息日</param>
        /// <param name="start">开始日</param>
        /// <param name="end">结束日</param>
        /// <param name="isPlan">是否试算，试算不用考虑上一次结息日是否存在</param>
        /// <returns>利息</returns>
        public static decimal CalculateLoanForDischarge(decimal dischargeRemain, decimal yearInterest,
            decimal punishDayInterest, DateTime loanEndDate, DateTime lastInterestDate,
            DateTime start, DateTime end, Boolean isPlan = false)
        {
            // Interest starts the day after the last settlement; if that day is past end, nothing
            // is due, and this check runs even when isPlan is true.
            lastInterestDate = lastInterestDate.AddDays(1);
            if (DateUtil.IsLater(lastInterestDate, end))
            {
                return 0;
            }
            DateTime st = isPlan ? start : DateUtil.ToDate(lastInterestDate);//开始日不能为上一次结息日，应该加一天
            DateTime ed = DateUtil.ToDate(end);
            if (DateUtil.IsBefore(loanEndDate, st))//如果贷款项目到期日早于开始日
            {
                // Whole period overdue: the daily penalty percent times the balance times the day
                // count, e.g. 0.05% on 10000 over 10 days gives 50.00.
                return Convert.RoundDecimal(punishDayInterest / 100 * dischargeRemain * DateUtil.GetDaysByNoHours(st, ed).Count, 2);
            }
            else if (DateUtil.IsLater(loanEndDate, ed))//如果贷款项目到期日晚于计算结束日
            {
                // Whole period before maturity: the annual percent over a 360-day year, e.g. 3.6%
                // on 10000 for a count of 30 days gives 30.00.
                return Convert.RoundDecimal(yearInterest / 100 / 360 * dischargeRemain * DateUtil.GetDaysByNoHours(st, ed).Count, 2);
            }
            else if (DateUtil.IsEqual(st, ed))
            {
                // Reached only when st equals ed and loanEndDate is that same day, so one penalty
                // day is charged.
                return Convert.RoundDecimal(punishDayInterest / 100 * dischargeRemain, 2);
            }
            else
            {
                // Maturity falls inside the period: normal interest runs through the day before
                // loanEndDate and penalty from loanEndDate through ed, summed before a single
                // rounding.
                return Convert.RoundDecimal(yearInterest / 100 / 360 * dischargeRemain * DateUtil.GetDaysByNoHours(st, DateUtil.DayBefore(loanEndDate)).Count
                    + punishDayInterest / 100 * dischargeRemain * DateUtil.GetDaysByNoHours(loanEndDate, ed).Count, 2);
            }
        }

        /// <summary>
        /// 计算放款-利息结余的逾期利息
        /// </summary>
        /// <param name="interestRemain">利息结余</param>
        /// <param name="punishDayInterest">逾期日利率</param>
        /// <param name="lastInterestDate">上一次结息日</param>
        /// <param name="start">开始日</param>
        /// <param name="end">结束日</param>
        /// <param name="isPlan">是否试算，试算不用考虑上一次结息日是否存在</param>
        /// <returns>利息</returns>
        public static decimal CalculateLoanForInterestRemain(decimal interestRemain, decimal punishDayInterest, DateTime lastInterestDate, DateTime start, DateTime end, Boolean isPlan = false)
        {
            lastInterestDate = lastInterestDate.AddDays(1);
            if (DateUtil.IsLater(lastInterestDate, end))
            {
                return 0;
            }
            DateTime st = isPlan ? start : DateUtil.ToDate(lastInterestDate);//开始日不能为上一次结息日，应该加一天
            DateTime ed = DateUtil.ToDate(end);  
            // Unpaid interest accrues only at the penalty rate, with no split at maturity.
            return  Convert.RoundDecimal(interestRemain * punishDayInterest/100 * DateUtil.GetDaysByNoHours(st, ed).Count, 2);
        }

        private static DateTime GetMaxDate(DateTime d0, DateTime d1)//获取两个日期中较大的日期
        {
            if (DateUtil.IsLater(d0, d1))
            {
                return d0;
            }
            return d1;
        }


    }
}
