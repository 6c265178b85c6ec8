/*
 * Holds an in-money and an out-money amount as two read-write double properties; QueryAllForRemain
 * returns lists of these.
 */
namespace com.calvelia.sharecapital.model
{
    public class SharCapitalForRemian
    {
        private double inMoney;
        private double outMoney;

        public double InMoney
        {
            get { return inMoney; }
            set { inMoney = value; }
        }

        public double OutMoney
        {
            get { return outMoney; }
            set { outMoney = value; }
        }
    }
}
