// Stands in for the application server: the account look-up loan pay-out and repayment make to
// print the passbook of the loan's bound account.
namespace ServerStub.Services
{
    public partial class AccountServlet : Servlet
    {
        /// <summary>
        /// The card (passbook) currently issued for the account.
        /// </summary>
        public string GetCurrentCardNoByAccountNo(string connCode, string accountNo, int type)
        {
            return (string)Scalar("SELECT card_no FROM account WHERE account_no = ?a AND type = ?t", "?a", accountNo, "?t", type);
        }
    }
}
