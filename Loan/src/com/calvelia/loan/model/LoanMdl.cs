/*
 * Serializable data holder for a full loan record. It covers the applicant, the approver and any
 * approval cancellation, the annual and penalty rates, the term and payout method, creation
 * details, state and classification codes, repayment progress, the principal bases for interest,
 * and the handling operator. Each property only gets or sets its private field, with no checks,
 * conversions or links between fields. The Serializable attribute lets formatters that honor it
 * copy every instance field, including the ones whose properties carry no comment.
 */
using System;

namespace com.calvelia.loan.model {
    /// <summary>
    /// 贷款信息
    /// </summary>
    [Serializable]
    public class LoanMdl {
        private string accountNo;//账号
        private string loanName;//名称
        private string personalId;//申请人
        private string permissionOperCode;//审批人
        /// <summary>
        /// The approved amount is kept apart from Charge and PreCharge, and nothing here ties these
        /// three values together.
        /// </summary>
        private double permissionMoney;//审批金额
        private string permissionOperName;//审批人名称
        /// <summary>
        /// The cancelling operator's code and name sit beside the approver's, so one record can
        /// hold both sets at once.
        /// </summary>
        private string permissionCancelOperCode;//审批取消人
        private string permissionCancelOperName;//审批取消人名称
        private int loanType;//贷款类型
        private double interestYear;//年利率
        private double punishInterest;//罚息
        /// <summary>
        /// StartTime and EndTime are plain strings, with no parsing or ordering check between them.
        /// </summary>
        private string startTime;//开始时间
        private string endTime;//截止日期
        private int getInterestType;//结息方式
        /// <summary>
        /// The month count is stored independently of the dates. Unlike the LoanUtil form, which
        /// derives its end date from the start date plus the months, nothing here recomputes
        /// EndTime when this changes.
        /// </summary>
        private int howLongMonth;//几月
        private int loanMethod;//放款方式
        private string loanMethodAccount;//放款账户
        private string introductionId;//推荐会员号
        /// <summary>
        /// The creation time is text as well, like every date field in this class.
        /// </summary>
        private string createTime;//登录时间
        private string createOperCode;//登录人
        /// <summary>
        /// LoanState and FiveState are bare int codes with no enum or range check; their display
        /// names live only in LoanLevelMdl.
        /// </summary>
        private int loanState;//贷款状态
        private int fiveState;//五级分类
        private string memo;//贷款摘要
        private string otherPersonalId;//联保人
        /// <summary>
        /// The last interest accrual day is held as text and is not compared with StartTime or
        /// EndTime.
        /// </summary>
        private string lastInterestDay;//最后一次计息日
        private double discharge;//本金已归还
        private double interestPayed;//利息已支付
        private double interestOutRemain;//表外息未还
        /// <summary>
        /// Charge and PreCharge are separate bases, and setting one never changes the other.
        /// </summary>
        private double charge;//计息本金
        private double preCharge;//预结息计算本金
        private double chargeForDischarge;//需要核销
        /// <summary>
        /// OutDay, GoOutNum and Id carry no inline label here; LoanLevelMdl labels the same fields
        /// as the payout date, the extension count and the number.
        /// </summary>
        private string outDay;
        private int goOutNum;
        private int id;

        /// <summary>
        /// The handling operator's code and name are a pair that is set separately, like the other
        /// code and name pairs.
        /// </summary>
        private string loanOperCode;
        private string loanOperName;
        /// <summary>
        /// The field sits beside OtherPersonalId, but the two values are set independently.
        /// </summary>
        private string otherPeronalName;

