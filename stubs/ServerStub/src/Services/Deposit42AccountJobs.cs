// Stands in for the application server: the blank time-deposit slips an operator holds, on the Account service.
using System.Collections.Generic;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    public partial class AccountServlet : Servlet
    {
        /// <summary>
        /// Blank time-deposit slips (kind 91) the operator has drawn (state 26), for a combo.
        /// </summary>
        public List<BindComboMdl> Deposit42QueryBandVoucherCode(string connCode, string getOperCode)
        {
            return Rows<BindComboMdl>("SELECT code AS text, code AS value FROM voucher WHERE kind = 91 AND state = 26 AND get_oper_code = ?o ORDER BY code",
                "?o", getOperCode);
        }
    }
}
