// Stands in for the application server: switches, subject renames, the teller's note box and
// authorisation values.
using System.Collections.Generic;
using System.Linq;
using com.calvelia.common.model;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    [Service("Switches")]
    public partial class SwitchServlet : Servlet
    {
        public List<int> QuerySwitchIdsByOpened(string connCode)
        {
            return Query("SELECT Id FROM switches WHERE value = 1").Rows.Cast<System.Data.DataRow>().Select(r => System.Convert.ToInt32(r[0])).ToList();
        }
    }

    [Service("FirstSubjectRename")]
    public partial class FirstSubjectRenameServlet : Servlet
    {
        public List<FirstSubjectRenameMdl> QueryForLoad(string connCode)
        {
            return Rows<FirstSubjectRenameMdl>("SELECT r.first_subject_id AS Id1, s.name, r.new_name FROM first_subject_rename r JOIN first_subject s ON s.Id = r.first_subject_id ORDER BY s.code");
        }

        public int AddRenameForId(string connCode, int id, string newName)
        {
            return Execute("REPLACE INTO first_subject_rename (first_subject_id, new_name) VALUES (?id, ?n)", "?id", id, "?n", newName);
        }
    }

    [Service("SecondSubjectRename")]
    public partial class SecondSubjectRenameServlet : Servlet
    {
        public List<SecondSubjectRenameMdl> QueryForLoad(string connCode)
        {
            return Rows<SecondSubjectRenameMdl>("SELECT r.second_subject_id AS Id1, s.name, r.new_name FROM second_subject_rename r JOIN second_subject s ON s.Id = r.second_subject_id ORDER BY s.code");
        }

        public int AddRenameForId(string connCode, int id, string newName)
        {
            return Execute("REPLACE INTO second_subject_rename (second_subject_id, new_name) VALUES (?id, ?n)", "?id", id, "?n", newName);
        }
    }

    [Service("CashBox")]
    public partial class CashBoxServlet : Servlet
    {
        public List<CashBoxMdl> QueryCashBoxByOperCode(string connCode, string holder)
        {
            return Rows<CashBoxMdl>("SELECT holder, species_type, SUM(num) AS num FROM cash_box WHERE holder = ?h GROUP BY holder, species_type", "?h", holder);
        }
    }

    [Service("Authorize", "Authorized")]
    public partial class AuthorizeServlet : Servlet
    {
        public List<AuthorizationMdl> QueryAuthorizationOpened(string connCode)
        {
            return Rows<AuthorizationMdl>("SELECT Id, value FROM authorization WHERE isOpened = 1 ORDER BY Id");
        }

        public int UpdateAuthorization(string connCode, int id, string value)
        {
            return Execute("UPDATE authorization SET value = ?v WHERE Id = ?id", "?v", value, "?id", id);
        }
    }
}
