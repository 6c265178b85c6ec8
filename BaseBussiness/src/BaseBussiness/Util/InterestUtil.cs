/*
 * Computes interest inputs. GetInterestDays finds which whole days in a period still need interest
 * once already-paid ranges are removed, and returns them regrouped into ranges through DateUtil.
 * Other methods give the day-count base of a year and fetch rates from the Interest service. The
 * amount methods share one formula: rate percent over a 360-day year, times the configured value
 * for the term id, times 30, times the money, rounded to two places.
 */
using com.calvelia.basebusiness.contract;
using com.calvelia.core.model;
using Core.Ctrl;
using Core.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseBussiness.Util
{
    public class InterestUtil
    {
        /// <summary>
        /// 获得实际需要计算利息的天数
        /// 
        /// 已支付利息的分段 与 需要支付分段的 比较 
        /// </summary>
        public static List<int> GetInterestDays(DateTime start, DateTime end, List<DateTime> starts, List<DateTime> ends, out List<DateTime> shouldStarts, out List<DateTime> shouldEnds)
        {
            // A null starts list means nothing has been paid yet. ends is replaced as well, so
            // both lists stay empty and their counts agree. Non-null lists must have equal counts,
            // since starts[i] is paired with ends[i].
            if (starts == null)
            {
                starts = new List<DateTime>();
                ends = new List<DateTime>();
            }
            if (starts.Count != ends.Count)
            {
                throw new Exception("程序异常，未编号.请直接联系工程师.");
            }
            shouldStarts = new List<DateTime>();
            shouldEnds = new List<DateTime>();
            List<int> days = new List<int>();
            //全部范围内的天.
            //判断全部的天内、分段表明已经支付的贷款利息天
            List<DateTime> totalDays = DateUtil.GetDaysByNoHours(start, end);
            // Holds one flag per day of the full range; true means interest is still owed for that
            // day.
            List<bool> @is = new List<bool>();
            foreach (var totalDay in totalDays)
            {
                @is.Add(true);
            }
            for (int i = 0; i < starts.Count; i++)
            {
                List<DateTime> tempDays = DateUtil.GetDaysByNoHours(starts[i], ends[i]);
                for (int j = 0; j < tempDays.Count; j++)
                {
                    for (int k = 0; k < totalDays.Count; k++)
                    {
                        // The continue does not leave the loop, so every matching day in the full
                        // range gets cleared. For example, a full range of days 1 to 10 with a
                        // paid range of 4 to 6 leaves days 1 to 3 and 7 to 10 flagged.
                        if (DateUtil.IsEqual(tempDays[j], totalDays[k]))
                        {
                            @is[k] = false;
                            continue;
                        }
                    }
                }
            }
            List<DateTime> shouldPayDays = new List<DateTime>();
            for (int i = 0; i < totalDays.Count; i++)
            {
                if (@is[i])
                {
                    shouldPayDays.Add(totalDays[i]);
                }
            }

            List<DateTime> shouldRange = DateUtil.GetRangeOfDateByNoHours(shouldPayDays);

            // The range list is read two elements at a time, start then end, so it must have an
            // even count. The i++ inside the loop moves to the end element, and each pair's day
            // count is added to days, giving one entry per unpaid range.
            for (int i = 0; i < shouldRange.Count; i++)
            {
                shouldStarts.Add(shouldRange[i]);
                i++;
                shouldEnds.Add(shouldRange[i]);
                days.Add(DateUtil.GetDaysByNoHours(shouldRange[i - 1], shouldRange[i]).Count);
            }

            return days;
        }

        /// <summary>
        /// Returns the day-count base for a year: 366 in a leap year, 365 otherwise.
        /// </summary>
        public static int GetInterestMother(int year)
        {
            return DateUtil.IsLeapYear(year) ? 366 : 365;
        }

        /// <summary>
        /// Fetches the rate for the term id and start date, counts the days from start to the day
        /// before end, and computes the amount with the 360-day formula. For example, rate 3.6,
        /// configured value 12 and money 10000: 3.6/100/360 = 0.0001, times 12 times 30 = 0.036,
        /// times 10000 = 360.00.
        /// </summary>
        [Obsolete]
        public static decimal GetGZQInterest(decimal money, int howLongId, DateTime start, DateTime end, out int totalDays, out decimal shouldPayInterest)
        {
            decimal result = System.Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetGZQInterest(Session.ConnCode, start.ToString(), howLongId));
            totalDays = DateUtil.GetDaysByNoHours(start, DateUtil.DayBefore(end)).Count;
            shouldPayInterest = Core.Framework.Convert.RoundDecimal(((result / 100 / 360) * CodeCtrl.GetCodeValueForInt("how_long_" + howLongId) * 30 * money), 2);

            return result;
        }

        /// <summary>
        /// Returns the service's rate for this start date and term id.
        /// </summary>
        public static decimal GetGZQInterest(decimal money, int howLongId, DateTime start, DateTime end)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetGZQInterest(Session.ConnCode, start.ToString(), howLongId));
        }

        public static decimal GetGZQOtherInterest(decimal money, int howLongId, DateTime start, DateTime end)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetGZQOtherInterest(Session.ConnCode, start.ToString(), howLongId));
        }

        public static decimal GetShareCapitalNum()
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetShareCapitalNum(Session.ConnCode));
        }

        public static decimal GetLoanInterest()
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IInterestServlet>("Interest").GetLoanInterest(Session.ConnCode));
        }

        /// <summary>
        /// Gives the same outputs as the fetching overload, but uses the caller's rate and returns
        /// it unchanged.
        /// </summary>
        [Obsolete]
        public static decimal GetGZQInterest(decimal money, int howLongId, DateTime start, DateTime end, out int totalDays, out decimal shouldPayInterest, decimal interest)
        {
            totalDays = DateUtil.GetDaysByNoHours(start, DateUtil.DayBefore(end)).Count;
            shouldPayInterest = Core.Framework.Convert.RoundDecimal(((interest / 100 / 360) * CodeCtrl.GetCodeValueForInt("how_long_" + howLongId) * 30 * money), 2);

            return interest;
        }

        /// <summary>
        /// 计算实收
        /// </summary>
        public static decimal GetGZQShouldPayInterest(decimal money, int howLongId, DateTime start, DateTime end, decimal interest)
        {
            // Uses the same formula as the obsolete overloads. For example, interest 3.6 with
            // configured value 6 on 5000 gives 0.0001 × 6 × 30 × 5000 = 90.00.
            return Core.Framework.Convert.RoundDecimal(((interest / 100 / 360) * CodeCtrl.GetCodeValueForInt("how_long_" + howLongId) * 30 * money), 2);
        }
    }
}
