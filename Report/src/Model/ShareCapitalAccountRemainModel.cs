/*
 * Holds one share-capital account's balance together with its holder's name, personal id and
 * address; every property is a plain settable field with no checks.
 */
namespace Report.Model
{
    public class ShareCapitalAccountRemainModel
    {
        /// <summary>
        /// AccountNo is the one field ShareCapitalAssociatorRemainModel lacks; the balance fields
        /// otherwise match, though the day figure is spelled DayRemian there.
        /// </summary>
        private string accountNo;
        private string associatorName;
        private string associatorPersonalId;
        private string associatorAddress;
        private decimal remain;//余额
        private decimal dayRemain;//天数余额，分子

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }
        public string AssociatorName
        {
            get { return associatorName; }
            set { associatorName = value; }
        }
        public string AssociatorPersonalId
        {
            get { return associatorPersonalId; }
            set { associatorPersonalId = value; }
        }
        public string AssociatorAddress
        {
            get { return associatorAddress; }
            set { associatorAddress = value; }
        }
        public decimal Remain
        {
            get { return remain; }
            set { remain = value; }
        }
        public decimal DayRemain
        {
            get { return dayRemain; }
            set { dayRemain = value; }
        }
    }
}
