/*
 * Declares the employee operations of a remote service. Every method takes the connection code
 * first, and most of them address an employee by code.
 */
using System.Collections.Generic;
using com.calvelia.common.model;
using com.calvelia.core.model;

namespace com.calvelia.common.contract
{
    public interface IEmployeeServlet
    {
        int AddEmployee(string connCode, string code, string name, string password, int employeeTypeId, string personalId, string phoneNo, string address, string school, string speciality);

        EmployeeMdl GetEmployeeByCodeAndPermissionPassword(string connCode, string code, string permissionPwd);

        List<BindComboMdl> QueryBindComboEmployee(string connCode);

        List<EmployeeMdl> QueryEmployees(string connCode);

        int UpdateEmployee(string connCode, string code, int employeeTypeId, string phoneNo, string address, string school, string speciality, int limitPer, int limitAll, bool limitLoan);

        /// <summary>
        /// Unlike the other updates, this one selects the employee by numeric id. It passes the old
        /// password alongside the new one and the permission password.
        /// </summary>
        int UpdateEmployeeInfoByIdAndPassword(string connCode, int id, string oldPassword, string password, string phone, string permissionPwd);

        int UpdateEmployeePassword(string connCode, string code, string password);

        int UpdateEmployeeValid(string connCode, string code, bool isValid);
    }
}
