/*
 * Carries one journal entry: an account number, a creation time, an operator code, the holder's
 * name, personal id and address, and separate in and out amounts. The class has no access
 * modifier, so only its own assembly can use it. Its properties are direct field accessors with no
 * checks.
 */
using System;

namespace Report.Model
{
    class TimeDepositJournalModel
    {
        private string accountNo;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        /// <summary>
        /// As a value type this defaults to DateTime.MinValue, not null, when left unset.
        /// </summary>
        private DateTime createTime;

        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// Named OperCode, not CreateOperCode as in ShareCapitalJournalModel, so code that maps
        /// rows onto both types must use the different property names.
        /// </summary>
        private string operCode;

        public string OperCode
        {
            get { return operCode; }
            set { operCode = value; }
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
        /// InMoney and OutMoney are independent. The class neither nets them nor rejects both being
        /// set.
        /// </summary>
        private decimal inMoney;

        public decimal InMoney
        {
            get { return inMoney; }
            set { inMoney = value; }
        }
        
        private decimal outMoney;

        public decimal OutMoney
        {
            get { return outMoney; }
            set { outMoney = value; }
        }
    }
}
