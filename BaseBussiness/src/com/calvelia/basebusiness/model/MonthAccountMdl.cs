/*
 * Carries one account row for a first-level and second-level subject in a given year and month,
 * with separate Borrow and Lend amounts. Every property reads and writes its backing field
 * directly. Nothing ties the two subject levels together, bounds Month or Year, or relates Borrow
 * to Lend.
 */
namespace com.calvelia.basebusiness.model
{
    public class MonthAccountMdl
    {
        /// <summary>
        /// Amounts are held as double, so sums built from many rows can carry binary rounding
        /// error.
        /// </summary>
        private double borrow;
        private string firstSubjectCode;
        private int firstSubjectId;
        private string firstSubjectName;
        private int id1;
        private double lend;
        /// <summary>
        /// Month is a plain int, and any value, including 0 or 13, is stored as given.
        /// </summary>
        private int month;
        private string secondSubjectCode;
        private int secondSubjectId;
        private string secondSubjectName;
        private int year;

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        public string FirstSubjectCode
        {
            get { return firstSubjectCode; }
            set { firstSubjectCode = value; }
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

        public int Id1
        {
            get { return id1; }
            set { id1 = value; }
        }

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        public int Month
        {
            get { return month; }
            set { month = value; }
        }

        public string SecondSubjectCode
        {
            get { return secondSubjectCode; }
            set { secondSubjectCode = value; }
        }

        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }

        public string SecondSubjectName
        {
            get { return secondSubjectName; }
            set { secondSubjectName = value; }
        }

        public int Year
        {
            get { return year; }
            set { year = value; }
        }
    }
}
