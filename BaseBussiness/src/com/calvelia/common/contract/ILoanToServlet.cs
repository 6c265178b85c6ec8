/*
 * Contract for loan-use methods: add one by name, list them for combo binding or for display, and
 * stop one by id.
 */
using System.Collections.Generic;
using com.calvelia.core.model;
using com.calvelia.common.model;

namespace com.calvelia.common.contract
{
    public interface ILoanToServlet
    {
        int AddLoanTo(string connCode, string name);

        List<BindComboMdl> QueryLoanTo(string connCode);

        List<LoanUseMethodMdl> QueryLoanUseForDisplay(string connCode);

        int StopLoanMethod(string connCode, int Id);

    }
}
