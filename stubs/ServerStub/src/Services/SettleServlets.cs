// Stands in for the application server: day settlement, the cash each holder has, the periodic
// batch run by hand and the batch's entries for the next day's vouchers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseBussiness.Mdl;
using com.calvelia.basebusiness.model;
using com.calvelia.common.model;
using com.calvelia.manual.model;

namespace ServerStub.Services
{
    [Service("DaySettle")]
    public partial class DaySettleServlet : Servlet
    {
        /// <summary>
        /// -1: the day has a record that did not succeed; 0: it succeeded; 1: no record, now added.
        /// </summary>
        public int BeginDaySettle(string connCode, int year, int month, int day)
        {
            DateTime date = new DateTime(year, month, day);
            object result = Scalar("SELECT result FROM day_settle WHERE settle_date = ?d", "?d", date);
            if (result == null)
            {
                Execute("INSERT INTO day_settle (settle_date, result, create_time) VALUES (?d, 0, NOW())", "?d", date);
                return 1;
            }
            return Convert.ToInt32(result) != 0 ? 0 : -1;
        }

        public bool UpdateDaySettleResult(string connCode, int year, int month, int day, bool result)
        {
            Execute("INSERT INTO day_settle (settle_date, result, create_time) VALUES (?d, ?r, NOW()) ON DUPLICATE KEY UPDATE result = ?r",
                "?d", new DateTime(year, month, day), "?r", result);
            return true;
        }

        public List<string> QueryDateTimeForDaySettleNotCompleted(string connCode)
        {
            return Query("SELECT settle_date FROM day_settle WHERE result = 0 ORDER BY settle_date").Rows.Cast<DataRow>()
                .Select(r => LendingBook.Day((DateTime)r[0])).ToList();
        }

        public List<DaySettleForCheckMdl> QueryForSettle(string connCode, string startTime, string endTime)
        {
            return Rows<DaySettleForCheckMdl>("SELECT Id AS iId, first_subject_id, borrow, lend, event_id FROM journal_account WHERE create_time >= ?s AND create_time < ?e ORDER BY Id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }

        public List<DaySettleOutMdl> QueryOutForSettle(string connCode, string startTime, string endTime)
        {
            return Rows<DaySettleOutMdl>("SELECT second_subject_id AS subject_id, borrow, lend FROM out_table WHERE create_oper_date >= ?s AND create_oper_date < ?e ORDER BY Id",
                "?s", LendingBook.ParseDate(startTime), "?e", LendingBook.ParseDate(endTime));
        }
    }

    [Service("Cash")]
    public partial class CashServlet : Servlet
    {
        /// <summary>
        /// Cash on hand per holder (cash lines carry the holder's code in extend).
        /// </summary>
        public List<CashPreMdl> QueryCashPre(string connCode)
        {
            return Rows<CashPreMdl>("SELECT j.extend, MAX(e.name) AS name, MAX(j.second_subject_name) AS second_subject_name, SUM(j.borrow - j.lend) AS remain "
                + "FROM journal_account j LEFT JOIN employee e ON e.code = j.extend WHERE j.first_subject_id = 7 GROUP BY j.extend, j.second_subject_id ORDER BY j.extend");
        }
    }

    [Service("ManualRun")]
    public partial class ManualRunServlet : Servlet
    {
        public List<ManualRunMdl> QueryRunByTime(int[] frequncies)
        {
            List<object> ps = new List<object>();
            string ids = SomeBusinessSql.InList(frequncies, ps);
            return Rows<ManualRunMdl>("SELECT Id, memo, `rank`, window, is_notice, is_afer_day_settle FROM manual_run WHERE frequency IN (" + ids + ") ORDER BY `rank` DESC, Id", ps.ToArray());
        }

        public bool GetRunResultByTimeAndResultSuccessed(string connCode, int year, int month, int day)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM auto_run_result WHERE run_date = ?d AND result = 1", "?d", new DateTime(year, month, day))) > 0;
        }

        public bool GetCurrentDaySettleByTimeAndResultSuccessed(string connCode, int year, int month, int day)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM day_settle WHERE settle_date = ?d AND result = 1", "?d", new DateTime(year, month, day))) > 0;
        }

        public List<string> QueryRunResultForTimeByResultFailure(string connCode)
        {
            return Query("SELECT run_date FROM auto_run_result WHERE result = 0 ORDER BY run_date").Rows.Cast<DataRow>()
                .Select(r => LendingBook.Day((DateTime)r[0])).ToList();
        }

        public int InsertAutoRunResult(string connCode, int year, int month, int day, bool result)
        {
            return Execute("INSERT INTO auto_run_result (run_date, result) VALUES (?d, ?r) ON DUPLICATE KEY UPDATE result = ?r",
                "?d", new DateTime(year, month, day), "?r", result) > 0 ? 1 : -1;
        }

