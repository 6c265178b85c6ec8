/*
 * Wraps a single loan account number string in a property.
 */
namespace com.calvelia.loan.model
{
    public class LoanAccountNoMdl
    {
        private string accountNo;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }
    }
}
