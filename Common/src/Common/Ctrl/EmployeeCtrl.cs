/*
 * Static wrappers that the employee editor uses to reach the remote "Employee" service. Each
 * method fetches IEmployeeServlet through ServiceUtil.GetService on every call and puts
 * Session.ConnCode first in the argument list. It then returns the service's int or list
 * unchanged. No state is kept in this class.
 */
using System.Collections.Generic;
using Core.Framework;
using com.calvelia.common.contract;
using com.calvelia.common.model;

namespace Common.Ctrl
{
    class EmployeeCtrl
    {
        public static int AddEmployee(string code, string name, int employee_type_id, string personal_id, string phone_no, string address, string school, string speciality)
        {
            IEmployeeServlet worker = ServiceUtil.GetService<IEmployeeServlet>("Employee");
            // New employees are sent the DES-encrypted form of "0", using the key from
            // KeyUtil.GetOneKey. UpdateEmployeePassword builds the same argument the same way, so
            // a reset sends the same starting value.
            return worker.AddEmployee(Session.ConnCode, code, name, Encrypt.DesEncrypt("0",KeyUtil.GetOneKey()), employee_type_id, personal_id, phone_no, address, school, speciality);
        }

        public static int UpdateEmployeeValid(string code, bool isValid)
        {
            IEmployeeServlet worker = ServiceUtil.GetService<IEmployeeServlet>("Employee");
            return worker.UpdateEmployeeValid(Session.ConnCode, code, isValid);
        }

        public static int UpdateEmployeePassword(string code)
        {
            IEmployeeServlet worker = ServiceUtil.GetService<IEmployeeServlet>("Employee");
            return worker.UpdateEmployeePassword(Session.ConnCode, code, Encrypt.DesEncrypt("0", KeyUtil.GetOneKey()));
        }
        public static int UpdateEmployee(string code, int employee_type_id, string phone_no, string address, string school, string speciality, int limitPer, int limitAll, bool limitLoan)
        {
            IEmployeeServlet worker = ServiceUtil.GetService<IEmployeeServlet>("Employee");
            return worker.UpdateEmployee(Session.ConnCode, code, employee_type_id, phone_no, address, school, speciality, limitPer, limitAll, limitLoan);
        }

        public static List<EmployeeMdl> QueryEmployees()
        {
            IEmployeeServlet worker = ServiceUtil.GetService<IEmployeeServlet>("Employee");
            return worker.QueryEmployees(Session.ConnCode);
        }

    }
}
