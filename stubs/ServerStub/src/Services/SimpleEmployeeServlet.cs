// Stands in for the application server: a member found by card and password or by ID number.
using com.calvelia.core.model;

namespace ServerStub.Services
{
    [Service("SimpleEmployee")]
    public partial class SimpleEmployeeServlet : Servlet
    {
        private const string Select = "SELECT a.personal_id, a.name, c.name AS sex_name, a.is_initiator, a.address, b.card_no, a.introducer_code, "
            + "b.account_no, b.create_time, b.create_oper_code, b.is_init_account, a.code AS associator_code FROM associator a ";

        /// <summary>
        /// Card login: the used card of the given kind with that password, its member and account.
        /// </summary>
        public SimpleEmployeeMdl GetSimpleEmployee(string connCode, string cardNo, string password, int kind)
        {
            return Row<SimpleEmployeeMdl>(Select + "JOIN account b ON b.personal_id = a.personal_id AND b.type = ?k AND b.card_no = ?c "
                + "JOIN voucher v ON v.code = b.card_no AND v.kind = ?k AND v.state = 27 AND v.use_password = ?p "
                + "LEFT JOIN const_info c ON c.Id = a.sex_code WHERE a.isValid = 1", "?k", kind, "?c", cardNo, "?p", password);
        }

        /// <summary>
        /// Member by ID number, without password (guarantors).
        /// </summary>
        public SimpleEmployeeMdl GetSimpleEmployeeByPersonalIdOnly(string connCode, string personalId)
        {
            return Row<SimpleEmployeeMdl>("SELECT a.personal_id, a.name, c.name AS sex_name, a.is_initiator, a.address, a.introducer_code, a.code AS associator_code "
                + "FROM associator a LEFT JOIN const_info c ON c.Id = a.sex_code WHERE a.personal_id = ?p AND a.isValid = 1", "?p", personalId);
        }
    }
}
