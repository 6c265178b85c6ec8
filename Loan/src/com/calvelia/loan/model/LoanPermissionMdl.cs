using System;

namespace com.calvelia.loan.model
{
    /// <summary>
    /// 批贷实体类
    /// </summary>
    public class LoanPermissionMdl
    {
        /// <summary>
        /// 贷款账号
        /// </summary>
        private String accountNo;

        /// <summary>
        /// 贷款名称
        /// </summary>
        private String loanName;

        /// <summary>
        /// 身份证号码
        /// </summary>
        private String personalId;

        /// <summary>
        /// 批贷金额
        /// </summary>
        private double permissionMoney;

        /// <summary>
        /// 年利率
        /// </summary>
        private double interestYear;

        /// <summary>
        /// 罚息利率
        /// </summary>
        private double punishInterest;

        /// <summary>
        /// 贷款时间
        /// </summary>
        private String startTime;

        /// <summary>
        /// 还款时间
        /// </summary>
        private String endTime;

        /// <summary>
        /// 贷款时间（月数）
        /// </summary>
        private int howLongMonth;

        /// <summary>
        /// 贷款方式账上
        /// </summary>
        private String loanMethodAccount;

        /// <summary>
        /// 备注
        /// </summary>
        private String memo;

        /// <summary>
        /// 对方结算帐户身份证号
        /// </summary>
        private String otherPersonalId;

        /// <summary>
        /// 贷款操作员代码
        /// </summary>
        private String loanOperCode;

        /// <summary>
        /// 贷款操作员姓名
        /// </summary>
        private String loanOperName;

        /// <summary>
        /// 对方结算帐户户名
        /// </summary>
        private String otherPersonalName;

        /// <summary>
        /// 利息收取方式名称
        /// </summary>
        private String getInterestTypeName;

        /// <summary>
        /// Plain data holder for one approved loan: every property only reads or writes its backing
        /// field, with no validation, conversion or defaults beyond the language's own (null for
        /// strings, 0 for numbers).
        /// </summary>
        public String AccountNo
        {
            get { return this.accountNo; }
            set { this.accountNo = value; }
        }

        /// <summary>
        /// 贷款名称
        /// </summary>
        public String LoanName
        {
            get { return this.loanName; }
            set { this.loanName = value; }
        }

        /// <summary>
        /// 身份证号码
        /// </summary>
        public String PersonalId
        {
            get { return this.personalId; }
            set { this.personalId = value; }
        }

        /// <summary>
        /// 批贷金额
        /// </summary>
        public double PermissionMoney
        {
            // The approved amount is a binary double, so decimal sums such as 0.1 + 0.2 are not
            // exact; any rounding for display or storage happens outside this class.
            get { return this.permissionMoney; }
            set { this.permissionMoney = value; }
        }

        /// <summary>
        /// 年利率
        /// </summary>
        public double InterestYear
        {
            // The yearly rate is stored exactly as given; whether it is a fraction such as 0.05 or
            // a percentage such as 5 is up to the code that fills it.
            get { return this.interestYear; }
            set { this.interestYear = value; }
        }

        /// <summary>
        /// 罚息利率
        /// </summary>
        public double PunishInterest
        {
            get { return this.punishInterest; }
            set { this.punishInterest = value; }
        }

        /// <summary>
        /// 贷款时间
        /// </summary>
        public String StartTime
        {
            // Dates are kept as strings, so nothing here checks their format or that the start
            // date precedes the repayment date; comparing them as text only orders correctly if
            // every caller uses one fixed, zero-padded format.
            get { return this.startTime; }
            set { this.startTime = value; }
        }

        /// <summary>
        /// 还款时间
        /// </summary>
        public String EndTime
        {
            get { return this.endTime; }
            set { this.endTime = value; }
        }

        /// <summary>
        /// 贷款时间（月数）
        /// </summary>
        public int HowLongMonth
        {
            // The month count is stored on its own and is never derived from or checked against
            // StartTime and EndTime, so a caller that changes one must keep the others consistent
            // itself.
            get { return this.howLongMonth; }
            set { this.howLongMonth = value; }
        }

        /// <summary>
        /// 贷款方式账上
        /// </summary>
        public String LoanMethodAccount
        {
            get { return this.loanMethodAccount; }
            set { this.loanMethodAccount = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Memo
        {
            get { return this.memo; }
            set { this.memo = value; }
        }

        /// <summary>
        /// 对方结算帐户身份证号
        /// </summary>
        public String OtherPersonalId
        {
            get { return this.otherPersonalId; }
            set { this.otherPersonalId = value; }
        }

        /// <summary>
        /// 贷款操作员代码
        /// </summary>
        public String LoanOperCode
        {
            get { return this.loanOperCode; }
            set { this.loanOperCode = value; }
        }

        /// <summary>
        /// 贷款操作员姓名
        /// </summary>
        public String LoanOperName
        {
            get { return this.loanOperName; }
            set { this.loanOperName = value; }
        }

        /// <summary>
        /// 对方结算帐户户名
        /// </summary>
        public String OtherPersonalName
        {
            get { return this.otherPersonalName; }
            set { this.otherPersonalName = value; }
        }

        /// <summary>
        /// 利息收取方式名称
        /// </summary>
        public String GetInterestTypeName
        {
            // Despite the Get prefix this is an ordinary read/write property holding the display
            // name of the interest collection method, not a method call.
            get { return getInterestTypeName; }
            set { getInterestTypeName = value; }
        }
    }
}
