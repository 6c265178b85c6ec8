/*
 * Carries one journal entry. It holds an account number, when and by which operator code it was
 * created, the holder's name, personal id and address, and separate borrow and lend amounts.
 * Properties read and write their fields directly with no validation. The System import is needed
 * for DateTime.
 */
using System;

namespace Report.Model
{
    public class ShareCapitalJournalModel
    {
        private string accountNo;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an entry whose time was never set reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime createTime;

        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        private string createOperCode;

        public string CreateOperCode
        {
            get { return createOperCode; }
            set { createOperCode = value; }
        }
        private string associatorName;

        public string AssociatorName
        {
            get { return associatorName; }
            set { associatorName = value; }
        }
        private string associatorPersonalId;

        public string AssociatorPersonalId
        {
            get { return associatorPersonalId; }
            set { associatorPersonalId = value; }
        }
        private string associatorAddress;

        public string AssociatorAddress
        {
            get { return associatorAddress; }
            set { associatorAddress = value; }
        }
        /// <summary>
        /// Borrow and Lend are kept as two fields. Nothing here nets them against each other or
        /// stops both from being non-zero on one entry.
        /// </summary>
        private decimal borrow;

        public decimal Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }
        private decimal lend;

        public decimal Lend
        {
            get { return lend; }
            set { lend = value; }
        }
    }
}
