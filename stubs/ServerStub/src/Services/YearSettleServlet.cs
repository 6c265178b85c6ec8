// Stands in for the application server: the profit snapshot, i.e. the debit and credit totals of
// this year's journal lines on each profit-and-loss second subject.
using System.Collections.Generic;
using com.calvelia.yearsettle.model;

namespace ServerStub.Services
{
    [Service("YearSettle")]
    public partial class YearSettleServlet : Servlet
    {
        public List<IncomPhotoMdl> QueryIncomPhoto(string connCode)
        {
            return Rows<IncomPhotoMdl>("SELECT j.second_subject_id, SUM(j.borrow) AS borrow, SUM(j.lend) AS lend FROM journal_account j "
                + "JOIN first_subject f ON f.Id = j.first_subject_id WHERE f.subject_type_id = 34 AND YEAR(j.create_time) = YEAR(NOW()) "
                + "GROUP BY j.second_subject_id ORDER BY j.second_subject_id");
        }
    }
}
