/*
 * Describes one loan as a flat set of fields, each exposed through a plain get/set property with
 * no validation or derived values. Coded values come in pairs: LoanType, GetInterestType and
 * LoanState hold numeric codes, while LoanTypeName, GetInterestTypeName and LoanStateName hold
 * their text. Each setter stores only its own half of a pair, so whoever fills the object must
 * keep both halves in step. The Property attributes give each property a label, two decimal digits
 * for rates and amounts, and a yyyy-MM-dd pattern for the dates. They also set IfStatistics and
 * IfVisible to false on the account number and the code fields.
 */
using System;
using BaseBussiness.Attributes;

namespace Report.Model
{
    /// <summary>
    /// 概念模型：贷款
    /// </summary>
    class LoanModel
    {
        private string accountNo;
        /// <summary>
        /// 贷款账号
        /// </summary>
        [Property("贷款账号", IfStatistics = false, IfVisible = false)]
        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        private string personName;
        /// <summary>
        /// 客户姓名
        /// </summary>
        [Property("客户姓名")]
        public string PersonName
        {
            get { return personName; }
            set { personName = value; }
        }

        private string personalId;
        /// <summary>
        /// 客户身份证号
        /// </summary>
        [Property("身份证号")]
        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }

        /// <summary>
        /// There is no range check: a value other than 1 or 2 is stored as given, and LoanTypeName
        /// is not updated from it.
        /// </summary>
        private int loanType;
        /// <summary>
        /// 贷款类型(1:自营 2:委贷)
        /// </summary>
        [Property("类型标识", IfStatistics = false, IfVisible = false)]
        public int LoanType
        {
            get { return loanType; }
            set { loanType = value; }
        }

        private string loanTypeName;
        /// <summary>
        /// 贷款类型(1:自营 2:委贷)
        /// </summary>
        [Property("类型")]
        public string LoanTypeName
        {
            get { return loanTypeName; }
            set { loanTypeName = value; }
        }

        /// <summary>
        /// Although the value is labelled as a percent, the setter keeps the assigned decimal
        /// unchanged, with no scaling or rounding.
        /// </summary>
        private decimal interestYear;
        /// <summary>
        /// 年利率
        /// </summary>
        [Property("年利率(%)", DecimalDigits = 2)]
        public decimal InterestYear
        {
            get { return interestYear; }
            set { interestYear = value; }
        }

        /// <summary>
        /// 罚息利率
        /// </summary>
        private decimal punishInterest;
        /// <summary>
        /// This rate is stored independently of InterestYear, and nothing here compares the two
        /// rates.
        /// </summary>
        [Property("罚息利率(%)", DecimalDigits = 2)]
        public decimal PunishInterest
        {
            get { return punishInterest; }
            set { punishInterest = value; }
        }

        /// <summary>
        /// 贷款发放时间
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// The second attribute argument is a date-only pattern. A field never assigned keeps
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [Property("发放时间", "yyyy-MM-dd")]
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// 到期时间
        /// </summary>
        private DateTime endTime;
        /// <summary>
        /// Nothing checks that EndTime falls after StartTime.
        /// </summary>
        [Property("到期时间", "yyyy-MM-dd")]
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// 计息方式(1:按月支付 2:按季支付 3:按年支付 4:到期支付)
        /// </summary>
        private int getInterestType;
        /// <summary>
        /// Like LoanType, this code is not range-checked, and setting it does not change
        /// GetInterestTypeName.
        /// </summary>
        [Property("计息方式标识", IfStatistics = false, IfVisible = false)]
        public int GetInterestType
        {
            get { return getInterestType; }
            set { getInterestType = value; }
        }

        /// <summary>
        /// 计息方式名称:按月支付 2:按季支付 3:按年支付 4:到期支付
        /// </summary>
        private string getInterestTypeName;
        [Property("计息方式")]
        public string GetInterestTypeName
        {
            get { return getInterestTypeName; }
            set { getInterestTypeName = value; }
        }

        /// <summary>
        /// 贷款期限
        /// </summary>
        private int howLongMonth;
        /// <summary>
        /// The term is a whole number of months, and zero or negative values are accepted.
        /// </summary>
        [Property("贷款期限(月)")]
        public int HowLongMonth
        {
            get { return howLongMonth; }
            set { howLongMonth = value; }
        }

        /// <summary>
        /// 贷款状态
        /// </summary>
        private int loanState;
        /// <summary>
        /// The setter stores any int, and LoanStateName is kept separately rather than derived from
        /// this code.
        /// </summary>
        [Property("贷款状态标识", IfStatistics = false, IfVisible = false)]
        public int LoanState
        {
            get { return loanState; }
            set { loanState = value; }
        }

        private string loanStateName;
        [Property("贷款状态")]
        public string LoanStateName
        {
            get { return loanStateName; }
            set { loanStateName = value; }
        }

        /// <summary>
        /// The four money totals default to zero and are stored exactly as assigned, since the
        /// setters do not round.
        /// </summary>
        private decimal discharge;
        [Property("已放款总额", DecimalDigits = 2)]
        public decimal Discharge
        {
            get { return discharge; }
            set { discharge = value; }
        }

        private decimal interestPayed;
        [Property("已收利息", DecimalDigits = 2)]
        public decimal InterestPayed
        {
            get { return interestPayed; }
            set { interestPayed = value; }
        }

        /// <summary>
        /// Outstanding interest is held apart from InterestPayed. Neither is derived here from
        /// Discharge, InterestYear or the dates.
        /// </summary>
        private decimal interestOutRemain;
        [Property("待收利息", DecimalDigits = 2)]
        public decimal InterestOutRemain
        {
            get { return interestOutRemain; }
            set { interestOutRemain = value; }
        }

        private decimal chargeForDischarge;
        /// <summary>
        /// 放款管理费总额
        /// </summary>
        [Property("已收管理费", DecimalDigits = 2)]
        public decimal ChargeForDischarge
        {
            get { return chargeForDischarge; }
            set { chargeForDischarge = value; }
        }

        /// <summary>
        /// The operator code and operator name are separate fields. Only the name lacks the
        /// IfStatistics and IfVisible false settings on its attribute.
        /// </summary>
        private string loanOperCode;
        /// <summary>
        /// 经办人code
        /// </summary>
        [Property("经办人编号", IfStatistics = false, IfVisible = false)]
        public string LoanOperCode
        {
            get { return loanOperCode; }
            set { loanOperCode = value; }
        }

        private string loanOperName;
        /// <summary>
        /// 经办人姓名
        /// </summary>
        [Property("经办人姓名")]
        public string LoanOperName
        {
            get { return loanOperName; }
            set { loanOperName = value; }
        }
    }
}
