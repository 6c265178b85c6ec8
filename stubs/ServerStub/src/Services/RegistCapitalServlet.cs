// Stands in for the application server: the registered (paid-in) capital lines of the
// RegistCapital forms.
using System.Collections.Generic;
using com.calvelia.basebusiness.model;

namespace ServerStub.Services
{
    [Service("RegistCapital")]
    public partial class RegistCapitalServlet : Servlet
    {
        /// <summary>
        /// 实收资本 (first subject 2) ledger lines, newest first.
        /// </summary>
        public List<JournalAccountMdl> QueryRegistCapital(string connCode)
        {
            return Rows<JournalAccountMdl>("SELECT j.name, j.abstract AS abstract_memo, j.second_subject_id, s.name AS second_subject_name, "
                + "j.borrow, j.lend, j.create_time, j.create_oper_code, j.is_printed, j.memo, j.extend, f.name AS first_subject_name "
                + "FROM journal_account j JOIN second_subject s ON s.Id = j.second_subject_id JOIN first_subject f ON f.Id = s.first_subject_id "
                + "WHERE s.first_subject_id = ?f ORDER BY j.create_time DESC, j.Id DESC",
                "?f", 2);
        }
    }
}
