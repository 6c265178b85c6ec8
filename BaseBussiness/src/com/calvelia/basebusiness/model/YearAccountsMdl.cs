/*
 * Plain data holder for one second subject's figures under its first subject, with separate borrow
 * and lend totals; every field has a direct get/set property with no checks.
 */
namespace com.calvelia.basebusiness.model
{
    public class YearAccountsMdl
    {
        private string firstSubjectCode;
        private string firstSubjectName;
        private int secondSubjectId;
        private string secondSubjectCode;
        private string secondSubjectName;
        /// <summary>
        /// Borrow and lend are stored apart rather than as a balance; a caller wanting the net
        /// value computes borrow minus lend, so 500 and 200 give 300, as CashCtrl's query does for
        /// each group.
        /// </summary>
        private double borrow;
        private double lend;

        public string FirstSubjectCode
        {
            get { return firstSubjectCode; }
            set { firstSubjectCode = value; }
        }
        public string FirstSubjectName
        {
            get { return firstSubjectName; }
            set { firstSubjectName = value; }
        }
        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }
        public string SecondSubjectCode
        {
            get { return secondSubjectCode; }
            set { secondSubjectCode = value; }
        }
        public string SecondSubjectName
        {
            get { return secondSubjectName; }
            set { secondSubjectName = value; }
        }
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
      
    }
}
