/*
 * Carries one row of data keyed by an introductor code and name, with a remain amount, a day
 * number and a personal id. The class has no access modifier, so it is internal to its assembly.
 * Every property passes straight through to its field.
 */
namespace Report.Model
{
    class DemandDepositIntroductorRemainModel
    {
        private string introductorCode;

        public string IntroductorCode
        {
            get { return introductorCode; }
            set { introductorCode = value; }
        }

        private string introductorName;

        public string IntroductorName
        {
            get { return introductorName; }
            set { introductorName = value; }
        }

        private decimal remain;

        public decimal Remain
        {
            get { return remain; }
            set { remain = value; }
        }

        /// <summary>
        /// Declared decimal rather than int, so it can hold fractional values.
        /// </summary>
        private decimal dayNumber;

        public decimal DayNumber
        {
            get { return dayNumber; }
            set { dayNumber = value; }
        }

        private string personalId;

        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }
    }
}
