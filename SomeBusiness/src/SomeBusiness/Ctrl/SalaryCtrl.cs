/*
 * Static helpers for salary accounting centred on ledger subject 34. Two queries read rows of the
 * v34 view whose lend or borrow amount is positive. PlanSalary and CancelPlanSalary each post a
 * mirrored pair of journal rows between subjects 33 and 34 through JournalAccountCtrl. The
 * unsettled balance comes from the remote "Salary" service, and UpdateState flags subject-34
 * journal rows as settled.
 */
using BaseBussiness.Ctrl;
using Core.Framework;
using MySql.Data.MySqlClient;
using System.Data;
using System;
using com.calvelia.basebusiness.contract;

namespace SomeBusiness.Ctrl
{
    class SalaryCtrl
    {
        [Obsolete]
        public static DataTable QueryForLend()
        {
            // The first table of the returned DataSet holds the result.
            string sql = "select * from v34 where lend > 0";
            //查询所有借方发生额不为0且未结转的会计账户
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql).Tables[0];
            return dt;
        }

        [Obsolete]
        public static DataTable QueryForBorrow()
        {
            string sql = "select * from v34 where borrow > 0";
            //查询所有贷方发生额不为0且未结转的会计账户
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 计提职工薪酬
        /// </summary>
        [Obsolete]
        public static int PlanSalary(decimal money, DateTime now)
        {
            // The same note and type strings go on both rows of the pair, which ties the two
            // entries together.
            string note = "计提职工薪酬";
            string type = "计提";
            //插入借
            JournalAccountCtrl.AddOneJournalAccount(note, type, 33, money, 0, Session.OperCode, Session.OperCode,now,0);
            //插入贷
            JournalAccountCtrl.AddOneJournalAccount(note, type, 34, 0, money, Session.OperCode, Session.OperCode,now,0);

            // Returns 1 once both calls come back without throwing; their return values are not
            // read.
            return 1;
        }

        /// <summary>
        /// 冲销计提职工薪酬
        /// </summary>
        [Obsolete]
        public static int  CancelPlanSalary(decimal money, DateTime now)
        { 
            // Mirrors PlanSalary with the two subjects swapped, so for the same amount it undoes
            // that pair on each subject.
            string note = "冲销计提职工薪酬";
            string type = "冲销计提";
            //插入借
            JournalAccountCtrl.AddOneJournalAccount(note, type, 34, money, 0, Session.OperCode, Session.OperCode,now,0);
            //插入贷
            JournalAccountCtrl.AddOneJournalAccount(note, type, 33, 0, money, Session.OperCode, Session.OperCode,now,0);

            return 1;
        }

        /// <summary>
        /// 获取科目34未结转金额
        /// 计提高于支付则返回正数
        /// 否则返回负数
        /// </summary>
        /// <returns></returns>
        public static decimal Get34LendNotSettled()
        {
            // The service is looked up under the key "Salary".
            var service = ServiceUtil.GetService<ISalaryServlet>("Salary");
            // Session.ConnCode picks the connection, and the service's result is cast to decimal.
            return (decimal)service.Get34LendNotSettled(Session.ConnCode);
        }           

        //结转科目34后使其设置为已结转
        [Obsolete]
        public static int UpdateState()
        {
            // No date or state filter is applied, so every subject-34 row is set, including rows
            // already settled. The return value is ExecuteNonQuery's affected-row count.
            string sql = "UPDATE journal_account SET issettled = TRUE WHERE second_subject_id = 34";
            return DBManager.Instance().ExecuteNonQuery(sql);
        }
    }
}
