/*
 * Holds one time-deposit report row: account, creating operator, creation, start and completion
 * times, term name, in and out amounts, interest and introduction id. Every property reads and
 * writes its field directly. Nothing checks that CompleteTime follows StartTime or that Interest
 * matches the amounts.
 */
namespace com.calvelia.report.model
{
    public class TimeDepositReportMdl
    {
        private string accountNo;
        /// <summary>
        /// All time values, including CompleteTime, StartTime and CreateTime, are strings, and only
        /// callers compare or parse them.
        /// </summary>
        private string completeTime;
        private string createOperCode;
        private string createTime;
        private string howLongName;
        private double inMoney;
        /// <summary>
        /// Interest is stored, not computed, so a value of 0 looks the same as one never set.
        /// </summary>
        private double interest;
        private string introductionId;
        private double outMoney;
        private string startTime;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        public string CompleteTime
        {
            get { return completeTime; }
            set { completeTime = value; }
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

        public string HowLongName
        {
            get { return howLongName; }
            set { howLongName = value; }
        }

        public double InMoney
        {
            get { return inMoney; }
            set { inMoney = value; }
        }

        public double Interest
        {
            get { return interest; }
            set { interest = value; }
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

        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
    }
}
