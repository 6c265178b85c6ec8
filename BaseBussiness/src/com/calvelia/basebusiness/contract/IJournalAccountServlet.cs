/*
 * Service contract for journal account entries. One call adds an entry with subject, amount,
 * operator and business data. The others sum borrow or lend by operator, by second subject, or by
 * second subject plus extend, or list entries by first subject ids or time range.
 */
using System.Collections.Generic;
using com.calvelia.basebusiness.model;

namespace com.calvelia.basebusiness.contract
{
    public interface IJournalAccountServlet
    {
        int AddJournalAccount(string connCode, string name, string abstractMemo, int secondSubjectId, string secondSubjectName, double borrow, double lend, string createOperCode, string extend, int firstSubjectId, string firstSubjectName, int businessId);

        double GetBorrowSumByOperCode(string connCode, string operCode);

        double GetBorrowSumBySecondSubjectId(string connCode, int secondSubjectId);

        double GetBorrowSumBySecondSubjectIdAndExtend(string connCode, int secondSubjectId, string extend);

        double GetLendSumByOperCode(string connCode, string operCode);

        double GetLendSumBySecondSubjectId(string connCode, int secondSubjectId);

        double GetLendSumBySecondSubjectIdAndExtend(string connCode, int secondSubjectId, string extend);

        List<JournalAccountMdl> QueryByBorrowAndFirstSubjectIds(string connCode, int[] firstSubjectIds);

        List<JournalAccountMdl> QueryByFirstSubjectIds(string connCode, int[] firstSubjectIds);

        /// <summary>
        /// Start and end times are passed as strings; their format is up to the implementation.
        /// </summary>
        List<JournalAccountMdl> QueryForAllBettewn(string connCode, string startTime, string endTime);
    }
}
