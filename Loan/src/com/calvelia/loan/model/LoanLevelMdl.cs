/*
 * Plain data holder for one loan's grading record: its account, period, state and five-level
 * classification codes, repayment amounts, and display names for those codes. Each property reads
 * and writes its backing field directly, with no validation or conversion. As a result, dates stay
 * as strings, and the name fields are never derived from the numeric codes here. All thirteen
 * fields other than the three name strings also exist in LoanMdl. Unlike LoanMdl, this class is
 * not marked Serializable.
 */
namespace com.calvelia.loan.model {
    /// <summary>
    /// 贷款分级管理
    /// </summary>
    public class LoanLevelMdl {
        private string accountNo;//账号
        /// <summary>
        /// Held as text, and no date format is enforced here, so code that compares or sorts these
        /// values must agree on one format.
        /// </summary>
        private string startTime;//开始日期
        private string endTime;//截止日期
        /// <summary>
        /// Numeric code paired with LoanStateName; setting one leaves the other unchanged, so
        /// callers must keep the pair consistent.
        /// </summary>
        private int loanState;//贷款状态
        /// <summary>
        /// Paired with FiveName in the same way: the code and its name are set separately and can
        /// drift apart.
        /// </summary>
        private int fiveState;//五级分类
        private string memo;//贷款摘要
        /// <summary>
        /// Amounts are double, so long sums of payments can pick up binary rounding error, whereas
        /// the LoanUtil form computes in decimal.
        /// </summary>
        private double discharge;//本金已归还
        private double interestPayed;//利息已支付
        private double interestOutRemain;//表外息未还
        private double chargeForDischarge;//需要核销
        /// <summary>
        /// Stored as a string like the other date fields.
        /// </summary>
        private string outDay;//出账日期
        /// <summary>
        /// Numeric fields default to 0 and string fields to null until they are set.
        /// </summary>
        private int goOutNum;//展期次数
        private int id;//编号
        private string fiveName;//五级分类名称
        private string loanStateName;//贷款状态名称
        /// <summary>
        /// Only a name is held for the interest settlement method; the numeric GetInterestType code
        /// exists in LoanMdl but not here.
        /// </summary>
        private string getInterestTypeName;//结息方式名称

        /// <summary>
        /// 账号
        /// </summary>
        public string AccountNo {
            get { return accountNo; }
            set { accountNo = value; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartTime {
            get {
                return startTime;
            }
            set {
                startTime = value;
            }
        }

        /// <summary>
        /// 截止日期
        /// </summary>
        public string EndTime {
            get {
                return endTime;
            }
            set {
                endTime = value;
            }
        }

        /// <summary>
        /// 贷款状态
        /// </summary>
        public int LoanState {
            get {
                return loanState;
            }
            set {
                loanState = value;
            }
        }

        /// <summary>
        /// 五级分类
        /// </summary>
        public int FiveState {
            get {
                return fiveState;
            }
            set {
                fiveState = value;
            }
        }

        /// <summary>
        /// 贷款摘要
        /// </summary>
        public string Memo {
            get {
                return memo;
            }
            set {
                memo = value;
            }
        }

        /// <summary>
        /// 本金已归还
        /// </summary>
        public double Discharge {
            get {
                return discharge;
            }
            set {
                discharge = value;
            }
        }

        /// <summary>
        /// 利息已支付
        /// </summary>
        public double InterestPayed {
            get {
                return interestPayed;
            }
            set {
                interestPayed = value;
            }
        }

        /// <summary>
        /// 表外息未还
        /// </summary>
        public double InterestOutRemain {
            get {
                return interestOutRemain;
            }
            set {
                interestOutRemain = value;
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

        /// <summary>
        /// 出账日期
        /// </summary>
        public string OutDay {
            get {
                return outDay;
            }
            set {
                outDay = value;
            }
        }

        /// <summary>
        /// 展期次数
        /// </summary>
        public int GoOutNum {
            get {
                return goOutNum;
            }
            set {
                goOutNum = value;
            }
        }

        /// <summary>
        /// 编号
        /// </summary>
        public int Id {
            // Id defaults to 0, so a record whose id was never set reads the same as one with id
            // 0.
            get {
                return id;
            }
            set {
                id = value;
            }
        }

        /// <summary>
        /// 五级分类名称
        /// </summary>
        public string FiveName {
            get {
                return fiveName;
            }
            set {
                fiveName = value;
            }
        }

        /// <summary>
        /// 贷款状态名称
        /// </summary>
        public string LoanStateName {
            get {
                return loanStateName;
            }
            set {
                loanStateName = value;
            }
        }

        /// <summary>
        /// 结息方式名称
        /// </summary>
        public string GetInterestTypeName {
            // Despite its Get prefix, this is an ordinary settable property and not a method.
            get {
                return getInterestTypeName;
            }
            set {
                getInterestTypeName = value;
            }
        }
    }
}
