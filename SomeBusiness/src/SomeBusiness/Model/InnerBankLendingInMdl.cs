/*
 * Holds one lending record as properties over private backing fields. The start and end times are
 * stored as strings in private fields marked for Json.NET, so a serializer can read and write them
 * even though they are private. The public StartTime and EndTime are read-only and parse that text
 * on each read.
 */
using System;

namespace SomeBusiness.Model
{
    public class InnerBankLendingInMdl
    {
        public InnerBankLendingInMdl()
        {
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        public string LoanToCode
        {
            get { return loanToCode; }
            set { loanToCode = value; }
        }

        public string LoanToName
        {
            get { return loanToName; }
            set { loanToName = value; }
        }

        public double InterestDay
        {
            get { return interestDay; }
            set { interestDay = value; }
        }

        public double PunishInterestDay
        {
            get { return punishInterestDay; }
            set { punishInterestDay = value; }
        }

        /// <summary>
        /// The text is parsed on every read: null gives DateTime.MinValue, and text that is not a
        /// date throws FormatException, so this getter can fail long after the object was filled.
        /// </summary>
        public DateTime StartTime
        {
            get { return Convert.ToDateTime(startTime); }
        }

        /// <summary>
        /// Uses the same conversion as StartTime, applied to endTime.
        /// </summary>
        public DateTime EndTime
        {
            get { return Convert.ToDateTime(endTime); }
        }

        public int TotalDays
        {
            get { return totalDays; }
            set { totalDays = value; }
        }

        public int LoanState
        {
            get { return loanState; }
            set { loanState = value; }
        }

        public string LoanStateName
        {
            get { return loanStateName; }
            set { loanStateName = value; }
        }

        public double Discharge
        {
            get { return discharge; }
            set { discharge = value; }
        }

        public double Charge
        {
            get { return charge; }
            set { charge = value; }
        }

        public double ChargeForDischarge
        {
            get { return chargeForDischarge; }
            set { chargeForDischarge = value; }
        }

        private int id;
        private string accountNo;
        private string loanToCode;
        private string loanToName;
        private double interestDay;
        private double punishInterestDay;
        /// <summary>
        /// Without this attribute Json.NET skips private fields, so the times would stay null and
        /// both getters would return DateTime.MinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private string startTime;
        [Newtonsoft.Json.JsonProperty]
        private string endTime;
        private int totalDays;
        private int loanState;
        private string loanStateName;
        private double discharge;
        private double charge;
        private double chargeForDischarge;
    }
}
