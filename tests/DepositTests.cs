/*
 * Exercises demand deposits through their forms: each test seeds its own member, card account and
 * balance straight into the database through Member. It then swipes the card through Swipe,
 * submits with Submit or Answer, which click through message boxes and record their texts, and
 * checks both what was shown and the rows left in table `41`, journal_account, voucher and
 * account_base. Interest checks recompute the expected amount with Interest from the period the
 * form or the quarter rule gives. Tests that need teller cash add it with Till or an upsert into
 * cash_box; Accrued seeds an earlier accrual line for settlement to offset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    /// Demand deposits (D1–D6), through the forms of the 存款 and 结息 menus.
    /// </summary>
    [Collection("app")]
    public class DepositTests
    {
        /// <summary>
        /// The PIN stored for every seeded card; Swipe uses it unless a test passes a wrong one.
        /// </summary>
        private const string Pin = "123456";

        /// <summary>
        /// The fixture is only requested so these tests run signed in; no reference to it is kept.
        /// </summary>
        public DepositTests(SignedIn app)
        {
        }

        /// <summary>
        /// A member with a demand passbook account on his own card, PIN 123456, and optionally an
        /// opening balance (printed, 200 days old). Returns the card (= account) number.
        /// </summary>
        private static string Member(decimal balance = 0)
        {
            // "8" plus twelve digits of the tick count, skipping its first six, so every call gets
            // a new card number that also serves as the account number.
            string card = "8" + DateTime.Now.Ticks.ToString().Substring(6, 12);
            string personalId = "4101" + card;
            // The personal id is "4101" followed by the card; the name ends in the card's last
            // four digits.
            Exec("INSERT INTO associator (personal_id, code, name, sex_code, oper_code, oper_date) VALUES (?p, ?p, ?n, 1, '001', NOW())",
                "?p", personalId, "?n", "存户" + card.Substring(9));
            // The PIN is stored DES-encrypted; print_num starts at 1 when an opening line will be
            // printed and at 0 otherwise.
            Exec("INSERT INTO voucher (code, kind, state, get_oper_code, use_time, use_personal_id, use_oper_code, use_password, print_num) VALUES (?c, 18, 27, '001', NOW(), ?p, '001', ?w, ?n)",
                "?c", card, "?p", personalId, "?w", Encrypt.DesEncrypt(Pin, KeyUtil.GetOneKey()), "?n", balance > 0 ? 1 : 0);
            // The account is created a year back, so it existed throughout any interest period the
            // tests compute.
            Exec("INSERT INTO account_base (account_no, personal_id, card_no, type, create_time, create_oper_code) VALUES (?c, ?p, ?c, 18, NOW() - INTERVAL 1 YEAR, '001')",
                "?c", card, "?p", personalId);
            // The opening balance is a printed deposit line dated 200 days ago, old enough to fall
            // inside earlier periods.
            if (balance > 0)
                Exec("INSERT INTO `41` (account_no, abstract, in_money, create_time, create_oper_code, isPrint) VALUES (?a, '存入', ?m, NOW() - INTERVAL 200 DAY, '001', 1)",
                    "?a", card, "?m", balance);
            return card;
        }

        /// <summary>
        /// 划卡: opens the card dialog (VoucherPermission), which reads the card and the PIN from
        /// the device stand-ins. A refused PIN leaves the dialog open; it is then cancelled.
        /// Returns the texts of the windows raised (e.g. 密码错误).
        /// </summary>
        private static List<string> Swipe(Action open, string card, string pin = Pin)
        {
            // The card and PIN are read from files in the directory named by HARDDRIVER_DIR,
            // written fresh before every swipe.
            string dir = Environment.GetEnvironmentVariable("HARDDRIVER_DIR");
            Directory.CreateDirectory(dir);
            // The card line is written wrapped in "=" signs, followed by a newline.
            File.WriteAllText(Path.Combine(dir, "card"), "=" + card + "=\n");
            File.WriteAllText(Path.Combine(dir, "pin"), pin + "\n");
            // m is declared before the using so the handler's lambda can read its Texts; the
            // handler only runs once the dialog opens, after m has been assigned.
            Modals m = null;
            using (m = new Modals(d =>
            {
                if (d.GetType().Name != "VoucherPermission")
                    return false;
                // A 200 ms timer keeps watching the dialog for at most 10 seconds after it opens.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
                DateTime until = DateTime.Now.AddSeconds(10);
                t.Tick += (s, e) =>
                {
                    // It waits while the dialog is visible, no "密码错误" text has been seen and the
                    // 10 seconds have not passed.
                    if (d.Visible && !m.Texts.Any(x => x.Contains("密码错误")) && DateTime.Now < until)
                        return;
                    // When the wait ends the timer is disposed, and a dialog still showing is
                    // cancelled with xButton2, so a refused PIN cannot leave the form blocked.
                    t.Dispose();
                    if (d.Visible)
                        Ui.Click(d, "xButton2");
                };
                t.Start();
                // Clicking the card label starts the read once the timer is running.
                LabelClick(Ui.Find<Control>(d, "lblCard"));
                return true;
            }))
            {
                // open performs the click that raises the card dialog; the texts raised meanwhile
                // are returned.
                open();
                return m.Texts;
            }
        }

        private static List<string> Swipe(Form f, string card, string pin = Pin)
        {
            // For the deposit and withdrawal forms the card dialog is opened from their xLabel6
            // label.
            return Swipe(() => LabelClick(Ui.Find<Control>(f, "xLabel6")), card, pin);
        }

        /// <summary>
        /// Runs an action answering every question with OK/Yes (the passbook printer prompt
        /// included) and closing the printouts, whose viewer text is recorded.
        /// </summary>
        private static string Answer(Action act, string cancelOn = null)
        {
            // m is declared first so the handler can read the texts recorded so far.
            Modals m = null;
            using (m = new Modals(d =>
            {
                // When cancelOn is given and the latest recorded text contains it, the handler
                // looks for a Cancel button; otherwise it looks for OK or Yes, in English or
                // Chinese.
                string[] answers = cancelOn != null && m.Texts.Last().Contains(cancelOn) ? new[] { "Cancel", "取消" } : new[] { "OK", "确定", "Yes", "是" };
                Button ok = Modals.All(d).OfType<Button>().FirstOrDefault(b => answers.Contains(b.Text));
                // Only windows whose type name contains "MessageBox" and that have a matching
                // button are answered; the rest are left to Modals.
                if (ok == null || !d.GetType().Name.Contains("MessageBox"))
                    return false;
                ok.PerformClick();
                return true;
            }))
            {
                act();
                return string.Join("\n", m.Texts);
            }
        }

        private static string Submit(Form f)
        {
            // Submits a form while answering every confirmation with OK or Yes, and returns all
            // texts raised.
            return Answer(() => Ui.Click(f, "btnSubmit"));
        }

        /// <summary>
        /// Fetches a tool strip item from the form with Ui.Field and clicks it.
        /// </summary>
        private static void Tool(Form f, string name)
        {
            ((ToolStripItem)Ui.Field(f, name)).PerformClick();
        }

        /// <summary>
        /// Gives the signed-in teller 100-yuan notes in the till (cash line and cash box).
        /// </summary>
        private static void Till(int notes)
        {
            // A debit of notes × 100 on subject 7/301 gives the teller cash on the ledger; for 10
            // notes that is 1000.
            Exec("INSERT INTO journal_account (name, abstract, first_subject_id, second_subject_id, borrow, create_time, create_oper_code, extend) VALUES ('备用金', '调入', 7, 301, ?m, NOW(), '001', '001')",
                "?m", notes * 100);
            // The cash box row for teller 001 and species 71 is created, or its count is raised by
            // the same number of notes.
            Exec("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES ('001', 71, ?n, 0) ON DUPLICATE KEY UPDATE num = num + ?n", "?n", notes);
        }

        /// <summary>
        /// An accrued, unsettled demand interest line (subject 15 credit) of the account.
        /// </summary>
        private static void Accrued(string account, decimal money)
        {
            // A credit on subject 19/15 whose extend column holds the account number, which is how
            // settlement finds it.
            Exec("INSERT INTO journal_account (name, abstract, first_subject_id, second_subject_id, lend, create_time, create_oper_code, extend) VALUES ('活期计提利息', '计提', 19, 15, ?m, NOW(), '001', ?a)",
                "?a", account, "?m", money);
        }

        private static decimal Remain(string account)
        {
            // The balance is the sum of deposits minus withdrawals, 0 when there are no lines.
            return Dec("SELECT IFNULL(SUM(in_money - out_money), 0) FROM `41` WHERE account_no = ?a", "?a", account);
        }

        private static int Rows41(string account)
        {
            return Convert.ToInt32(One("SELECT COUNT(*) FROM `41` WHERE account_no = ?a", "?a", account));
        }

        /// <summary>
        /// Day-by-day interest of a balance held over [start, end] at the seeded 0.35 % (both days
        /// counted, as GHQUtil does).
        /// </summary>
        private static decimal Interest(decimal balance, DateTime start, DateTime end)
        {
            // Both ends are counted: from one day to the next is two days.
            int days = (end.Date - start.Date).Days + 1;
            // For example, 36500 held 10 days in a non-leap year gives 36500 × 10 × 0.35 / 100 /
            // 365 = 3.50, which is why the tests use 36500: it earns exactly 0.35 a day.
            return Math.Round(balance * days * 0.35m / 100 / (DateTime.IsLeapYear(end.Year) ? 366 : 365), 2, MidpointRounding.AwayFromZero);
        }

        [Fact]
        public void D1_DepositCash()
        {
            // Opening balance 200, printed, so print_num starts at 1.
            string card = Member(200);
            using (Form f = Ui.Open("活期存入"))
            {
                Swipe(f, card);
                // The swipe loads the current balance into txtMoney.
                Assert.Equal("200", Ui.Find<Control>(f, "txtMoney").Text);
                // 300 is deposited on top of 200.
                Ui.Find<CashBoxControl>(f, "cashBox").Value = 300;
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                string shown = Submit(f);
                // An OK result means the form accepted the deposit and closed.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Contains("300.00", shown);
                // The printout's text reports the balance after the deposit.
                Assert.Contains("remain=500.00", shown);
            }
            Assert.Equal(500m, Remain(card));
            DataRow row = Ui.Sql("SELECT abstract, in_money, isPrint, business_id, paper_no FROM `41` WHERE account_no = ?a ORDER BY Id DESC LIMIT 1", new MySqlParameter("?a", card)).Rows[0];
            Assert.Equal("存入", row["abstract"]);
            Assert.True(Convert.ToBoolean(row["isPrint"]));
            // The business id starts with GHQ, and the paper number starts with the teller code
            // 001.
            Assert.StartsWith("GHQ", (string)row["business_id"]);
            Assert.StartsWith("001", (string)row["paper_no"]);
            // One more printed line moves the passbook position from 1 to 2.
            Assert.Equal(2, Convert.ToInt32(One("SELECT print_num FROM voucher WHERE code = ?c", "?c", card)));
            // A cash deposit is a credit of 300 on subject 13, so borrow − lend is −300.
            Assert.Equal(-300m, Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 13 AND extend = ?a", "?a", card));
        }

        [Fact]
        public void D2_WithdrawCash()
        {
            // 10 notes are added, which is enough cash for the 300 withdrawal.
            string card = Member(1000);
            Till(10);
            using (Form f = Ui.Open("活期支取"))
            {
                Swipe(f, card);
                // The swipe shows the 1000 balance.
                Assert.Equal("1000", Ui.Find<Control>(f, "txtMoney").Text);
                Ui.Find<CashBoxControl>(f, "cashBox").Value = 300;
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                string shown = Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Contains("700.00", shown);
            }
            Assert.Equal(700m, Remain(card));
            // The withdrawal line is stored under "支取" with 300 out.
            Assert.Equal(300m, Dec("SELECT out_money FROM `41` WHERE account_no = ?a AND abstract = '支取'", "?a", card));
            // A withdrawal is a debit of 300 on subject 13, the reverse of D1's sign.
            Assert.Equal(300m, Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 13 AND extend = ?a", "?a", card));
        }

        [Fact]
        public void D1_D2_MistakesAreRefusedAndNothingIsStored()
        {
            string card = Member(100);
            // notes in the box, but the teller's cash on the ledger short of this amount
            decimal money = Math.Max(0, Math.Ceiling(Session.Money / 100)) * 100 + 100;
            // For example, with 250 on the ledger, Ceiling(2.5) gives 3, so money is 3 × 100 + 100
            // = 400, and four notes are added to the box.
            Exec("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES ('001', 71, ?n, 0) ON DUPLICATE KEY UPDATE num = num + ?n", "?n", (int)money / 100);
            using (Form f = Ui.Open("活期支取"))
            {
                // A wrong PIN is refused, and the swipe dialog is then cancelled by Swipe.
                Assert.Contains(Swipe(f, card, "999999"), t => t.Contains("密码错误"));
                // After the refused swipe no balance is loaded, and txtMoney shows "?".
                Assert.Equal("?", Ui.Find<Control>(f, "txtMoney").Text);
                Ui.Find<CashBoxControl>(f, "cashBox").Value = 100;
                // Submitting without a valid swipe asks for the card.
                Assert.Contains("请划卡", Submit(f));
                Swipe(f, card);
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                Ui.Find<CashBoxControl>(f, "cashBox").Value = 200;
                // 200 exceeds the balance of 100.
                Assert.Contains("账户余额不足", Submit(f));
                // The deposit makes the balance large enough, so the next attempt can only fail on
                // the teller's cash.
                Exec("INSERT INTO `41` (account_no, abstract, in_money, create_time, create_oper_code, isPrint) VALUES (?a, '存入', ?m, NOW(), '001', 1)", "?a", card, "?m", money);
                Swipe(f, card);
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                Ui.Find<CashBoxControl>(f, "cashBox").Value = money;
                // The box holds the notes, but the ledger cash is short of money, so the
                // withdrawal is refused and the form stays open.
                Assert.Contains("现金不足", Submit(f));
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
            using (Form f = Ui.Open("活期存入"))
            {
                // In the deposit form, leaving the introducer unselected is refused.
                Swipe(f, card);
                Ui.Find<CashBoxControl>(f, "cashBox").Value = 50;
                Assert.Contains("请选择介绍人", Submit(f));
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
            // Removes the notes added above.
            Exec("UPDATE cash_box SET num = num - ?n WHERE holder = '001' AND species_type = 71", "?n", (int)money / 100);
            // Only the opening line and the direct insert remain, and no journal line was written
            // for the account.
            Assert.Equal(2, Rows41(card));
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM journal_account WHERE extend = ?a", "?a", card));
        }

        [Fact]
        public void D3_ViewAccountAndReprintPassbookLine()
        {
            string card = Member(200);
            // An unprinted line of 50 with a known business number, shown in the account grid's
            // second row.
            Exec("INSERT INTO `41` (account_no, abstract, in_money, create_time, create_oper_code, business_no) VALUES (?a, '存入', 50, NOW(), '001', 'GHQ-D3')", "?a", card);
            using (Form f = Ui.Open("活期账户"))
            {
                // The account form opens the card dialog from its btnCard tool item.
                Swipe(() => Tool(f, "btnCard"), card);
                XDataGrid grid = Ui.Find<XDataGrid>(f, "xDataGrid1");
                // Two lines, and a total of 200 + 50.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("250", Ui.Find<Control>(f, "txtMoney").Text);
                Assert.Equal("GHQ-D3", grid.Rows[1].Cells["business_no"].Value);
                grid.ClearSelection();
                // Reprints the second row; the printout shows the balance after that line, 250.00.
                grid.Rows[1].Selected = true;
                string shown = Answer(() => Tool(f, "toolStripButton1"));
                Assert.Contains("250.00", shown);
            }
            // After the reprint no line of the account is left unprinted.
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM `41` WHERE account_no = ?a AND isPrint = 0", "?a", card));
            // The passbook position stands at 2 afterwards.
            Assert.Equal(2, Convert.ToInt32(One("SELECT print_num FROM voucher WHERE code = ?c", "?c", card)));
        }

        [Fact]
        public void D4_SettleInterestBeforeClosing()
        {
            // The account earns 0.35 a day, and an earlier accrual of 2 is recorded against it.
            string card = Member(36500);
            Accrued(card, 2);
            // Settlement is expected to cover the period up to yesterday.
            DateTime end = DateTime.Today.AddDays(-1);
            DateTime start = new DateTime(end.Year - 1, 12, 21);
            // The period starts the day after the last quarter settlement, the 20th of March,
            // June, September or December before end; if end is the 5th of August, start is the
            // 21st of June, and before the 21st of March it is the 21st of December of the
            // previous year.
            foreach (int m in new[] { 3, 6, 9, 12 })
                if (end > new DateTime(end.Year, m, 20))
                    start = new DateTime(end.Year, m, 21);
            // For instance, 45 days give 45 × 0.35 = 15.75 in a non-leap year.
            decimal interest = Interest(36500, start, end);
            using (Form f = Ui.Open("活期账户"))
            {
                Swipe(() => Tool(f, "btnCard"), card);
                // Clearing the account settles its interest first and shows "结清利息".
                string shown = Answer(() => Tool(f, "btnClear"));
                Assert.Contains("结清利息", shown);
                Assert.Equal(36500 + interest, decimal.Parse(Ui.Find<Control>(f, "txtMoney").Text));
            }
            Assert.Equal(interest, Dec("SELECT in_money FROM `41` WHERE account_no = ?a AND abstract = '结息' AND isPrint = 1", "?a", card));
            Assert.Equal(36500 + interest, Remain(card));
            Assert.Equal(1, Convert.ToInt32(One("SELECT is_clear FROM account_base WHERE account_no = ?a", "?a", card)));
            // The accrued credit on subject 15 is reversed to zero and marked settled.
            Assert.Equal(0m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 15 AND extend = ?a", "?a", card));
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM journal_account WHERE second_subject_id = 15 AND extend = ?a AND isSettled = 0", "?a", card));
            // Only interest − 2 reaches subject 16, because 2 was already charged by the accrual.
            Assert.Equal(interest - 2, Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 16 AND extend = ?a", "?a", card));
            // The interest is paid into the account as a credit on subject 13.
            Assert.Equal(-interest, Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 13 AND extend = ?a", "?a", card));
        }

        [Fact]
        public void D5_AccrueDemandInterestAtMonthEnd()
        {
            // 36500 makes the expected accrual 0.35 for each day of the period.
            string card = Member(36500);
            using (Form f = Ui.Open("活期月末计提"))
            {
                // The period is read from the two pickers as the form fills them, and the expected
                // amount is computed from it.
                DateTime start = Ui.Find<XDateTimePicker>(f, "xDateTimePicker1").Value, end = Ui.Find<XDateTimePicker>(f, "xDateTimePicker2").Value;
                Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                decimal interest = Interest(36500, start, end);
                // One unsettled accrual credit on subject 15, equal to the interest for that
                // period.
                Assert.Equal(interest, Dec("SELECT SUM(lend) FROM journal_account WHERE second_subject_id = 15 AND extend = ?a AND abstract = '计提' AND isSettled = 0", "?a", card));
                // The matching debit of the same amount on subject 16.
                Assert.Equal(interest, Dec("SELECT SUM(borrow) FROM journal_account WHERE second_subject_id = 16 AND extend = ?a", "?a", card));
            }
        }

        [Fact]
        public void D6_SettleDemandInterestAtQuarterEnd()
        {
            // A prior accrual of 1 is offset by this settlement.
            string card = Member(36500);
            // The accrual of 1 is credited on subject 15 before settling.
            Accrued(card, 1);
            using (Form f = Ui.Open("活期季末结算"))
            {
                DateTime start = Ui.Find<XDateTimePicker>(f, "xDateTimePicker1").Value, end = Ui.Find<XDateTimePicker>(f, "xDateTimePicker2").Value;
                Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The interest is recomputed from the same period the form used.
                decimal interest = Interest(36500, start, end);
                DataRow row = Ui.Sql("SELECT Id, in_money, business_id FROM `41` WHERE account_no = ?a AND abstract = '结息'", new MySqlParameter("?a", card)).Rows[0];
                Assert.Equal(interest, row["in_money"]);
                Assert.Equal(36500 + interest, Remain(card));
                // The subject 13 line is linked to the `41` row through business_id, and is a
                // credit of the interest.
                Assert.Equal(interest, -Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 13 AND extend = ?a AND business_id = ?b", "?a", card, "?b", row["Id"]));
                // Only interest − 1 reaches subject 16, the accrual of 1 having been charged
                // earlier.
                Assert.Equal(interest - 1, Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 16 AND extend = ?a", "?a", card));
                Assert.Equal(0m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 15 AND extend = ?a", "?a", card));
                Assert.Equal(0m, Dec("SELECT COUNT(*) FROM journal_account WHERE second_subject_id = 15 AND extend = ?a AND isSettled = 0", "?a", card));
            }
        }

        [Fact]
        public void D2_BalanceChangedSinceTheSwipeIsRefusedByTheServer()
        {
            // The swipe will show a balance of 500; 5 notes cover the 300 withdrawal in cash.
            string card = Member(500);
            Till(5);
            using (Form f = Ui.Open("活期支取"))
            {
                Swipe(f, card);
                // Another teller, 002, withdraws 400 after the swipe, leaving 100.
                Exec("INSERT INTO `41` (account_no, abstract, out_money, create_time, create_oper_code, isPrint) VALUES (?a, '支取', 400, NOW(), '002', 1)", "?a", card);
                Ui.Find<CashBoxControl>(f, "cashBox").Value = 300;
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                // The form still believes 500 is available; the server refuses the 300 withdrawal.
                Assert.Contains("保存失败", Submit(f));
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
            // Only the other teller's withdrawal took effect, and nothing was posted to the
            // journal.
            Assert.Equal(100m, Remain(card));
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM journal_account WHERE extend = ?a", "?a", card));
        }

        [Fact]
        public void Passbook_FullPageAndReprintRules()
        {
            string card = Member(200);
            // Position 19 leaves room on the page for only one more line.
            Exec("UPDATE voucher SET print_num = 19 WHERE code = ?c", "?c", card);
            // An unprinted line dated yesterday, waiting to be printed with the next transaction.
            Exec("INSERT INTO `41` (account_no, abstract, in_money, create_time, create_oper_code) VALUES (?a, '存入', 50, NOW() - INTERVAL 1 DAY, '001')", "?a", card);
            using (Form f = Ui.Open("活期存入"))
            {
                Swipe(f, card);
                Ui.Find<CashBoxControl>(f, "cashBox").Value = 100;
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                // Two lines are due (the 50 and the new 100) but only one fits, so the page-full
                // message is shown.
                Assert.Contains("打印已超本页", Submit(f));
            }
            // the position moves past every unprinted line, the one left off the page included
            Assert.Equal(21, Convert.ToInt32(One("SELECT print_num FROM voucher WHERE code = ?c", "?c", card)));
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM `41` WHERE account_no = ?a AND isPrint = 0", "?a", card));
            using (Form f = Ui.Open("活期账户"))
            {
                Swipe(() => Tool(f, "btnCard"), card);
                XDataGrid grid = Ui.Find<XDataGrid>(f, "xDataGrid1");
                grid.ClearSelection();
                // With no row selected, the reprint raises "系统异常".
                Assert.Contains("系统异常", Answer(() => Tool(f, "toolStripButton1")));
                // The third row is the 100 deposit; its printout shows the balance 200 + 50 + 100.
                grid.Rows[2].Selected = true;
                Assert.Contains("350.00", Answer(() => Tool(f, "toolStripButton1")));
            }
            // A reprint leaves the passbook position unchanged at 21.
            Assert.Equal(21, Convert.ToInt32(One("SELECT print_num FROM voucher WHERE code = ?c", "?c", card)));
        }

        [Fact]
        public void D4_AccrualsAboveInterestAreReversedAndClearedAccountTakesNoDeposit()
        {
            // 500 accrued is more than the interest this balance can earn in the current period.
            string card = Member(36500);
            // The accrual of 500 is recorded against the account.
            Accrued(card, 500);
            using (Form f = Ui.Open("活期账户"))
            {
                Swipe(() => Tool(f, "btnCard"), card);
                // At the confirmation containing "确认结清" Answer clicks Cancel, so nothing is
                // settled.
                Answer(() => Tool(f, "btnClear"), "确认结清");
                // The cancelled clear left only the opening line.
                Assert.Equal(1, Rows41(card));
                // The second clear answers every question and goes through.
                Answer(() => Tool(f, "btnClear"));
            }
            decimal interest = Dec("SELECT in_money FROM `41` WHERE account_no = ?a AND abstract = '结息'", "?a", card);
            // The settled interest must be positive and less than the 500 accrued.
            Assert.True(interest > 0 && interest < 500);
            Assert.Equal(0m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 15 AND extend = ?a", "?a", card));
            // Subject 16 nets interest − 500, a negative amount, as the excess accrual is
            // reversed.
            Assert.Equal(interest - 500, Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE second_subject_id = 16 AND extend = ?a", "?a", card));
            using (Form f = Ui.Open("活期存入"))
            {
                Swipe(f, card);
                Ui.Find<CashBoxControl>(f, "cashBox").Value = 100;
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                // Once cleared, the account refuses a deposit.
                Assert.Contains("保存失败", Submit(f));
            }
            Assert.Equal(36500 + interest, Remain(card));
        }

        [Fact]
        public void D5_D6_WrongPeriodIsRefusedAndAccountsWithoutInterestAreLeftOut()
        {
            string card = Member(100);
            // Deposit and withdrawal 200 days ago leave a zero balance, so no interest is due.
            Exec("INSERT INTO `41` (account_no, abstract, out_money, create_time, create_oper_code, isPrint) VALUES (?a, '支取', 100, NOW() - INTERVAL 200 DAY, '001', 1)", "?a", card);
            decimal lines = Dec("SELECT COUNT(*) FROM journal_account");
            using (Form f = Ui.Open("活期月末计提"))
            {
                // A start one day after the end must be refused without writing any journal line.
                Ui.Find<XDateTimePicker>(f, "xDateTimePicker1").Value = Ui.Find<XDateTimePicker>(f, "xDateTimePicker2").Value.AddDays(1);
                Assert.Contains("开始时间不能晚于截止时间", Submit(f));
                Assert.Equal(lines, Dec("SELECT COUNT(*) FROM journal_account"));
                // A five-day period is accepted.
                Ui.Find<XDateTimePicker>(f, "xDateTimePicker1").Value = Ui.Find<XDateTimePicker>(f, "xDateTimePicker2").Value.AddDays(-5);
                Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // The quarter settlement runs with the period the form proposes.
            using (Form f = Ui.Open("活期季末结算"))
            {
                Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // The zero-balance account got no settlement row and no journal line.
            Assert.Equal(2, Rows41(card));
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM journal_account WHERE extend = ?a", "?a", card));
        }
    }
}
