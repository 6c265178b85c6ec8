/*
 * Holds one record of an in amount, an out amount and a creation time as plain get/set properties,
 * with no checks on the values.
 */
using System;

namespace Report.Model
{
    class DayNumSourceModel
    {
        decimal inMoney;

        public decimal InMoney
        {
            get { return inMoney; }
            set { inMoney = value; }
        }
        decimal outMoney;

        public decimal OutMoney
        {
            get { return outMoney; }
            set { outMoney = value; }
        }
        DateTime createTime;

        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
    }
}
