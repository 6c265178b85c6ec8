/*
 * Plain data holder for one report row with an account number, introducer id, operation date,
 * money in, money out and operator code, each through an unchecked get/set property.
 */
namespace com.calvelia.report.model
{
    public class ShareCapitalReportMdl
    {
        private string accountNo;
        private string introducerId;
        /// <summary>
        /// The date is held as text; nothing here parses or checks its format.
        /// </summary>
        private string operDate;
        /// <summary>
        /// Money in and money out are separate values; no net figure is stored.
        /// </summary>
        private double inMoney;
        private double outMoney;
        private string operCode;


        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }
        public string IntroducerId
        {
            get { return introducerId; }
            set { introducerId = value; }
        }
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
        public string OperCode
        {
            get { return operCode; }
            set { operCode = value; }
        }
     
    }
}
