/*
 * Carries one associator's totals as a plain mutable object whose properties each pass straight
 * through to a private field, with no checks or derived values.
 */
using System.Data.SqlClient;

namespace Report.Model
{
    class TimeDepositAssociatorRemainModel
    {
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
        /// <summary>
        /// Remain and DayRemian default to zero and the strings to null when never assigned, so an
        /// unfilled object reads as zero figures with no name.
        /// </summary>
        private decimal remain;

        public decimal Remain
        {
            get { return remain; }
            set { remain = value; }
        }
        private decimal dayRemian;

        public decimal DayRemian
        {
            get { return dayRemian; }
            set { dayRemian = value; }
        }
    }
}
