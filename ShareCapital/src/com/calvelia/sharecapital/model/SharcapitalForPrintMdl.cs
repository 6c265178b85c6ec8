/*
 * Holds one record of a date, operator name and business number as text plus money in and money
 * out as doubles, exposed through plain get/set properties with no checks.
 */
namespace com.calvelia.sharecapital.model
{
    public class SharcapitalForPrintMdl
    {
        /// <summary>
        /// The date is stored as a string, so this class enforces no format.
        /// </summary>
        private string operDate;
        /// <summary>
        /// Amounts left unset stay at the double default of 0.
        /// </summary>
        private double inMoney;
        private double outMoney;
        private string businessNo;
        private string operName;

        public string OperDate
        {
            get { return operDate; }
            set { operDate = value; }
        }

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

        public string BusinessNo
        {
            get { return businessNo; }
            set { businessNo = value; }
        }

        public string OperName
        {
            get { return operName; }
            set { operName = value; }
        }
    }
}
