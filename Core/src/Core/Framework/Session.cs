/*
 * Holds the signed-in operator's state for the whole process in static fields. Load must run once
 * after login before the other members mean anything. Load stores the SessionMdl, measures the
 * database clock offset, caches subject tables from MySQL, builds the navigation table from the
 * model, and fetches open switches and subject renames from the remote services using ConnCode.
 * Later lookups read only these caches, except Money, which queries the database on every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using com.calvelia.common.contract;
using com.calvelia.core.contract;
using com.calvelia.core.model;
using com.calvelia.permission.model;
using MySql.Data.MySqlClient;

namespace Core.Framework
{
    /// <summary>
    /// 登录后的会话：由登录所得的 SessionMdl 填充，并缓存科目、重命名、开关与导航。
    /// </summary>
    public static class Session
    {
        /// <summary>
        /// Starts as an empty model, so getters called before Load read empty values instead of
        /// dereferencing a null mdl.
        /// </summary>
        private static SessionMdl mdl = new SessionMdl();
        /// <summary>
        /// Database time minus local time, measured once in Load.
        /// </summary>
        private static TimeSpan serverOffset = TimeSpan.Zero;
        private static List<int> switches = new List<int>();
        private static List<FirstSubjectRenameMdl> firstRenames = new List<FirstSubjectRenameMdl>();
        private static List<SecondSubjectRenameMdl> secondRenames = new List<SecondSubjectRenameMdl>();

        public static string ConnCode { get { return mdl.connCode; } }
        public static string OperCode { get { return mdl.employee == null ? null : mdl.employee.code; } }
        public static string OperName { get { return mdl.employee == null ? null : mdl.employee.name; } }
        public static string CompanyName { get { return mdl.companyName; } }
        public static string CompanyNo { get { return mdl.companyNo; } }
        public static Employee Employee { get { return mdl.employee; } }
        public static string Key0 { get { return mdl.key0; } }
        public static string Key1 { get { return mdl.key1; } }

        public static DataTable FirstSubjectLocal { get; private set; }
        public static DataTable SecondSubjectLocal { get; private set; }
        public static DataTable OutTableSubjectLocal { get; private set; }
        public static DataTable NavigationItemLocal { get; private set; }

        /// <summary>
        /// 业务时间以数据库服务器时钟为准
        /// </summary>
        public static DateTime ServerTime
        {
            // Example: if Load saw the server at 10:00:05 while local time was 10:00:00, the
            // offset is +5 s, and a local 11:00:00 reads as 11:00:05. Clock drift after Load is
            // not tracked.
            get { return DateTime.Now + serverOffset; }
        }

        /// <summary>
        /// 操作员现金库存（现金科目借方减贷方），每次读取都重新计算
        /// </summary>
        public static decimal Money
        {
            get { return GetCash(OperCode); }
        }

        internal static decimal GetCash(string operCode)
        {
            // IFNULL turns a query with no matching rows into 0. With borrows of 500 and lends of
            // 200 for this operator, the result is 300.
            DataTable dt = DBManager.Instance().ExecuteDataSet(
                "SELECT IFNULL(SUM(borrow),0) - IFNULL(SUM(lend),0) FROM journal_account WHERE first_subject_id = 7 AND extend = ?oper",
                new MySqlParameter("?oper", operCode)).Tables[0];
            return System.Convert.ToDecimal(dt.Rows[0][0]);
        }

        /// <summary>
        /// 用登录结果填充会话，并载入各缓存
        /// </summary>
        public static void Load(SessionMdl session)
        {
            // Assigned first because ConnCode, which the service calls below read, comes from mdl.
            mdl = session;
            DBManager db = DBManager.Instance();
            DateTime now = System.Convert.ToDateTime(db.ExecuteDataSet("SELECT NOW()").Tables[0].Rows[0][0]);
            // Any query latency between NOW() and reading the local clock ends up in the offset.
            serverOffset = now - DateTime.Now;
            FirstSubjectLocal = db.ExecuteDataSet("SELECT Id, name, code, subject_type_id FROM first_subject ORDER BY code").Tables[0];
            SecondSubjectLocal = db.ExecuteDataSet("SELECT Id, name, code, first_subject_id FROM second_subject ORDER BY code").Tables[0];
            OutTableSubjectLocal = db.ExecuteDataSet("SELECT Id, name, code, first_subject_id FROM second_subject WHERE first_subject_id = 28 ORDER BY code").Tables[0];
            NavigationItemLocal = new DataTable();
            NavigationItemLocal.Columns.Add("Id", typeof(int));
            NavigationItemLocal.Columns.Add("pid", typeof(int));
            NavigationItemLocal.Columns.Add("text", typeof(string));
            NavigationItemLocal.Columns.Add("functionCode", typeof(string));
            NavigationItemLocal.Columns.Add("args", typeof(string));
            // A null Navigations list leaves the table with its columns but no rows.
            foreach (Navigation n in mdl.Navigations ?? new List<Navigation>())
                NavigationItemLocal.Rows.Add(n.id, n.pid, n.text, n.functionCode, n.args);
            // Null service replies become empty lists, so GetSwitchOpened and the rename checks
            // never see null.
            switches = ServiceUtil.GetService<ISwitchServlet>("Switches").QuerySwitchIdsByOpened(ConnCode) ?? new List<int>();
            firstRenames = ServiceUtil.GetService<IFirstSubjectRenameServlet>("FirstSubjectRename").QueryForLoad(ConnCode) ?? new List<FirstSubjectRenameMdl>();
            secondRenames = ServiceUtil.GetService<ISecondSubjectRenameServlet>("SecondSubjectRename").QueryForLoad(ConnCode) ?? new List<SecondSubjectRenameMdl>();
        }

        public static bool GetSwitchOpened(int switchId)
        {
            return switches.Contains(switchId);
        }

        public static bool IsFirstSubjectRename(int firstSubjectId)
        {
            return firstRenames.Any(r => r.Id1 == firstSubjectId);
        }

        public static string GetNameOfFirstSubjectRename(int firstSubjectId)
        {
            // First throws InvalidOperationException when no rename exists, so check
            // IsFirstSubjectRename first. If ids are duplicated, the earliest entry wins.
            return firstRenames.First(r => r.Id1 == firstSubjectId).NewName;
        }

        public static bool IsSecondSubjectRename(int secondSubjectId)
        {
            return secondRenames.Any(r => r.Id1 == secondSubjectId);
        }

        public static string GetNameOfSecondSubjectRename(int secondSubjectId)
        {
            // Same contract as the first-subject lookup: check IsSecondSubjectRename first.
            return secondRenames.First(r => r.Id1 == secondSubjectId).NewName;
        }
    }
}
