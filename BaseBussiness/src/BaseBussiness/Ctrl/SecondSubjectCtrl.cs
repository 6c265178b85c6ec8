/*
 * Serves second-level subject data to the UI from the session's cached table
 * Session.SecondSubjectLocal, and sends new subjects to the "SecondSubject" service. Each lookup
 * selects rows by Id or first_subject_id. It then swaps in the renamed name wherever Session
 * reports a rename for that Id, so callers get display names. QuerySecondSubjects and
 * GetSecondSubjectsBySecondSubjectId edit a clone of the cache, so the session table's own names
 * are left as they are.
 */
using System;

using BaseBussiness.Model;
using System.Data;
using System.Data.OleDb;
using Core.Framework;
using com.calvelia.common.model;
using com.calvelia.basebusiness.contract;

namespace BaseBussiness.Ctrl
{
    public class SecondSubjectCtrl
    {
        /// <summary>
        /// Calls the service with the session's connection code and returns its int result
        /// unchanged.
        /// </summary>
        public static int AddSecondSubject(string name,string code,int first_subject_id,string memo)
        {
            // 所属一级科目由编码前缀（一级科目编码）确定
            return ServiceUtil.GetService<ISecondSubjectServlet>("SecondSubject").AddSecondSubject(Session.ConnCode, name, code, memo);
        }
        public static DataTable QuerySecondSubjects()
        {
            // Working on a clone keeps the rename below from writing into the shared session
            // table.
            DataTable dtScore = Core.Framework.Clone.ObjClone<DataTable>(Session.SecondSubjectLocal);
            foreach (DataRow dr in dtScore.Rows)
            {
                //将所有科目都改为重命名的    
                if (Session.IsSecondSubjectRename(dr.Field<int>("Id")))
                {
                    dr.SetField<string>("name", Session.GetNameOfSecondSubjectRename(dr.Field<int>("Id")));
                }
            }
            return dtScore;
        }
        public static DataRow GetSecondSubjectsBySecondSubjectId(int secondSubjectId)
        {
            // Returns null when no subject table is cached. Otherwise it scans a clone and returns
            // the first row whose Id matches, or null if none does.
            if (Session.SecondSubjectLocal == null) return null;

            DataTable dtScore = Core.Framework.Clone.ObjClone<DataTable>(Session.SecondSubjectLocal);

            foreach (DataRow dr in dtScore.Rows)
            {
                if (dr.Field<int>("Id").Equals(secondSubjectId))
                {


                    if (Session.IsSecondSubjectRename(secondSubjectId))
                    {
                        dr.SetField<string>("name", Session.GetNameOfSecondSubjectRename(secondSubjectId));
                    }
                    // The returned row belongs to the cloned table, so edits to it don't reach the
                    // session cache.
                    return dr;
                }

            }

            return null;
        }

       
        public static DataTable QuerySecondSubjectsByFirstSubjectId(int firstSubjectId)
        {
            if (Session.SecondSubjectLocal == null) return null;

            // For example, firstSubjectId 2 gives the filter "first_subject_id = 2". The renamed
            // names are written into the rows of the table GetNewDataTable returns.
            DataTable dtScore = DataTableUtil.GetNewDataTable(Session.SecondSubjectLocal,
               string.Format("first_subject_id = {0}", firstSubjectId));

            foreach (DataRow dr in dtScore.Rows)
            {
                //将所有科目都改为重命名的    
                if (Session.IsSecondSubjectRename(dr.Field<int>("Id")))
                {
                    dr.SetField<string>("name", Session.GetNameOfSecondSubjectRename(dr.Field<int>("Id")));
                }
            }

            return dtScore;
        }

        public static DataTable QuerySecondSubjectsByFirstSubjectId(int firstSubjectId,int[] inIds)
        {
            // Joins inIds into a comma list for an IN filter. inIds must be non-empty: with none,
            // ids stays empty and Substring(0, -1) throws before the null check below.
            string ids = string.Empty;
            foreach (int id in inIds)
            {
                ids = ids + id.ToString() + ",";
            }
            ids = ids.Substring(0, ids.Length - 1);

            if (Session.SecondSubjectLocal == null) return null;
          
            // Keeps only rows whose Id is in the list and whose first_subject_id matches, so an Id
            // that belongs to a different first subject is dropped.
            DataTable dtScore = DataTableUtil.GetNewDataTable(Session.SecondSubjectLocal,
                string.Format("Id in ({0}) and first_subject_id = {1}", ids, firstSubjectId));

            foreach (DataRow dr in dtScore.Rows)
            {
                //将所有科目都改为重命名的    
                if (Session.IsSecondSubjectRename(dr.Field<int>("Id")))
                {
                    dr.SetField<string>("name", Session.GetNameOfSecondSubjectRename(dr.Field<int>("Id")));
                }
            }

            return dtScore;
        }

        /// <summary>
        /// 根据科目id集获取科目名称
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public static DataTable QuerySecondSubjectsBySecondSubjectId(params int[] ids)
        {
            // Builds the IN list. For example, ids {3, 7} gives "3,7,", which is trimmed to "3,7",
            // so the filter is "Id in (3,7)". Passing no ids throws at Substring.
            string idStr = string.Empty;
            foreach(int id in ids)
            {
                idStr = idStr + id.ToString() + ",";
            }
            idStr = idStr.Substring(0, idStr.Length - 1);

            if (Session.SecondSubjectLocal == null) return null;

            DataTable dtScore = DataTableUtil.GetNewDataTable(Session.SecondSubjectLocal,
               string.Format("Id in ({0})", idStr));

            foreach (DataRow dr in dtScore.Rows)
            {
                //将所有科目都改为重命名的    
                if (Session.IsSecondSubjectRename(dr.Field<int>("Id")))
                {
                    dr.SetField<string>("name", Session.GetNameOfSecondSubjectRename(dr.Field<int>("Id")));
                }
            }

            return dtScore;
        }

        /// <summary>
        /// 根据科目ID获取科目名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetSecondSubjectNameById(int id)
        {
            if (Session.SecondSubjectLocal == null) return string.Empty;

            // Reads the session table directly, with no clone, because it only reads. A rename
            // takes priority over the stored name column, and an unknown Id or a missing table
            // yields an empty string.
            foreach (DataRow dr in Session.SecondSubjectLocal.Rows)
            {
                if (dr.Field<int>("Id").Equals(id))
                {                                        
                    if (Session.IsSecondSubjectRename(id))
                    {
                        return Session.GetNameOfSecondSubjectRename(id);
                    }
                    return dr.Field<string>("name");
                }
            }
            return string.Empty;
        }
    }

}
