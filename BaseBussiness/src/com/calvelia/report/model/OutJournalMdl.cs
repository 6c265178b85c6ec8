/*
 * Holds one journal row for output: a memo, Borrow and Lend amounts, creation time, event id,
 * operator code and subject id, all plain read-write properties.
 */
namespace com.calvelia.report.model
{
    public class OutJournalMdl
    {
        private string abstractMemo;
        private double borrow;
        /// <summary>
        /// CreateTime is kept as a string, so any ordering by it is textual unless callers parse
        /// it.
        /// </summary>
        private string createTime;
        private int eventId;
        private double lend;
        private string operCode;
        /// <summary>
        /// SubjectId is a bare int stored as given.
        /// </summary>
        private int subjectId;

        public string AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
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

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        public string OperCode
        {
            get { return operCode; }
            set { operCode = value; }
        }

        public int SubjectId
        {
            get { return subjectId; }
            set { subjectId = value; }
        }
    }
}
