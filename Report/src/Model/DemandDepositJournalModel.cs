/*
 * Carries one demand-deposit journal row: account number, timestamp, operator code, holder name,
 * personal id, address and two amounts. Each property reads and writes its backing field with no
 * checks, so null strings and negative amounts pass through as given.
 */
using System;

namespace Report.Model
{
    public class DemandDepositJournalModel
    {
        private string accountNo;//账号

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }
        private DateTime createTime;//日期

        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        private string createOperCode;//操作员

        public string CreateOperCode
        {
            get { return createOperCode; }
            set { createOperCode = value; }
        }
        private string associatorName;//户名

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
        /// Borrow and Lend are kept apart; nothing here nets one against the other or requires
        /// either to be zero, and both start at 0.
        /// </summary>
        private decimal borrow;//存入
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
