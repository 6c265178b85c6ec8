/*
 * Thin wrappers over the service named "Permission" that add and delete navigation entries, adding
 * the session connection code and returning the service's integer result unchanged.
 */
using Core.Framework;
using com.calvelia.permission.contract;

namespace Core.Ctrl
{
	public class NavigationCtrl
	{
		//插入功能性导航
		public static int AddNavigation(int pId, string text, string function_code, int employee_type_id, string args)
		{
			return ServiceUtil.GetService<IPermissionServlet>("Permission").AddNavigation(Session.ConnCode, pId, text, function_code, employee_type_id, args);
		}

		//删除导航
		public static int DelNavigationById(int id)
		{
			return ServiceUtil.GetService<IPermissionServlet>("Permission").DelNavigationById(Session.ConnCode, id);
		}
	}
}
