/*
 * Holds one row of five strings (business, memo, debit, credit, date) with no parsing or checks.
 * Each field starts as an empty string.
 */
using System;

namespace BaseBussiness.Mdl
{
    public class Row
    {
        private String business = String.Empty;

        private String abstractMemo = String.Empty;

        private String borrow = String.Empty;

        private String lend = String.Empty;
        private String date = String.Empty;

        public Row()
        {

        }

        /// <summary>
        /// The values are stored as given, so a null passed here replaces the empty-string default.
        /// </summary>
        public Row(String business, String abstractMemo, String borrow, String lend, String date)
        {
            this.business = business;

            this.abstractMemo = abstractMemo;

            this.borrow = borrow;
            this.lend = lend;
            this.date = date;
        }

        public String Business
        {
            get { return business; }
            set { business = value; }
        }

        public String AbstractMemo
        {
            get { return abstractMemo; }
            set { abstractMemo = value; }
        }

        public String Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        public String Lend
        {
            get { return lend; }
            set { lend = value; }
        }

        public String Date
        {
            get { return date; }
            set { date = value; }
        }
    }
}
