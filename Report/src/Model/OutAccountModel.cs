/*
 * Holds one outgoing account entry with subject id, event id, summary text, operator, timestamp
 * and borrow and lend amounts, all freely settable with no validation.
 */
namespace Report.Model
{
    public class OutAccountModel
    {
        private string name;
        private string abstractMemo;
        private int subjectId;
        /// <summary>
        /// Both amounts default to 0, so an entry that sets only one side reads 0 on the other.
        /// </summary>
        private decimal borrow = 0;
        private decimal lend = 0;
        /// <summary>
        /// CreateTime is a string here, not a DateTime as in DemandDepositJournalModel, so any
        /// parsing or ordering by time is left to whoever reads it.
        /// </summary>
        private string createTime;
        private string operCode;
        private int eventId;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }
        public int SubjectId
        {
            get { return subjectId; }
            set { subjectId = value; }
        }
        public decimal Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }
        public decimal Lend
        {
            get { return lend; }
            set { lend = value; }
        }
        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        public string OperCode
        {
            get { return operCode; }
            set { operCode = value; }
        }
        public int EventId
        {
            get { return eventId; }
            set { eventId = value; }
        }
    }
}
