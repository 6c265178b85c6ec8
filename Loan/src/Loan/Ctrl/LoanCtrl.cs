/*
 * Gives the rest of the program static entry points for creating, looking up and updating loan
 * records. Methods without [Obsolete] pass their arguments to the ILoanServlet service named
 * "Loan" through ServiceUtil.GetService. They always send Session.ConnCode first, narrow decimals
 * to double and turn dates into strings on the way. The [Obsolete] methods instead run MySQL
 * statements directly through DBManager.Instance() against selbedor.`43`, journal_account,
 * out_table and the v2324 view, or post paired journal entries through InterestCtrl. The class
 * keeps no state of its own and reads only Session, so the session must be set up before any call.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using Core.Framework;
using BaseBussiness.Ctrl;
using Core.Ctrl;
using Account.Ctrl;
using System.Data.Common;
using com.calvelia.loan.contract;
using com.calvelia.loan.model;
using Convert = System.Convert;

namespace Loan.Ctrl
{
    /// <summary>
    /// Every member is static and nothing is kept between calls, so the methods can be called in
    /// any order. Each call's effect depends only on its arguments, Session and the data behind the
    /// service or database.
    /// </summary>
    public class LoanCtrl
    {
        /// <summary>
        /// 申请贷款方法
        /// </summary>
        public static String AddLoanPermission(         
            string loanName,
            string personalId,
            string permissionOperCode,
            decimal permissionMoney,
            string permissionOperName,
            int loanType,
            decimal interestYear,
            decimal pubishInterest,
            DateTime startTime,
            DateTime endTime,
            int getInterestType,
            int howLongMonth,
            int loanMethod,
            string loanMethodAccount,
            string introductionId,
            string createOperCode,
            string memo,
            string otherPersonalId,       
            string loanOperCode,
            string loanOperName,
            string otherPersonalName,
            String paperNo,
            int businessNum,
            String businessNo
        )
        {
            // permissionMoney, interestYear and pubishInterest are narrowed from decimal to
            // double, so digits beyond double precision are rounded before they reach the service.
            // startTime and endTime become strings through DateTime.ToString(), which follows the
            // current thread culture, so the text format depends on the client's settings. Two
            // values are built here and not taken from the caller: a fixed literal encrypted by
            // Encrypt.DesEncrypt under KeyUtil.GetOneKey(), and the string form of
            // DateUtil.DayBefore(startTime). The service's string result is returned unchanged.
            return ServiceUtil.GetService<ILoanServlet>("Loan").AddLoanPermission(Session.ConnCode, loanName, personalId, permissionOperCode, Convert.ToDouble(permissionMoney), permissionOperName, loanType, Convert.ToDouble(interestYear), Convert.ToDouble(pubishInterest), startTime.ToString(), endTime.ToString(), getInterestType, howLongMonth, loanMethod, loanMethodAccount, introductionId, createOperCode, memo, otherPersonalId, loanOperCode, loanOperName, otherPersonalName, Encrypt.DesEncrypt("000000",KeyUtil.GetOneKey()), DateUtil.DayBefore(startTime).ToString(), paperNo, businessNum, businessNo);
        }

        /// <summary>
        /// This overload differs from the next one only by the leading loanAccountNo and its int
        /// return type. C# picks it when a string comes first, so swapping the first two arguments
        /// at a call site can silently select the other overload.
        /// </summary>
        public static int AddLoanPermission(
            string loanAccountNo,
            int shareCapitalId,
            string loanName,
            string personalId,
            string permissionOperCode,
            decimal permissionMoney,
            string permissionOperName,
            int loanType,
            decimal interestYear,
            decimal pubishInterest,
            DateTime startTime,
            DateTime endTime,
            int getInterestType,
            int howLongMonth,
            int loanMethod,
            string loanMethodAccount,
            string introductionId,
            string createOperCode,
            string memo,
            string otherPersonalId0,
            string otherPersonalId1,
            string loanOperCode,
            string loanOperName,
            int loanToId,
            String paperNo,
            int businessNum,
            String businessNo
        )
        {
            // loanToId is sent after the encrypted literal and the DayBefore string, not where it
            // sits in this method's own parameter list. Keep that position if the service
            // signature changes. The int returned by AddLoanPermissionWithAccountNo is passed back
            // as is.
            return ServiceUtil.GetService<ILoanServlet>("Loan").AddLoanPermissionWithAccountNo(Session.ConnCode, loanAccountNo, shareCapitalId, loanName, personalId, permissionOperCode, Convert.ToDouble(permissionMoney), permissionOperName, loanType, Convert.ToDouble(interestYear), Convert.ToDouble(pubishInterest), startTime.ToString(), endTime.ToString(), getInterestType, howLongMonth, loanMethod, loanMethodAccount, introductionId, createOperCode, memo, otherPersonalId0, otherPersonalId1, loanOperCode, loanOperName, Encrypt.DesEncrypt("000000", KeyUtil.GetOneKey()), DateUtil.DayBefore(startTime).ToString(), loanToId, paperNo, businessNum, businessNo);
        }

        /// <summary>
        /// Same inputs as the overload above minus loanAccountNo, with two other-person ids instead
        /// of the single id and name of the first overload. It calls AddLoanPermissionWith2Other
        /// and returns that call's string.
        /// </summary>
        public static String AddLoanPermission(
            int shareCapitalId,
            string loanName,
            string personalId,
            string permissionOperCode,
            decimal permissionMoney,
            string permissionOperName,
            int loanType,
            decimal interestYear,
            decimal pubishInterest,
            DateTime startTime,
            DateTime endTime,
            int getInterestType,
            int howLongMonth,
            int loanMethod,
            string loanMethodAccount,
            string introductionId,
            string createOperCode,
            string memo,
            string otherPersonalId0,
            string otherPersonalId1,
            string loanOperCode,
            string loanOperName,
            int loanToId,
            String paperNo,
            int businessNum,
            String businessNo
        )
        {
            // Conversions and derived values match the other overloads: decimals become doubles,
            // dates become culture-formatted strings, and the encrypted literal and
            // DayBefore(startTime) string are computed on each call.
            return ServiceUtil.GetService<ILoanServlet>("Loan").AddLoanPermissionWith2Other(Session.ConnCode, shareCapitalId, loanName, personalId, permissionOperCode, Convert.ToDouble(permissionMoney), permissionOperName, loanType, Convert.ToDouble(interestYear), Convert.ToDouble(pubishInterest), startTime.ToString(), endTime.ToString(), getInterestType, howLongMonth, loanMethod, loanMethodAccount, introductionId, createOperCode, memo, otherPersonalId0, otherPersonalId1, loanOperCode, loanOperName, Encrypt.DesEncrypt("000000", KeyUtil.GetOneKey()), DateUtil.DayBefore(startTime).ToString(), loanToId, paperNo, businessNum, businessNo);         
        }

        /// <summary>
        /// Takes any number of recognizor ids as an array instead of fixed other-person parameters.
        /// </summary>
        public static String AddLoanPermissionWithRecognizors(
            int shareCapitalId,
            string loanName,
            string personalId,
            string permissionOperCode,
            decimal permissionMoney,
            string permissionOperName,
            int loanType,
            decimal interestYear,
            decimal pubishInterest,
            DateTime startTime,
            DateTime endTime,
            int getInterestType,
            int howLongMonth,
            int loanMethod,
            string loanMethodAccount,
            string introductionId,
            string createOperCode,
            string memo,
            String[] recognizors,
            string loanOperCode,
            string loanOperName,
            int loanToId,
            String paperNo,
            int businessNum,
            String businessNo
        )
        {
            // recognizors is passed through untouched, so a null or empty array reaches the
            // service without any check here. loanToId again follows the encrypted literal and the
            // DayBefore string.
            return ServiceUtil.GetService<ILoanServlet>("Loan").AddLoanPermissionWithRecognizors(Session.ConnCode, shareCapitalId, loanName, personalId, permissionOperCode, Convert.ToDouble(permissionMoney), permissionOperName, loanType, Convert.ToDouble(interestYear), Convert.ToDouble(pubishInterest), startTime.ToString(), endTime.ToString(), getInterestType, howLongMonth, loanMethod, loanMethodAccount, introductionId, createOperCode, memo, recognizors, loanOperCode, loanOperName, Encrypt.DesEncrypt("000000", KeyUtil.GetOneKey()), DateUtil.DayBefore(startTime).ToString(), loanToId, paperNo, businessNum, businessNo);
        }

        /// <summary>
        /// 根据贷款账号和贷款状态查询出贷款项
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        [Obsolete("GetLoanByAccountNoAndLoanState")]
        public static DataRow QueryByAccountNo(string accountNo, int loanState)
        {
            // The ?-prefixed names are MySqlParameter placeholders, so accountNo and loanState are
            // bound by the connector instead of being pasted into the SQL text.
            string sql = @"
                SELECT *
				FROM selbedor.`43` t 
				WHERE 
					t.`account_no` = ?account_no AND t.loan_state = ?loan_state
            ";
            MySqlParameter[] paramArr = {
				new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?loan_state", loanState)
            };
            // Tables[0] is the result set of the single SELECT above.
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, paramArr).Tables[0];
            // A missing table or zero rows both yield null. When several rows match, only the
            // first is returned, and with no ORDER BY that is whichever row MySQL lists first.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            return dt.Rows[0];
        }


        /// <summary>
        /// 根据贷款账号和贷款状态查询出贷款项
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        public static LoanMdl GetLoanByAccountNoAndLoanState(string accountNo, int loanState)
        {
            // The Obsolete message on QueryByAccountNo names this method. It returns a LoanMdl
            // from the service instead of a raw DataRow, so callers read typed properties instead
            // of column names.
            return ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanByAccountNoAndLoanState(Session.ConnCode, accountNo, loanState);
        }


        /// <summary>
        /// 根据贷款账号查询出正常状态的贷款项，方便做核销
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        public static LoanDischargeMdl GetLoanByAccountForDischage(string accountNo, int loanState)
        {
            // Unlike GetLoanByAccountForReturn, the state to match is chosen by the caller and
            // sent to the service alongside the account number.
            return ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanByAccountForDischage(Session.ConnCode, accountNo, loanState);
        }        


        /// <summary>
        /// 根据贷款账号查询出('发放中', '使用中', '已到期', '到期已处置')其中一种状态的贷款项（方便做贷款冲销）
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        [Obsolete("GetLoanByAccountNoAndInUse")]
        public static DataRow QueryByAccountNoAndInUse(string accountNo)
        {
            // Only the four state codes listed in the IN clause match. A loan for the account in
            // any other state produces no row.
            string sql = @"
                SELECT *
				FROM selbedor.`43` t 
				WHERE 
					t.`account_no` = ?account_no AND t.loan_state in (60, 62, 63, 70)
            ";
            MySqlParameter[] paramArr = {
				new MySqlParameter("?account_no", accountNo)
            };
            // The same empty and multi-row handling as QueryByAccountNo applies: null when nothing
            // matches, otherwise the first row.
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, paramArr).Tables[0];
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            return dt.Rows[0];
        }

        /// <summary>
        /// 根据贷款账号查询出贷款项，方便做还款
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        public static LoanDischargeMdl GetLoanByAccountForReturn(string accountNo)
        {
            // Only the account number is sent, so any state filtering for repayment lookups
            // happens inside the service.
            return ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanByAccountForReturn(Session.ConnCode, accountNo);
        }       

        /// <summary>
        /// 根据贷款账号查询出('发放中', '使用中', '已到期', '到期已处置')其中一种状态的贷款项（方便做贷款冲销）
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        public static LoanMdl GetLoanByAccountNoAndInUse(string accountNo)
        {
            // Typed replacement named by the Obsolete message on QueryByAccountNoAndInUse.
            return ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanByAccountNoAndInUse(Session.ConnCode, accountNo);
        }        


        /// <summary>
        /// 根据贷款账号查询出('使用中')贷款项（方便做贷款过账）
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        [Obsolete("GetLoanByAccountNoAndInDate")]
        public static DataRow QueryByAccountNoAndInDate(string accountNo)
        {
            // Narrower than QueryByAccountNoAndInUse: only state 60 matches, so a loan in state
            // 62, 63 or 70 returns null here.
            string sql = @"
                SELECT *
				FROM selbedor.`43` t 
				WHERE 
					t.`account_no` = ?account_no AND t.loan_state = 60
            ";
            MySqlParameter[] paramArr = {
				new MySqlParameter("?account_no", accountNo)
            };
            // Null on no match, otherwise the first matching row, as in the other DataRow lookups.
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, paramArr).Tables[0];
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            return dt.Rows[0];
        }
        /// <summary>
        /// 根据贷款账号查询出('使用中')贷款项（方便做贷款过账）
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        public static LoanMdl GetLoanByAccountNoAndInDate(string accountNo)
        {
            // Typed replacement named by the Obsolete message on QueryByAccountNoAndInDate. The
            // account number is the only filter passed.
            return ServiceUtil.GetService<ILoanServlet>("Loan").GetLoanByAccountNoAndInDate(Session.ConnCode, accountNo);
        }        


        /// <summary>
        /// 根据贷款款账状态数组查询贷款项
        /// </summary>
        /// <param name="loanState"></param>
        /// <returns></returns>
        [Obsolete]
        public static DataTable Query(params int[] loanState)
        {
            // Builds the comma-separated list for the IN clause. Example: Query(60, 62, 63) gives
            // "60," after i = 0, "60,62," after i = 1, and at the last index appends without a
            // comma, ending as "60,62,63". A single state such as Query(60) gives just "60".
            string tempStr = string.Empty;
            for (int i = 0; i < loanState.Count(); i++)
            {
                // loanState.Count() is the LINQ count of the array and is re-evaluated each pass.
                // Only the last element skips the trailing comma.
                if (i == loanState.Count() - 1)
                {
                    tempStr += loanState[i];
                    continue;
                }
                tempStr += loanState[i] + ",";
            }
            // The list is formatted straight into the SQL, which works here because every element
            // is an int. The three const_info aliases are inner-joined on five_state, loan_state
            // and get_interest_type. A loan whose code in any of those columns has no const_info
            // row is dropped from the result. Rows come back newest create_time first.
            string sql = string.Format(@"
			    SELECT t.*, p.`name` AS five_name, q.name as loan_state_name, g.name as get_interest_type_name
				FROM selbedor.43 t, const_info p, const_info q, const_info g 
				WHERE 
					t.`loan_state` IN ({0}) and t.`five_state` = p.`Id` and t.loan_state = q.Id and t.get_interest_type = g.Id
                    order by t.create_time desc
            ", tempStr);
            // No parameters are bound, since the only variable part was already formatted into the
            // text.
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 查询要做月结的贷款项（按月付息，还本除外）
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static DataTable QueryLoanForMonthDeal()
        {
            // Matches loans in states 60, 62 or 63 whose get_interest_type is 54.
            string sql = @"
                SELECT *
				FROM selbedor.43 t 
				WHERE (t.`loan_state` IN (60, 62, 63) AND t.`get_interest_type` = 54)
            ";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 查询要做季结的贷款项（按季付息/按月付息，还本除外）
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static DataTable QueryLoanForQuarterDeal()
        {
            // Uses the same states as QueryLoanForMonthDeal but accepts get_interest_type 55 as
            // well as 54. Every row returned by the monthly query therefore also appears in this
            // one.
            string sql = @"
                SELECT *
				FROM selbedor.43 t 
				WHERE (t.`loan_state` IN (60, 62, 63) AND t.`get_interest_type` IN (54, 55))
            ";
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }



        /// <summary>
        /// 贷款核销
        /// </summary>
        /// <param name="accountNo"></param>
        /// <param name="discharge">核销金额</param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateForDischarge(string accountNo, decimal discharge)
        {
            // The WHERE clause acts as a state guard. Only a loan in state 59 is updated, and it
            // moves to 60 while discharge is written. A second call for the same account finds no
            // state-59 row, affects 0 rows and leaves the stored discharge unchanged.
            string sql = @"
                UPDATE selbedor.43 t SET t.`discharge` = ?discharge, t.`loan_state` = 60 
                WHERE t.`account_no` = ?account_no AND t.`loan_state` = 59
            ";
            // The array order differs from the order in the SQL, which is fine because
            // MySqlParameter values are matched to placeholders by name.
            MySqlParameter[] paramArr = {
				new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?discharge", discharge)
            };
            // Returns the affected-row count. 0 means no loan for that account was in state 59.
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 计划：普通贷款产生的应收利息
        /// </summary>
        /// <param name="money">金额</param>
        /// <param name="accountNo">贷款账号</param>
        /// <param name="now"></param>
        /// <returns></returns>
        [Obsolete]
        public static int PlanInterestForNormal(decimal money, string accountNo, DateTime now)
        {
            // Both entries share these two labels. The first goes to subject 23 with money in the
            // first amount argument and 0 in the second. The second goes to subject 25 with the
            // amounts the other way round. Each entry looks up its own subject name through
            // SecondSubjectCtrl.
            string extendName = "投放金计提";
            string grainName = "计提";
            // 投放金应收款
            InterestCtrl.AddOneJournalInterest(
                extendName,
                grainName,
                23,
                SecondSubjectCtrl.GetSecondSubjectNameById(23),
                money,
                0,
                Session.OperCode,
                accountNo,
                now
            );


            // 投放金借款户
            InterestCtrl.AddOneJournalInterest(
                extendName,
                grainName,
                25,
                SecondSubjectCtrl.GetSecondSubjectNameById(25),
                0,
                money,
                Session.OperCode,
                accountNo,
                now
            );
            // Returns 1 once both calls return. Their results are not checked, so the value says
            // nothing about what InterestCtrl wrote.
            return 1;
        }



        /// <summary>
        /// 计划：普通贷款产生的应收利息的冲销
        /// </summary>
        /// <param name="money">金额</param>
        /// <param name="accountNo">贷款账号</param>
        /// <param name="now"></param>
        /// <returns></returns>
        [Obsolete]
        public static int CancelPlanInterestForNormal(decimal money, string accountNo, DateTime now)
        {
            // Mirrors PlanInterestForNormal with the amount slots swapped: subject 25 now takes
            // money in the first amount argument and subject 23 in the second. The two subjects
            // are also posted in reverse order.
            string extendName = "投放金计提冲销";
            string grainName = "冲销";
            // 投放金贷款户
            InterestCtrl.AddOneJournalInterest(
                extendName,
                grainName,
                25,
                SecondSubjectCtrl.GetSecondSubjectNameById(25),
                money,
                0,
                Session.OperCode,
                accountNo,
                now
            );

            // 投放金应收款
            InterestCtrl.AddOneJournalInterest(
                extendName,
                grainName,
                23,
                SecondSubjectCtrl.GetSecondSubjectNameById(23),
                0,
                money,
                Session.OperCode,
                accountNo,
                now
            );
            // As in the other posting methods, 1 comes back whenever neither call throws.
            return 1;
        }


        /// <summary>
        /// 计划：剩余业务年限产生的应收利息
        /// </summary>
        /// <param name="money">金额</param>
        /// <param name="accountNo">贷款账号</param>
        /// <param name="now"></param>
        /// <returns></returns>
        [Obsolete]
        public static int PlanInterestForRemain(decimal money, string accountNo, DateTime now)
        {
            // Same two-entry pattern as PlanInterestForNormal, but on subjects 24 and 26 instead
            // of 23 and 25: 24 takes money in the first amount slot, 26 in the second.
            string extendName = "投放金计提";
            string grainName = "计提";
            // 投放金应收款
            InterestCtrl.AddOneJournalInterest(
                extendName,
                grainName,
                24,
                SecondSubjectCtrl.GetSecondSubjectNameById(24),
                money,
                0,
                Session.OperCode,
                accountNo,
                now
            );

            // 投放金借款户
            InterestCtrl.AddOneJournalInterest(
                extendName,
                grainName,
                26,
                SecondSubjectCtrl.GetSecondSubjectNameById(26),
                0,
                money,
                Session.OperCode,
                accountNo,
                now
            );
            // The InterestCtrl results are ignored; 1 is returned unconditionally after both
            // entries.
            return 1;
        }


        /// <summary>
        /// 计划：剩余业务年限产生的应收利息的冲销
        /// </summary>
        /// <param name="money">金额</param>
        /// <param name="accountNo">贷款账号</param>
        /// <param name="now"></param>
        /// <returns></returns>
        [Obsolete]
        public static int CancelPlanInterestForRemain(decimal money, string accountNo, DateTime now)
        {
            // Mirrors PlanInterestForRemain: subject 26 first with money in the first amount slot,
            // then 24 with money in the second.
            string extendName = "投放金计提冲销";
            string grainName = "冲销";
            // 投放金贷款户
            InterestCtrl.AddOneJournalInterest(
                extendName,
                grainName,
                26,
                SecondSubjectCtrl.GetSecondSubjectNameById(26),
                money,
                0,
                Session.OperCode,
                accountNo,
                now
            );

            // 投放金应收款
            InterestCtrl.AddOneJournalInterest(
                extendName,
                grainName,
                24,
                SecondSubjectCtrl.GetSecondSubjectNameById(24),
                0,
                money,
                Session.OperCode,
                accountNo,
                now
            );
            // Fixed return of 1, matching the other posting methods.
            return 1;
        }


        /// <summary>
        /// 查询借款用户科目（23，24）
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static DataTable QueryInterestFor2324ByBorrow()
        {
            // string.Format with no arguments returns the text unchanged because it has no
            // placeholders. The query lists every v2324 row with a positive borrow, across all
            // accounts.
            string sql = string.Format(@"
				SELECT * 
                FROM v2324 t WHERE t.borrow > 0
            ");
            return DBManager.Instance().ExecuteDataSet(sql).Tables[0];
        }


        /// <summary>
        /// 根据贷款账号取23应收款的总金额
        /// </summary>
        /// <param name="accountNo">贷款账户</param>
        /// <returns></returns>
        [Obsolete]
        public static decimal Get23BorrowByAccountNo(string accountNo)
        {
            // Net balance of subject 23 for one account: the sum of borrow minus the sum of lend
            // over rows whose extend equals accountNo. Example: rows (borrow 100, lend 0) and
            // (borrow 0, lend 30) give 70.
            string sql = string.Format(@"
				SELECT SUM(borrow) - SUM(lend) FROM v2324 t WHERE t.`extend` = ?extend AND t.second_subject_id = 23
            ");
            MySqlParameter[] paramArr = {
				new MySqlParameter("?extend", accountNo)
            };
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, paramArr).Tables[0];
            // With no matching rows, SUM yields NULL, which comes back as DBNull. DBNull is not
            // null, but its ToString() is empty, so this check sends that case to 0M instead of
            // letting Convert.ToDecimal fail on DBNull.
            if (dt != null && dt.Rows.Count != 0 && dt.Rows[0][0] != null &&
                (string.IsNullOrEmpty(dt.Rows[0][0].ToString())) == false)
            {
                return Convert.ToDecimal(dt.Rows[0][0]);
            }
            return 0M;
        }


        /// <summary>
        /// 根据贷款账号取24应收款的总金额
        /// </summary>
        /// <param name="accountNo">贷款账户</param>
        /// <returns></returns>
        [Obsolete]
        public static decimal Get24BorrowByAccountNo(string accountNo)
        {
            // Identical to Get23BorrowByAccountNo except for second_subject_id 24.
            string sql = string.Format(@"
				SELECT SUM(borrow) - SUM(lend) FROM v2324 t WHERE t.`extend` = ?extend AND t.second_subject_id = 24
            ");
            MySqlParameter[] paramArr = {
				new MySqlParameter("?extend", accountNo)
            };
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, paramArr).Tables[0];
            // No matching rows give DBNull and so 0M, the same as the subject-23 version.
            if (dt != null && dt.Rows.Count != 0 && dt.Rows[0][0] != null &&
                (string.IsNullOrEmpty(dt.Rows[0][0].ToString())) == false)
            {
                return Convert.ToDecimal(dt.Rows[0][0]);
            }
            return 0M;
        }


        /// <summary>
        /// 根据贷款账号取23应收款（未处理）的总金额
        /// </summary>
        /// <param name="accountNo">贷款账户</param>
        /// <returns></returns>
        [Obsolete]
        public static decimal Get23BorrowByAccountNoNotSettled(string accountNo)
        {
            // Adds isSettled = FALSE, so only entries not yet flagged count. Once
            // UpdateIsSettledByAccountNoAndSecondSubjectId flags an account's subject-23 rows, the
            // flagged rows drop out of this sum.
            string sql = string.Format(@"
				SELECT SUM(borrow) - SUM(lend) FROM v2324 t WHERE t.`extend` = ?extend AND t.second_subject_id = 23 AND t.isSettled = FALSE
            ");
            MySqlParameter[] paramArr = {
				new MySqlParameter("?extend", accountNo)
            };
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, paramArr).Tables[0];
            // Returns 0M both when no row matches and when every matching row is already settled,
            // since both cases give a NULL sum.
            if (dt != null && dt.Rows.Count != 0 && dt.Rows[0][0] != null &&
                (string.IsNullOrEmpty(dt.Rows[0][0].ToString())) == false)
            {
                return Convert.ToDecimal(dt.Rows[0][0]);
            }
            return 0M;
        }


        /// <summary>
        /// 根据贷款账号取24应收款（未处理）的总金额
        /// </summary>
        /// <param name="accountNo">贷款账户</param>
        /// <returns></returns>
        [Obsolete]
        public static decimal Get24BorrowByAccountNoNotSettled(string accountNo)
        {
            // Subject-24 counterpart of Get23BorrowByAccountNoNotSettled, with the same unsettled
            // filter and the same 0M fallback.
            string sql = string.Format(@"
				SELECT SUM(borrow) - SUM(lend) FROM v2324 t WHERE t.`extend` = ?extend AND t.second_subject_id = 24 AND t.isSettled = FALSE
            ");
            MySqlParameter[] paramArr = {
				new MySqlParameter("?extend", accountNo)
            };
            DataTable dt = DBManager.Instance().ExecuteDataSet(sql, paramArr).Tables[0];
            if (dt != null && dt.Rows.Count != 0 && dt.Rows[0][0] != null &&
                (string.IsNullOrEmpty(dt.Rows[0][0].ToString())) == false)
            {
                return Convert.ToDecimal(dt.Rows[0][0]);
            }
            return 0M;
        }


        /// <summary>
        /// 根据贷款账号更新回收本金金额
        /// </summary>
        /// <param name="accountNo"></param>
        /// <param name="chargeForDischarge"></param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateChargeForDischargeByAccountNo(string accountNo, decimal chargeForDischarge)
        {
            // Overwrites charge_for_discharge instead of adding to it, so callers pass the full
            // new amount. Every row with that account_no is updated regardless of loan_state.
            string sql = @"
                update selbedor.43 set charge_for_discharge = ?charge_for_discharge where account_no = ?account_no
            ";
            MySqlParameter[] paramArr = {
                new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?charge_for_discharge", chargeForDischarge)
            };
            // Returns the number of rows affected. 0 means no loan has that account number.
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 根据贷款账号更新已付利息金额
        /// </summary>
        /// <param name="accountNo"></param>
        /// <param name="interestPayed"></param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateInterestPayedByAccountNo(string accountNo, decimal interestPayed)
        {
            // interest_payed is replaced outright. Accumulating a payment means reading the
            // current value first and passing the new total.
            string sql = @"
                update selbedor.43 set interest_payed = ?interest_payed where account_no = ?account_no
            ";
            MySqlParameter[] paramArr = {
                new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?interest_payed", interestPayed)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 根据贷款账号更新出表日
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateOutDayByAccountNo(string accountNo, DateTime outDay)
        {
            // Sets out_day on every row for the account, whatever its state.
            // ResetOutDayByAccountNo is the way back to an empty value.
            string sql = @"
                update selbedor.43 set out_day = ?out_day where account_no = ?account_no
            ";
            MySqlParameter[] paramArr = {
                new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?out_day", outDay)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 根据贷款账号重置出表日
        /// </summary>
        /// <param name="accountNo"></param>
        /// <returns></returns>
        [Obsolete]
        public static int ResetOutDayByAccountNo(string accountNo)
        {
            // Writes SQL NULL, so code reading out_day afterwards must handle a missing date.
            string sql = @"
                update selbedor.43 set out_day = null where account_no = ?account_no
            ";
            MySqlParameter[] paramArr = {
                new MySqlParameter("?account_no", accountNo)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 根据贷款账号更新表外余额
        /// </summary>
        /// <param name="accountNo"></param>
        /// <param name="interestOutRemain"></param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateInterestOutRemainByAccountNo(string accountNo, decimal interestOutRemain)
        {
            // Replaces interest_out_remain with the given amount for all rows sharing the account
            // number.
            string sql = @"
                update selbedor.43 set interest_out_remain = ?interest_out_remain where account_no = ?account_no
            ";
            MySqlParameter[] paramArr = {
                new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?interest_out_remain", interestOutRemain)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 根据贷款账号更新上次计提日
        /// </summary>
        /// <param name="accountNo"></param>
        /// <param name="lastInterestDay"></param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateLastInterestDayByAccountNo(string accountNo, DateTime lastInterestDay)
        {
            // The DateTime is bound as a parameter, so no culture-dependent string conversion
            // happens here, unlike the service-based methods.
            string sql = @"
                update selbedor.43 set last_interest_day = ?last_interest_day where account_no = ?account_no
            ";
            MySqlParameter[] paramArr = {
                new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?last_interest_day", lastInterestDay)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 根据贷款账号和二级科目ID更新已处理标志
        /// </summary>
        /// <param name="accountNo"></param>
        /// <param name="secondSubjectId"></param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateIsSettledByAccountNoAndSecondSubjectId(string accountNo, int secondSubjectId)
        {
            // Works on journal_account, not the loan table. It flags every entry whose extend
            // equals the account number and whose second_subject_id matches, including entries
            // already flagged. The NotSettled sums filter on an isSettled column of the same name
            // in v2324.
            string sql = @"
                update journal_account set isSettled = true where extend = ?account_no and second_subject_id = ?second_subject_id
            ";
            MySqlParameter[] paramArr = {
                new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?second_subject_id", secondSubjectId)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 根据贷款账号更新贷款状态
        /// </summary>
        /// <param name="accountNo"></param>
        /// <param name="loanState"></param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateLoanStateByAccountNo(string accountNo, int loanState)
        {
            // No transition check: any current state is overwritten, unlike UpdateForDischarge,
            // which only moves 59 to 60.
            string sql = @"
                update selbedor.43 set loan_state = ?loan_state where account_no = ?account_no
            ";
            MySqlParameter[] paramArr = {
                new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?loan_state", loanState)
            };
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 根据贷款账号更新五级状态
        /// </summary>
        public static int UpdateFiveStateByAccountNo(string accountNo, int fiveState)
        {
            // Delegates to the service with the current connection code. The returned int comes
            // from the service unchanged.
            return ServiceUtil.GetService<ILoanServlet>("Loan").UpdateFiveStateByAccountNo(Session.ConnCode, accountNo, fiveState);
        }


        /// <summary>
        /// 根据贷款账号更新到期日
        /// </summary>
        public static int UpdateEndTimeByAccountNo(string accountNo, DateTime endTime, int goOutNum)
        {
            // endTime is sent as a culture-formatted string from DateTime.ToString(), and goOutNum
            // is passed through alongside it.
            return ServiceUtil.GetService<ILoanServlet>("Loan").UpdateEndTimeByAccountNo(Session.ConnCode, accountNo, endTime.ToString(), goOutNum);
        }


        /// <summary>
        /// 根据贷款账号更新out_table表借方余额
        /// </summary>
        /// <param name="accountNo"></param>
        /// <param name="borrow"></param>
        /// <returns></returns>
        [Obsolete]
        public static int UpdateBorrowOfOutTable(string accountNo, decimal borrow, int secondSubjectId = 24)
        {
            // Overwrites borrow in out_table for one account and subject. secondSubjectId defaults
            // to 24 when the caller omits it.
            string sql = @"
                UPDATE out_table t SET t.`borrow` = ?borrow WHERE t.`account_no` = ?account_no AND t.`second_subject_id` = ?second_subject_id
            ";
            MySqlParameter[] paramArr = { 
                new MySqlParameter("?borrow", borrow),
                new MySqlParameter("?account_no", accountNo),
                new MySqlParameter("?second_subject_id", secondSubjectId)
            };
            // Returns the affected-row count. 0 means out_table has no row for that account and
            // subject.
            return DBManager.Instance().ExecuteNonQuery(sql, paramArr);
        }


        /// <summary>
        /// 测试,插入一条测试数据，返回插入行ID（方便实体插入操作）
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static int Test(string name)
        {
            // Inserts a single row into the test table with the given name.
            string sql = @"insert into test (name) values(?name)";
            MySqlParameter[] paramArr = {
				new MySqlParameter("?name", name)
            };
            int num = DBManager.Instance().ExecuteNonQuery(sql, paramArr);
            // Only a negative count from ExecuteNonQuery returns -1. A count of 0 still goes on to
            // read the last insert id.
            if (num < 0)
            {
                return -1;
            }
            // Returns whatever id DBUtil.GetLastInsertId reports after the insert.
            return DBUtil.GetLastInsertId();
        }

        /// <summary>
        /// 查询所有28科目的可用余额
        /// </summary>
        /// <returns></returns>
        public static decimal Get28SumLendRemain()
        {
            // The service result is passed through Convert.ToDecimal, so callers always get a
            // decimal whatever numeric type the service returns.
            return Convert.ToDecimal(ServiceUtil.GetService<ILoanServlet>("Loan").Get28SumLendRemain(Session.ConnCode)); 
        }
    }
}
