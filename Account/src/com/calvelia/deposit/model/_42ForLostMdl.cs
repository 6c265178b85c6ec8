/*
 * A plain data holder for one deposit record, as returned by the lost-record queries in
 * IAccountServlet. It carries identifiers, money amounts, interest figures, string timestamps and
 * a set of flags. Each property only reads or writes its field, so nothing keeps related values in
 * step. CompleteTime and IsComplete are set separately, as are Interest and ShouldInterest. New
 * instances start with null strings, zero numbers and false flags until a caller fills them.
 */
namespace com.calvelia.deposit.model
{
    public class _42ForLostMdl
    {
        private string abstractMemo;
        private string accountNo;
        private string businessId;
        private string businessNo;
        private string cardNo;
        /// <summary>
        /// A plain string that nothing ties to IsComplete. A record can say it is complete with no
        /// time, or the other way round.
        /// </summary>
        private string completeTime;
        private string createOperCode;
        private string createTime;
        private int eventId;
        private string howLongName;
        private int id;
        /// <summary>
        /// InMoney, OutMoney, Interest and ShouldInterest are double, but InRemain is decimal. C#
        /// has no implicit conversion between double and decimal, so arithmetic that mixes them
        /// needs an explicit cast.
        /// </summary>
        private double inMoney;
        /// <summary>
        /// This is the only decimal amount in the class. Compare it with the double amounts only
        /// after an explicit conversion.
        /// </summary>
        private decimal inRemain;
        private double interest;
        private string introductionId;
        /// <summary>
        /// All six flags default to false, so a record built by hand counts as not complete, not
        /// continued and not printed until they are set.
        /// </summary>
        private bool isComplete;
        private bool isContinue;
        private bool isContinueAllowed;
        private bool isHasOne;
        private bool isInterest;
        private bool isPrint;
        private double outMoney;
        private double shouldInterest;
        private string startTime;
        /// <summary>
        /// Stored as is and not worked out from StartTime or CompleteTime.
        /// </summary>
        private int totalDays;

        public string AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        public string BusinessId
        {
            get { return businessId; }
            set { businessId = value; }
        }

        public string BusinessNo
        {
            get { return businessNo; }
            set { businessNo = value; }
        }

        public string CardNo
        {
            get { return cardNo; }
            set { cardNo = value; }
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

        public int EventId
        {
            get { return eventId; }
            set { eventId = value; }
        }

        public string HowLongName
        {
            get { return howLongName; }
            set { howLongName = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public double InMoney
        {
            get { return inMoney; }
            set { inMoney = value; }
        }

        public decimal InRemain
        {
            get { return inRemain; }
            set { inRemain = value; }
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

        public bool IsComplete
        {
            get { return isComplete; }
            set { isComplete = value; }
        }

        public bool IsContinue
        {
            get { return isContinue; }
            set { isContinue = value; }
        }

        public bool IsContinueAllowed
        {
            get { return isContinueAllowed; }
            set { isContinueAllowed = value; }
        }

        public bool IsHasOne
        {
            get { return isHasOne; }
            set { isHasOne = value; }
        }

        public bool IsInterest
        {
            get { return isInterest; }
            set { isInterest = value; }
        }

        public bool IsPrint
        {
            get { return isPrint; }
            set { isPrint = value; }
        }

        public double OutMoney
        {
            get { return outMoney; }
            set { outMoney = value; }
        }

        public double ShouldInterest
        {
            get { return shouldInterest; }
            set { shouldInterest = value; }
        }

        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public int TotalDays
        {
            get { return totalDays; }
            set { totalDays = value; }
        }
    }
}
