/*
 * Records journal entries and totals their borrow and lend amounts. Most methods forward to the
 * JournalAccount service, which is resolved through ServiceUtil and called with the session's
 * connection code. Adding an entry first looks up the second subject's name, its first subject id
 * and that first subject's name, so the stored row carries both subject levels. The totals by
 * first subject add up one service sum for each second subject under that first subject, and
 * GetCash subtracts those two totals. The obsolete Query methods skip the service and run SQL
 * built from integer id lists through DBManager.
 */
using System;
using System.Linq;
using com.calvelia.basebusiness.contract;
using System.Data;
using System.Data.Common;
using Core.Framework;
using System.Data.SqlClient;
namespace BaseBussiness.Ctrl
{
    public class JournalAccountCtrl
    {
        /// <summary>
        /// Inserts one entry for each index i, pairing secondSubjectIds[i] with borrows[i],
        /// lends[i] and extends[i]. Those arrays need at least as many elements as
        /// secondSubjectIds, or indexing throws. The return value is always 1, not an id.
        /// </summary>
        [Obsolete]
        public static int AddJouranlAccounts(string name, string abstractMemo, string operCode, int businessId, DateTime createTime, int[] secondSubjectIds, decimal[] borrows, decimal[] lends, string[] extends)
        {
            for (int i = 0; i < secondSubjectIds.Count(); i++)
            {
                AddOneJournalAccount(name, abstractMemo, secondSubjectIds[i], borrows[i], lends[i], operCode, extends[i], createTime, businessId);
            }
            return 1;
        }

        /// <summary>
        /// Resolves names before inserting, in this order: the second subject's name, the
        /// first_subject_id column of its row, then that first subject's name column. Borrow and
        /// lend are converted to double for the service call, and the method returns the id the
        /// service gives back.
        /// </summary>
        public static int AddOneJournalAccount(string name, string abstractMemo, int secondSubjectId, decimal borrow, decimal lend, string createOperCode, string extend, DateTime createTime, int businessId)
        {
            string secondsubjectName = SecondSubjectCtrl.GetSecondSubjectNameById(secondSubjectId);
            int firstsubjectId = System.Convert.ToInt32(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId)["first_subject_id"]);
            string firstsubjectName = System.Convert.ToString(FirstSubjectCtrl.GetFirstSubjectsById(firstsubjectId)["name"]);
            int id = ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").AddJournalAccount(Session.ConnCode, name, abstractMemo, secondSubjectId, secondsubjectName, System.Convert.ToDouble(borrow), System.Convert.ToDouble(lend), createOperCode, extend, firstsubjectId, firstsubjectName, businessId);
            return id;
        }

