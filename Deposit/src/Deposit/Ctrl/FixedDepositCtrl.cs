/*
 * Reads and writes rows of the table dawnbase.42 and posts matching journal and interest entries
 * through JournalAccountCtrl and InterestCtrl, all through DBManager.Instance(). The write path
 * is: Add42 inserts a row, UpdateBussinessId stamps its business_id, and then journal entries are
 * tagged with the new row Id or that business id. Interest accrual, CancellInterest entries and
 * settlement are tied to a business through the extend value. Add42, CancellInterest, the
 * UpdateBussinessId overloads and the WithoutTransaction methods run inside whatever transaction
 * the caller opened. Add, AddInterest and DealInterest open their own transaction, roll it back
 * and rethrow on any exception, and commit only after the whole body succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Framework;
using System.Data;
using MySql.Data.MySqlClient;
using BaseBussiness.Ctrl;

namespace Deposit.Ctrl
{
    /// <summary>
    /// All members are static and marked Obsolete. State lives only in the database and in Session,
    /// which supplies the server time and operator code used for the entries.
    /// </summary>
    public class FixedDepositCtrl
    {
        [Obsolete]
        public static System.Data.DataTable Query()
        {
            // Returns every row with the newest create_time first. Tables[0] is the single result
            // set of the SELECT.
            String sql = "SELECT * FROM dawnbase.42 t ORDER BY t.create_time desc";

            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }
        [Obsolete]
        public static System.Data.DataTable Query(string operCode)
        {
            // The operator code is bound as a named parameter and matched against
            // create_oper_code, newest first.
            String sql = "SELECT * FROM dawnbase.42 t WHERE t.create_oper_code = ?oper_code ORDER BY t.create_time desc";
            MySqlParameter[] paras = new MySqlParameter[]{
                new MySqlParameter("?oper_code",operCode),
            };
            return DBManager.Instance().ExecuteDataSet(sql, paras).Tables[0];
        }
        [Obsolete]
        public static System.Data.DataTable Query(string operCode, string accountNo)
        {
            // Only account_no is bound and filtered on, newest first.
            String sql = "SELECT * FROM dawnbase.42 t WHERE t.account_no = ?account_no ORDER BY t.create_time desc";
            MySqlParameter[] paras = new MySqlParameter[]{
                new MySqlParameter("?account_no",accountNo)
                 };
            return DBManager.Instance().ExecuteDataSet(sql, paras).Tables[0];
        }
        [Obsolete]
        public static int Add42(string accountNo, string abstractMemo, Decimal inMoney, Decimal outMoney, string introductionId,
            DateTime createTime, string createOperCode, DateTime startTime, DateTime completeTime, Decimal interest, string howLongName,
            int totalDays, Decimal shouldInterest, bool isHasOne = false)
        {
            // Inserts one row with fourteen columns. Neither business_id nor isComplete is set
            // here; business_id is written afterwards by UpdateBussinessId, once the new Id is
            // known.
            String execSql = @"INSERT INTO dawnbase.42 
                        (account_no, 
                        abstract, 
                        in_money, 
                        out_money, 
                        introduction_id, 
                        create_time, 
                        create_oper_code, 
                        start_time,
                        complete_time, 
                        interest, 
                        how_long_name, 
                        total_days, 
                        should_interest,
                        isHasOne)
                        VALUES
                        (?account_no, 
                        ?abstract, 
                        ?in_money, 
                        ?out_money, 
                        ?introduction_id, 
                        ?create_time, 
                        ?create_oper_code, 
                        ?start_time,
                        ?complete_time, 
                        ?interest, 
                        ?how_long_name, 
                        ?total_days, 
                        ?should_interest,
                        ?isHasOne)";

            // Parameters are matched to the SQL by name, so listing them in a different order from
            // the columns has no effect.
            MySqlParameter[] paras = new MySqlParameter[]{
                new MySqlParameter("?account_no",accountNo), 
                new MySqlParameter("?abstract",abstractMemo),
                new MySqlParameter("?in_money",inMoney),
                new MySqlParameter("?out_money",outMoney ),
                new MySqlParameter("?introduction_id", introductionId),
                new MySqlParameter("?create_time", createTime),
                new MySqlParameter("?create_oper_code",createOperCode),
                new MySqlParameter("?complete_time",completeTime ),
                new MySqlParameter("?interest",interest),
                new MySqlParameter("?how_long_name",howLongName),
                new MySqlParameter("?total_days",totalDays),
                new MySqlParameter("?should_interest",shouldInterest),
                new MySqlParameter("?start_time",startTime),
                new MySqlParameter("?isHasOne",isHasOne)
                  };

            int rtn = DBManager.Instance().ExecuteNonQuery(execSql, paras);

            // A non-negative non-query result returns the Id from DBUtil.GetLastInsertId;
            // otherwise -1 is returned. Callers in this class compare the value against 0 before
            // using it as the row Id.
            if (rtn >= 0)
            {
                return Core.Ctrl.DBUtil.GetLastInsertId();

            }
            else return -1;
        }
        /// <summary>
        /// Writes a row under a business id supplied by the caller instead of a generated one, then
        /// posts the journal lines, and returns 1. No transaction is opened, so the caller must
        /// wrap the call in one for the insert, the update and the journal writes to be undone
        /// together.
        /// </summary>
        [Obsolete]
        public static int AddWithoutTransactionForOut(string accountNo, string business, string abstractMemo, Decimal inMoney, Decimal outMoney, string introductionId,
          string operCode, DateTime startTime, DateTime completeTime, DateTime createTime, Decimal interest, string howLongName,
          int totalDays, Decimal shouldInterest, bool isIn, int[] secondSubjectIds, string[] secondSubjectNames, Decimal[] borrows, Decimal[] lends, string[] extends, bool isHasOne = false)
        {
            var time = createTime;

            int id = Add42(accountNo, abstractMemo, inMoney, outMoney, introductionId, time, operCode, startTime, completeTime, interest, howLongName, totalDays, shouldInterest, isHasOne);
            // An Id of 0 or less, including the -1 failure value from Add42, throws before any
            // business id is written.
            if (!(id > 0))
            {
                throw new Exception("Id is null.");
            }

            // The row is matched by its new Id. A result of 0 or less throws a bare exception,
            // leaving the insert to be undone by the caller's transaction.
            int i = UpdateBussinessId(business, id);
            if (!(i > 0))
            {
                throw new Exception();
            }
            // The four arrays must have equal lengths; extends is not counted. The check runs
            // after the row and its business id are written, so a mismatch depends on the
            // enclosing transaction to discard them. secondSubjectNames is only counted here and
            // is not passed on.
            if (!(secondSubjectIds.Count() == secondSubjectNames.Count() && secondSubjectIds.Count() == borrows.Count() && secondSubjectIds.Count() == lends.Count()))
            {
                throw new Exception("传入流水参数个数错误");
            }
            string journalType = string.Empty;
            // isIn picks which of the two journal-type labels is recorded. The first label passed
            // below is the same for both cases.
            if (isIn)
            {
                journalType = "整存整取存入";
            }
            else
            {
                journalType = "整存整取支取";
            }
            // Passing the new row Id and the same time value links the journal lines to this row.
            JournalAccountCtrl.AddJouranlAccounts("整存整取", journalType, operCode, id, time, secondSubjectIds, borrows, lends, extends);
            return 1;
        }
        /// <summary>
        /// Follows the same flow as the overload above, except that the business id is generated
        /// from the new Id by UpdateBussinessId(int) and returned: Id 42 yields GZQ00000042. Here
        /// the Id check accepts 0.
        /// </summary>
        [Obsolete]
        public static string AddWithoutTransactionForOut(string accountNo, string abstractMemo, Decimal inMoney, Decimal outMoney, string introductionId,
                 string operCode, DateTime startTime, DateTime completeTime, DateTime createTime, Decimal interest, string howLongName,
                 int totalDays, Decimal shouldInterest, bool isIn, int[] secondSubjectIds, string[] secondSubjectNames, Decimal[] borrows, Decimal[] lends, string[] extends, bool isHasOne = false)
        {
            var time = createTime;

            int id = Add42(accountNo, abstractMemo, inMoney, outMoney, introductionId, time, operCode, startTime, completeTime, interest, howLongName, totalDays, shouldInterest, isHasOne);
            if (!(id >= 0))
            {
                throw new Exception("Id is null.");
            }

            var business = UpdateBussinessId(id);
            // An empty string from UpdateBussinessId means no row was updated, and it throws.
            if (!(business != string.Empty))
            {
                throw new Exception();
            }
            if (!(secondSubjectIds.Count() == secondSubjectNames.Count() && secondSubjectIds.Count() == borrows.Count() && secondSubjectIds.Count() == lends.Count()))
            {
                throw new Exception("传入流水参数个数错误");
            }
            string journalType = string.Empty;
            if (isIn)
            {
                journalType = "整存整取存入";
            }
            else
            {
                journalType = "整存整取支取";
            }
            JournalAccountCtrl.AddJouranlAccounts("整存整取", journalType, operCode, id, time, secondSubjectIds, borrows, lends, extends);
            return business;
        }
        /// <summary>
        /// Transactional entry point. It stamps the row and journal lines with one
        /// Session.ServerTime value rather than a caller time, leaves isHasOne at false, generates
        /// the business id, and returns 1 after commit.
        /// </summary>
        [Obsolete]
        public static int Add(string accountNo, string abstractMemo, Decimal inMoney, Decimal outMoney, string introductionId,
   string operCode, DateTime startTime, DateTime completeTime, Decimal interest, string howLongName,
   int totalDays, Decimal shouldInterest, bool isIn, int[] secondSubjectIds, string[] secondSubjectNames, Decimal[] borrows, Decimal[] lends, string[] extends)
        {
            try
            {
                DBManager.Instance().BeginTrans();


                DateTime time = Session.ServerTime;

                // isHasOne is not passed, so the default false is inserted.
                int id = Add42(accountNo, abstractMemo, inMoney, outMoney, introductionId, time, operCode, startTime, completeTime, interest, howLongName, totalDays, shouldInterest);
                if (!(id > 0))
                {
                    throw new Exception("Id is null.");
                }

                var business = UpdateBussinessId(id);
                if (!(business != string.Empty))
                {
                    return -1;
                }
                if (!(secondSubjectIds.Count() == secondSubjectNames.Count() && secondSubjectIds.Count() == borrows.Count() && secondSubjectIds.Count() == lends.Count()))
                {
                    throw new Exception("传入流水参数个数错误");
                }
                string journalType = string.Empty;
                if (isIn)
                {
                    journalType = "整存整取存入";
                }
                else
                {
                    journalType = "整存整取支取";
                }
                JournalAccountCtrl.AddJouranlAccounts("整存整取", journalType, operCode, id, time, secondSubjectIds, borrows, lends, extends);
            }
            catch (Exception e)
            {
                // Any exception, including the array-count check, undoes the insert and the
                // business-id update before the exception is rethrown.
                DBManager.Instance().RollbackTrans();
                throw e;
            }
            // The commit sits outside the try, so it runs only when the body completed without
            // throwing.
            DBManager.Instance().CommitTrans();
            return 1;
        }
        /// <summary>
        /// Writes a caller-chosen business_id onto the row with the given Id and returns the
        /// affected-row count, which callers require to be positive. Several rows can share one
        /// business_id this way, as the settlement rows written by DealInterest do.
        /// </summary>
        [Obsolete]
        public static int UpdateBussinessId(string business_id, int Id)
        {
            String execSql = "update dawnbase.42 t set t.business_id = ?bussiness_id where t.Id = ?Id";
            MySqlParameter[] paras = new MySqlParameter[]{
                new MySqlParameter("?bussiness_id",business_id),
                new MySqlParameter("?Id",Id)
             };

            int rtn = DBManager.Instance().ExecuteNonQuery(execSql, paras);
            return rtn;
        }
        [Obsolete]
        public static string UpdateBussinessId(int Id)
        {
            string business_id = Id.ToString();
            business_id = business_id.PadLeft(8, '0');
            business_id = "GZQ" + business_id;
            String execSql = "update dawnbase.42 t set t.business_id = ?bussiness_id where t.Id = ?Id";
            MySqlParameter[] paras = new MySqlParameter[]{
                new MySqlParameter("?bussiness_id",business_id),
                new MySqlParameter("?Id",Id)
             };

            int rtn = DBManager.Instance().ExecuteNonQuery(execSql, paras);
            if (rtn > 0)
            {
                return business_id;

            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Lists rows whose isComplete flag is still false. UpdateInterestStateCompleted is the
        /// method here that sets the flag to true by business_id.
        /// </summary>
        [Obsolete]
        public static System.Data.DataTable QueryNotCompletedBusiness()
        {
            string sql = "SELECT * FROM dawnbase.42 t WHERE t.`isComplete` = FALSE";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }
        [Obsolete]
        public static System.Data.DataTable QueryInterestFor18ByLend()
        {
            // Reads the v18 view, keeping only rows with a positive lend.
            string sql = "SELECT * FROM v18 t WHERE t.lend > 0";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }
        [Obsolete]
        public static System.Data.DataTable QueryInterestFor18LendNotSettled()
        {
            // Returns, for each extend value among unsettled v18 rows, the sum of lend minus the
            // sum of borrow as money, with extend aliased to business. For example, lends of 30
            // and 20 and a borrow of 10 under one extend give a money value of 40.
            string sql = "SELECT SUM(lend) - SUM(borrow) AS money, t.extend AS business FROM v18 t WHERE t.isSettled = FALSE GROUP BY extend";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }
        /// <summary>
        /// For each index i, posts a pair of interest entries tagged with extend[i]. Subject 19
        /// gets money[i] in the first amount position, and subject 18 gets it in the second. money
        /// and extend are parallel lists, so extend needs at least as many items as money or the
        /// indexing throws. Entries carry Session.OperCode and Session.ServerTime. It returns 1
        /// when no exception escapes.
        /// </summary>
        [Obsolete]
        public static int AddInterestWithoutTransaction(List<Decimal> money, string createOperCode, List<string> extend)
        {
            var currentSubject = "整存整取计提";
            var currentDetailSubject = "计提";
            for (int i = 0; i < money.Count(); i++)
            {
                InterestCtrl.AddOneJournalInterest(currentSubject, currentDetailSubject, 19, "整存整取利息支出", money[i], 0, Session.OperCode, extend[i], Session.ServerTime);
                InterestCtrl.AddOneJournalInterest(currentSubject, currentDetailSubject, 18, "整存整取应付利息", 0, money[i], Session.OperCode, extend[i], Session.ServerTime);
            }
            return 1;
        }
        /// <summary>
        /// Posts the same entry pairs as AddInterestWithoutTransaction, but an exception from any
        /// post rolls back every pair written so far.
        /// </summary>
        [Obsolete]
        public static int AddInterest(List<Decimal> money, string createOperCode, List<string> extend)
        {
            try
            {
                DBManager.Instance().BeginTrans();
                var currentSubject = "整存整取计提";
                var currentDetailSubject = "计提";
                for (int i = 0; i < money.Count(); i++)
                {
                    InterestCtrl.AddOneJournalInterest(currentSubject, currentDetailSubject, 19, "整存整取利息支出", money[i], 0, Session.OperCode, extend[i], Session.ServerTime);
                    InterestCtrl.AddOneJournalInterest(currentSubject, currentDetailSubject, 18, "整存整取应付利息", 0, money[i], Session.OperCode, extend[i], Session.ServerTime);
                }
            }
            catch (Exception e)
            {
                DBManager.Instance().RollbackTrans();
                throw e;
            }
            DBManager.Instance().CommitTrans();
            return 1;
        }
        /// <summary>
        /// Posts a pair of interest entries on subjects 18 and 19 for one business. The sign of
        /// shouldPay decides which amount position gets the value, so the value passed is always
        /// positive. With shouldPay 5, subject 18 gets (0, 5) and subject 19 gets (5, 0); with -5,
        /// subject 18 gets (5, 0) and subject 19 gets (0, 5). Zero posts nothing and returns 1. A
        /// non-positive result from a post throws; otherwise the last post's result is returned.
        /// </summary>
        [Obsolete]
        public static int CancellInterest(string business, Decimal shouldPay)
        {
            int rtn = 0;
            if (shouldPay > 0)
            {
                rtn = BaseBussiness.Ctrl.InterestCtrl.AddOneJournalInterest("整存整取结息", "计提冲销", 18, "整存整取应付利息",
               0, shouldPay, Session.OperCode, business, Session.ServerTime);
                if (!(rtn > 0))
                {
                    throw new Exception();
                }

                rtn = BaseBussiness.Ctrl.InterestCtrl.AddOneJournalInterest("整存整取结息", "计提冲销", 19, "整存整取利息支出",
                 shouldPay, 0, Session.OperCode, business, Session.ServerTime);
                if (!(rtn > 0))
                {
                    throw new Exception();
                }
            }
            else if (shouldPay < 0)
            {
                rtn = BaseBussiness.Ctrl.InterestCtrl.AddOneJournalInterest("整存整取结息", "计提冲销", 18, "整存整取应付利息",
                    0 - shouldPay, 0, Session.OperCode, business, Session.ServerTime);
                if (!(rtn > 0))
                {
                    throw new Exception();
                }

                rtn = BaseBussiness.Ctrl.InterestCtrl.AddOneJournalInterest("整存整取结息", "计提冲销", 19, "整存整取利息支出",
                    0, 0 - shouldPay, Session.OperCode, business, Session.ServerTime);
                if (!(rtn > 0))
                {
                    throw new Exception();
                }

            }
            else
            {
                return 1;
            }
            return rtn;
        }
        /// <summary>
        /// Runs inside the caller's transaction. It first posts the shouldPay pair through
        /// CancellInterest. Only when pay is positive does it then insert a row with in_money = pay
        /// and zero interest fields, tag that row with the caller's business id, post a subject-17
        /// journal line linked to the new row Id, post a subject-18 interest entry, and mark the
        /// business's subject-18 journal lines settled. A pay of zero or less posts only the
        /// CancellInterest pair. It returns 1.
        /// </summary>
        [Obsolete]
        public static int DealInterestWithoutTransaction(string accountNo, string business, Decimal shouldPay, Decimal pay)
        {
            // This one time value is reused for the new row's three dates and the entries posted
            // after CancellInterest, which reads the server time on its own.
            DateTime dt = Session.ServerTime;
            int rtn = CancellInterest(business, shouldPay);
            if (!(rtn > 0))
            {
                throw new Exception();
            }

            int id;
            if (pay > 0)
            {
                id = Add42(accountNo, "结息", pay, 0, string.Empty, dt, Session.OperCode, dt, dt, 0, string.Empty, 0, 0);
                if (!(id >= 0))
                {
                    throw new Exception("Id is null.");
                }
                // The settlement row shares the caller's business id, which UpdateInterestState
                // and UpdateInterestStateCompleted also key on.
                rtn = UpdateBussinessId(business, id);
                if (!(rtn > 0))
                {
                    throw new Exception();
                }

                rtn = BaseBussiness.Ctrl.JournalAccountCtrl.AddOneJournalAccount("整存整取结息", "结息"
                    , 17, 0, pay, Session.OperCode, business, dt, id);
                if (!(rtn > 0))
                {
                    throw new Exception();
                }

                rtn = BaseBussiness.Ctrl.InterestCtrl.AddOneJournalInterest("整存整取结息", "结息", 18, "整存整取应付利息", pay, 0, Session.OperCode, business, dt);
                if (!(rtn > 0))
                {
                    throw new Exception();
                }

                // The affected-row count is stored but not compared, so finding no lines to mark
                // does not throw.
                rtn = UpdateInterestState(business);
            }
            return 1;
        }
        /// <summary>
        /// Runs the same steps as DealInterestWithoutTransaction inside its own transaction. Any
        /// failure rolls back the CancellInterest entries and the settlement row together.
        /// </summary>
        [Obsolete]
        public static int DealInterest(string accountNo, string business, Decimal shouldPay, Decimal pay)
        {
            try
            {
                DBManager.Instance().BeginTrans();
                DateTime dt = Session.ServerTime;
                int rtn = CancellInterest(business, shouldPay);
                if (!(rtn > 0))
                {
                    throw new Exception();
                }

                int id;
                if (pay > 0)
                {
                    id = Add42(accountNo, "结息", pay, 0, string.Empty, dt, Session.OperCode, dt, dt, 0, string.Empty, 0, 0);
                    if (!(id >= 0))
                    {
                        throw new Exception("Id is null.");
                    }
                    rtn = UpdateBussinessId(business, id);
                    if (!(rtn > 0))
                    {
                        throw new Exception();
                    }

                    rtn = BaseBussiness.Ctrl.JournalAccountCtrl.AddOneJournalAccount("整存整取结息", "结息"
                        , 17, 0, pay, Session.OperCode, business, dt, id);
                    if (!(rtn > 0))
                    {
                        throw new Exception();
                    }

                    rtn = BaseBussiness.Ctrl.InterestCtrl.AddOneJournalInterest("整存整取结息", "结息", 18, "整存整取应付利息", pay, 0, Session.OperCode, business, dt);
                    if (!(rtn > 0))
                    {
                        throw new Exception();
                    }
                    rtn = UpdateInterestState(business);

                }
            }

            catch (Exception e)
            {
                DBManager.Instance().RollbackTrans();
                throw e;
            }
            DBManager.Instance().CommitTrans();
            return 1;
        }
        [Obsolete]
        public static int UpdateInterestState(string business)
        {
            // Sets issettled on every journal_account row whose extend equals the business id and
            // whose second_subject_id is 18, and returns the affected-row count.
            string sql = "UPDATE journal_account SET issettled = TRUE WHERE extend = " +
                "?extend and second_subject_id = 18";
            MySqlParameter[] paras = new MySqlParameter[]{
                new MySqlParameter("?extend",business)
            };

            int rtn = DBManager.Instance().ExecuteNonQuery(sql, paras);
            return rtn;
        }
        [Obsolete]
        public static int UpdateInterestStateCompleted(string business)
        {
            // Flags every row carrying this business_id as complete, which removes them from
            // QueryNotCompletedBusiness. Settlement rows written by DealInterest share the
            // business_id, so they are flagged too.
            string sql = "UPDATE dawnbase.`42` t SET t.`isComplete` = TRUE WHERE t.`business_id` = " +
                "?business_id";
            MySqlParameter[] paras = new MySqlParameter[]{
                new MySqlParameter("?business_id",business)
            };

            int rtn = DBManager.Instance().ExecuteNonQuery(sql, paras);
            return rtn;
        }


    }
}
