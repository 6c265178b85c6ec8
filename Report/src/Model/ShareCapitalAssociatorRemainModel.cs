/*
 * Holds a share-capital balance per associator, with name, personal id and address but no account
 * number; the class has default internal access, so it is usable only inside this assembly.
 */
namespace Report.Model
{
    class ShareCapitalAssociatorRemainModel
    {
        private string associatorName;//社员名称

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
        private string associatorAddress;//地址

        public string AssociatorAddress
        {
            get { return associatorAddress; }
            set { associatorAddress = value; }
        }
        private decimal remain;//余额

        public decimal Remain
        {
            get { return remain; }
            set { remain = value; }
        }
        /// <summary>
        /// 天数余额，分子
        /// </summary>
        private decimal dayRemian;

        /// <summary>
        /// Remain and DayRemian are independent fields; neither is computed from the other when
        /// set.
        /// </summary>
        public decimal DayRemian
        {
            get { return dayRemian; }
            set { dayRemian = value; }
        }
    }
}