        public static decimal GetBorrow(int secondSubjectId)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").GetBorrowSumBySecondSubjectId(Session.ConnCode, secondSubjectId));
        }

        public static decimal GetBorrow(string operCode)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").GetBorrowSumByOperCode(Session.ConnCode, operCode));
        }
        /// <summary>
        /// Sums borrow for the subject, restricted to the given extend value.
        /// </summary>
        public static decimal GetBorrow(int secondSubjectId, string operCode, string extend)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").GetBorrowSumBySecondSubjectIdAndExtend(Session.ConnCode, secondSubjectId, extend));
        }

        /// <summary>
        /// Makes the same service call as the three-argument overload, passing operCode as the
        /// extend value.
        /// </summary>
        public static decimal GetBorrow(int secondSubjectId, string operCode)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").GetBorrowSumBySecondSubjectIdAndExtend(Session.ConnCode, secondSubjectId, operCode));
        }

        /// <summary>
        /// Adds the per-subject borrow sums over every second subject under firstSubjectId, reading
        /// each subject's id from the Id column. A null or empty table gives 0. For example,
        /// subjects with sums 100 and 250 give 350. The method makes one service call per row.
        /// </summary>
        public static decimal GetBorrow(string operCode, int firstSubjectId)
        {
            DataTable table = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(firstSubjectId);
            if (table == null || table.Rows.Count == 0)
            {
                return new decimal(0);
            }
            else
            {
                decimal result = new decimal(0);
                foreach (DataRow row in table.Rows)
                {
                    result += GetBorrow(row.Field<int>("Id"), operCode);
                }
                return result;
            }
        }

        public static decimal GetLend(int secondSubjectId)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").GetLendSumBySecondSubjectId(Session.ConnCode, secondSubjectId));
        }
        public static decimal GetLend(int secondSubjectId, string operCode, string extend)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").GetLendSumBySecondSubjectIdAndExtend(Session.ConnCode, secondSubjectId, extend));
        }

        public static decimal GetLend(string operCode)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").GetLendSumByOperCode(Session.ConnCode, operCode));
        }

        public static decimal GetLend(int secondSubjectId, string operCode)
        {
            return System.Convert.ToDecimal(ServiceUtil.GetService<IJournalAccountServlet>("JournalAccount").GetLendSumBySecondSubjectIdAndExtend(Session.ConnCode, secondSubjectId, operCode));
        }

        /// <summary>
        /// Does the same fan-out as the borrow version, adding one lend sum for each second
        /// subject; a null or empty table gives 0.
        /// </summary>
        public static decimal GetLend(string operCode, int firstSubjectId)
        {
            DataTable table = SecondSubjectCtrl.QuerySecondSubjectsByFirstSubjectId(firstSubjectId);
            if (table == null || table.Rows.Count == 0)
            {
                return new decimal(0);
            }
            else
            {
                decimal result = new decimal(0);
                foreach (DataRow row in table.Rows)
                {
                    result += GetLend(row.Field<int>("Id"), operCode);
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the borrow total minus the lend total over the second subjects of first subject
        /// 7 for this operator. For example, borrow 500 and lend 120 give 380. Each side runs its
        /// own subject query and one sum for each subject.
        /// </summary>
        public static decimal GetCash(string operCode)
        {
            return GetBorrow(operCode, 7) - GetLend(operCode, 7);
        }

        /// <summary>
        /// Builds a comma list from ids: {1,2,3} becomes "1,2,3," and the trailing comma is then
        /// cut. ids must be non-empty, because an empty list gives Substring a length of -1 and it
        /// throws. For each first subject, remain is the lend total minus the borrow total.
        /// </summary>
        [Obsolete]
        public static DataTable QueryBorrowGroupByFirstSubjectId(int[] ids)
        {
            string arrParams = string.Empty;
            foreach (int temp in ids)
            {
                arrParams = arrParams + temp + ",";
            }
            arrParams = arrParams.Substring(0, arrParams.Length - 1);
            string sql = string.Format("select first_subject_id, first_subject_name, sum(lend) - sum(borrow) as remain from journal_account where first_subject_id in ({0}) group by first_subject_id", arrParams);
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// Builds the id list the same way as the borrow grouping, but here remain is the borrow
        /// total minus the lend total.
        /// </summary>
        [Obsolete]
        public static DataTable QueryLendGroupByFirstSubjectId(int[] ids)
        {
            string arrParams = string.Empty;
            foreach (int temp in ids)
            {
                arrParams = arrParams + temp + ",";
            }
            arrParams = arrParams.Substring(0, arrParams.Length - 1);
            string sql = string.Format("select first_subject_id, first_subject_name, sum(borrow) - sum(lend) as remain from journal_account where first_subject_id in ({0}) group by first_subject_id", arrParams);
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }



        /// <summary>
        /// Returns every entry under the listed first subjects, newest first. ids must be non-empty
        /// for the same comma trimming as the grouping queries.
        /// </summary>
        [Obsolete]
        public static DataTable QueryByFirstSubjectIdFormDisplay(int[] ids)
        {
            string arrParams = string.Empty;
            foreach (int temp in ids)
            {
                arrParams = arrParams + temp + ",";
            }
            arrParams = arrParams.Substring(0, arrParams.Length - 1);
            string sql = string.Format(@"select 
name,
abstract,
second_subject_name,
borrow,
lend,
create_time,
create_oper_code,
is_printed,
memo,
extend,
first_subject_name
from 
journal_account
where first_subject_id in ({0}) order by create_time desc", arrParams);
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// Uses the same columns and order, keeping only rows with a positive borrow.
        /// </summary>
        [Obsolete]
        public static DataTable QueryByBorrowAndFirstSubjectIdFormDisplay(int[] ids)
        {
            string arrParams = string.Empty;
            foreach (int temp in ids)
            {
                arrParams = arrParams + temp + ",";
            }
            arrParams = arrParams.Substring(0, arrParams.Length - 1);
            string sql = string.Format(@"select 
name,
abstract,
second_subject_name,
borrow,
lend,
create_time,
create_oper_code,
is_printed,
memo,
extend,
first_subject_name
from 
journal_account
where first_subject_id in ({0}) and borrow > 0 order by create_time desc", arrParams);
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// Uses the same columns and order, keeping only rows with a positive lend.
        /// </summary>
        [Obsolete]
        public static DataTable QueryByLendAndFirstSubjectIdFormDisplay(int[] ids)
        {
            string arrParams = string.Empty;
            foreach (int temp in ids)
            {
                arrParams = arrParams + temp + ",";
            }
            arrParams = arrParams.Substring(0, arrParams.Length - 1);
            string sql = string.Format(@"select 
name,
abstract,
second_subject_name,
borrow,
lend,
create_time,
create_oper_code,
is_printed,
memo,
extend,
first_subject_name
from 
journal_account
where first_subject_id in ({0}) and lend > 0 order by create_time desc", arrParams);
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// Works like the first-subject display query but filters on second_subject_id; ids must be
        /// non-empty.
        /// </summary>
        [Obsolete]
        public static DataTable QueryBySecondSubjectIdFormDisplay(int[] ids)
        {
            string arrParams = string.Empty;
            foreach (int temp in ids)
            {
                arrParams = arrParams + temp + ",";
            }
            arrParams = arrParams.Substring(0, arrParams.Length - 1);
            string sql = string.Format(@"select 
name,
abstract,
second_subject_name,
borrow,
lend,
create_time,
create_oper_code,
is_printed,
memo,
extend,
first_subject_name
from 
journal_account
where second_subject_id in ({0}) order by create_time desc", arrParams);
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// Second-subject listing restricted to rows with a positive borrow.
        /// </summary>
        [Obsolete]
        public static DataTable QueryByBorrowAndSecondSubjectIdFormDisplay(int[] ids)
        {
            string arrParams = string.Empty;
            foreach (int temp in ids)
            {
                arrParams = arrParams + temp + ",";
            }
            arrParams = arrParams.Substring(0, arrParams.Length - 1);
            string sql = string.Format(@"select 
name,
abstract,
second_subject_name,
borrow,
lend,
create_time,
create_oper_code,
is_printed,
memo,
extend,
first_subject_name
from 
journal_account
where second_subject_id in ({0}) and borrow > 0 order by create_time desc", arrParams);
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// Second-subject listing restricted to rows with a positive lend.
        /// </summary>
        [Obsolete]
        public static DataTable QueryByLendAndSecondSubjectIdFormDisplay(int[] ids)
        {
            string arrParams = string.Empty;
            foreach (int temp in ids)
            {
                arrParams = arrParams + temp + ",";
            }
            arrParams = arrParams.Substring(0, arrParams.Length - 1);
            string sql = string.Format(@"select 
name,
abstract,
second_subject_name,
borrow,
lend,
create_time,
create_oper_code,
is_printed,
memo,
extend,
first_subject_name
from 
journal_account
where second_subject_id in ({0}) and lend > 0 order by create_time desc", arrParams);
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }
    }
}
