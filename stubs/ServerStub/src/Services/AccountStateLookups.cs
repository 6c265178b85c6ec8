// Stands in for the application server: a member's name by ID number, and the blank
// time-deposit slips an operator holds.
using System.Collections.Generic;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    public partial class AccountServlet : Servlet
    {
        public string GetNameByPersonalId(string connCode, string personalId)
        {
            return (string)Scalar("SELECT name FROM associator WHERE personal_id = ?p ORDER BY isValid DESC LIMIT 1", "?p", personalId);
        }

        public List<BindComboMdl> Deposit42QueryBandVoucherCode(string connCode, string operCode)
        {
            return Rows<BindComboMdl>("SELECT code AS text, code AS value FROM voucher WHERE kind = 91 AND state = 26 AND get_oper_code = ?o ORDER BY code", "?o", operCode);
        }
    }
}
