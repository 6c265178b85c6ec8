/*
 * Plain data holder with borrow and lend amounts, a second subject id, an integer event id, a
 * paper number and a memo, each exposed through an unchecked get/set property.
 */
namespace com.calvelia.manual.model
{
    public class YearSettleMdl
    {
        private double borrow;
        private double lend;
        private int secondSubjectId;
        /// <summary>
        /// The event id is an int here, 0 until set, unlike the string event id in FixedAccetsMdl.
        /// </summary>
        private int eventId;
        private string paperNo;
        private string memo;

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }
        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }
        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }
        public int EventId
        {
            get { return eventId; }
            set { eventId = value; }
        }
        public string PaperNo
        {
            get { return paperNo; }
            set { paperNo = value; }
        }
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
    }
}
