/*
 * An immutable daily report row: first- and second-level subject codes and names, plus decimal
 * debit and credit amounts. The constructor sets every field once, and each property is read-only.
 */
namespace BaseBussiness.Forms
{
    /// <summary>
    /// 日报表行。放在 BaseBussiness.Forms 下，窗体里的 Day 才不会指向 System.Windows.Forms.Day
    /// </summary>
    public class Day
    {
        /// <summary>
        /// These initial values are always overwritten by the constructor. A null argument
        /// therefore stays null rather than becoming an empty string.
        /// </summary>
        string firstSubjectCode = string.Empty;
        string firstSubjectName = string.Empty;
        string secondSubjectCode = string.Empty;
        string secondSubjectName = string.Empty;
        /// <summary>
        /// Kept as decimal, so summing many rows gives exact currency totals without floating-point
        /// drift.
        /// </summary>
        decimal borrow = 0;
        decimal lend = 0;

        public Day(string firstSubjectCode, string firstSubjectName, string secondSubjectCode, string secondSubjectName, decimal borrow, decimal lend)
        {
            this.firstSubjectCode = firstSubjectCode;
            this.firstSubjectName = firstSubjectName;
            this.secondSubjectCode = secondSubjectCode;
            this.secondSubjectName = secondSubjectName;
            this.borrow = borrow;
            this.lend = lend;
        }

        public string FirstSubjectCode
        {
            get { return firstSubjectCode; }
        }

        public string FirstSubjectName
        {
            get { return firstSubjectName; }
        }

        public string SecondSubjectCode
        {
            get { return secondSubjectCode; }
        }

        public string SecondSubjectName
        {
            get { return secondSubjectName; }
        }

        public decimal Borrow
        {
            get { return borrow; }
        }

        public decimal Lend
        {
            get { return lend; }
        }
    }
}
