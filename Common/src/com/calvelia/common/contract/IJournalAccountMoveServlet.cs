/*
 * Contract for recording a journal account move in one call. The call takes arrays of
 * second-subject ids, borrow amounts and lend amounts, together with a memo, operator, rush flag,
 * cash parameters, business number and paper number.
 */
using com.calvelia.common.model;
using com.calvelia.core.model;

namespace com.calvelia.common.contract
{
    [Core.Framework.ServletDescriptor(name = "JournalAccountMove")]
    public interface IJournalAccountMoveServlet
    {
        [Core.Framework.MethodDescriptor(Name = "InsertJournalAccountMove")]
        int InsertJournalAccountMove(string connCode, int[] secondSubjectIds, string abstractMem, double[] borrows,
            double[] lends, string operCode, bool isRush, CashParam cashParam, int businessNum, string paperNo);

    }
}
