/*
 * Both public lookups share one linear scan over the rows of Session.OutTableSubjectLocal,
 * matching the integer Id column, and return that row's code or name string.
 */
using System;
using System.Data;
using Core.Framework;

namespace BaseBussiness.Ctrl
{
    /// <summary>
    /// 表外科目
    /// </summary>
    public class OutJournalCtrl
    {
        /// <summary>
        /// 通过科目Id 获取表外科目代码
        /// </summary>
        public static string GetCodeById(int id)
        {
            DataRow row = GetById(id);
            return row == null ? null : row.Field<string>("code");
        }

        /// <summary>
        /// 通过科目Id 获取表外科目名称
        /// </summary>
        public static string GetNameById(int id)
        {
            DataRow row = GetById(id);
            return row == null ? null : row.Field<string>("name");
        }

        /// <summary>
        /// Returns the first row whose Id equals id, or null when the table is not loaded or no row
        /// matches; the callers turn that null into a null result.
        /// </summary>
        private static DataRow GetById(int id)
        {
            if (Session.OutTableSubjectLocal == null) return null;
            foreach (DataRow row in Session.OutTableSubjectLocal.Rows)
            {
                if (row.Field<int>("Id") == id)
                {
                    return row;
                }
            }
            return null;
        }
    }
}
