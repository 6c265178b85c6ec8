// Stands in for the application server: demand deposits (table 41).
using System.Collections.Generic;
using com.calvelia.deposit.model;

namespace ServerStub.Services
{
    [Service("Deposit41")]
    public partial class Deposit41Servlet : Servlet
    {
        /// <summary>
        /// All demand deposit movements, oldest first, with the operator's name.
        /// </summary>
        public List<Deposit41Model> QueryAll41(string connCode)
        {
            return Rows<Deposit41Model>("SELECT d.Id AS RecordId, d.business_id, d.account_no, d.abstract AS abstract_memo, d.in_money, d.out_money, "
                + "d.introduction_id, d.create_time, d.create_oper_code, d.isPrint, d.business_no, e.name AS oper_name "
                + "FROM `41` d LEFT JOIN employee e ON e.code = d.create_oper_code ORDER BY d.create_time, d.Id");
        }
    }
}
