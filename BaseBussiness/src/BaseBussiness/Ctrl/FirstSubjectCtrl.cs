/*
 * Reads first-level subjects from the session's cached table and applies session rename overrides
 * to their names; it also forwards the creation of a new subject to a service. Every read starts
 * from Session.FirstSubjectLocal.ObjClone() and checks each row's Id with
 * Session.IsFirstSubjectRename, so a renamed subject shows its session name in place of the stored
 * one.
 */
using System;
using System.Data;
using Core.Framework;
using System.Data.Common;
using com.calvelia.basebusiness.contract;

namespace BaseBussiness.Ctrl
{
    /// <summary>
    /// 系统设置-->一级科目设置
    /// 页面Ctrl
    /// </summary>
    public class FirstSubjectCtrl
    {
        /// <summary>
        /// 一级科目显示表取得处理
        /// </summary>
        /// <returns>一级科目显示表</returns>
        public static DataTable QueryFirstSubjects()
        {
            DataTable dt = Session.FirstSubjectLocal.ObjClone();

            foreach (DataRow dr in dt.Rows)
            {
                // Only rows whose Id has a rename in the session get their name column
                // overwritten; all other rows keep the stored value.
                if (Session.IsFirstSubjectRename(dr.Field<int>("Id")))
                {
                    dr.SetField("name", Session.GetNameOfFirstSubjectRename(dr.Field<int>("Id")));
                }
            }

            return dt;
        }

        /// <summary>
        /// 科目增加处理
        /// </summary>
        /// <returns></returns>
        public static int AddFirstSubject(string name,string code,int subject_type_id)
        {
            // Resolves the service registered under "FirstSubject" and passes the session's
            // connection code ahead of the new subject's fields; the int the service returns is
            // handed back unchanged.
            return ServiceUtil.GetService<IFirstSubjectServlet>("FirstSubject").AddFirstSubject(Session.ConnCode, name, code, subject_type_id);
        }

        /// <summary>
        /// 表一行若干列内容取得处理
        /// </summary>
        /// <param name="id">一级科目Id</param>
        /// <returns>一级科目行</returns>
        public static DataRow GetFirstSubjectsById(int id)
        {
            // Returns null both when no subject table is cached and when no row has the given Id
            // (see the final return), so callers cannot tell these two cases apart.
            if (Session.FirstSubjectLocal == null)
                return null;

            DataTable dt = Session.FirstSubjectLocal.ObjClone();

            foreach(DataRow dr in dt.Rows)
            {
                if (dr.Field<int>("Id").Equals(id))
                {
                    if (Session.IsFirstSubjectRename(id))
                    {
                        dr.SetField("name", Session.GetNameOfFirstSubjectRename(id));
                    }
                    // The first row with a matching Id is returned, with any rename already
                    // written into its name column.
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// 表一行若干列内容指定列取值处理
        /// </summary>
        /// <param name="id">一级科目Id</param>
        /// <returns>一级科目名称</returns>
        public static string GetFirstSubjectNameById(int id)
        {
            if (Session.FirstSubjectLocal == null)
                return null;

            DataTable dt = Session.FirstSubjectLocal.ObjClone();

            foreach (DataRow dr in dt.Rows)
            {
                if (dr.Field<int>("Id").Equals(id))
                {
                    // A session rename wins over the stored name; e.g. Id 5 stored as A but
                    // renamed to B returns B.
                    if (Session.IsFirstSubjectRename(id))
                    {
                        return Session.GetNameOfFirstSubjectRename(id);
                    }
                    return dr.Field<string>("name");
                }
            }
            return null;
        }

    }
}
