/*
 * Computes interest on a share amount in two parts. The first is the given rate over the term from
 * startTime to endTime. The second adds each rate from the interest service for days after the
 * term, up to the day before now. It returns 0 unless now is later than endTime, and it rounds the
 * sum to two decimal places.
 */
using System;
using System.Collections.Generic;
using BaseBussiness.Mdl;
using Core.Framework;
using com.calvelia.basebusiness.contract;

namespace ShareCapital
{
    class Util
    {
        public static decimal GetInterest(DateTime startTime,DateTime endTime, decimal interest, decimal discharge, DateTime now)
        {
            // This is the day before now's date, and it is the last day counted for rates that are
            // still valid.
            DateTime now2 = new DateTime(now.Year, now.Month, now.Day).AddDays(-1);
            List<InterestGJNMdl> gjInterests = 
                ServiceUtil.GetService<IInterestServlet>("Interest").GetGJNInterests(Session.ConnCode);
            if (DateUtil.IsLater(now,endTime))
            {

                // The base part is the day count from startTime to the day before endTime's date,
                // times interest / 100, divided by 365 or 366 (by startTime's year), times
                // discharge.
                decimal aq = (decimal)DateUtil.GetDaysByNoHours(startTime, new DateTime(endTime.Year, endTime.Month, endTime.Day).AddDays(-1)).Count * interest / 100 / (DateUtil.IsLeapYear(startTime.Year) ? 366 : 365) * discharge;
                
                decimal bhll=0;
                foreach (InterestGJNMdl mdl in gjInterests)
                {
                    // A valid rate accrues up to now2. It starts from its creation date if that is
                    // not before endTime's date, and from endTime's date otherwise.
                    if (mdl.IsValid)
                    {
                        DateTime createtime=Core.Framework.DateUtil.ToDate(System.Convert.ToDateTime(mdl.CreateTime));
                        if (!DateUtil.IsLater(DateUtil.ToDate(endTime), createtime))
                        {
                            bhll += (decimal)DateUtil.GetDaysByNoHours(createtime, now2).Count * System.Convert.ToDecimal(mdl.YearInterest) / 100 / (DateUtil.IsLeapYear(startTime.Year) ? 366 : 365) * discharge;
                        }
                        else
                        {
                            bhll += (decimal)DateUtil.GetDaysByNoHours(DateUtil.ToDate(endTime), now2).Count * System.Convert.ToDecimal(mdl.YearInterest) / 100 / (DateUtil.IsLeapYear(startTime.Year) ? 366 : 365) * discharge;
                        }
                    }
                    else
                    {
                        DateTime createtime = DateUtil.ToDate(System.Convert.ToDateTime(mdl.CreateTime));
                        DateTime endtime=DateUtil.ToDate(System.Convert.ToDateTime(mdl.EndTime));
                        DateTime bo = DateUtil.DayBefore(endtime); //作废利率的上一天
                        if (DateUtil.IsEqual(createtime, endtime))
                        {
                            //创建作废同一天的不予计息
                            continue;
                        }
                        // A voided rate accrues only up to bo, the day before it was voided. It
                        // starts from its creation date if that is on or after endTime's date.
                        if (!DateUtil.IsLater(DateUtil.ToDate(endTime), createtime))
                        {
                            bhll += (decimal)DateUtil.GetDaysByNoHours(createtime, bo).Count * System.Convert.ToDecimal(mdl.YearInterest) / 100 / (DateUtil.IsLeapYear(startTime.Year) ? 366 : 365) * discharge;
                        }
                        else
                        {
                            // If the rate was created before endTime, it counts from endTime's
                            // date to bo only when bo is not earlier than endTime. A rate voided
                            // before the term ends adds nothing.
                            if (DateUtil.IsLater(DateUtil.ToDate(endTime), createtime) && !DateUtil.IsLater(DateUtil.ToDate(endTime), bo))
                            {
                                bhll += (decimal)DateUtil.GetDaysByNoHours(DateUtil.ToDate(endTime), bo).Count * System.Convert.ToDecimal(mdl.YearInterest) / 100 / (DateUtil.IsLeapYear(startTime.Year) ? 366 : 365) * discharge;
                            }
                        }
                    }
                }
                // Each rate's day fraction also uses startTime's year, even when its days fall in
                // later years.
                return Core.Framework.Convert.RoundDecimal(aq + bhll, 2);
            }
            else
            {
                return 0;
            }
        }
    }
}
