/*
 * Holds one demand-deposit report row: account number, creating operator code, creation time,
 * introduction id, and in and out amounts.
 */
namespace com.calvelia.report.model
{
    public class DemandDepositReportMdl
    {
        private string accountNo;
        private string createOperCode;
        /// <summary>
        /// CreateTime is a string, so any formatting or parsing of the time happens outside this
        /// class.
        /// </summary>
        private string createTime;
        /// <summary>
        /// InMoney and OutMoney are independent doubles, and no balance is derived from them here.
        /// </summary>
        private double inMoney;
        private string introductionId;
        private double outMoney;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        public string CreateOperCode
        {
            get { return createOperCode; }
            set { createOperCode = value; }
        }

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public double InMoney
        {
            get { return inMoney; }
            set { inMoney = value; }
        }

        public string IntroductionId
        {
            get { return introductionId; }
            set { introductionId = value; }
        }

        public double OutMoney
        {
            get { return outMoney; }
            set { outMoney = value; }
        }
    }
}
