/*
 * Declares salary operations: reading an unsettled amount, recording a salary plan, and recording
 * a payment that takes tax and plan amounts plus several paper numbers.
 */
using com.calvelia.common.model;

namespace com.calvelia.basebusiness.contract
{
    public interface ISalaryServlet
    {
        double Get34LendNotSettled(string connCode);
        int AddSalaryPay(string connCode, double money, double taxMoney, double planMoney, string operCode, CashParam cashParam, string abstractMemo, string[] paperNos, int businessNum);
        int AddSalaryPlan(string connCode, double money, string operCode, string abstractMemo, string paperNo, int businessNum);
    }
}
