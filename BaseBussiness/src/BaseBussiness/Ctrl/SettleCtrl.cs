/*
 * Asks the server to settle one day or one month by getting a named service through ServiceUtil
 * and passing Session.ConnCode; both methods return the service's integer result unchanged.
 */
namespace BaseBussiness.Ctrl
{
    using com.calvelia.basebusiness.contract;
    using Core.Framework;
    using System;

    internal class SettleCtrl
    {
        public static int MakeDayAccount(DateTime time)
        {
            DateTime time2 = new DateTime(time.Year, time.Month, time.Day);
            // For 14:30 on any day, the range runs from that day's midnight to the next midnight;
            // both bounds are sent as ToString() text, so their format follows the current
            // culture.
            DateTime time3 = new DateTime(time.Year, time.Month, time.Day).AddDays(1.0);
            int num = 0;
            num = ServiceUtil.GetService<IDayAccountServlet>("DayAccount").MakeDayAccount(Session.ConnCode, time.Year, time.Month, time.Day, time2.ToString(), time3.ToString());
            return num;
        }

        public static int MakeMonthAccount(DateTime time)
        {
            int num = 0;
            num = ServiceUtil.GetService<IMonthAccountServlet>("MonthAccount").MakeMonthAccount(Session.ConnCode, time.Year, time.Month);
            return num;
        }
    }
}
