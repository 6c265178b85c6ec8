// Stands in for the application server: the blank certificates a teller holds.
using System.Collections.Generic;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    public partial class AssociatorServlet
    {
        public List<BindComboMdl> QueryBandVoucherCode(string connCode, string getOperCode)
        {
            return Rows<BindComboMdl>("SELECT code AS text, code AS value FROM voucher WHERE kind = 17 AND state = 26 AND get_oper_code = ?o ORDER BY code", "?o", getOperCode);
        }
    }
}
