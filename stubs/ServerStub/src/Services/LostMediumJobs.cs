// Stands in for the application server: a lost passbook or share certificate — the account moves
// to a blank one the operator holds, and all its lines are printed anew on it.
namespace ServerStub.Services
{
    public partial class Deposit41Servlet : Servlet
    {
        public int LoseDeposit(string connCode, string code, string getOperCode, string personalId, string useOperCode, string password, string accountNo)
        {
            using (AccountServlet account = new AccountServlet())
                return account.Recard(accountNo, 18, personalId, null, code, getOperCode, useOperCode, password, "41");
        }
    }

    public partial class ShareCapitalServlet : Servlet
    {
        public int LoseShareCapital(string connCode, string code, string operCode, string personalId, string useOperCode, string password, string accountNo)
        {
            using (AccountServlet account = new AccountServlet())
                return account.Recard(accountNo, 17, personalId, null, code, operCode, useOperCode, password, "share_capital");
        }
    }
}
