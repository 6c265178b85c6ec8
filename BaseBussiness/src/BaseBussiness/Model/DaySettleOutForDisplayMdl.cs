/*
 * Holds one display line of a day-settle output: a subject id and name with debit and credit
 * counts and decimal totals. The properties only read and write their fields, with no checks
 * between counts and totals.
 */
using System;

namespace BaseBussiness.Model
{
    public class DaySettleOutForDisplayMdl
    {

        /// <summary>
        /// The numbers start at zero, but subjectName starts null until it is set.
        /// </summary>
        private int subjectId;
        private String subjectName;
        private int borrowNum;
        private int lendNum;
        /// <summary>
        /// The totals are decimal, unlike the double amounts in the report models.
        /// </summary>
        private decimal borrowSum;
        private decimal lendSum;

        public int SubjectId
        {
            get
            {
                return subjectId;
            }

            set
            {
                this.subjectId = value;
            }
        }

        public string SubjectName
        {
            get
            {
                return subjectName;
            }

            set
            {
                this.subjectName = value;
            }
        }

        public int BorrowNum
        {
            get
            {
                return borrowNum;
            }

            set
            {
                this.borrowNum = value;
            }
        }

        public int LendNum
        {
            get
            {
                return lendNum;
            }

            set
            {
                this.lendNum = value;
            }
        }

        public decimal BorrowSum
        {
            get
            {
                return borrowSum;
            }

            set
            {
                this.borrowSum = value;
            }
        }

        public decimal LendSum
        {
            get
            {
                return lendSum;
            }

            set
            {
                this.lendSum = value;
            }
        }
    }
}
