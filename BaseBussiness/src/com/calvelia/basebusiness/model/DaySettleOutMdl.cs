/*
 * Holds day-settlement output for one subject: borrow and lend totals as doubles, keyed by a
 * single SubjectId.
 */
namespace com.calvelia.basebusiness.model
{
    public class DaySettleOutMdl
    {
        private double borrow;
        private double lend;
        private int subjectId;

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

        public int SubjectId
        {
            get { return subjectId; }
            set { subjectId = value; }
        }
    }
}
