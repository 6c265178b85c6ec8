// Stands in for the application server: operators and roles. Passwords arrive DES-encrypted
// from the client and are stored and compared as text.
using System.Collections.Generic;
using com.calvelia.common.model;
using com.calvelia.core.model;

namespace ServerStub.Services
{
    [Service("Employee")]
    public partial class EmployeeServlet : Servlet
    {
        private const string Select = "SELECT e.*, r.name AS employee_type_name FROM employee e LEFT JOIN role r ON r.Id = e.employee_type_id ";

        public int AddEmployee(string connCode, string code, string name, string password, int employeeTypeId, string personalId, string phoneNo, string address, string school, string speciality)
        {
            if (Scalar("SELECT COUNT(*) FROM employee WHERE code = ?c", "?c", code).ToString() != "0")
                return -1;
            return Execute("INSERT INTO employee (code, name, password, employee_type_id, personal_id, phone_no, address, school, speciality) VALUES (?c, ?n, ?p, ?t, ?pid, ?ph, ?a, ?s, ?sp)",
                "?c", code, "?n", name, "?p", password, "?t", employeeTypeId, "?pid", personalId, "?ph", phoneNo, "?a", address, "?s", school, "?sp", speciality);
        }

        public EmployeeMdl GetEmployeeByCodeAndPermissionPassword(string connCode, string code, string permissionPwd)
        {
            return Row<EmployeeMdl>(Select + "WHERE e.code = ?c AND e.permission_password = ?p AND e.isValid = 1", "?c", code, "?p", permissionPwd);
        }

        public List<BindComboMdl> QueryBindComboEmployee(string connCode)
        {
            return Rows<BindComboMdl>("SELECT name AS text, code AS value FROM employee WHERE isValid = 1 ORDER BY code");
        }

        public List<EmployeeMdl> QueryEmployees(string connCode)
        {
            return Rows<EmployeeMdl>(Select + "ORDER BY e.code");
        }

        public int UpdateEmployee(string connCode, string code, int employeeTypeId, string phoneNo, string address, string school, string speciality, int limitPer, int limitAll, bool limitLoan)
        {
            return Execute("UPDATE employee SET employee_type_id = ?t, phone_no = ?ph, address = ?a, school = ?s, speciality = ?sp, limit_per = ?lp, limit_all = ?la, limit_loan = ?ll WHERE code = ?c",
                "?t", employeeTypeId, "?ph", phoneNo, "?a", address, "?s", school, "?sp", speciality, "?lp", limitPer, "?la", limitAll, "?ll", limitLoan, "?c", code);
        }

        /// <summary>
        /// Only when the old password matches; -1 otherwise.
        /// </summary>
        public int UpdateEmployeeInfoByIdAndPassword(string connCode, int id, string oldPassword, string password, string phone, string permissionPwd)
        {
            int count = Execute("UPDATE employee SET password = ?p, phone_no = ?ph, permission_password = ?pp WHERE Id = ?id AND password = ?old",
                "?p", password, "?ph", phone, "?pp", permissionPwd, "?id", id, "?old", oldPassword);
            return count > 0 ? count : -1;
        }

        public int UpdateEmployeePassword(string connCode, string code, string password)
        {
            return Execute("UPDATE employee SET password = ?p WHERE code = ?c", "?p", password, "?c", code);
        }

        public int UpdateEmployeeValid(string connCode, string code, bool isValid)
        {
            return Execute("UPDATE employee SET isValid = ?v WHERE code = ?c", "?v", isValid, "?c", code);
        }
    }

    [Service("Role")]
    public partial class RoleServlet : Servlet
    {
        public List<RoleMdl> Get(string connCode)
        {
            return Rows<RoleMdl>("SELECT Id, name FROM role ORDER BY Id");
        }
    }
}
