/*
 * Drives the time-deposit workflow end to end through the UI and checks the database rows, journal
 * entries and printed slips it leaves behind. Each test seeds a member, slip, deposit and till
 * with Deposit, opens the list with List (which swipes the slip), then acts through Open, Withdraw
 * or the print button while Answer supplies every modal dialog. Modals collects the text of the
 * windows raised, which the tests search for report names, account numbers, amounts and messages.
 * Queries go through Sql and Sum, which turn name/value argument pairs into MySQL parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using static Tests.Ui;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Time deposits (T1–T3), through 定期存款 (DepositListForm) and the dialogs it opens.
    /// </summary>
    [Collection("app")]
    public class TimeDepositTests
    {
        /// <summary>
        /// The PIN set on every seeded slip; Answer types it whenever the slip-swipe dialog
        /// appears.
        /// </summary>
        private const string Pin = "135790";

        public TimeDepositTests(SignedIn app)
        {
        }

        private static string Unique()
        {
            // Drops the leading six digits of the tick count, which change slowest, leaving a
            // short suffix that tells each seeded record apart.
            return DateTime.Now.Ticks.ToString().Substring(6);
        }

        private static DataTable Sql(string sql, params object[] ps)
        {
            List<MySqlParameter> list = new List<MySqlParameter>();
            // Arguments come in name/value pairs; an odd trailing element has no partner and is
            // silently ignored.
            for (int i = 0; i + 1 < ps.Length; i += 2)
                list.Add(new MySqlParameter((string)ps[i], ps[i + 1]));
            return Ui.Sql(sql, list.ToArray());
        }

        private static string Password(string pin)
        {
            // Encrypts with the same key the application uses, so tests can compare stored
            // passwords by value.
            return Encrypt.DesEncrypt(pin, KeyUtil.GetOneKey());
        }

        /// <summary>
        /// A member holding a deposit on a slip (password Pin), put in daysAgo days ago and due in
        /// daysLeft days; a blank slip for the teller; notes and coins in the teller's till.
        /// Returns personal id, slip and account no.
        /// </summary>
        private static string[] Deposit(decimal money, int daysAgo, int daysLeft, decimal shouldInterest, bool hasOne = false)
        {
            string u = Unique();
            // Index 0 is the personal id, 1 the slip and 2 the account; the return array keeps
            // this order and every test relies on it.
            string pid = "42" + u, card = "91" + u, account = "DT" + u;
            Exec("INSERT INTO associator (personal_id, code, name, oper_date) VALUES (?p, ?c, '定期户', NOW())", "?p", pid, "?c", "T" + u);
            Exec("INSERT INTO voucher (code, kind, state, use_personal_id, use_password) VALUES (?c, 91, 27, ?p, ?w)", "?c", card, "?p", pid, "?w", Password(Pin));
            Exec("INSERT INTO voucher (code, kind, state, get_oper_code) VALUES (?c, 91, 26, '001')", "?c", "90" + u);
            Exec("INSERT INTO account_base (account_no, personal_id, card_no, type, create_time, create_oper_code) VALUES (?a, ?p, ?c, 91, NOW(), '001')",
                "?a", account, "?p", pid, "?c", card);
            Exec("INSERT INTO event (name, oper_code, oper_time, paper_no) VALUES ('定期存入', '001', NOW(), ?u)", "?u", u);
            // total_days is daysAgo + daysLeft, so a negative daysLeft seeds a deposit already
            // past its due date (-35 in T1 means it fell due 35 days ago).
            Exec("INSERT INTO `42` (business_id, account_no, abstract, in_money, create_time, create_oper_code, start_time, complete_time, interest, how_long_name, "
                + "total_days, should_interest, isHasOne, event_id) VALUES (?b, ?a, '存入', ?m, CURDATE() - INTERVAL ?d DAY, '001', CURDATE() - INTERVAL ?d DAY, "
                + "CURDATE() + INTERVAL ?l DAY, 1.5, '一年', ?t, ?s, ?h, (SELECT Id FROM event WHERE paper_no = ?u))",
                "?b", "GZQT" + u, "?a", account, "?m", money, "?d", daysAgo, "?l", daysLeft, "?t", daysAgo + daysLeft, "?s", shouldInterest, "?h", hasOne, "?u", u);
            Exec("INSERT INTO journal_account (name, abstract, first_subject_id, second_subject_id, borrow, create_time, create_oper_code, extend) VALUES ('备用金', '调入', 7, 301, 108888, NOW(), '001', '001')");
            // Adds 1000 of species 71 and 100 of each other species up to 83; ON DUPLICATE KEY
            // UPDATE adds to an existing till instead of failing on reruns.
            for (int species = 71; species <= 83; species++)
                Exec("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES ('001', ?t, ?n, 0) ON DUPLICATE KEY UPDATE num = num + ?n", "?t", species, "?n", species == 71 ? 1000 : 100);
            return new[] { pid, card, account };
        }

        /// <summary>
        /// Answers the dialogs of a job: the slip swipe (card and PIN typed), the message boxes
        /// (OK / Yes), the new-slip picker; the given dialog is filled and submitted outside the
        /// timer tick; print previews are closed with their text recorded.
        /// </summary>
        private static Modals Answer(string card, string dialog = null, Action<Form> fill = null)
        {
            return new Modals(d =>
            {
                // Returning true tells Modals the dialog was handled; false leaves it to whatever
                // else Modals does with unknown windows.
                string type = d.GetType().Name;
                if (type == "VoucherPermission")
                {
                    Ui.Set(d, "txtCardNo", card);
                    Ui.Set(d, "txtPassword", Pin);
                    Ui.Click(d, "xButton1");
                    return true;
                }
                if (type == "Deposit42No")
                {
                    Ui.Click(d, "xButton1");
                    return true;
                }
                if (type == dialog)
                {
                    // Callers that name a dialog also pass fill, since it is invoked without a
                    // null check.
                    d.BeginInvoke((Action)(() =>
                    {
                        fill(d);
                        Ui.Click(d, "btnSubmit");
                        // A submit refused by validation leaves the dialog open, so it is closed
                        // here to let the job continue and its messages be recorded.
                        if (d.DialogResult != DialogResult.OK)
                            d.Close();
                    }));
                    return true;
                }
                // Button texts are compared after removing "&" so mnemonic markers do not hide an
                // OK or Yes button.
                Button ok = Modals.All(d).OfType<Button>().FirstOrDefault(b => new[] { "OK", "确定", "Yes", "是" }.Contains(b.Text.Replace("&", "")));
                if (ok == null || !type.Contains("MessageBox"))
                    return false;
                ok.PerformClick();
                return true;
            });
        }

        /// <summary>
        /// 开户 from the list: fills DepositInForm for member m (term, amount, password twice; no
        /// term means the form is submitted as it opens) and returns the texts of the windows raised.
        /// </summary>
        private static string Open(Form f, string[] m, int howLong = 0, decimal money = 0, string password = null, string password1 = null)
        {
            using (Modals modals = Answer(m[1], "DepositInForm", d =>
            {
                // The personal id is entered and the query label clicked before the term and cash
                // box are set, in that order.
                if (howLong == 0)
                    return;
                Ui.Set(d, "txtPersonalId", m[0]);
                LabelClick(Ui.Find<Control>(d, "lblQuery"));
                Ui.Find<ComboBox>(d, "cbHowLong").SelectedValue = howLong;
                Ui.Find<ComboBox>(d, "cbIntroductor").SelectedIndex = 0;
                Ui.Find<CashBoxControl>(d, "cashBox").Value = money;
                Ui.Set(d, "txtPassword", password);
                Ui.Set(d, "txtPassword1", password1);
            }))
            {
                Press(f, "btnIn");
                return string.Join("\n", modals.Texts);
            }
        }

        private static void Press(Form f, string item)
        {
            ((ToolStripItem)Ui.Field(f, item)).PerformClick();
        }

        /// <summary>
        /// 定期存款, with the member's slip swiped (划卡).
        /// </summary>
        private static Form List(string card)
        {
            Form f = Ui.Open("定期存款");
            using (Answer(card))
                Press(f, "btnCard");
            return f;
        }

        /// <summary>
        /// The grid's rows (Deposit42Model) as the values of their properties.
        /// </summary>
        private static List<Dictionary<string, object>> Rows(Form f)
        {
            // Each bound row object becomes a dictionary of its public property values, read by
            // reflection, so tests can look up columns by name.
            return ((System.Collections.IEnumerable)Ui.Find<DataGridView>(f, "xDataGrid1").DataSource).Cast<object>()
                .Select(r => r.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(r, null))).ToList();
        }

        private static void Select(Form f, Func<Dictionary<string, object>, bool> which)
        {
            DataGridView grid = Ui.Find<DataGridView>(f, "xDataGrid1");
            grid.ClearSelection();
            // If no row matches, FindIndex returns -1 and indexing the grid throws, so callers
            // pick a predicate that matches some row.
            grid.Rows[Rows(f).FindIndex(r => which(r))].Selected = true;
        }

        /// <summary>
        /// 支取 on the open deposit: the slip swiped again in the form (存单) unless swipe is false,
        /// then the amount when given.
        /// </summary>
        private static string Withdraw(Form f, decimal money, bool swipe = true)
        {
            // Picks the first row that is a deposit (positive InMoney) and still open; the slip
            // number is read back from the list form's card box.
            Select(f, r => (double)r["InMoney"] > 0 && !(bool)r["IsComplete"]);
            using (Modals m = Answer(Ui.Find<Control>(f, "txtCardNo").Text, "TimeDepositWithdrawForm", d =>
            {
                // Passing false skips the in-form swipe, used below for the frozen-slip case.
                if (swipe)
                    LabelClick(Ui.Find<Control>(d, "xLabel2"));
                // With money 0 the cash box keeps whatever value the withdraw dialog opened with,
                // as at maturity in T2.
                if (money > 0)
                    Ui.Find<CashBoxControl>(d, "cashBox").Value = money;
            }))
            {
                Press(f, "btnOut");
                return string.Join("\n", m.Texts);
            }
        }

        private static double Sum(string sql, params object[] ps)
        {
            object v = Sql(sql, ps).Rows[0][0];
            // SUM over no rows yields NULL, which is read here as 0.
            return v == DBNull.Value ? 0 : Convert.ToDouble(v);
        }

        [Fact]
        public void T1_OpenTimeDeposit()
        {
            // The member already holds a deposit that fell due 35 days ago, so the new one must be
            // found by ordering on Id.
            string[] m = Deposit(1000, 400, -35, 15);
            Form f = List(m[1]);
            string shown = Open(f, m, 49, 10000, "246810", "246810");
            DataRow acc = Sql("SELECT account_no, card_no FROM account WHERE personal_id = ?p AND type = 91 ORDER BY Id DESC LIMIT 1", "?p", m[0]).Rows[0];
            string account = (string)acc["account_no"];
            DataRow row = Sql("SELECT * FROM `42` WHERE account_no = ?a", "?a", account).Rows[0];
            Assert.Equal(10000m, row["in_money"]);
            Assert.Equal(1.5m, row["interest"]);
            // 10000 at 1.5 gives 150 as the expected interest for the year.
            Assert.Equal(150m, row["should_interest"]);
            Assert.Equal("一年", row["how_long_name"]);
            Assert.Equal(DateTime.Today.AddMonths(12), row["complete_time"]);
            Assert.Equal((DateTime.Today.AddMonths(12) - DateTime.Today).Days, Convert.ToInt32(row["total_days"]));
            Assert.Equal(Password("246810"), Sql("SELECT use_password FROM voucher WHERE code = ?c AND kind = 91 AND state = 27", "?c", acc["card_no"]).Rows[0][0]);
            // The deposit shows as -10000 under second subject 17 for this business id and +10000
            // under first subject 7 for the event, so the two legs balance.
            Assert.Equal(-10000, Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 17 AND extend = ?b", "?b", row["business_id"]));
            Assert.Equal(10000, Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE first_subject_id = 7 AND event_id = ?e", "?e", row["event_id"]));
            Assert.Contains("TimeDepositIn.rdlc", shown);
            Assert.Contains("TimeDepositInPage.rdlc", shown);
            Assert.Contains(account, shown);
            Assert.Contains("10,000.00", shown);
            Press(f, "btnRefresh");
            Assert.Contains(Rows(f), r => (string)r["AccountNo"] == account && (double)r["InMoney"] == 10000);
            f.Close();
        }

        [Fact]
        public void T2_WithdrawAtMaturity()
        {
            // Seeded due today (daysLeft 0), so Withdraw passes no amount and the full deposit is
            // paid out.
            string[] m = Deposit(10000, 365, 0, 150);
            Form f = List(m[1]);
            string shown = Withdraw(f, 0);
            var rows = Rows(f);
            Assert.Equal(4, rows.Count);
            Assert.True(rows.All(r => (bool)r["IsComplete"]));
            // Principal and interest rows are told apart by IsInterest: 10000 plus 150 gives the
            // 10,150.00 asserted on the slip and the -10150 under first subject 7.
            Assert.Equal(10000, rows.Where(r => !(bool)r["IsInterest"]).Sum(r => (double)r["OutMoney"]));
            Assert.Equal(150, rows.Where(r => (bool)r["IsInterest"]).Sum(r => (double)r["OutMoney"]));
            object eventId = rows.Last()["EventId"];
            Assert.Equal(-10150, Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE first_subject_id = 7 AND event_id = ?e", "?e", eventId));
            Assert.Equal(10000, Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 17 AND event_id = ?e", "?e", eventId));
            Assert.Equal(150, Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 19 AND event_id = ?e", "?e", eventId));
            Assert.Contains("TimeDepositOutPage.rdlc", shown);
            Assert.Contains("到期支取", shown);
            Assert.Contains("10,150.00", shown);
            f.Close();
        }

        [Fact]
        public void T3_ListAndReprintSlip()
        {
            string[] m = Deposit(20000, 10, 355, 300);
            Form f = Ui.Open("定期存款");
            // Before the swipe the list holds other members' deposits too; after it, only this
            // member's single deposit remains.
            Assert.Contains(Rows(f), r => (string)r["AccountNo"] == m[2]);
            using (Answer(m[1]))
                Press(f, "btnCard");
            Assert.Equal(m[2], Rows(f).Single()["AccountNo"]);
            Assert.Equal("定期户", Ui.Find<Control>(f, "txtName").Text);
            Select(f, r => true);
            string shown;
            using (Modals modals = Answer(m[1]))
            {
                Press(f, "btnPrint");
                shown = string.Join("\n", modals.Texts);
            }
            Assert.Contains("TimeDepositInPage.rdlc", shown);
            Assert.Contains(m[2], shown);
            Assert.Contains("20,000.00", shown);
            f.Close();
        }

        [Fact]
        public void Early_partial_withdrawal_pays_demand_interest_keeps_the_rest_on_a_new_slip_once_and_reprints()
        {
            string[] m = Deposit(50000, 100, 265, 750);
            Form f = List(m[1]);
            string shown = Withdraw(f, 36500);
            DateTime yesterday = DateTime.Today.AddDays(-1);
            // 100 days on 36500 at 0.35 over a 365-day year: 36500 × 100 × 0.35 / 100 / 365 =
            // 35.00; with a leap year the divisor is 366 and the result 34.90.
            decimal interest = Math.Round(36500m * 100 * 0.35m / 100 / (DateTime.IsLeapYear(yesterday.Year) ? 366 : 365), 2);
            Assert.Contains("是否提前支取", shown);
            Assert.Contains("TimeDepositOutPagePre.rdlc", shown);
            Assert.Contains("TimeDepositInPage.rdlc", shown);
            // 50000 - 36500 leaves 13500 on the new slip, and 13500 at 1.5 gives the 202.5
            // expected for should_interest.
            Assert.Contains("13,500.00", shown);
            DataRow rest = Sql("SELECT * FROM `42` WHERE account_no = ?a AND isComplete = 0", "?a", m[2]).Rows[0];
            Assert.Equal(13500m, rest["in_money"]);
            Assert.Equal(202.5m, rest["should_interest"]);
            Assert.True(Convert.ToBoolean(rest["isHasOne"]));
            // The remainder keeps the original due date, which is 265 days from today.
            Assert.Equal(DateTime.Today.AddDays(265), rest["complete_time"]);
            Assert.Equal((double)interest, Sum("SELECT SUM(out_money) FROM `42` WHERE event_id = ?e AND isInterest = 1", "?e", rest["event_id"]));
            Assert.Equal(-(36500 + (double)interest), Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE first_subject_id = 7 AND event_id = ?e", "?e", rest["event_id"]));
            Assert.Equal(-13500, Sum("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 17 AND extend = ?b", "?b", rest["business_id"]));
            string card = (string)Sql("SELECT card_no FROM account WHERE account_no = ?a", "?a", m[2]).Rows[0][0];
            Assert.NotEqual(m[1], card);
            Assert.Equal(Password(Pin), Sql("SELECT use_password FROM voucher WHERE code = ?c AND state = 27", "?c", card).Rows[0][0]);
            // The old slip is expected to leave state 27 for 29 once its remainder moves to the
            // new slip.
            Assert.Equal(29, Convert.ToInt32(Sql("SELECT state FROM voucher WHERE code = ?c", "?c", m[1]).Rows[0][0]));
            Select(f, r => (bool)r["IsInterest"]);
            using (Modals modals = Answer(card))
            {
                Press(f, "btnPrint");
                shown = string.Join("\n", modals.Texts);
            }
            Assert.Contains("TimeDepositOutPagePre.rdlc", shown);
            Assert.Contains("36,500.00", shown);
            f.Close();
            // a second partial withdrawal before maturity is refused
            f = List(card);
            // isHasOne is set on the remainder, and a second partial withdrawal before maturity is
            // expected to fail.
            Assert.Contains("保存失败", Withdraw(f, 5000));
            Assert.Equal(1, Sql("SELECT * FROM `42` WHERE account_no = ?a AND isComplete = 0 AND in_money = 13500", "?a", m[2]).Rows.Count);
            // The count is the same five rows that existed after the first withdrawal, so the
            // refused one wrote nothing.
            Assert.Equal(5, Sql("SELECT * FROM `42` WHERE account_no = ?a", "?a", m[2]).Rows.Count);
            f.Close();
        }

        [Fact]
        public void Withdrawal_refuses_more_than_the_deposit_part_of_a_matured_one_and_a_frozen_slip()
        {
            string[] m = Deposit(10000, 365, 0, 150);
            Form f = List(m[1]);
            // 20000 exceeds the 10000 held, which gives the balance message rather than a save
            // failure.
            Assert.Contains("账户余额不足", Withdraw(f, 20000));
            // A partial amount on a matured deposit is refused as well.
            Assert.Contains("保存失败", Withdraw(f, 5000));
            Exec("UPDATE account_base SET is_block = 1 WHERE account_no = ?a", "?a", m[2]);
            // The slip is not swiped again here, and the blocked account makes the full withdrawal
            // fail.
            Assert.Contains("保存失败", Withdraw(f, 10000, false));
            // Only the seeded deposit row exists, so none of the three refused withdrawals left
            // anything behind.
            Assert.Equal(1, Sql("SELECT * FROM `42` WHERE account_no = ?a", "?a", m[2]).Rows.Count);
            f.Close();
        }

        [Fact]
        public void Opening_refuses_missing_inputs_and_unequal_passwords()
        {
            string[] m = Deposit(1000, 400, -35, 15);
            Form f = List(m[1]);
            // With no term the form is submitted untouched, so every required-field message is
            // expected in one pass.
            string shown = Open(f, m);
            foreach (string message in new[] { "请选择介绍人", "请正确配钞", "请选择存期", "请输入密码" })
                Assert.Contains(message, shown);
            shown = Open(f, m, 47, 3000, "111111", "222222");
            Assert.Contains("两次输入密码不一致", shown);
            // Only the account seeded by Deposit exists, so neither refused opening created one.
            Assert.Equal(1, Sql("SELECT * FROM account WHERE personal_id = ?p AND type = 91", "?p", m[0]).Rows.Count);
            f.Close();
        }
    }
}
