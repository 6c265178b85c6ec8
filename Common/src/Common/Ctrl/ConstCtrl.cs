/*
 * Forwards constant lookups by type to Core.Ctrl.ConstCtrl and returns its DataTable unchanged.
 */
using System.Data;

namespace Common.Ctrl
{
    public static class ConstCtrl
    {
        public static DataTable QueryConstsByType(string type)
        {
            return Core.Ctrl.ConstCtrl.QueryConstsByType(type);
        }
    }
}
