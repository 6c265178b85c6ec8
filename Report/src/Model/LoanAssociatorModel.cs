/*
 * Holds one guarantor's name, ID number and address plus four loan money figures, as plain fields
 * behind get/set properties with no checks or computation. Each property carries a Property
 * attribute with its label. Every property except the name also sets IfStatistics and IfVisible to
 * false, and the four money properties also set DecimalDigits to 2.
 */
using BaseBussiness.Attributes;

namespace Report.Model
{
    /// <summary>
    /// 担保人
    /// </summary>
    class LoanAssociatorModel
    {
        private string associatorName;
        /// <summary>
        ///担保人 姓名
        /// </summary>
        [Property("担保人姓名")]
        public string AssociatorName
        {
            get { return associatorName; }
            set { associatorName = value; }
        }

        private string associatorPersonalId;
        /// <summary>
        ///担保人  身份证号
        /// </summary>
        [Property("担保人身份证号", IfStatistics = false, IfVisible = false)]
        public string AssociatorPersonalId
        {
            get { return associatorPersonalId; }
            set { associatorPersonalId = value; }
        }

        private string associatorAddress;
        /// <summary>
        /// 担保人家庭住址
        /// </summary>
        [Property("担保人家庭住址", IfStatistics = false, IfVisible = false)]
        public string AssociatorAddress
        {
            get { return associatorAddress; }
            set { associatorAddress = value; }
        }

        /// <summary>
        /// Decimal amounts keep whatever precision is assigned. DecimalDigits = 2 is only metadata
        /// on the attribute, and the setter does no rounding.
        /// </summary>
        private decimal discharge;
        /// <summary>
        /// 贷款额度
        /// </summary>
        [Property("贷款额度", DecimalDigits = 2, IfStatistics = false, IfVisible = false)]
        public decimal Discharge
        {
            get { return discharge; }
            set { discharge = value; }
        }

        private decimal outInterestRemain;
        /// <summary>
        /// 待收利息
        /// </summary>
        [Property("待收利息", DecimalDigits = 2, IfStatistics = false, IfVisible = false)]
        public decimal OutInterestRemain
        {
            get { return outInterestRemain; }
            set { outInterestRemain = value; }
        }

        private decimal interestPayed;
        /// <summary>
        /// 协已收利息
        /// </summary>
        [Property("已收利息", DecimalDigits = 2, IfStatistics = false, IfVisible = false)]
        public decimal InterestPayed
        {
            get { return interestPayed; }
            set { interestPayed = value; }
        }

        /// <summary>
        /// The setter stores any value, including negatives, without checking it against Discharge
        /// or the interest figures.
        /// </summary>
        private decimal chargeForDischarge;
        /// <summary>
        ///已收 放款管理费
        /// </summary>
        [Property("已收管理费", DecimalDigits = 2, IfStatistics = false, IfVisible = false)]
        public decimal ChargeForDischarge
        {
            get { return chargeForDischarge; }
            set { chargeForDischarge = value; }
        }
    }
}
