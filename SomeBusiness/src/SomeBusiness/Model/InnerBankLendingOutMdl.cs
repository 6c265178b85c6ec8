/*
 * Holds one lending-out record as a plain data object. Most values are stored in private fields
 * behind ordinary get/set properties with no checks. The start and end times are the exception:
 * Json.NET fills them as strings through private fields, and they are exposed as read-only
 * DateTime values parsed on every read.
 */
using System;

namespace SomeBusiness.Model
{
    public class InnerBankLendingOutMdl
    {
        private int id;
        /// <summary>
        /// 编号
        /// </summary>
        public int Id
        {
            set { this.id = value; }
            get { return this.id; }
        }

        private string accountNo;
        /// <summary>
        /// 账号
        /// </summary>
        public string AccountNo
        {
            set { this.accountNo = value; }
            get { return this.accountNo; }
        }

        private string loanToCode;
        /// <summary>
        /// 借出方
        /// </summary>
        public string LoanToCode
        {
            set { this.loanToCode = value; }
            get { return this.loanToCode; }
        }

        private string loanToName;


        public string LoanToName
        {
            set { this.loanToName = value; }
            get { return this.loanToName; }
        }
        
        private double interestDay;
        public double InterestDay
        {
            set { this.interestDay = value; }
            get { return this.interestDay; }
        }

        private double punishInterestDay;
        public double PunishInterestDay
        {
            set { this.punishInterestDay = value; }
            get { return this.punishInterestDay; }
        }

        /// <summary>
        /// Json.NET reads and writes this private string directly because StartTime has no setter,
        /// so JSON is the only way shown here to set the value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string startTime;
        public DateTime StartTime
        {
            // Convert.ToDateTime parses using the current culture. A null field gives
            // DateTime.MinValue, while a string it cannot parse throws FormatException on every
            // read.
            get { return Convert.ToDateTime(this.startTime); }
        }

        [Newtonsoft.Json.JsonProperty]
        private string endTime;
        public DateTime EndTime
        {
            // Parsed the same way as StartTime, so the same null and FormatException cases apply.
            get { return Convert.ToDateTime(this.endTime); }
        }

        private int totalDays;
        /// <summary>
        /// Set on its own; nothing in this class computes it from StartTime and EndTime.
        /// </summary>
        public int TotalDays
        {
            set { this.totalDays = value; }
            get { return this.totalDays; }
        }
        private int loanState;
        /// <summary>
        /// Kept apart from LoanStateName, and this class does not keep the two in step.
        /// </summary>
        public int LoanState
        {
            set { this.loanState = value; }
            get { return this.loanState; }
        }
        private string loanStateName;
        public string LoanStateName
        {
            set { this.loanStateName = value; }
            get { return this.loanStateName; }
        }

        private double discharge;
        public double Discharge
        {
            set { this.discharge = value; }
            get { return this.discharge; }
        }

        private double charge;
        /// <summary>
        /// 手续费
        /// </summary>
        public double Charge
        {
            set { this.charge = value; }
            get { return this.charge; }
        }
        
        private double chargeForDischarge;
        public double ChargeForDischarge
        {
            set { this.chargeForDischarge = value; }
            get { return this.chargeForDischarge; }
        }
    }
}
