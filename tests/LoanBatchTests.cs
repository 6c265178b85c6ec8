/*
 * Drives the loan batch forms end to end against the database. Each test seeds members, passbooks
 * and loan rows straight into the tables, opens a menu form and presses its buttons while Modals
 * collects the dialogs raised. It then checks the loan row, the passbook ledger and the journal by
 * subject. Book, NewLoan and Accrued build the starting state; Net, Remain and Loan read it back;
 * Listed, Period, Submit and Change work the forms. Unique keeps account numbers apart, because
 * every test adds new rows to the same database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using static Tests.Ui;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Loan settlement (L6–L9): accrual, interest deduction, state changes and the loss provision,
    /// through the forms of the 贷款 menu. Each loan here is 10000 at 3.6% a year (1.00 a day)
    /// with a penalty of 0.05% a day (5.00 a day on the principal).
    /// </summary>
    [Collection("app")]
    public class LoanBatchTests
    {
        /// <summary>
        /// Rolling counter that Unique appends, so calls within one clock tick still differ, up to
        /// ten in a row.
        /// </summary>
        private static int count;
        /// <summary>
        /// Every date in these tests is built from the server's date rather than the local clock,
        /// so period and maturity arithmetic lines up with the server-side NOW() used in the
        /// inserts.
        /// </summary>
        private readonly DateTime today = Session.ServerTime.Date;

        /// <summary>
        /// The fixture is only requested, never used: asking for it makes xUnit create the
        /// collection's shared fixture before these tests run.
        /// </summary>
        public LoanBatchTests(SignedIn app)
        {
        }

        private static string Unique()
        {
            // Drops the leading, slow-changing digits of the tick count and appends the counter's
            // last digit. The result is put after prefixes such as "18", "41" and "D" to form
            // account numbers and personal ids.
            return DateTime.Now.Ticks.ToString().Substring(7) + (count++ % 10);
        }

        /// <summary>
        /// Debit less credit of a subject on one account.
        /// </summary>
        private static decimal Net(int subject, string extend)
        {
            // IFNULL turns an account with no journal lines into 0, so untouched subjects can be
            // asserted as 0m. A positive result is a net debit, a negative one a net credit.
            return Convert.ToDecimal(One("SELECT IFNULL(SUM(borrow - lend), 0) FROM journal_account WHERE second_subject_id = ?s AND extend = ?e", "?s", subject, "?e", extend));
        }

        private static decimal Remain(string book)
        {
            // Deposits less withdrawals over the passbook ledger `41`. Book's opening deposit is
            // the first row, so Remain(Book(1000)) starts at 1000.
            return Convert.ToDecimal(One("SELECT SUM(in_money - out_money) FROM `41` WHERE account_no = ?a", "?a", book));
        }

        private static DataRow Loan(string no)
        {
            // Reads the whole loan row from `43`; Rows[0] throws if the account number is absent.
            return Ui.Sql("SELECT * FROM `43` WHERE account_no = ?a", Ps(new object[] { "?a", no })).Rows[0];
        }

        /// <summary>
        /// A member's passbook holding the balance; returns its account no.
        /// </summary>
        private static string Book(decimal balance)
        {
            // One Unique value ties the member (personal id "41"+u) to the passbook ("18"+u), so
            // the three rows below belong together.
            string u = Unique(), book = "18" + u;
            Exec("INSERT INTO associator (personal_id, code, name, oper_date) VALUES (?p, ?c, '结息贷款户', NOW())", "?p", "41" + u, "?c", "B" + u);
            Exec("INSERT INTO account_base (account_no, personal_id, type, create_time) VALUES (?a, ?p, 18, NOW())", "?a", book, "?p", "41" + u);
            Exec("INSERT INTO `41` (account_no, abstract, in_money, create_time) VALUES (?a, '存入', ?m, NOW())", "?a", book, "?m", balance);
            return book;
        }

        /// <summary>
        /// A paid-out loan repaid from the passbook (58), or in cash (57) when book is null.
        /// </summary>
        private static string NewLoan(string book, int state, int interestType, DateTime end, DateTime last, decimal outRemain = 0, int five = 65, decimal principal = 10000)
        {
            // Loan numbers get a "D" prefix. The principal is stored as discharge, and start_time
            // is one year before end_time.
            string no = "D" + Unique();
            // Rate 3.6 and penalty 0.05 are fixed, which gives 1.00 and 5.00 a day on 10000. last
            // becomes last_interest_day, and outRemain becomes interest_out_remain, the unpaid
            // interest later tests see grow or clear.
            Exec("INSERT INTO `43` (account_no, personal_id, loan_type, interest_year, punish_interest, start_time, end_time, get_interest_type, loan_method, loan_method_account, "
                + "create_time, loan_state, five_state, last_interest_day, discharge, interest_out_remain) "
                + "VALUES (?a, ?p, 43, 3.6, 0.05, ?s, ?e, ?g, ?m, ?b, NOW(), ?st, ?f, ?l, ?d, ?r)",
                "?a", no, "?p", "41" + no, "?s", end.AddYears(-1), "?e", end, "?g", interestType, "?m", book == null ? 57 : 58, "?b", book,
                "?st", state, "?f", five, "?l", last, "?d", principal, "?r", outRemain);
            return no;
        }

        /// <summary>
        /// Interest accrued earlier and not yet settled (Dr 23, Cr 25).
        /// </summary>
        private static void Accrued(string loan, decimal money)
        {
            // Both lines carry the loan number in extend, which is how Net finds them. The pair
            // debits 23 and credits 25 by the same amount.
            Exec("INSERT INTO journal_account (name, abstract, first_subject_id, second_subject_id, borrow, lend, create_time, extend) "
                + "VALUES ('投放金计提', '计提', 9, 23, ?m, 0, NOW(), ?e), ('投放金计提', '计提', 24, 25, 0, ?m, NOW(), ?e)", "?m", money, "?e", loan);
        }

        private static bool Listed(Form f, string loan)
        {
            // True when the form's main grid shows a row whose account_no cell equals the loan
            // number.
            return Ui.Find<DataGridView>(f, "xDataGrid1").Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells["account_no"].Value == loan);
        }

        private static List<string> Submit(Form f)
        {
            // Dialogs raised by the click are collected by Modals. Their texts are returned so
            // tests can assert on refusals; an empty list means the form raised no dialog.
            using (Modals m = new Modals())
            {
                Ui.Click(f, "btnSubmit");
                return m.Texts;
            }
        }

        private static void Period(Form f, DateTime from, DateTime to)
        {
            // xDateTimePicker1 is the period start and xDateTimePicker2 its end. Passing them
            // reversed lets tests check the start-after-end refusal.
            Ui.Find<DateTimePicker>(f, "xDateTimePicker1").Value = from;
            Ui.Find<DateTimePicker>(f, "xDateTimePicker2").Value = to;
        }

        [Fact]
        public void L6_AccrueLoanInterestForTheMonth()
        {
            // AddDays(1 - Day) moves to the first of the month: the 17th goes back 16 days to the
            // 1st.
            DateTime first = today.AddDays(1 - today.Day);
            int days = DateTime.DaysInMonth(today.Year, today.Month);
            // State 60, interest type 54, 100 of unpaid interest, settled up to the last day of
            // the previous month, so the whole current month is open for accrual.
            string loan = NewLoan(null, 60, 54, today.AddYears(1), first.AddDays(-1), 100);
            using (Form f = Ui.Open("投放金计提"))
            {
                Assert.True(Listed(f, loan));
                // The form defaults its period to the current calendar month.
                Assert.Equal(first, Ui.Find<DateTimePicker>(f, "xDateTimePicker1").Value.Date);
                Assert.Equal(first.AddMonths(1).AddDays(-1), Ui.Find<DateTimePicker>(f, "xDateTimePicker2").Value.Date);
                Assert.Empty(Submit(f));
            }
            // 1.00 a day on the principal and 0.05 a day on the 100 of unpaid interest, posted
            // as two accruals Dr 23 / Cr 25
            decimal accrued = days + 0.05m * days;
            // In a 30-day month the accrual is 30 + 1.50 = 31.50, debited to 23 and credited to 25
            // alike.
            Assert.Equal(accrued, Net(23, loan));
            Assert.Equal(-accrued, Net(25, loan));
            // Two separate accrual lines on 23 are expected, one for the principal and one for the
            // unpaid interest.
            Assert.Equal(2L, One("SELECT COUNT(*) FROM journal_account WHERE extend = ?e AND second_subject_id = 23 AND name = '投放金计提' AND abstract = '计提'", "?e", loan));
        }

        [Fact]
        public void L6_AccrualRules_PeriodOrderInterestTypeMaturityAndLastInterestDay()
        {
            // last is the month's final day, the default period end.
            DateTime first = today.AddDays(1 - today.Day), last = first.AddMonths(1).AddDays(-1);
            int days = DateTime.DaysInMonth(today.Year, today.Month);
            // once is type 53 in state 62 with 100 unpaid; done is already settled up to the
            // period end; matures ends on the 10th (first plus 9 days).
            string once = NewLoan(null, 62, 53, today.AddYears(1), first.AddDays(-1), 100);
            string done = NewLoan(null, 60, 54, today.AddYears(1), last);
            // For matures in a 30-day month: 9 days at 1.00 plus 21 days of penalty at 5.00 gives
            // 9 + 105 = 114.
            string matures = NewLoan(null, 60, 54, first.AddDays(9), first.AddDays(-1));
            using (Form f = Ui.Open("投放金计提"))
            {
                // With the period reversed the submit must be refused and nothing posted, which
                // the check on once confirms.
                Period(f, last, first);
                Assert.Contains(Submit(f), t => t.Contains("开始时间不能晚于截止时间"));
                Assert.Equal(0m, Net(23, once));
                Period(f, first, last);
                Assert.Empty(Submit(f));
            }
            // one-off interest (53) accrues nothing on unpaid interest
            Assert.Equal(days, Net(23, once));
            // accrued up to the period's end already
            Assert.Null(One("SELECT Id FROM journal_account WHERE extend = ?e", "?e", done));
            // 9 days at the rate before the 10th, the penalty from the 10th on
            Assert.Equal(9 + 5m * (days - 9), Net(23, matures));
        }

        [Fact]
        public void L7_DeductLoanInterestFromThePassbook()
        {
            // to is the 20th of this month and from the day after the previous 20th. From 21
            // February to 20 March that is 27 + 1 = 28 days in a non-leap year.
            DateTime to = new DateTime(today.Year, today.Month, 20), from = to.AddMonths(-1).AddDays(1);
            int days = (to - from).Days + 1;
            // 1000 on the passbook easily covers about a month at 1.00 a day.
            string book = Book(1000);
            // Repaid from the passbook (58), settled up to the day before from.
            string loan = NewLoan(book, 60, 54, today.AddYears(1), from.AddDays(-1));
            using (Form f = Ui.Open("投放金扣息"))
            {
                Assert.True(Listed(f, loan));
                // The deduction form opens with its start on from.
                Assert.Equal(from, Ui.Find<DateTimePicker>(f, "xDateTimePicker1").Value.Date);
                Assert.Empty(Submit(f));
            }
            DataRow paid = Ui.Sql("SELECT * FROM `41` WHERE account_no = ?a AND abstract = '投放金扣息'", Ps(new object[] { "?a", book })).Rows[0];
            Assert.Equal((decimal)days, paid["out_money"]);
            // business_id is "GHQ" plus the row Id padded to eight digits: Id 123 gives
            // "GHQ00000123".
            Assert.Equal("GHQ" + paid["Id"].ToString().PadLeft(8, '0'), paid["business_id"]);
            Assert.Equal(1000m - days, Remain(book));
            // passbook Dr 13; the interest is accrued (Dr 23 / Cr 25) and taken (Cr 23)
            Assert.Equal((decimal)days, Net(13, book));
            // 23 nets to zero because the period's accrual is posted and taken in the same run,
            // and no unsettled 23 line is left behind.
            Assert.Equal(0m, Net(23, loan));
            Assert.Equal(-days, Net(25, loan));
            Assert.Equal(0L, One("SELECT COUNT(*) FROM journal_account WHERE extend = ?e AND second_subject_id = 23 AND isSettled = 0", "?e", loan));
            DataRow row = Loan(loan);
            Assert.Equal((decimal)days, row["interest_payed"]);
            // last_interest_day moves to the period end and no unpaid interest remains.
            Assert.Equal(to, row["last_interest_day"]);
            Assert.Equal(0m, row["interest_out_remain"]);
        }

        [Fact]
        public void L7_DeductionRules_ShortPassbookGoesToArrearsAndNonAccrualStaysOffBalance()
        {
            DateTime to = new DateTime(today.Year, today.Month, 20), from = to.AddMonths(-1).AddDays(1);
            int days = (to - from).Days + 1;
            // A passbook of 10 cannot cover a period of at least 28 days at 1.00 a day.
            string book = Book(10);
            string shortLoan = NewLoan(book, 60, 54, today.AddYears(1), from.AddDays(-1));
            // 5 accrued earlier, which the run must reverse.
            Accrued(shortLoan, 5);
            // stopped is state 63 with 40 unpaid, repaid in cash. Its 40 is mirrored as a borrow
            // on subject 24 in out_table.
            string stopped = NewLoan(null, 63, 54, today.AddYears(1), from.AddDays(-1), 40);
            Exec("INSERT INTO out_table (second_subject_id, account_no, extend, borrow) VALUES (24, ?a, ?a, 40)", "?a", stopped);
            using (Form f = Ui.Open("投放金扣息"))
            {
                // Reversed period: refused, and interest_out_remain stays 0.
                Period(f, to, from);
                Assert.Contains(Submit(f), t => t.Contains("开始时间不能晚于截止时间"));
                Assert.Equal(0m, Loan(shortLoan)["interest_out_remain"]);
                Period(f, from, to);
                Assert.Empty(Submit(f));
            }
            // nothing taken from the passbook; the earlier accrual is reversed and the interest
            // moves to arrears (Dr 24 / Cr 26)
            Assert.Equal(10m, Remain(book));
            Assert.Equal(0m, Net(23, shortLoan));
            // The arrears equal only the period's interest (days), not days plus the reversed 5.
            Assert.Equal((decimal)days, Net(24, shortLoan));
            Assert.Equal(-days, Net(26, shortLoan));
            DataRow row = Loan(shortLoan);
            Assert.Equal((decimal)days, row["interest_out_remain"]);
            // out_day and last_interest_day both move to the period end.
            Assert.Equal(to, row["out_day"]);
            Assert.Equal(to, row["last_interest_day"]);
            // non-accrual: interest plus penalty on the 40 in arrears, kept in out_table only
            decimal arrears = 40 + days + 0.02m * days;
            // The 0.02 a day is 0.05% on the 40 in arrears. Over 30 days the total is 40 + 30 +
            // 0.60 = 70.60, written to the loan row and out_table but not posted to 24.
            Assert.Equal(arrears, Loan(stopped)["interest_out_remain"]);
            Assert.Equal(arrears, One("SELECT borrow FROM out_table WHERE account_no = ?a AND second_subject_id = 24", "?a", stopped));
            Assert.Equal(0m, Net(24, stopped));
        }

        private static void Change(Form f)
        {
            // btnAdd is a ToolStripButton, which is not a Control, so it is fetched as a field
            // through Ui.Field and fired with PerformClick inside a default Modals scope.
            using (new Modals())
                ((ToolStripButton)Ui.Field(f, "btnAdd")).PerformClick();
        }

        [Fact]
        public void L8_SettleALoanAtMaturityFromThePassbook()
        {
            // 10100 covers the 10000 principal plus 30 of interest, leaving 70.
            string book = Book(10100);
            // Ends today, type 53, settled up to 31 days ago, so 30 days through yesterday are
            // due.
            string loan = NewLoan(book, 60, 53, today, today.AddDays(-31));
            using (Form f = Ui.Open("投放金状态变更"))
            {
                Assert.True(Listed(f, loan));
                Change(f);
                // The settled loan drops off the form's list.
                Assert.False(Listed(f, loan));
            }
            // 30 days' interest to yesterday and the principal, from the passbook
            DataRow row = Loan(loan);
            // State becomes 61 and charge_for_discharge equals the full 10000 principal.
            Assert.Equal(61, Convert.ToInt32(row["loan_state"]));
            Assert.Equal(10000m, row["charge_for_discharge"]);
            Assert.Equal(30m, row["interest_payed"]);
            Assert.Equal(today.AddDays(-1), row["last_interest_day"]);
            Assert.Equal(70m, Remain(book));
            // Interest comes before principal: by Id the passbook shows 扣息 30.00, then 还本
            // 10000.00.
            Assert.Equal("扣息:30.00,还本:10000.00", string.Join(",", Ui.Sql("SELECT abstract, out_money FROM `41` WHERE account_no = ?a AND out_money > 0 ORDER BY Id",
                Ps(new object[] { "?a", book })).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
            // Passbook subject 13 is debited 10030 and principal subject 20 credited 10000. The
            // interest passes through 23 back to zero, leaving 25 credited 30.
            Assert.Equal(10030m, Net(13, book));
            Assert.Equal(-10000m, Net(20, loan));
            Assert.Equal(0m, Net(23, loan));
            Assert.Equal(-30m, Net(25, loan));
        }

        [Fact]
        public void L8_StateRules_OverdueAndNonAccrualAfter90Days()
        {
            // Only 100 on the passbook, far short of the 10000 principal.
            string book = Book(100);
            // shortBook matured 10 days ago, with interest settled through the day before
            // maturity.
            string shortBook = NewLoan(book, 60, 53, today.AddDays(-10), today.AddDays(-11));
            // overdue is already state 62, matured 100 days ago, with 40 unpaid and 5 accrued.
            string overdue = NewLoan(null, 62, 53, today.AddDays(-100), today.AddDays(-1), 40);
            Accrued(overdue, 5);
            // longPast is still state 60 though it matured 100 days ago.
            string longPast = NewLoan(null, 60, 53, today.AddDays(-100), today.AddDays(-101));
            // current matures in a year, so the run must leave it untouched.
            string current = NewLoan(null, 60, 53, today.AddYears(1), today.AddDays(-1));
            using (Form f = Ui.Open("投放金状态变更"))
                Change(f);
            // the passbook cannot settle it: overdue, principal Dr 21 / Cr 20, passbook untouched
            Assert.Equal(62, Convert.ToInt32(Loan(shortBook)["loan_state"]));
            // Principal moves from 20 to 21 while the passbook stays at 100.
            Assert.Equal(10000m, Net(21, shortBook));
            Assert.Equal(-10000m, Net(20, shortBook));
            Assert.Equal(100m, Remain(book));
            // overdue 100 days: non-accrual, accrual reversed, arrears off the balance sheet
            Assert.Equal(63, Convert.ToInt32(Loan(overdue)["loan_state"]));
            // Past 90 days the principal moves again from 21 to 22, the 5 accrual is reversed and
            // the 40 unpaid leaves 24 for out_table.
            Assert.Equal(10000m, Net(22, overdue));
            Assert.Equal(-10000m, Net(21, overdue));
            Assert.Equal(0m, Net(23, overdue));
            Assert.Equal(-40m, Net(24, overdue));
            Assert.Equal(40m, One("SELECT borrow FROM out_table WHERE account_no = ?a AND second_subject_id = 24", "?a", overdue));
            // matured 100 days ago and unpaid: straight to non-accrual out of 20
            Assert.Equal(63, Convert.ToInt32(Loan(longPast)["loan_state"]));
            // Straight from 20 to 22, so 21 nets zero.
            Assert.Equal(10000m, Net(22, longPast));
            Assert.Equal(-10000m, Net(20, longPast));
            Assert.Equal(0m, Net(21, longPast));
            Assert.Equal(60, Convert.ToInt32(Loan(current)["loan_state"]));
            Assert.Null(One("SELECT Id FROM journal_account WHERE extend = ?e", "?e", current));
        }

        private static decimal[] Shown(Form f)
        {
            // Parses eight labels in order: the five class totals l65 to l69, the provision held
            // (some), the provision required (all) and the amount to post (target). decimal.Parse
            // throws on non-numeric text.
            return new[] { "l65", "l66", "l67", "l68", "l69", "some", "all", "target" }.Select(n => decimal.Parse(Ui.Find<Control>(f, n).Text)).ToArray();
        }

        private static decimal Provision()
        {
            // The credit balance of subject 28 over the whole journal, not per loan.
            return Convert.ToDecimal(One("SELECT IFNULL(SUM(lend - borrow), 0) FROM journal_account WHERE second_subject_id = 28"));
        }

        [Fact]
        public void L9_ProvisionForLoanLossesByFiveLevelClass()
        {
            decimal[] before;
            // Baseline reading, since loans from other tests already sit in the five classes.
            using (Form f = Ui.Open("计提投放金损失准备"))
                before = Shown(f);
            // Principal for five-level classes 65 to 69, in order.
            decimal[] amounts = { 10000, 500, 400, 200, 30 };
            for (int i = 0; i < 5; i++)
                NewLoan(null, i == 0 ? 60 : 62 + i % 2, 53, today.AddYears(1), today.AddDays(-1), 0, 65 + i, amounts[i]);
            // A state 61 loan of 5000 in class 69 must not count: the class 69 rise is checked to
            // be 30, not 5030.
            NewLoan(null, 61, 53, today.AddYears(1), today.AddDays(-1), 0, 69, 5000);
            string printed = null;
            decimal target;
            using (Form f = Ui.Open("计提投放金损失准备"))
            {
                decimal[] now = Shown(f);
                // Each class total rises by exactly the new principal.
                Assert.Equal(amounts, now.Take(5).Zip(before, (a, b) => a - b));
                // Rates are 1.5%, 2%, 25%, 50% and 100% for classes 65 to 69. The new loans alone
                // give 150 + 10 + 100 + 100 + 30 = 390.
                decimal all = Math.Round(now[0] * 0.015m + now[1] * 0.02m + now[2] * 0.25m + now[3] * 0.5m + now[4], 2);
                Assert.Equal(all, now[6]);
                Assert.Equal(Provision(), now[5]);
                target = now[7];
                // target is the shortfall: required less already held.
                Assert.Equal(all - now[5], target);
                using (new Modals(d =>
                {
                    // The report preview is recognised by its reportText control and its text kept
                    // for the checks below; returning false leaves the dialog to Modals.
                    Control[] text = d.Controls.Find("reportText", true);
                    if (text.Length > 0)
                        printed = text[0].Text;
                    return false;
                }))
                    Ui.Click(f, "btnSubmit");
            }
            // The newest line on 28 is taken as the one this submit posted.
            DataRow line = Ui.Sql("SELECT * FROM journal_account WHERE second_subject_id = 28 ORDER BY Id DESC LIMIT 1").Rows[0];
            Assert.Equal(target, line["lend"]);
            // The matching debit on 27 shares the same event.
            Assert.Equal(target, One("SELECT borrow FROM journal_account WHERE second_subject_id = 27 AND event_id = ?e", "?e", line["event_id"]));
            Assert.Contains("Move.rdlc", printed);
            Assert.Contains((string)line["paper_no"], printed);
            Assert.Equal("计提投放金损失准备", One("SELECT name FROM event WHERE Id = ?e", "?e", line["event_id"]));
            // Reopening shows the held provision grown by exactly target.
            using (Form f = Ui.Open("计提投放金损失准备"))
                Assert.Equal(before[5] + target, Shown(f)[5]);
        }

        [Fact]
        public void L9_ProvisionMustBeAboveZero()
        {
            // Baseline, compared at the end to prove nothing was posted.
            decimal provision = Provision();
            using (Form f = Ui.Open("计提投放金损失准备"))
            {
                // Zero and a negative target must both be refused.
                Ui.Set(f, "target", "0");
                Assert.Contains(Submit(f), t => t.Contains("请填写大于0的数"));
                Ui.Set(f, "target", "-5");
                Assert.Contains(Submit(f), t => t.Contains("请填写大于0的数"));
            }
            Assert.Equal(provision, Provision());
        }
    }
}
