/*
 * Handles demand-deposit (活期) records in three ways: it reads ledger and interest-view rows into
 * DataTables, posts interest accruals and settlements as paired journal entries, and forwards
 * balance, loss-report and interest-reset requests to a remote "Deposit41" service. AddInterest
 * and the list overload of DealInterest each open a transaction on the DBManager singleton, loop
 * over parallel lists, and commit at the end. On any exception they call RollbackTrans and
 * rethrow. Settlement runs Add41, UpdateBussinessId, the journal inserts and UpdateInterestState
 * in that order for each account. The remote calls take their connection and operator from
 * Session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Core.Framework;
using MySql.Data.MySqlClient;
using BaseBussiness.Ctrl;
using Core.Ctrl;
using Convert = System.Convert;

namespace Deposit.Ctrl
{
    /// <summary>
    /// 活期相关的数据库操作类
    /// </summary>
    public class DemandDepositCtrl
    {
        #region Add,提现或者存钱

        public static int Add(string accountNo, string abstractMemo, decimal inMoney, decimal outMoney, string introductionId, 
            string operCode, bool isIn, int[] secondSubjectIds, string[] secondSubjectNames, decimal[] borrows, decimal[] lends,string[] extends)
        {
            // Copies the decimal borrow and lend amounts into double arrays of the same lengths.
            double[] db = new double[borrows.Length];
            double[] dl = new double[lends.Length];
            for (int i = 0; i < borrows.Length; i++)
            {
                db[i] = Convert.ToDouble(borrows[i]);
            }
            for (int i = 0; i < lends.Length; i++)
            {
                dl[i] = Convert.ToDouble(lends[i]);
            }
            int[] firstSubjectIds = new int[2];
            string[] firstSubjectNames = new string[2];
            for (int i = 0; i < 2; i++)
            {
                // Reads only the first two second-subject ids, so secondSubjectIds must hold at
                // least two entries. Each one is mapped through its row's first_subject_id to a
                // first-subject name.
                firstSubjectIds[i] = Convert.ToInt32(SecondSubjectCtrl.GetSecondSubjectsBySecondSubjectId(secondSubjectIds[i])["first_subject_id"]);
                firstSubjectNames[i] = Convert.ToString(FirstSubjectCtrl.GetFirstSubjectsById(firstSubjectIds[i])["name"]);
            }
            string operTypeAbstract = string.Empty;
            if (isIn == true)
            {
                operTypeAbstract = "活期存入";
            }
            else
            {
                operTypeAbstract = "活期支取";
            }
            return 0;
        }
        #endregion
        #region Query Method

        [Obsolete]
        public static DataTable QueryByAccountNoOrderByCreateTime(string accountNo)
        {
            string sql = @"SELECT * FROM selbedor.41 t WHERE t.account_no = ?account_no ORDER BY t.create_time";
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("?account_no", accountNo) };
            return DBManager.Instance().ExecuteDataSet(sql, parameters).Tables[0];
        }

        [Obsolete]
        public static DataTable Query()
        {
            string sql = @"SELECT * FROM selbedor.41 t ORDER BY t.create_time desc";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        [Obsolete]
        public static DataTable Query(string operCode)
        {
            string sql = @"SELECT * FROM selbedor.41 t WHERE t.create_oper_code = ?oper_code ORDER BY t.create_time desc";
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("?oper_code", operCode) };
            return DBManager.Instance().ExecuteDataSet(sql, parameters).Tables[0];
        }

        [Obsolete]
        public static DataTable Query(string operCode, string accountNo)
        {
            string sql = @"SELECT * FROM selbedor.41 t WHERE t.account_no = ?account_no ORDER BY t.create_time desc";
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("?account_no", accountNo) };
            return DBManager.Instance().ExecuteDataSet(sql, parameters).Tables[0];
        }

        public static decimal GetRemain(string accountNo)
        {
            // Asks the remote service for the account balance under the session connection and
            // converts the reply to decimal.
            return Convert.ToDecimal(ServiceUtil.GetService<com.calvelia.deposit.contract.I41Servlet>("Deposit41").Get41Remain(Session.ConnCode, accountNo));
        }


        /// <summary>
        /// 获取活期计提利息
        /// </summary>
        [Obsolete]
        public static DataTable QueryInterestFor15()
        {
            string sql = @"select * from v15";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 活期已付利息
        /// </summary>
        [Obsolete]
        public static DataTable QueryInterestFor15ByBorrow()
        {
            string sql = @"SELECT * FROM v15 t WHERE t.borrow > 0";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 访求已付利息
        /// </summary>
        [Obsolete]
        public static DataTable QueryInterestFor15ByGHJX()
        {
            string sql = @"SELECT * FROM v15 t WHERE t.borrow > 0 and t.abstract = '结息'";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        [Obsolete]
        public static DataTable QueryInterestFor15ByLend()
        {
            string sql = @"SELECT * FROM v15 t WHERE t.lend > 0";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 获取未结息的活期账户及本期计提利息加总
        /// </summary>
        [Obsolete]
        public static DataTable QueryInterestFor15LendNotSettled()
        {
            // Nets the amounts per account over unsettled view rows only. For example, lend rows
            // of 10 and 5 and a borrow row of 3 give money = 12.
            string sql = @"SELECT SUM(lend) - SUM(borrow) as money, t.extend as account_no FROM v15 t WHERE t.isSettled = false GROUP BY extend";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 获取已结息的活期账户及已结息金额
        /// </summary>
        [Obsolete]
        public static DataTable QueryInterestFor15Payed()
        {
            // Sums only the borrow side of rows whose abstract is 结息, grouped by the extend
            // column, which is returned as account_no.
            string sql = @"SELECT SUM(borrow) AS borrow, t.`extend` as account_no FROM v15 t WHERE t.borrow > 0 AND t.abstract = '结息' GROUP BY t.`extend`";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 有发生的账户
        /// </summary>
        [Obsolete]
        public static DataTable QueryAccountsFor41()
        {
            // Returns account rows whose account_no appears at least once in the ledger table.
            string sql = @"SELECT * FROM account p WHERE p.`account_no` IN (SELECT DISTINCT t.`account_no` FROM selbedor.`41` t)";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        [Obsolete]
        public static int AddInterest(List<decimal> money, string createOperCode, List<string> extend)
        {
            try
            {
                // Every entry for the batch is written between BeginTrans and CommitTrans, so an
                // exception triggers RollbackTrans for the whole batch.
                DBManager.Instance().BeginTrans();
                string abstrtact = "活期计提利息";
                string action = @"计提";
                // extend must be at least as long as money. Each amount posts the same value as a
                // debit to subject 16 and a credit to subject 15, dated with the session server
                // time.
                for (int i = 0; i < money.Count(); i++)
                {
                    //借 利息支出
                   InterestCtrl.AddOneJournalInterest(abstrtact, action, 16, @"活期利息支出", money[i], 0m, Session.OperCode, extend[i], Session.ServerTime, false);

                   //贷 应付利息
                   InterestCtrl.AddOneJournalInterest(abstrtact, action, 15, @"活期应付利息", 0m, money[i], Session.OperCode, extend[i], Session.ServerTime, false);
                }
            }
            catch (Exception ex)
            {
                DBManager.Instance().RollbackTrans();
                throw ex;
            }
            // Commit is reached only when the loop finishes without throwing. The method then
            // returns 1.
            DBManager.Instance().CommitTrans();
            return 1;
        }

        /// <summary>
        /// 挂失
        /// </summary>
        public static int LoseDeposit(string code,string personalId, string password,string accountNo)
        {
            // The password is DES-encrypted with a key from KeyUtil.GetOneKey before it is sent.
            // The session operator code fills two of the service arguments.
            return ServiceUtil.GetService<com.calvelia.deposit.contract.I41Servlet>("Deposit41").LoseDeposit(Session.ConnCode, code, Session.OperCode, personalId, Session.OperCode, Core.Framework.Encrypt.DesEncrypt(password, Core.Framework.KeyUtil.GetOneKey()), accountNo); 
        }

        #endregion

        #region Insert Method

        [Obsolete]
        public static int Add41(string accountNo, string abstractMemo, decimal inMoney, decimal outMoney,
            string introductionId, DateTime createTime, string operCode)
        {
            // Inserts one ledger row. The caller supplies create_time, which DealInterest sets to
            // the day after the operation time.
            string sql = @"INSERT INTO selbedor.41 
                        (account_no, abstract, in_money, out_money, introduction_id, create_time, create_oper_code)
                        VALUES
                        (?account_no, ?abstract, ?in_money, ?out_money, ?introduction_id, ?create_time, ?create_oper_code)";

            MySqlParameter[] parameters = new MySqlParameter[]
                {                    
                    new MySqlParameter("?account_no", accountNo)
                    ,new MySqlParameter("?abstract",abstractMemo)
                    ,new MySqlParameter("?in_money",inMoney)
                    ,new MySqlParameter("?out_money",outMoney)
                    ,new MySqlParameter("?introduction_id",introductionId)
                    ,new MySqlParameter("?create_time",createTime)
                    ,new MySqlParameter("?create_oper_code",operCode)
                };
            int ret = DBManager.Instance().ExecuteNonQuery(sql, parameters);
            // A non-negative affected count yields the auto-increment id through
            // DBUtil.GetLastInsertId. Otherwise the method returns -1, which DealInterest treats
            // as failure.
            if (ret >= 0)
                return DBUtil.GetLastInsertId();
            return -1;
        }

        [Obsolete]
        public static int UpdateBussinessId(int Id)
        {
            // Builds the business id by left-padding the row id to 8 digits and prefixing GHQ. For
            // example, 123 becomes GHQ00000123. PadLeft never truncates, so 123456789 becomes
            // GHQ123456789.
            string bussiness_Id=Id.ToString();
            bussiness_Id=bussiness_Id.PadLeft(8,'0');
            bussiness_Id="GHQ"+bussiness_Id;
            string sql = @"update selbedor.41 t set t.business_id = ?bussiness_id where t.Id = ?Id";
            MySqlParameter[] parameters = new MySqlParameter[]
            {
                new MySqlParameter("?bussiness_id",bussiness_Id),
                 new MySqlParameter("?Id",Id)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, parameters);
        }

        [Obsolete]
        public static int DealInterest(List<string> accountNo, List<decimal> shouldPay, List<decimal> pay)
        {
            try
            {
                DBManager.Instance().BeginTrans();
                DateTime operTime = Session.ServerTime;
                // accountNo, shouldPay and pay are parallel lists, and all three are indexed by i.
                for (int i = 0; i < accountNo.Count; i++)
                {
                    // A positive shouldPay reverses the accrual by crediting subject 15 and
                    // debiting subject 16 with that amount. For example, 5 produces a credit of 5
                    // and a debit of 5. When shouldPay is zero, neither branch runs and no
                    // reversal is posted.
                    if (shouldPay[i] > 0)
                    {
                        InterestCtrl.AddOneJournalInterest("活期结息", "计提冲销", 15, @"活期应付利息", 0, shouldPay[i], Session.OperCode, accountNo[i],operTime, false);

                        InterestCtrl.AddOneJournalInterest("活期结息", "计提冲销", 16, @"活期利息支出", shouldPay[i],0, Session.OperCode, accountNo[i],operTime, false);

                    }
                    else if (shouldPay[i] < 0)
                    {                       
                            // A negative shouldPay posts its absolute value the other way round.
                            // For example, -3 gives a debit of 3 to subject 15 and a credit of 3
                            // to subject 16. A non-positive insert id from the first entry aborts
                            // the batch.
                            int lastInsertId_journalInterest = 0;

                            //借:应付利息
                            lastInsertId_journalInterest = InterestCtrl.AddOneJournalInterest("活期结息", "计提冲销", 15, @"活期应付利息", 0 - shouldPay[i], 0m, Session.OperCode, accountNo[i],operTime, false);

                            if (lastInsertId_journalInterest <=0 )
                            {
                                throw new Exception();
                            }

                            //贷:利息支出
                            InterestCtrl.AddOneJournalInterest("活期结息", "计提冲销", 16, @"活期利息支出", 0m, 0 - shouldPay[i], Session.OperCode, accountNo[i],operTime, false);    
                    }

                    //插入活期账户信息
                    int lastInsertId = Add41(accountNo[i], "结息", pay[i], 0m, Session.OperCode, DateUtil.DayAfter(operTime), Session.OperCode);
   
                    //插入记录异常
                    if (lastInsertId < 0)
                    {
                        // The ledger row's id is required for the business id and for the journal
                        // account row, so a negative id aborts the batch.
                        throw new Exception("Id is null.");
                    }
                    // Writes the GHQ-prefixed business id onto the row just inserted.
                    UpdateBussinessId(lastInsertId);
                    
                    //插入账薄聚合表数据
                    int ret = JournalAccountCtrl.AddOneJournalAccount("活期结息", "结息", 13, 0m, pay[i], Session.OperCode, accountNo[i], DateUtil.DayAfter(operTime), lastInsertId);

                    //活期账户计提利息插入记录

                    ret = InterestCtrl.AddOneJournalInterest("活期结息", "结息", 15, @"活期应付利息", pay[i], 0m, Session.OperCode, accountNo[i], DateUtil.DayAfter(operTime), false);

                    // The subject 15 debit of pay must return a positive id. Otherwise the batch
                    // throws and rolls back.
                    if (ret <= 0)
                    {
                        throw new Exception();
                    }

                    //更新活期账户结息状态
                    ret = UpdateInterestState(accountNo[i]);
                    
                    //更新结息异常
                    if (ret <= 0)
                    {
                        // Settlement requires UpdateInterestState to mark at least one subject-15
                        // journal_account row for the account. Zero rows aborts the batch.
                        throw new Exception();
                    }
                }
            }
            catch (Exception ex)
            {
                DBManager.Instance().RollbackTrans();
                throw ex;
            }
            // The transaction commits only after every account has been settled.
            DBManager.Instance().CommitTrans();
            return 1;
        }



        /// <summary>
        /// 重新计息
        /// </summary>
        public static int DealInterest(string accountNo, decimal shouldPay, decimal pay, DateTime time, string paperNo, int businessNum, string businessNo)
        {
            // Converts the amounts to double and formats the time as yyyy-MM-dd HH:mm:ss for the
            // service. The service's integer result is returned unchanged.
            int res = ServiceUtil.GetService<com.calvelia.deposit.contract.I41Servlet>("Deposit41").ResetInterest(Session.ConnCode, Convert.ToDouble(shouldPay), Convert.ToDouble(pay), time.ToString("yyyy-MM-dd HH:mm:ss"), Session.OperCode, accountNo, paperNo, businessNum, businessNo);
            return res;
        }

        #endregion

          #region Update Method

        [Obsolete]
        public static int UpdateInterestState(string accountNo)
        {
            // Marks every subject-15 journal_account row whose extend equals the account number as
            // settled. The affected-row count is returned to the caller.
            string sql = @"UPDATE journal_account SET issettled = TRUE WHERE extend = ?extend and second_subject_id = 15";
            MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("?extend",accountNo)};

            return DBManager.Instance().ExecuteNonQuery(sql, parameters);
        }

        #endregion  
    }
}