        public List<AutoRunMdl> QueryAutoRunByTime(string connCode, int year, int month, int day)
        {
            return Rows<AutoRunMdl>("SELECT item_id, result, oper_code, oper_time, memo FROM auto_run WHERE run_date = ?d ORDER BY item_id", "?d", new DateTime(year, month, day));
        }

        public AutoRunMdl GetAutoRunByTimeAndItemId(string connCode, int year, int month, int day, int itemId)
        {
            return Row<AutoRunMdl>("SELECT item_id, result, oper_code, oper_time, memo FROM auto_run WHERE run_date = ?d AND item_id = ?i",
                "?d", new DateTime(year, month, day), "?i", itemId);
        }

        /// <summary>
        /// Runs one batch item for the date and records its result; the item's work is chosen by
        /// the result panel it is shown with.
        /// </summary>
        public void Execute(int id, string time, string operCode, string connCode)
        {
            DateTime date = LendingBook.ParseDate(time).Date;
            DataTable item = Query("SELECT memo, window FROM manual_run WHERE Id = ?i", "?i", id);
            if (item.Rows.Count == 0)
                throw new ArgumentException("no batch item " + id);
            string memo = item.Rows[0]["memo"].ToString();
            bool ok = true;
            string result;
            try
            {
                using (SettleBatch batch = new SettleBatch(id, memo, date, operCode))
                {
                    switch (item.Rows[0]["window"].ToString())
                    {
                        case "ManualDetailItemForDaySettleNotice":
                            ok = GetCurrentDaySettleByTimeAndResultSuccessed(connCode, date.Year, date.Month, date.Day);
                            result = ok ? "当日已日结" : "当日未日结";
                            break;
                        case "ManualDetailItemForInnerBankLendingInDay":
                            result = batch.InnerBankLendingInOverdue();
                            break;
                        case "ManualDetailItemForTimeDepositAgain":
                            result = batch.TimeDepositAgain();
                            break;
                        case "ManualDetailItemForDemandDepositSeason20":
                            result = batch.DemandDepositInterest();
                            break;
                        default:
                            result = "";
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                ok = false;
                result = e.Message;
            }
            Execute("REPLACE INTO auto_run (run_date, item_id, result, oper_code, oper_time, memo) VALUES (?d, ?i, ?r, ?o, NOW(), ?m)",
                "?d", date, "?i", id, "?r", ok, "?o", operCode, "?m", result);
        }
    }

    [Service("PlanBusiness")]
    public partial class PlanBusinessServlet : Servlet
    {
        private const string BatchLines = "FROM journal_account j JOIN event e ON e.Id = j.event_id AND e.relative_table = 'manual_run' "
            + "JOIN manual_run m ON m.memo = e.name WHERE j.create_time >= ?d AND j.create_time < ?d + INTERVAL 1 DAY ";

        /// <summary>
        /// The batch's entries of a date, one row per slip and subject.
        /// </summary>
        public List<PlanBusinessMdl> QueryPlanBusinessPacked(string connCode, int year, int month, int day)
        {
            return Rows<PlanBusinessMdl>("SELECT m.Id AS item_id, m.memo AS item_name, j.second_subject_id, MAX(j.second_subject_name) AS second_subject_name, "
                + "MAX(j.first_subject_id) AS first_subject_id, MAX(j.first_subject_name) AS first_subject_name, MAX(j.abstract) AS abstract_memo, MAX(j.name) AS name, "
                + "SUM(j.borrow) AS borrow, SUM(j.borrow <> 0) AS borrow_num, SUM(j.lend) AS lend, SUM(j.lend <> 0) AS lend_num, "
                + "MAX(j.create_oper_code) AS create_oper_code, MIN(j.create_time) AS create_time, j.event_id, 1 AS is_auto "
                + BatchLines + "GROUP BY j.event_id, j.second_subject_id, m.Id, m.memo, SIGN(j.borrow) ORDER BY j.event_id, SIGN(j.borrow) DESC, j.second_subject_id",
                "?d", new DateTime(year, month, day));
        }

        /// <summary>
        /// The same entries line by line for the settlement sheet; the subject field carries the
        /// second subject, which the client turns into its first subject.
        /// </summary>
        public List<DaySettleForCheckMdl> QueryPlanBusinessForSettle(string connCode, int year, int month, int day)
        {
            return Rows<DaySettleForCheckMdl>("SELECT j.Id AS iId, j.second_subject_id AS first_subject_id, j.borrow, j.lend, j.event_id " + BatchLines + "ORDER BY j.Id",
                "?d", new DateTime(year, month, day));
        }
    }
}
