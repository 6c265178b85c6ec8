/*
 * Forwards employee calls to the service named "Employee", passing each password through
 * Encrypt.DesEncrypt first so the service only receives the encrypted values.
 */
using com.calvelia.common.contract;
using System.Data;
using System.Windows.Forms;

using HardDriver;
using Core.Framework;
using com.calvelia.common.model;


namespace Core.Ctrl
{
	public class EmployeeCtrl
	{

		public static int UpdateEmployeeInfoByIdAndPassword(int id, string oldPassword, string password, string phone, string permissionPwd)
		{
			// The old and new passwords use GetOneKey while the permission password uses
			// GetTwoKey; any lookup must encrypt with the same key for stored values to match.
			return ServiceUtil.GetService<IEmployeeServlet>("Employee").UpdateEmployeeInfoByIdAndPassword(Session.ConnCode, id, Encrypt.DesEncrypt(oldPassword, KeyUtil.GetOneKey()), Encrypt.DesEncrypt(password, KeyUtil.GetOneKey()), phone, Encrypt.DesEncrypt(permissionPwd, KeyUtil.GetTwoKey()));
		}

		public static DataRow GetEmployeeByCodeAndPassword(string code, string password)
		{ 
			return null;
		}

		public static EmployeeMdl GetEmployeeByCodeAndPermissionPassword(string code, string permissionPwd)
		{
			return ServiceUtil.GetService<IEmployeeServlet>("Employee").GetEmployeeByCodeAndPermissionPassword(Session.ConnCode, code, Encrypt.DesEncrypt(permissionPwd, KeyUtil.GetTwoKey()));
		}
	}
}
