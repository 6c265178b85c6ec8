// Stands in for the application server: time deposits (table 42).
using System.Collections.Generic;
using com.calvelia.deposit.model;

namespace ServerStub.Services
{
    [Service("Deposit42")]
    public partial class Deposit42Servlet : Servlet
    {
        /// <summary>
        /// All time deposit rows, oldest first.
        /// </summary>
        public List<Deposit42Model> QueryAll42(string connCode)
        {
            return Rows<Deposit42Model>("SELECT Id, business_id, account_no, abstract AS abstract_memo, in_money, out_money, introduction_id, "
                + "create_time, create_oper_code, start_time, complete_time, isComplete, interest, how_long_name, total_days, should_interest, "
                + "isContinueAllowed, isContinue, isHasOne, isPrint, event_id, business_no, isInterest "
                + "FROM `42` ORDER BY create_time, Id");
        }
    }
}