        /// <summary>
        /// 账号
        /// </summary>
        public string AccountNo {
            get { return accountNo; }
            set { accountNo = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string LoanName {
            get { return loanName; }
            set { loanName = value; }
        }


        public string PersonalId {
            get {
                return personalId;
            }
            set {
                personalId = value;
            }
        }

        public string PermissionOperCode {
            get {
                return permissionOperCode;
            }
            set {
                permissionOperCode = value;
            }
        }

        public double PermissionMoney {
            get {
                return permissionMoney;
            }
            set {
                permissionMoney = value;
            }
        }

        public string PermissionOperName {
            get {
                return permissionOperName;
            }
            set {
                permissionOperName = value;
            }
        }

        public string PermissionCancelOperCode {
            get {
                return permissionCancelOperCode;
            }
            set {
                permissionCancelOperCode = value;
            }
        }

        public string PermissionCancelOperName {
            get {
                return permissionCancelOperName;
            }
            set {
                permissionCancelOperName = value;
            }
        }

        public int LoanType {
            get {
                return loanType;
            }
            set {
                loanType = value;
            }
        }

        public double InterestYear {
            get {
                return interestYear;
            }
            set {
                interestYear = value;
            }
        }

        public double PunishInterest {
            get {
                return punishInterest;
            }
            set {
                punishInterest = value;
            }
        }

        public string StartTime {
            get {
                return startTime;
            }
            set {
                startTime = value;
            }
        }

        public string EndTime {
            get {
                return endTime;
            }
            set {
                endTime = value;
            }
        }

        /// <summary>
        /// Despite its Get prefix, this is a plain int property; LoanLevelMdl carries only the
        /// matching name string.
        /// </summary>
        public int GetInterestType {
            get {
                return getInterestType;
            }
            set {
                getInterestType = value;
            }
        }

        public int HowLongMonth {
            get {
                return howLongMonth;
            }
            set {
                howLongMonth = value;
            }
        }

        public int LoanMethod {
            get {
                return loanMethod;
            }
            set {
                loanMethod = value;
            }
        }

        public string LoanMethodAccount {
            get {
                return loanMethodAccount;
            }
            set {
                loanMethodAccount = value;
            }
        }

        public string IntroductionId {
            get {
                return introductionId;
            }
            set {
                introductionId = value;
            }
        }

        public string CreateTime {
            get {
                return createTime;
            }
            set {
                createTime = value;
            }
        }

        public string CreateOperCode {
            get {
                return createOperCode;
            }
            set {
                createOperCode = value;
            }
        }

        public int LoanState {
            get {
                return loanState;
            }
            set {
                loanState = value;
            }
        }

        public int FiveState {
            get {
                return fiveState;
            }
            set {
                fiveState = value;
            }
        }

        public string Memo {
            get {
                return memo;
            }
            set {
                memo = value;
            }
        }

        public string OtherPersonalId {
            get {
                return otherPersonalId;
            }
            set {
                otherPersonalId = value;
            }
        }

        public string LastInterestDay {
            get {
                return lastInterestDay;
            }
            set {
                lastInterestDay = value;
            }
        }

        public double Discharge {
            get {
                return discharge;
            }
            set {
                discharge = value;
            }
        }

        public double InterestPayed {
            get {
                return interestPayed;
            }
            set {
                interestPayed = value;
            }
        }

        public double InterestOutRemain {
            get {
                return interestOutRemain;
            }
            set {
                interestOutRemain = value;
            }
        }

        /// <summary>
        /// 计息本金
        /// </summary>
        public double Charge {
            get {
                return charge;
            }
            set {
                charge = value;
            }
        }

        /// <summary>
        /// 预结息计算本金
        /// </summary>
        public double PreCharge {
            get {
                return preCharge;
            }
            set {
                preCharge = value;
            }
        }

        /// <summary>
        /// 需要核销
        /// </summary>
        public double ChargeForDischarge {
            get {
                return chargeForDischarge;
            }
            set {
                chargeForDischarge = value;
            }
        }

        public string OutDay {
            get {
                return outDay;
            }
            set {
                outDay = value;
            }
        }

        public int GoOutNum {
            get {
                return goOutNum;
            }
            set {
                goOutNum = value;
            }
        }

        /// <summary>
        /// Id defaults to 0 until it is assigned.
        /// </summary>
        public int Id {
            get {
                return id;
            }
            set {
                id = value;
            }
        }


        public string LoanOperCode {
            get {
                return loanOperCode;
            }
            set {
                loanOperCode = value;
            }
        }

        public string LoanOperName {
            get {
                return loanOperName;
            }
            set {
                loanOperName = value;
            }
        }

        /// <summary>
        /// The property name matches its field exactly, so serialized or bound data uses this
        /// spelling.
        /// </summary>
        public string OtherPeronalName {
            get {
                return otherPeronalName;
            }
            set {
                otherPeronalName = value;
            }
        }
    }
}
