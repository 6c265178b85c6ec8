/*
 * Works out a payable interest amount for a period from start to end, using the completion time as
 * the pivot: an end that falls on the day before completion pays the agreed shouldPay, an earlier
 * end accrues day by day, and a later end adds accrual after completion. Rates come from the
 * "Interest" service or from InterestCtrl, and every result is rounded to two decimals.
 */
using System;
using Deposit.Ctrl;
using BaseBussiness.Ctrl;
using Core.Framework;
using System.Windows.Forms;
using com.calvelia.basebusiness.contract;
using BaseBussiness.Util;

namespace Deposit.Util 
{
  public class GZQUtil 
  {
            [Obsolete]
            public static decimal GetGZQPayInterest(DateTime start, DateTime end, decimal shouldPay, DateTime completeTime)
            {
                end = DateUtil.ToDate(end);
                decimal result = new decimal(0);
                decimal gzqpayInterest = System.Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetGHQInterest(Session.ConnCode, String.Empty)); 
                DateTime myEndTime = DateUtil.DayBefore(completeTime);
                if (DateUtil.IsEqual(end, myEndTime))
                {
                    result = shouldPay;
                }
                else if (DateUtil.IsBefore(end, myEndTime))
                {
                    result = gzqpayInterest * DateUtil.GetDaysByNoHours(start, end).Count;

                }
                else if (DateUtil.IsLater(end, myEndTime))
                {
                    result = shouldPay + gzqpayInterest * DateUtil.GetDaysByNoHours(completeTime, end).Count;
                }
                return Core.Framework.Convert.RoundDecimal(result,2);
        }
            /// <summary>
            /// Fetches the rate for the given moment and applies it to the principal, so the result
            /// scales with money, the day count and the rate.
            /// </summary>
            public static decimal GetGZQPayInterest(DateTime start, DateTime end, decimal shouldPay, DateTime completeTime,DateTime now, decimal money)
            {
                end = DateUtil.ToDate(end);
                decimal result = new decimal(0);
                decimal gzqpayInterest = System.Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetGHQInterest(Session.ConnCode,now.ToString()));
                DateTime myEndTime = DateUtil.DayBefore(completeTime);
                if (DateUtil.IsEqual(end, myEndTime))
                {
                    result = shouldPay;
                }
                else if (DateUtil.IsBefore(end, myEndTime))
                {
                    // Day-count interest: money times days times rate, taken as a percentage and
                    // divided by the year divisor for end.Year; e.g. money 10000, 30 days, rate
                    // 1.8 and a divisor of 360 give 15.00.
                    result = (money * DateUtil.GetDaysByNoHours(start, end).Count * gzqpayInterest)/100/BaseBussiness.Util.InterestUtil.GetInterestMother(end.Year);
                }
                else if (DateUtil.IsLater(end, myEndTime))
                {
                    // Pays the full shouldPay plus interest for the days from completeTime to end.
                    result = shouldPay + (money * DateUtil.GetDaysByNoHours(completeTime, end).Count * gzqpayInterest) / 100 / BaseBussiness.Util.InterestUtil.GetInterestMother(end.Year);
                }
                return Core.Framework.Convert.RoundDecimal(result, 2);
            }
    /// <summary>
    /// Splits shouldPay evenly per day over totalDays, which must be non-zero because decimal
    /// division by zero throws.
    /// </summary>
    [Obsolete]
    public static decimal GetGZQShouldPayInterest(DateTime start, DateTime end, int totalDays,decimal shouldPay, DateTime completeTime, decimal money)//计算方法
            {
                decimal result = new decimal(0);
                decimal perPay = shouldPay / totalDays;
                decimal ghqInterest = BaseBussiness.Ctrl.InterestCtrl.GetGHQInterest(Session.ServerTime);
                DateTime myEndTime = DateUtil.DayBefore(completeTime);
                // The branches compare against completeTime itself, not the day before.
                if (DateUtil.IsBefore(end, completeTime))
                {
                    result = perPay * DateUtil.GetDaysByNoHours(start, end).Count;
                }
                else if (DateUtil.IsBefore(start, completeTime) && !DateUtil.IsBefore(end, completeTime))
                {
                    // Straddles completion: a pro-rata share up to the day before completion, plus
                    // rate interest from completion onward.
                    result = perPay * DateUtil.GetDaysByNoHours(start, myEndTime).Count + money * DateUtil.GetDaysByNoHours(completeTime, end).Count*ghqInterest / 100 / BaseBussiness.Util.InterestUtil.GetInterestMother(end.Year);
                }
                else if (!DateUtil.IsBefore(start, completeTime))
                {
                    // Starts on or after completion, so the whole period earns the current rate
                    // only.
                    result = money * DateUtil.GetDaysByNoHours(start, end).Count * ghqInterest / 100 / BaseBussiness.Util.InterestUtil.GetInterestMother(end.Year);
                }
                return Core.Framework.Convert.RoundDecimal(result, 2);
            }
        }
}
