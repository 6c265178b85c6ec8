// Stands in for the application server: sign-in (company, keys, operator and menu) and menu rows.
using System.Linq;
using com.calvelia.permission.model;
using Core;

namespace ServerStub.Services
{
    [Service("Permission")]
    public partial class PermissionServlet : Servlet
    {
        public SessionMdl Login(string connCode, string operCode)
        {
            SessionMdl session = Row<SessionMdl>("SELECT conn_code AS connCode, name AS companyName, company_no AS companyNo, key0, key1 FROM company WHERE conn_code = ?c", "?c", connCode);
            if (session == null)
                return null;
            session.employee = Row<Employee>(
                "SELECT e.Id AS id, e.code, e.name, e.password, e.employee_type_id AS typeId, r.name AS typeName, e.phone_no AS phoneNo, e.permission_password AS permissionPwd " +
                "FROM employee e LEFT JOIN role r ON r.Id = e.employee_type_id WHERE e.code = ?code AND e.isValid = 1", "?code", operCode);
            if (session.employee == null)
                return null;
            session.Navigations = Rows<Navigation>("SELECT Id AS id, p_id AS pid, text, employee_type_id, function_code, args FROM navigation WHERE employee_type_id = ?t ORDER BY Id",
                "?t", session.employee.typeId).ToList();
            return session;
        }

        public int AddNavigation(string connCode, int pId, string text, string functionCode, int employeeTypeId, string args)
        {
            Execute("INSERT INTO navigation (p_id, text, function_code, employee_type_id, args) VALUES (?p, ?t, ?f, ?e, ?a)",
                "?p", pId, "?t", text, "?f", functionCode, "?e", employeeTypeId, "?a", args);
            return (int)LastInsertId();
        }

        public int DelNavigationById(string connCode, int id)
        {
            return Execute("DELETE FROM navigation WHERE Id = ?id OR p_id = ?id", "?id", id);
        }
    }
}
