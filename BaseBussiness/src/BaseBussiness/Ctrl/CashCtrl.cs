/*
 * Runs one fixed SQL query that sums cash borrow minus lend per employee and second subject, and
 * returns only the groups whose remainder is positive.
 */
using Core.Framework;
using System;
using System.Data;

namespace BaseBussiness.Ctrl
{
    class CashCtrl
    {
        [Obsolete]
        public static DataTable Query() { 
            String sql = "SELECT * FROM \r\n(SELECT t.extend, p.name, t.second_subject_name, SUM(t.`borrow`) - SUM(t.lend) AS remain FROM cash t, employee p WHERE t.extend = p.code GROUP BY t.`second_subject_id`, t.extend) tt\r\nWHERE remain > 0";

            // Only the first table of the result set is returned.
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

    }
}
