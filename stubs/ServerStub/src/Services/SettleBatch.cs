// Stands in for the application server: the work of the periodic batch items (lending-in overdue
// check, time-deposit rollover, quarterly demand-interest settlement). Each item posts one slip
// named after the item, dated on the run date.
using System;
using System.Data;
using System.Linq;

namespace ServerStub.Services
{
    internal class SettleBatch : Servlet
    {
        private readonly string memo;
        private readonly DateTime date;
        private readonly DateTime postTime;
        private readonly string operCode;

        public SettleBatch(int itemId, string memo, DateTime date, string operCode)
        {
            this.memo = memo;
            this.date = date;
            this.postTime = date.AddDays(1).AddSeconds(-1);
            this.operCode = operCode;
        }

        private LendingBook NewEvent(string lineName)
        {
            LendingBook book = new LendingBook(Connection, operCode, "", postTime);
            book.Begin(memo, memo, 0, "manual_run", 0);
            book.Name = lineName;
            return book;
        }

        /// <summary>
        /// Lendings-in still running whose end date has passed turn overdue. Memo: overdue~scanned.
        /// </summary>
        public string InnerBankLendingInOverdue()
        {
            return InTransaction(() =>
            {
                int all = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM inner_bank_lending WHERE direction = 'IN' AND loan_state = 60"));
                int overdue = Execute("UPDATE inner_bank_lending SET loan_state = 62 WHERE direction = 'IN' AND loan_state = 60 AND end_time < ?d", "?d", date);
                return overdue + "~" + all;
            });
        }

        /// <summary>
        /// Matured time deposits that allow it are rolled over for the same term: principal plus
        /// the agreed interest becomes the new deposit. Memo: the number rolled over.
        /// </summary>
        public string TimeDepositAgain()
        {
            return InTransaction(() =>
            {
                DataTable due = Query("SELECT * FROM `42` WHERE isComplete = 0 AND isContinueAllowed = 1 AND in_money > 0 AND complete_time < ?d + INTERVAL 1 DAY ORDER BY Id", "?d", date);
                if (due.Rows.Count == 0)
                    return "0";
                LendingBook book = NewEvent("定期转存");
                book.Abstract = "转存";
                double total = 0;
                foreach (DataRow r in due.Rows)
                {
                    double principal = Convert.ToDouble(r["in_money"]);
                    double interest = r["should_interest"] == DBNull.Value ? 0 : Convert.ToDouble(r["should_interest"]);
                    double rate = r["interest"] == DBNull.Value ? 0 : Convert.ToDouble(r["interest"]);
                    DateTime start = (DateTime)r["complete_time"];
                    int days = r["total_days"] == DBNull.Value ? (int)(start - (DateTime)r["start_time"]).TotalDays : Convert.ToInt32(r["total_days"]);
                    double money = Math.Round(principal + interest, 2);
                    Execute("UPDATE `42` SET isComplete = 1, isContinue = 1, isInterest = 1 WHERE Id = ?i", "?i", r["Id"]);
                    Execute("INSERT INTO `42` (account_no, abstract, in_money, introduction_id, create_time, create_oper_code, start_time, complete_time, interest, how_long_name, total_days, should_interest, isContinueAllowed, event_id) "
                        + "VALUES (?a, '转存', ?m, ?intro, ?t, ?o, ?s, ?c, ?rate, ?h, ?days, ?si, 1, ?e)",
                        "?a", r["account_no"], "?m", money, "?intro", r["introduction_id"], "?t", postTime, "?o", operCode, "?s", start, "?c", start.AddDays(days),
                        "?rate", rate, "?h", r["how_long_name"], "?days", days, "?si", Math.Round(money * rate / 100 / 360 * days, 2), "?e", book.EventId);
                    long id = Convert.ToInt64(Scalar("SELECT LAST_INSERT_ID()"));
                    string newBusinessId = "GZQ" + id.ToString().PadLeft(8, '0');
                    Execute("UPDATE `42` SET business_id = ?b WHERE Id = ?i", "?b", newBusinessId, "?i", id);
                    string oldBusinessId = r["business_id"] == DBNull.Value ? null : r["business_id"].ToString();
                    double accrued = Convert.ToDouble(Scalar("SELECT IFNULL(SUM(lend - borrow), 0) FROM journal_account WHERE second_subject_id = 18 AND extend = ?x AND isSettled = 0", "?x", oldBusinessId));
                    book.Line(17, principal, 0, oldBusinessId);
                    if (accrued != 0)
                        book.Line(18, accrued, 0, oldBusinessId);
                    if (Math.Round(interest - accrued, 2) != 0)
                        book.Line(19, Math.Round(interest - accrued, 2), 0, oldBusinessId);
                    book.Line(17, 0, money, newBusinessId);
                    Execute("UPDATE journal_account SET isSettled = 1 WHERE second_subject_id = 18 AND extend = ?x", "?x", oldBusinessId);
                    total += money;
                }
                Execute("UPDATE event SET relative_money = ?m WHERE Id = ?e", "?m", total, "?e", book.EventId);
                return due.Rows.Count.ToString();
            });
        }

