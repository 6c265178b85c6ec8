/*
 * Holds tax accounting helpers: a read of vtax rows with a positive lend, a service lookup of the
 * unsettled lend for one second-level subject, a two-entry debit/credit posting, and a bulk update
 * that marks a subject's journal rows settled. The SQL methods go through the shared DBManager
 * instance. GetTaxLendNotSettled instead calls the "Tax" service with the session's connection
 * code.
 */
using System;
using System.Data;
using Core.Framework;
using MySql.Data.MySqlClient;
using BaseBussiness.Ctrl;
using com.calvelia.basebusiness.contract;
using Convert = System.Convert;

namespace SomeBusiness.Ctrl
{
    /// <summary>
    /// 税费控制器
    /// </summary>
    class TaxCtrl
    {
        /// <summary>
        /// 查询本期期末存在余额的数据集合
        /// </summary>
        /// <returns>数据集合</returns>
        [Obsolete]
        public static DataTable QueryForLend()
        {
            // Only rows whose lend is strictly greater than zero are returned, so zero and
            // negative balances are left out.
            string sql = "select * from vtax where lend > 0";

            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        public static decimal GetTaxLendNotSettled(int secondSubjectId)
        {
            // If the service returns null, Convert.ToDecimal yields 0 rather than throwing.
            return Convert.ToDecimal(ServiceUtil.GetService<ITaxServlet>("Tax").GetTaxLendNotSettled(
                Core.Framework.Session.ConnCode, secondSubjectId));
        }

        /// <summary>
        /// 生成凭证
        /// </summary>
        /// <param name="money">金额</param>
        /// <param name="now">月份</param>
        /// <param name="borrowSubjectId">借方科目Id</param>
        /// <param name="lendSubjectId">贷方科目Id</param>
        /// <param name="name">凭证名称</param>
        /// <param name="abstractMemo">备注</param>
        /// <param name="businessId">执行凭证业务Id</param>
        /// <returns>整数</returns>
        [Obsolete]
        public static int MakeCount(decimal money, DateTime now, int borrowSubjectId, int lendSubjectId, string name, string abstractMemo, int businessId = 0)
        {
            // Debit entry: the full amount goes on borrowSubjectId and the other amount argument
            // is 0. Both entries share the name, memo, month, operator and business id.
            JournalAccountCtrl.AddOneJournalAccount(name, abstractMemo, borrowSubjectId,
                money, 0, Session.OperCode, Session.OperCode, now, businessId);

            // The credit entry swaps the amount arguments. For example, money 100 posts 100/0 on
            // the borrow subject and 0/100 on the lend subject, so total debits equal total
            // credits.
            JournalAccountCtrl.AddOneJournalAccount(name, abstractMemo, lendSubjectId,
                0, money, Session.OperCode, Session.OperCode, now, businessId);

            // Returns 1 whatever the two postings did.
            return 1;
        }
        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="secondSubjectId">更新科目编号</param>
        /// <returns>影响行数</returns>
        [Obsolete]
        public static int UpdateState(int secondSubjectId)
        {
            // Flags every journal_account row of the subject, including rows already settled. No
            // date or business filter applies.
            string sql = @"UPDATE journal_account SET isSettled = TRUE WHERE second_subject_id = ?second_subject_id";

            MySqlParameter[] ps = new MySqlParameter[]{ new MySqlParameter("?second_subject_id", secondSubjectId) };

            return DBManager.Instance().ExecuteNonQuery(sql, ps);
        }
    }
}
