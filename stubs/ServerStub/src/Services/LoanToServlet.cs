// Stands in for the application server: loan purposes (table loan_to).
using System.Collections.Generic;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    [Service("LoanTo")]
    public partial class LoanToServlet : Servlet
    {
        public List<BindComboMdl> QueryLoanTo(string connCode)
        {
            return Rows<BindComboMdl>("SELECT name AS text, Id AS value FROM loan_to WHERE isValid = 1 ORDER BY Id");
        }
    }
}
