/*
 * Holds one selectable share-capital row as read-write properties over private fields. It has an
 * integer Id, the doubles In_money, Interest and SumLoanMoney, and the strings EndTime,
 * IntroducerId and OperDate. QueryShareCapitalForSelect returns lists of these.
 */
namespace com.calvelia.sharecapital.model
{
    public class ShareCapitalForSelectMdl
    {
        /// <summary>
        /// EndTime and OperDate are plain strings, so this class neither parses nor checks their
        /// date format.
        /// </summary>
        private string endTime;
        private int id;
        private double in_money;
        private double interest;
        private string introducerId;
        private string operDate;
        private double sumLoanMoney;

        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public double In_money
        {
            get { return in_money; }
            set { in_money = value; }
        }

        public double Interest
        {
            get { return interest; }
            set { interest = value; }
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

        public double SumLoanMoney
        {
            get { return sumLoanMoney; }
            set { sumLoanMoney = value; }
        }
    }
}
