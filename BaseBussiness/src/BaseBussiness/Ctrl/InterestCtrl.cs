/*
 * Reads and writes rate rows in the interest table, and writes a ledger row into journal_account,
 * all through the shared DBManager instance with MySQL parameters named with a leading '?'. Every
 * read filters on isValid = TRUE. Update retires a row by setting its end_time and clearing
 * isValid, so a retired row drops out of every query here. Get returns the first matching row or
 * null: GetGZQInterest throws when it gets null, while GetGHQInterest falls back to 0 when it
 * finds nothing. AddOneJournalInterest resolves both subject levels from the second-level subject
 * id before inserting.
 */
using Core.Framework;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using Convert = System.Convert;

namespace BaseBussiness.Ctrl
{

    public class InterestCtrl
    {
        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery, so 1 means the row was inserted.
        /// </summary>
        [Obsolete]
        public static int AddInterest(string memo, int typeId, string typeName, Decimal yearInterest, DateTime createTime, int howLongId)
        {
            string sql = @"insert into interest (
memo, 
type_id, 
type_name, 
year_interest, 
create_time,
how_long_id
) values (
?memo, 
?type_id, 
?type_name,
?year_interest,
?create_time,
?how_long_id
)";
            // Each parameter name, including its '?' prefix, must match a placeholder in the sql
            // text, or MySQL reports an unknown parameter.
            MySqlParameter[] parameters = new MySqlParameter[]
            {
                new MySqlParameter("?memo", memo),
                new MySqlParameter("?type_id", typeId),
                new MySqlParameter("?type_name", typeName),
                new MySqlParameter("?year_interest", yearInterest),
                new MySqlParameter("?create_time", createTime),
                new MySqlParameter("?how_long_id", howLongId)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, parameters);
        }
        /// <summary>
        /// 1 2 4 相关费用类型
        /// </summary>
        /// <!--typeid==1为年化利率，typeid==2为日利率，typeid==4为违约金-->
        /// <returns></returns>
        [Obsolete]
        public static DataTable Query()
        {
            // The correlated subquery adds the const_info name that matches how_long_id as a
            // column called name, and yields NULL when no const_info row has that Id.
            string sql = @"SELECT t.*, (SELECT NAME FROM const_info WHERE Id = t.`how_long_id`) AS name FROM interest t WHERE t.`isValid` = TRUE";
            // Only the first result set is used, since the statement produces a single table.
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }
        /// <summary>
        /// 1.年化利率  2.日利率  3.咨询服务费  4.逾期滞纳金
        /// </summary>
        [Obsolete]
        public static DataTable Query(int typeId)
        {
            string sql = @"SELECT * FROM interest t WHERE t.`isValid` = TRUE AND t.`type_id` = ?typeId";
            MySqlParameter[] parameters = new MySqlParameter[]
            {
                new MySqlParameter("?typeId",typeId) ,
            };
            return DBManager.Instance().ExecuteDataSet(sql, parameters).Tables[0];
        }
        /// <summary>
        /// 1.年化利率  2.日利率  3.咨询服务费  4.逾期滞纳金
        /// </summary>
        [Obsolete]
        public static DataTable Query(int typeId, int howLongId)
        {
            // Filtering on both type and how_long_id can still match several valid rows, so
            // callers get a table rather than one row.
            string sql = @"SELECT * FROM interest t WHERE t.`isValid` = TRUE AND t.`type_id` = ?typeId AND how_long_id = ?how_long_id";
            MySqlParameter[] parameters = new MySqlParameter[]
            {
                new MySqlParameter("?typeId",typeId) ,
                new MySqlParameter("?how_long_id",howLongId) ,
            };
            return DBManager.Instance().ExecuteDataSet(sql, parameters).Tables[0];
        }
        /// <summary>
        /// 获取type_id==41最新数据
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static decimal GetGHQInterest(DateTime endTime)
        {
            // There is no ORDER BY, so when several valid type_id 41 rows exist, the row that
            // comes first depends on MySQL.
            string sql = @"SELECT year_interest FROM interest t where t.type_id = 41 and t.isValid = true";
            MySqlParameter[] parameters = new MySqlParameter[]
            {
                new MySqlParameter("?create_time",endTime),
            };
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, parameters).Tables[0];
            // An empty table gives 0 instead of an error. A NULL year_interest reaches
            // Convert.ToDecimal as DBNull, which throws InvalidCastException, and the catch turns
            // that into 0 as well.
            if (dt != null && dt.Rows.Count > 0)
            {
                try
                {
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }

        }
        /// <summary>
        /// 获取type_id==42最新数据
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static decimal GetGZQInterest(DateTime createTime, int howLongId)
        {
            // Here a missing row is an error: the exception message asks the user to check for
            // conflicting interest segments or a missing rate.
            DataRow dr = Get(42, createTime, howLongId);
            if (dr == null)
            {
                throw new Exception("利息为零，请检查利息段是否冲突，或是否设置利息");
            }
            // A NULL year_interest would throw here, because no catch wraps this conversion.
            return Convert.ToDecimal(dr["year_interest"]);
        }
        /// <summary>
        /// 根据条件，获取该条数据
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static DataRow Get(int typeId, DateTime createTime, int howLongId)
        {
            // Only the first row is returned. With two valid rows for the same type and
            // how_long_id, the query does not decide which one wins.
            string sql = "SELECT * FROM interest t WHERE t.`type_id` = ?type_id AND how_long_id = ?how_long_id AND t.isValid = true";
            MySqlParameter[] parameters = new MySqlParameter[]
            {
                new MySqlParameter("?type_id",typeId),
                new MySqlParameter("?create_time",createTime) ,
                new MySqlParameter("?how_long_id",howLongId) ,
            };
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, parameters).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Retires a rate instead of deleting it: after this, Query and Get skip the row. Returns
        /// the affected-row count, which is 0 if no row has that Id.
        /// </summary>
        [Obsolete]
        public static int Update(int Id, DateTime endTime)
        {
            string sql = @"UPDATE interest set
                            end_time = ?end_time,
                            isValid = false
                            where
                            Id = ?Id";
            MySqlParameter[] parameters = new MySqlParameter[]
            {
                new MySqlParameter("?Id",Id),
                new MySqlParameter("?end_time",endTime),
            };
            return DBManager.Instance().ExecuteNonQuery(sql, parameters);
        }
        /// <summary>
        /// Records one ledger entry with the given borrow and lend amounts. create_time comes from
        /// the caller's now rather than the database clock, and isSettled defaults to false.
        /// </summary>
        [Obsolete]
        public static int AddOneJournalInterest(string name, string abstractMemo, int secondSubjectId, string secondSubjectName, decimal borrow, decimal lend, string createOperCode, string extend, DateTime now, bool isSettled = false)
        {
            string sql = @"insert into journal_account (
                            name,
                            abstract,
                            second_subject_id,
                            second_subject_name,
                            borrow,
                            lend,
                            create_time,
                            create_oper_code,
                            extend,
                            isSettled,
first_subject_id,
first_subject_name
                            ) values (
                            ?name,
                            ?abstract,
                            ?second_subject_id,
                            ?second_subject_name,
                            ?borrow,
                            ?lend,
                            ?now,
                            ?create_oper_code,
                            ?extend,
                            ?isSettled,
?first_subject_id,
?first_subject_name
                            )";
            //二级科目ID、名称、一级科目ID、名称
            int firstSubjectId = Convert.ToInt32(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectId)["first_subject_id"]);
            DataRow drFirst = FirstSubjectCtrl.GetFirstSubjectsById(firstSubjectId);//一级科目

            // The first-level id comes from the second-level subject's row, and its name from the
            // first-level row, so the stored first_subject_id and first_subject_name always belong
            // to the given secondSubjectId.
            MySqlParameter[] parameters = new MySqlParameter[]
            {
                new MySqlParameter("?name", name),
                new MySqlParameter("?abstract", abstractMemo),
                new MySqlParameter("?second_subject_id", secondSubjectId),
                new MySqlParameter("?second_subject_name", SecondSubjectCtrl.GetSecondSubjectNameById(secondSubjectId)),
                new MySqlParameter("?borrow", borrow),
                new MySqlParameter("?lend", lend),
                new MySqlParameter("?create_oper_code", createOperCode),
                new MySqlParameter("?extend", extend),
                new MySqlParameter("?isSettled", isSettled),
                new MySqlParameter("?now", now),
                new MySqlParameter("?first_subject_id", Convert.ToInt32(drFirst["Id"])),
                new MySqlParameter("?first_subject_name", drFirst["name"].ToString()),
            };
            // Returns the affected-row count, so 1 means the ledger row was written.
            return DBManager.Instance().ExecuteNonQuery(sql, parameters);
        }
    }
}
