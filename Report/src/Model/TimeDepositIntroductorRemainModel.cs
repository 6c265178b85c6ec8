/*
 * Holds one introducer's balance line: code, name, personal id, the balance and a daily-average
 * figure. It is internal by default and carries no logic, so DayNumber is only whatever the caller
 * stored.
 */
namespace Report.Model
{
    class TimeDepositIntroductorRemainModel
    {
        private string introductorCode;
        /// <summary>
        /// 介绍人编码
        /// </summary>
        public string IntroductorCode
        {
            get { return introductorCode; }
            set { introductorCode = value; }
        }
        private string introductorName;
        /// <summary>
        /// 介绍人名称
        /// </summary>
        public string IntroductorName
        {
            get { return introductorName; }
            set { introductorName = value; }
        }
        private decimal remain;
        /// <summary>
        /// 余额
        /// </summary>
        public decimal Remain
        {
            get { return remain; }
            set { remain = value; }
        }
        /// <summary>
        /// dayNumber defaults to 0, so a row never given an average reads 0 rather than missing.
        /// </summary>
        private decimal dayNumber;
        /// <summary>
        /// 日均
        /// </summary>
        public decimal DayNumber
        {
            get { return dayNumber; }
            set { dayNumber = value; }
        }
        private string personalId;

        /// <summary>
        /// PersonalId has no format check; null or empty values are stored as given.
        /// </summary>
        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }
    }
}
