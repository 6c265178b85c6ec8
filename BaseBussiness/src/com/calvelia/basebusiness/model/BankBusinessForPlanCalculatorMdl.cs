/*
 * Holds one bank business row for plan calculation: borrow and lend as doubles with a creation
 * time kept as a string.
 */
namespace com.calvelia.basebusiness.model
{
    public class BankBusinessForPlanCalculatorMdl
    {
        private double borrow;
        private string createTime;
        private double lend;

        public double Borrow
        {
            get { return borrow; }
            set { borrow = value; }
        }

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public double Lend
        {
            get { return lend; }
            set { lend = value; }
        }
    }
}
