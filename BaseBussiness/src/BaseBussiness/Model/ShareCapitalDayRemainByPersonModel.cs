/*
 * Carries the decimals DayRemain and Pay, a string person id and name, and an IsDeposit flag as
 * plain properties over backing fields. Nothing is validated or derived, so callers fill every
 * field.
 */
namespace BaseBussiness.Model
{
    public class ShareCapitalDayRemainByPersonModel
    {
        private decimal dayRemain;

        public decimal DayRemain
        {
            get { return dayRemain; }
            set { dayRemain = value; }
        }
        private string usePersonalId;

        public string UsePersonalId
        {
            get { return usePersonalId; }
            set { usePersonalId = value; }
        }
        private string personName;

        public string PersonName
        {
            get { return personName; }
            set { personName = value; }
        }
        private decimal pay;

        public decimal Pay
        {
            get { return pay; }
            set { pay = value; }
        }
        /// <summary>
        /// Stays false, like the decimals stay 0, until a caller sets it.
        /// </summary>
        private bool isDeposit;

        public bool IsDeposit
        {
            get { return isDeposit; }
            set { isDeposit = value; }
        }
    }
}
