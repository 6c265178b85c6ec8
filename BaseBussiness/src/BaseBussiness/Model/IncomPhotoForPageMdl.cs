/*
 * Holds one row that pairs a second-level subject's id and name with its first-level subject and
 * its borrow and lend amounts. Every property is a plain get/set over its private field, with no
 * checks.
 */
namespace BaseBussiness.Model
{
    public class IncomPhotoForPageMdl
    {
        private int secondSubjectId;
        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }

        private string secondSubjectName;

        public string SecondSubjectName
        {
            get { return secondSubjectName; }
            set { secondSubjectName = value; }
        }

        private int firstSubjectId;

        public int FirstSubjectId
        {
            get { return firstSubjectId; }
            set { firstSubjectId = value; }
        }

        private string firstSubjectName;

        public string FirstSubjectName
        {
            get { return firstSubjectName; }
            set { firstSubjectName = value; }
        }

        /// <summary>
        /// Borrow and Lend are doubles, so sums of them can carry binary rounding error, and both
        /// read as 0 when never set.
        /// </summary>
        private double borrow;

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        private double lend;

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }

    }
}
