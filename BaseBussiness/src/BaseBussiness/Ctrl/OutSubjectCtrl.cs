/*
 * Looks up one transfer-subject row by integer Id in a clone of the session's cached subject
 * table. It returns null when the cache is null or when no row matches.
 */
using System;
using System.Data;
using Core.Framework;

namespace BaseBussiness.Ctrl
{
    /// <summary>
    /// 转账科目
    /// </summary>
    public class OutSubjectCtrl
    {

        /// <summary>
        /// 通过科目Id 获取转账科目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataRow GetOutSubjectsById(int id)
        {
            if (Session.OutTableSubjectLocal == null) return null;
            DataTable table = Core.Framework.Clone.ObjClone<DataTable>(Session.OutTableSubjectLocal);
            foreach (DataRow row in table.Rows)
            {
                // The first matching row is returned. Field<int> throws if an Id cell is DBNull or
                // holds a value that is not an int.
                if (row.Field<int>("Id").Equals(id)) {
                    return row;
                }
            }
            return null;
        }

    }
}
