/*
 * Carries the figures for one account as a plain mutable object: every public property only reads
 * or writes its own private backing field, with no validation, conversion or cross-check between
 * members, so nothing ties EndTime to StartTime or DayNumber.
 */
using System.Data.SqlClient;

namespace Report.Model
{
    class TimeDepositAccountRemainModel
    {
        /// <summary>
        /// String fields start as null, so AccountNo and the associator properties return null, not
        /// empty text, when never set.
        /// </summary>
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
        private decimal hopeInterest;

        public decimal HopeInterest
        {
            get { return hopeInterest; }
            set { hopeInterest = value; }
        }
        /// <summary>
        /// An unassigned DateTime field holds DateTime.MinValue rather than null, so an unset
        /// StartTime or EndTime looks like a real date.
        /// </summary>
        private System.DateTime startTime;

        public System.DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        private string howLongName;

        public string HowLongName
        {
            get { return howLongName; }
            set { howLongName = value; }
        }
        private System.DateTime endTime;

        public System.DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        /// <summary>
        /// Decimal fields default to zero, so an unset Discharge, HopeInterest or DayNumber reads
        /// as 0.
        /// </summary>
        private decimal discharge;

        public decimal Discharge
        {
            get { return discharge; }
            set { discharge = value; }
        }
        private decimal dayNumber;

        public decimal DayNumber
        {
            get { return dayNumber; }
            set { dayNumber = value; }
        }
    }
}
