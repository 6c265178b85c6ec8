// Stands in for the application server: opening share-capital and passbook accounts on a teller's
// blank certificate or passbook, the front page of an account, the account behind a card, and the
// card password.
using com.calvelia.account.model;
using com.calvelia.basebusiness.model;

namespace ServerStub.Services
{
    public partial class AssociatorServlet
    {
        /// <summary>
        /// A share-capital account (17) on the certificate; the reply's message is the account no.
        /// </summary>
        public string MakeAccount(string connCode, string code, string getOperCode, string personalId, string useOperCode, string password, bool isInitAccount)
        {
            using (AccountServlet accounts = new AccountServlet())
            {
                string accountNo = accounts.Open(17, "GJ", code, getOperCode, personalId, useOperCode, password, isInitAccount);
                return accountNo == null ? LendingBook.Result(-1, "社员或股金证不可用") : LendingBook.Result(1, accountNo);
            }
        }
    }

    public partial class AccountServlet
    {
        /// <summary>
        /// A demand account (18) on the passbook; 1, or -1 when the member or passbook is not there.
        /// </summary>
        public int MakeAccount(string connCode, string code, string getOperCode, string personalId, string useOperCode, string password)
        {
            return Open(18, "HQ", code, getOperCode, personalId, useOperCode, password, false) == null ? -1 : 1;
        }

        /// <summary>
        /// Binds the operator's blank voucher (kind = account type, state 26) to the member and
        /// opens the account on it (account no = prefix + Id); the password arrives DES-encrypted.
        /// Null when the member or the voucher is not there.
        /// </summary>
        internal string Open(int type, string prefix, string code, string getOperCode, string personalId, string useOperCode, string password, bool isInitAccount)
        {
            return InTransaction(() =>
            {
                if (System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM associator WHERE personal_id = ?p AND isValid = 1", "?p", personalId)) == 0)
                    return null;
                if (Execute("UPDATE voucher SET state = 27, use_time = NOW(), use_personal_id = ?p, use_oper_code = ?u, use_password = ?w "
                    + "WHERE code = ?c AND kind = ?k AND state = 26 AND get_oper_code = ?g",
                    "?p", personalId, "?u", useOperCode, "?w", password, "?c", code, "?k", type, "?g", getOperCode) == 0)
                    return null;
                Execute("INSERT INTO account_base (personal_id, card_no, type, is_init_account, create_time, create_oper_code) VALUES (?p, ?c, ?t, ?i, NOW(), ?u)",
                    "?p", personalId, "?c", code, "?t", type, "?i", isInitAccount, "?u", useOperCode);
                long id = LastInsertId();
                string accountNo = prefix + id.ToString().PadLeft(8, '0');
                Execute("UPDATE account_base SET account_no = ?a WHERE Id = ?id", "?a", accountNo, "?id", id);
                return accountNo;
            });
        }

        public string GetNameByPersonalId(string connCode, string personalId)
        {
            return Scalar("SELECT name FROM associator WHERE personal_id = ?p AND isValid = 1", "?p", personalId) as string;
        }

        /// <summary>
        /// The open account whose current card is this one.
        /// </summary>
        public AccountMdl GetAccountMdlByCardNo(string connCode, string cardNo)
        {
            return Row<AccountMdl>("SELECT Id AS iId, account_no, card_no, DATE_FORMAT(create_time, '%Y-%m-%d %H:%i:%s') AS create_time, personal_id, type "
                + "FROM account WHERE card_no = ?c ORDER BY Id DESC LIMIT 1", "?c", cardNo);
        }
    }

    [Service("AccountForPage")]
    public partial class AccountForPageServlet : Servlet
    {
        /// <summary>
        /// Front-page data of the account of this kind on the card, with its holder.
        /// </summary>
        public AccounForPageMdl GetAccountForPage(string connCode, string cardNo, int kind)
        {
            return Row<AccounForPageMdl>("SELECT a.personal_id, a.name, ab.account_no, DATE_FORMAT(ab.create_time, '%Y-%m-%d %H:%i:%s') AS create_time, "
                + "ab.is_init_account, a.code AS associator_code FROM account ab JOIN associator a ON a.personal_id = ab.personal_id "
                + "WHERE ab.card_no = ?c AND ab.type = ?k ORDER BY ab.Id DESC LIMIT 1", "?c", cardNo, "?k", kind);
        }
    }

    public partial class VoucherServlet
    {
        /// <summary>
        /// New password (DES text) of a card in use; -1 when no such card.
        /// </summary>
        public int UpdatePasswordByCardNo(string connCode, string cardNo, string password, string operCode)
        {
            int n = Execute("UPDATE voucher SET use_password = ?w WHERE code = ?c AND state = 27", "?w", password, "?c", cardNo);
            return n > 0 ? n : -1;
        }
    }
}
