/*
 * Supplies navigation items to callers by handing back the DataTable held in
 * Session.NavigationItemLocal rather than asking a service.
 */
using Core.Framework;
using com.calvelia.common.contract;
using Common.Forms;
using System.Windows.Forms;
using System.Data;

namespace Common.Ctrl
{
    class NavigationItemCtrl
    {


        public static int AddNavigationItem(string memo, string href, string dll, string code)
        {
            return 1; 
        }

        public static int DelNavigationItemById(int id)
        {
            return 1;
        }

        public static DataTable QueryNavigationItems()
        {
            return Session.NavigationItemLocal;
        }
    }
}
