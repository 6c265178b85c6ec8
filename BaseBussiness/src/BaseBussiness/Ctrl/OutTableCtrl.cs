/*
 * Writes one row into the out_table table with a parameterized MySQL insert and hands back the
 * result of the shared DBManager instance's ExecuteNonQuery. The caller supplies every column
 * except second_subject_name, which is looked up from the subject id when the insert is built, so
 * the stored name is whatever the lookup returned at that moment. The only method is marked
 * Obsolete, so any call to it produces a compiler warning.
 */
using System;
using Core.Framework;
using System.Runtime.Remoting.Contexts;
using MySql.Data.MySqlClient;

namespace BaseBussiness.Ctrl
{
    /// <summary>
    /// 冲账表
    /// </summary>
    public class OutTableCtrl
    {
        /// <summary>
        /// 插入一条新的数据
        /// </summary>
        /// <param name="secondSubjectId">账目编号</param>
        /// <param name="name">名称</param>
        /// <param name="abstractMemo">账目摘要</param>
        /// <param name="accountNo">账目名称</param>
        /// <param name="extend">账目明细，如果进公积，是存入银行类型</param>
        /// <param name="createOperCode">创建人code</param>
        /// <param name="createOperDate">创建时间</param>
        /// <param name="borrow">此条记录的借方</param>
        /// <param name="lend">此条记录的贷方</param>
        /// <param name="memo">备注</param>
        /// <param name="lastCorrectDate">最近修改时间</param>
        /// <returns></returns>
        [Obsolete]
        public static int Add(int secondSubjectId, string name, string abstractMemo, string accountNo, string extend,
                              string createOperCode, DateTime createOperDate, decimal borrow, decimal lend, string memo,
                              DateTime lastCorrectDate)
        {
            // Twelve columns and twelve ?-prefixed placeholders. Parameters are bound by name, so
            // a column added here needs both a placeholder and a MySqlParameter of the same name
            // in the array below.
            var sql = @"insert into out_table (
                            second_subject_id,
                            second_subject_name,
                            name,
                            abstract_memo,
                            account_no,
                            extend,
                            create_oper_code,
                            create_oper_date,
                            borrow,
                            lend,
                            memo,
                            last_correct_date
                            ) values (
                            ?second_subject_id,
                            ?second_subject_name,
                            ?name,
                            ?abstract_memo,
                            ?account_no,
                            ?extend,
                            ?create_oper_code,
                            ?create_oper_date,
                            ?borrow,
                            ?lend,
                            ?memo,
                            ?last_correct_date
                            )";

            // second_subject_name does not come from the caller. It is resolved through
            // SecondSubjectCtrl.GetSecondSubjectNameById while this array is built, so that lookup
            // runs before the insert, and an exception thrown by the lookup stops the insert from
            // being sent.
            var param = new MySqlParameter[]{
                new MySqlParameter("?second_subject_id",secondSubjectId),
                new MySqlParameter("?second_subject_name",SecondSubjectCtrl.GetSecondSubjectNameById(secondSubjectId)),
                new MySqlParameter("?name",name),
                new MySqlParameter("?abstract_memo",abstractMemo),
                new MySqlParameter("?account_no",accountNo),
                new MySqlParameter("?extend",extend),
                new MySqlParameter("?create_oper_code",createOperCode),
                new MySqlParameter("?create_oper_date",createOperDate),
                new MySqlParameter("?borrow",borrow),
                new MySqlParameter("?lend",lend),
                new MySqlParameter("?memo",memo),
                new MySqlParameter("?last_correct_date",lastCorrectDate)
            };
            // The value from ExecuteNonQuery is passed back to the caller unchanged.
            return DBManager.Instance().ExecuteNonQuery(sql, param);
        }
    }
}