        /// <summary>
        /// Pays each demand account its interest since the last settlement: the day-end balances
        /// times the demand rate over the year's days. The accrued interest is made up to what is
        /// paid first. Memo: settled count~settled sum~accrual count~accrual sum.
        /// </summary>
        public string DemandDepositInterest()
        {
            return InTransaction(() =>
            {
                object rateValue = Scalar("SELECT year_interest FROM interest WHERE type_id = 41 AND create_time < ?d + INTERVAL 1 DAY AND (end_time IS NULL OR end_time > ?d) ORDER BY create_time DESC, Id DESC LIMIT 1", "?d", date);
                double rate = rateValue == null ? 0 : Convert.ToDouble(rateValue);
                int mother = DateTime.IsLeapYear(date.Year) ? 366 : 365;
                int settled = 0, accrued = 0;
                double settledSum = 0, accruedSum = 0;
                LendingBook book = null;
                foreach (DataRow a in Query("SELECT DISTINCT account_no FROM `41` WHERE create_time < ?d + INTERVAL 1 DAY ORDER BY account_no", "?d", date).Rows)
                {
                    string accountNo = a[0].ToString();
                    DataTable moves = Query("SELECT create_time, in_money - out_money AS money, abstract FROM `41` WHERE account_no = ?a AND create_time < ?d + INTERVAL 1 DAY ORDER BY create_time, Id",
                        "?a", accountNo, "?d", date);
                    DateTime start = moves.Rows.Cast<DataRow>().Where(r => "结息".Equals(r["abstract"]))
                        .Select(r => ((DateTime)r["create_time"]).Date.AddDays(1)).DefaultIfEmpty(((DateTime)moves.Rows[0]["create_time"]).Date).Max();
                    decimal dayNumber = 0;
                    for (DateTime d = start; d <= date; d = d.AddDays(1))
                        dayNumber += moves.Rows.Cast<DataRow>().Where(r => (DateTime)r["create_time"] < d.AddDays(1)).Sum(r => Convert.ToDecimal(r["money"]));
                    double pay = (double)Math.Round(dayNumber * (decimal)rate / 100 / mother, 2);
                    if (pay <= 0)
                        continue;
                    if (book == null)
                        book = NewEvent("活期结息");
                    double shouldPay = Convert.ToDouble(Scalar("SELECT IFNULL(SUM(lend - borrow), 0) FROM journal_account WHERE second_subject_id = 15 AND extend = ?a AND isSettled = 0", "?a", accountNo));
                    double diff = Math.Round(pay - shouldPay, 2);
                    if (diff != 0)
                    {
                        book.Abstract = "计提";
                        book.Line(16, diff, 0, accountNo);
                        book.Line(15, 0, diff, accountNo);
                        accrued++;
                        accruedSum += diff;
                    }
                    Execute("INSERT INTO `41` (account_no, abstract, in_money, out_money, create_time, create_oper_code, event_id) VALUES (?a, '结息', ?m, 0, ?t, ?o, ?e)",
                        "?a", accountNo, "?m", pay, "?t", postTime, "?o", operCode, "?e", book.EventId);
                    long id = Convert.ToInt64(Scalar("SELECT LAST_INSERT_ID()"));
                    Execute("UPDATE `41` SET business_id = ?b WHERE Id = ?i", "?b", "GHQ" + id.ToString().PadLeft(8, '0'), "?i", id);
                    book.Abstract = "结息";
                    book.Line(15, pay, 0, accountNo);
                    book.Line(13, 0, pay, accountNo, id);
                    Execute("UPDATE journal_account SET isSettled = 1 WHERE second_subject_id = 15 AND extend = ?a", "?a", accountNo);
                    settled++;
                    settledSum += pay;
                }
                if (book != null)
                    Execute("UPDATE event SET relative_money = ?m WHERE Id = ?e", "?m", settledSum, "?e", book.EventId);
                return settled + "~" + Math.Round(settledSum, 2) + "~" + accrued + "~" + Math.Round(accruedSum, 2);
            });
        }
    }
}
