// Stands in for the application server: account look-ups the Deposit forms make on the Account service.
using System.Collections.Generic;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    [Service("Account")]
    public partial class AccountServlet : Servlet
    {
        /// <summary>
        /// Blank passbooks (kind 18) the operator has drawn (state 26), for a combo.
        /// </summary>
        public List<BindComboMdl> DepositQueryBandVoucherCode(string connCode, string getOperCode)
        {
            return Rows<BindComboMdl>("SELECT code AS text, code AS value FROM voucher WHERE kind = 18 AND state = 26 AND get_oper_code = ?o ORDER BY code",
                "?o", getOperCode);
        }
    }
}
