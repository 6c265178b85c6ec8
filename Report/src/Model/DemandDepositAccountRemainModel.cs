/*
 * Carries one row of data: an account number, the holder's name, personal id and address, plus two
 * decimal amounts, Remain and DayRemain. Each property only reads or writes its backing field with
 * no checks. Strings stay null and both decimals stay zero until they are set.
 */
namespace Report.Model
{
    public class DemandDepositAccountRemainModel
    {
        private string accountNo;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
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

        private decimal remain;

        public decimal Remain
        {
            get { return remain; }
            set { remain = value; }
        }

        /// <summary>
        /// Stored apart from Remain; the class never computes either amount from the other.
        /// </summary>
        private decimal dayRemain;

        public decimal DayRemain
        {
            get { return dayRemain; }
            set { dayRemain = value; }
        }
    }
}
