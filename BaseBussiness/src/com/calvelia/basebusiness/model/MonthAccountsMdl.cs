/*
 * Holds one line of a monthly account summary. The line has a first-level subject given by code
 * and name, a second-level subject given by Id, code and name, and the borrow and lend totals as
 * doubles. All seven properties are plain get/set pairs with no checks.
 */
using System;

namespace com.calvelia.basebusiness.model
{
    public class MonthAccountsMdl
    {                 

        private string firstSubjectCode;
        private string firstSubjectName;
        /// <summary>
        /// Only the second-level subject carries a numeric Id; the first level is identified by its
        /// code alone.
        /// </summary>
        private Int32 secondSubjectId;
        private string secondSubjectCode;
        private string secondSubjectName;
        /// <summary>
        /// Borrow and Lend are kept as separate totals, so any balance between them is left to the
        /// consumer. An instance that is never filled reads 0 for both.
        /// </summary>
        private double borrow;
        private double lend;


        public string FirstSubjectCode
        {
            get
            {
                return firstSubjectCode;
            }
            set
            {
                firstSubjectCode = value;
            }
        }

        public string FirstSubjectName
        {
            get
            {
                return firstSubjectName;
            }
            set
            {
                firstSubjectName = value;
            }
        }

        public Int32 SecondSubjectId
        {
            get
            {
                return secondSubjectId;
            }
            set
            {
                secondSubjectId = value;
            }
        }

        public string SecondSubjectCode
        {
            get
            {
                return secondSubjectCode;
            }
            set
            {
                secondSubjectCode = value;
            }
        }

        public string SecondSubjectName
        {
            get
            {
                return secondSubjectName;
            }
            set
            {
                secondSubjectName = value;
            }
        }

        public double Borrow
        {
            get
            {
                return borrow;
            }
            set
            {
                borrow = value;
            }
        }

        public double Lend
        {
            get
            {
                return lend;
            }
            set
            {
                lend = value;
            }
        }

    }
}
