/*
 * Declares tax operations: reading the unsettled amount for one second subject, and recording a
 * tax plan or payment across an array of second-subject ids.
 */
using com.calvelia.common.model;

namespace com.calvelia.basebusiness.contract
{
    public interface ITaxServlet
    {
        double GetTaxLendNotSettled(string connCode, int secondSubjectId);
        int AddTaxPay(string connCode, double money, string operCode, int[] secondSubjectIds, CashParam cashParam, string abstractMemo, string paperNo, int businessNum);
        int AddTaxPlan(string connCode, double money, string operCode, int[] secondSubjectIds, string abstractMemo, string paperNo, int businessNum);
    }
}
