/*
 * Holds one row of account number, person name and personal id, term name, start and completion
 * times, an OutState code, a Remain amount and a ShouldIncomeBack amount. Each is a plain
 * read-write property.
 */
namespace com.calvelia.report.model
{
    public class TimeIncomeBackMdl
    {
        private string accountNo;
        private string completeTime;
        private string howLongName;
        /// <summary>
        /// OutState is a bare int with no enum or range check here, so its meaning is set by
        /// whoever fills it.
        /// </summary>
        private int outState;
        private string personalId;
        private string personName;
        private double remain;
        /// <summary>
        /// ShouldIncomeBack is stored independently of Remain, and nothing here computes one from
        /// the other.
        /// </summary>
        private double shouldIncomeBack;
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

        public string HowLongName
        {
            get { return howLongName; }
            set { howLongName = value; }
        }

        public int OutState
        {
            get { return outState; }
            set { outState = value; }
        }

        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }

        public string PersonName
        {
            get { return personName; }
            set { personName = value; }
        }

        public double Remain
        {
            get { return remain; }
            set { remain = value; }
        }

        public double ShouldIncomeBack
        {
            get { return shouldIncomeBack; }
            set { shouldIncomeBack = value; }
        }

        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
    }
}
