// Stands in for the application server: the member behind a card (swipe and password) or an ID
// number and password, with his account of the asked kind; the member alone; an account's holder.
using com.calvelia.core.model;

namespace ServerStub.Services
{
    [Service("SimpleEmployee")]
    public partial class SimpleEmployeeServlet : Servlet
    {
        // for a demand account (18) IsInitAccount tells whether its interest is settled (is_clear)
        private const string Member = "SELECT a.personal_id, a.name, s.name AS sex_name, a.is_initiator, a.address, ab.card_no, a.introducer_code, "
            + "ab.account_no, ab.create_time, ab.create_oper_code, IF(ab.type = 18, ab.is_clear, ab.is_init_account) AS is_init_account, a.code AS associator_code ";

        /// <summary>
        /// The card's holder and account of kind 17/18/91, when the password (DES text) matches;
        /// null otherwise. A frozen account is not found.
        /// </summary>
        public SimpleEmployeeMdl GetSimpleEmployee(string connCode, string cardNo, string password, int kind)
        {
            return Row<SimpleEmployeeMdl>(Member + "FROM voucher v JOIN account ab ON ab.card_no = v.code AND ab.type = ?k AND ab.is_block = 0 "
                + "JOIN associator a ON a.personal_id = ab.personal_id LEFT JOIN const_info s ON s.Id = a.sex_code "
                + "WHERE v.code = ?c AND v.use_password = ?p ORDER BY ab.Id DESC LIMIT 1", "?k", kind, "?c", cardNo, "?p", password);
        }

        /// <summary>
        /// Same, also requiring the ID number; an empty card number means this member's account of
        /// the kind, checked against the password of its card.
        /// </summary>
        public SimpleEmployeeMdl GetSimpleEmployeeByPersonalId(string connCode, string cardNo, string personalId, string password, int kind)
        {
            return Row<SimpleEmployeeMdl>(Member + "FROM account ab JOIN voucher v ON v.code = ab.card_no "
                + "JOIN associator a ON a.personal_id = ab.personal_id LEFT JOIN const_info s ON s.Id = a.sex_code "
                + "WHERE ab.personal_id = ?id AND ab.type = ?k AND ab.is_block = 0 AND v.use_password = ?p AND (?c = '' OR v.code = ?c) ORDER BY ab.Id DESC LIMIT 1",
                "?id", personalId, "?k", kind, "?p", password, "?c", cardNo ?? "");
        }

        /// <summary>
        /// A valid member by ID number, without any account.
        /// </summary>
        public SimpleEmployeeMdl GetSimpleEmployeeByPersonalIdOnly(string connCode, string personalId)
        {
            return Row<SimpleEmployeeMdl>("SELECT a.personal_id, a.name, s.name AS sex_name, a.is_initiator, a.address, a.introducer_code, a.code AS associator_code "
                + "FROM associator a LEFT JOIN const_info s ON s.Id = a.sex_code WHERE a.personal_id = ?p AND a.isValid = 1", "?p", personalId);
        }

        /// <summary>
        /// The holder of an account and the operator who opened it.
        /// </summary>
        public SimpleEmployee1Mdl GetSimpleEmployeeBYAccountNo(string connCode, string accountNo)
        {
            return Row<SimpleEmployee1Mdl>("SELECT a.personal_id, a.name, s.name AS sex_name, a.is_initiator, a.address, ab.card_no, a.introducer_code, "
                + "ab.account_no, ab.create_time, ab.create_oper_code, ab.is_init_account, e.name AS create_oper_name "
                + "FROM account_base ab JOIN associator a ON a.personal_id = ab.personal_id LEFT JOIN const_info s ON s.Id = a.sex_code "
                + "LEFT JOIN employee e ON e.code = ab.create_oper_code WHERE ab.account_no = ?a ORDER BY ab.Id DESC LIMIT 1", "?a", accountNo);
        }
    }
}
