/*
 * Mutable record of a bank account under a second subject: card number, remaining money as a
 * double, second subject id and name, and settle state as a string. DaySettleBankMdl has the same
 * five fields plus a constructor.
 */
namespace com.calvelia.basebusiness.model
{
    public class BankAccountMdl
    {
        private string cardNo;
        private double remainMoney;
        private int secondSubjectId;
        private string secondSubjectName;
        private string settleState;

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
