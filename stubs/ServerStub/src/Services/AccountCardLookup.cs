// Stands in for the application server: the valid account on a card, passbook or slip.
using com.calvelia.account.model;

namespace ServerStub.Services
{
    public partial class AccountServlet : Servlet
    {
        public AccountMdl GetAccountMdlByCardNo(string connCode, string cardNo)
        {
            return Row<AccountMdl>("SELECT Id AS iId, account_no, card_no, DATE_FORMAT(create_time, '%Y-%m-%d %H:%i:%s') AS create_time, personal_id, type "
                + "FROM account WHERE card_no = ?c ORDER BY Id DESC LIMIT 1", "?c", cardNo);
        }
    }
}
