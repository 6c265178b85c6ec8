/*
 * Declares remittance operations: an outgoing entry keyed by personalId with cash details, an
 * incoming entry keyed by card number with interest, and a query for the outgoing remainder.
 */
using com.calvelia.common.model;

namespace com.calvelia.conveniencebusiness.contract
{
    public interface IRemittanceServlet
    {
        int AddOut(string connCode,string abstractMemo, string operCode, double money, string personalId, CashParam cashParam, string paperNo, int businessNum);
        int AddIn(string connCode,string abstractMemo, double interest, string operCode, string cardNo, int secondSubjectId, string paperNo, int businessNum);

        double GetRemittanceOutRemain(string connCode);
    }
}
