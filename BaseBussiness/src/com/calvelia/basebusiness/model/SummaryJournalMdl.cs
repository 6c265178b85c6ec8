/*
 * Holds one summary row per first-level subject: Borrow and Lend amounts plus three remainder
 * figures, each a plain read-write property.
 */
namespace com.calvelia.basebusiness.model
{
    public class SummaryJournalMdl
    {
        private double borrow;
        private double borrowRemain;
        /// <summary>
        /// Rows are keyed only by first-level subject, since no second-level fields exist.
        /// </summary>
        private int firstSubjectId;
        private string firstSubjectName;
        private double lend;
        private double lendRemain;
        /// <summary>
        /// Remain, BorrowRemain and LendRemain are stored values that nothing here computes from
        /// Borrow and Lend. They agree only when the caller sets them consistently.
        /// </summary>
        private double remain;

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        public double BorrowRemain
        {
            get { return borrowRemain; }
            set { borrowRemain = value; }
        }

        public int FirstSubjectId
        {
            get { return firstSubjectId; }
            set { firstSubjectId = value; }
        }

        public string FirstSubjectName
        {
            get { return firstSubjectName; }
            set { firstSubjectName = value; }
        }

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        public double LendRemain
        {
            get { return lendRemain; }
            set { lendRemain = value; }
        }

        public double Remain
        {
            get { return remain; }
            set { remain = value; }
        }
    }
}
