// Stands in for the application server: the member (associator) lists of the Associator forms.
using System.Collections.Generic;
using com.calvelia.associator.model;

namespace ServerStub.Services
{
    [Service("Associator")]
    public partial class AssociatorServlet : Servlet
    {
        /// <summary>
        /// All members still in the co-op, for the list screen.
        /// </summary>
        public List<AssociatorMdl> QueryAssociatorPre(string connCode)
        {
            return Rows<AssociatorMdl>("SELECT a.personal_id, a.code, a.name, a.sex_code, c.name AS sex_name, a.is_initiator, "
                + "DATE_FORMAT(a.birthday, '%Y-%m-%d') AS birthday, a.address, a.address_id, d.name AS address_name, a.phone_no, "
                + "a.income, a.plantation, a.cultivation, a.introducer, a.introducer_code, a.memo, a.oper_code, a.oper_date "
                + "FROM associator a LEFT JOIN const_info c ON c.Id = a.sex_code LEFT JOIN address d ON d.Id = a.address_id "
                + "WHERE a.isValid = 1 ORDER BY a.code");
        }
    }
}
