/*
 * Two serializable data holders: an employee record with credentials, type and phone number, and a
 * navigation entry tied to an employee type, function code and arguments.
 */
using System;
namespace com.calvelia.permission.model
{
    [Serializable]
    public class Employee
    {
        public int id;
        public string code;
        public string name;
        public string password;

        public int typeId;
        public string typeName;

        public string phoneNo;

        public string permissionPwd;
    }
    [Serializable]
    public class Navigation
    {
        public int id;
        public int pid;
        public string text;

        public int employeeTypeId;

        public string functionCode;
        public string args;

        /// <summary>
        /// Only id and text have property forms; every other field is read directly.
        /// </summary>
        public int Id { get { return id; } }
        public string Text { get { return text; } }
    }
}
