/*
 * Carries a bank account's day-settlement figures: card number, second subject, remaining money
 * and settle state. It has the same five fields as BankAccountMdl but is filled through a
 * constructor.
 */
namespace BaseBussiness.Model
{
    public class DaySettleBankMdl
    {
        private string cardNo;
        private double remainMoney;
        private int secondSubjectId;
        private string secondSubjectName;
        private string settleState;

        /// <summary>
        /// Sets four of the five fields; SecondSubjectId stays 0 until it is assigned through its
        /// setter.
        /// </summary>
        public DaySettleBankMdl(string cardNo, string secondSubjectName, double remainMoney, string settleState)
        {
            this.cardNo = cardNo;
            this.secondSubjectName = secondSubjectName;
            this.remainMoney = remainMoney;
            this.settleState = settleState;
        }

        public string CardNo
        {
            get { return cardNo; }
            set { cardNo = value; }
        }

        public double RemainMoney
        {
            get { return remainMoney; }
            set { remainMoney = value; }
        }

        public int SecondSubjectId
        {
            get { return secondSubjectId; }
            set { secondSubjectId = value; }
        }

        public string SecondSubjectName
        {
            get { return secondSubjectName; }
            set { secondSubjectName = value; }
        }

        public string SettleState
        {
            get { return settleState; }
            set { settleState = value; }
        }
    }
}
