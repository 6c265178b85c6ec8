/*
 * Holds one journal line: a memo, the first and second subject ids, double debit and credit
 * amounts, creator time and code, event id and paper number. The properties read and write their
 * fields directly, with no checks.
 */
using System;

namespace com.calvelia.report.model
{
    public class JournalMdl
    {
        /// <summary>
        /// The string fields have no initializer, so a new instance has null memo, time, operator
        /// code and paper number.
        /// </summary>
        private String abstractMemo;
        private int secondSubjectId;
        /// <summary>
        /// The amounts are double, so sums of many lines can carry binary rounding.
        /// </summary>
        private double borrow;
        private double lend;
        /// <summary>
        /// The creation time is kept as text, not as a DateTime, so any format checks are left to
        /// whoever fills the object.
        /// </summary>
        private String createTime;
        private String createOperCode;
        private int firstSubjectId;

        /// <summary>
        /// The event id and the paper number start at zero and null until they are set.
        /// </summary>
        private int eventId;
        private String paperNo;

        public String AbstractMemo
        {
            get
            {
                return abstractMemo;
            }

            set
            {
                this.abstractMemo = value;
            }
        }

        public int SecondSubjectId
        {
            get
            {
                return secondSubjectId;
            }

            set
            {
                this.secondSubjectId = value;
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
                this.borrow = value;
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
                this.lend = value;
            }
        }

        public string CreateTime
        {
            get
            {
                return createTime;
            }

            set
            {
                this.createTime = value;
            }
        }

        public string CreateOperCode
        {
            get
            {
                return createOperCode;
            }

            set
            {
                this.createOperCode = value;
            }
        }

        public int FirstSubjectId
        {
            get
            {
                return firstSubjectId;
            }

            set
            {
                this.firstSubjectId = value;
            }
        }

        public int EventId
        {
            get
            {
                return eventId;
            }

            set
            {
                this.eventId = value;
            }
        }

        public string PaperNo
        {
            get
            {
                return paperNo;
            }

            set
            {
                this.paperNo = value;
            }
        }
    }
}
