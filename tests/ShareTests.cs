/*
 * Exercises the share-capital forms end to end. Each test seeds a member whose card, voucher and
 * certificate account share one number. Where needed it also seeds share items, till cash, journal
 * lines or a loan. It then opens a form and identifies the member through the ID-and-password
 * dialog, a typed card swipe, or the ID box with Enter. Submit accepts message boxes inside a
 * Modals scope and returns the recorded texts, and assertions read share_capital, journal_account
 * and voucher back with Dec and Ui.Sql. Identification comes before choosing time shares or
 * entering cash, and Submit comes last.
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
    /// Share capital (S1-S5), through the forms of the 股金 menu and BusinessNumMaster's 盈余.
    /// </summary>
    [Collection("app")]
    public class ShareTests
    {
        /// <summary>
        /// Every seeded voucher carries this PIN, and ById types it unless a test passes another
        /// one to provoke a refusal.
        /// </summary>
        private const string Pin = "246810";

        public ShareTests(SignedIn app)
        {
        }

        /// <summary>
        /// A member with a share certificate (17) on his own card; returns the card (= account) no.
        /// </summary>
        private static string Member(bool founder = false)
        {
            // "7" plus 13 tick digits makes a 14-character card number that also serves as voucher
            // code and account_no; under prefix 4102 the ID cannot equal one from AccountTests,
            // whose stamps start with "6" under 4103.
            string card = "7" + DateTime.Now.Ticks.ToString().Substring(5, 13);
            string personalId = "4102" + card;
            // The member code is "S" plus the card's last eight characters, which S3 and S4 expect
            // as associatorCode on the slips.
            Exec("INSERT INTO associator (personal_id, code, name, is_initiator, oper_code, oper_date) VALUES (?p, ?c, ?n, ?f, '001', NOW())",
                "?p", personalId, "?c", "S" + card.Substring(6), "?n", "股东" + card.Substring(10), "?f", founder);
            Exec("INSERT INTO voucher (code, kind, state, get_oper_code, use_time, use_personal_id, use_oper_code, use_password) VALUES (?c, 17, 27, '001', NOW(), ?p, '001', ?w)",
                "?c", card, "?p", personalId, "?w", Encrypt.DesEncrypt(Pin, KeyUtil.GetOneKey()));
            // account_no and card_no are both the card, and the account is dated two years back.
            Exec("INSERT INTO account_base (account_no, personal_id, card_no, type, is_init_account, create_time, create_oper_code) VALUES (?c, ?p, ?c, 17, ?f, NOW() - INTERVAL 2 YEAR, '001')",
                "?c", card, "?p", personalId, "?f", founder);
            return card;
        }

        private static string PersonalId(string card)
        {
            // Dividend and surplus journal lines are keyed by this ID in extend, while the share
            // journal line in S1 is keyed by the card.
            return "4102" + card;
        }

        /// <summary>
        /// A share movement already on the account (printed); a fixed-term item when end is given.
        /// </summary>
        private static void Share(string card, decimal money, bool init = false, int daysAgo = 400, DateTime? end = null)
        {
            // Dates the item daysAgo days back. With end set it is a fixed-term deposit at 3.0,
            // otherwise interest and end_time stay null. For example, Share(card, 1000, false,
            // 400, today - 35) is a 1000 item that ran 365 days and matured 35 days ago.
            Exec("INSERT INTO share_capital (account_no, in_money, is_init, is_deposit, interest, end_time, create_time, create_oper_code, isPrint) "
                + "VALUES (?a, ?m, ?i, ?d, ?r, ?e, NOW() - INTERVAL ?ago DAY, '001', 1)",
                "?a", card, "?m", money, "?i", init, "?d", end != null, "?r", end == null ? (object)null : 3.0, "?e", end, "?ago", daysAgo);
        }

        private static void Till(int notes)
        {
            // Books notes × 100 into the till on subject 7/301 for operator 001, so Till(20) is
            // 2000.
            Exec("INSERT INTO journal_account (name, abstract, first_subject_id, second_subject_id, borrow, create_time, create_oper_code, extend) VALUES ('备用金', '调入', 7, 301, ?m, NOW(), '001', '001')",
                "?m", notes * 100);
            // Adds the same count to operator 001's cash box; repeated calls add up through ON
            // DUPLICATE KEY UPDATE instead of failing on the key.
            Exec("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES ('001', 71, ?n, 0) ON DUPLICATE KEY UPDATE num = num + ?n", "?n", notes);
        }

        /// <summary>
        /// Chooses time shares (dtr) and, in the slip list that opens, the first slip.
        /// </summary>
        private static void TimeShares(Form f)
        {
            // The handler is installed before dtr is checked, because checking it opens
            // ShareCapitalItemForm, whose first slip is then chosen and submitted; other windows
            // are not handled here.
            using (new Modals(d =>
            {
                if (d.GetType().Name != "ShareCapitalItemForm")
                    return false;
                Ui.Find<DataGridView>(d, "xDataGrid1").Rows[0].Selected = true;
                Ui.Click(d, "btnSubmit");
                return true;
            }))
                Ui.Find<RadioButton>(f, "dtr").Checked = true;
        }

        /// <summary>
        /// 身份: the ID number and password dialog (PersonalPermission).
        /// </summary>
        private static List<string> ById(Form f, string card, string pin = Pin)
        {
            using (Modals m = new Modals(d =>
            {
                if (d.GetType().Name != "PersonalPermission")
                    return false;
                Ui.Set(d, "txtPersonalId", PersonalId(card));
                Ui.Set(d, "txtPassword", pin);
                // outside the timer tick, so the password message box is answered too
                d.BeginInvoke((Action)(() =>
                {
                    Ui.Click(d, "xButton1");
                    // When the click did not accept the dialog, as with a wrong password, it is
                    // closed so the label click that opened it can return with the error text
                    // recorded.
                    if (d.DialogResult != DialogResult.OK)
                        d.Close();
                }));
                return true;
            }))
            {
                LabelClick(Ui.Find<Control>(f, "pPersonal"));
                // The texts are read inside the using block; the rules test searches them for
                // 身份证号或密码错误.
                return m.Texts;
            }
        }

        /// <summary>
        /// 划卡: the card number and PIN typed into VoucherPermission.
        /// </summary>
        private static void Swipe(Form f, string button, string card)
        {
            using (new Modals(d =>
            {
                if (d.GetType().Name != "VoucherPermission")
                    return false;
                // The card number and PIN are typed into the dialog rather than read from reader
                // files, and the click is made at once rather than queued.
                Ui.Set(d, "txtCardNo", card);
                Ui.Set(d, "txtPassword", Pin);
                Ui.Click(d, "xButton1");
                return true;
            }))
                LabelClick(Ui.Find<Control>(f, button));
        }

        /// <summary>
        /// 确定, answering each message box with OK and closing the printouts (their text recorded).
        /// </summary>
        private static string Submit(Form f)
        {
            using (Modals m = new Modals(d =>
            {
                // Accepts only with an OK or 确定 button, and only in windows whose type name
                // contains MessageBox; anything else returns false, which leaves printouts to
                // Modals and their texts in the result.
                Button ok = Modals.All(d).OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "确定");
                if (ok == null || !d.GetType().Name.Contains("MessageBox"))
                    return false;
                ok.PerformClick();
                return true;
            }))
            {
                Ui.Click(f, "btnSubmit");
                // Refusals such as 账户余额不足 come back in this string too, so a test can assert on
                // them while the form stays open.
                return string.Join("\n", m.Texts);
            }
        }

        /// <summary>
        /// Text typed into a box and Enter pressed.
        /// </summary>
        private static void Enter(Form f, string name, string text)
        {
            Ui.Set(f, name, text);
            // OnKeyDown is protected, so it is invoked by reflection with Return to run the box's
            // key handler as if Enter were pressed; S3 and S4 identify a member this way.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Control>(f, name), new object[] { new KeyEventArgs(Keys.Return) });
        }

        private static void Cash(Form f, decimal value, string name = "cashBox")
        {
            // Setting Value stands in for counting cash into the box before Submit.
            Ui.Find<CashBoxControl>(f, name).Value = value;
        }

        [Fact]
        public void S1_PayInFixedTermMemberShares()
        {
            string card = Member();
            Share(card, 500);
            using (Form f = Ui.Open("股金存入"))
            {
                ById(f, card);
                // The 500 item seeded above shows as moneyRemain once the member is identified.
                Assert.Equal("500", Ui.Find<Control>(f, "moneyRemain").Text);
                Ui.Find<RadioButton>(f, "dtr").Checked = true;
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                // With dtr and the first introducer chosen, the rate is expected to read 3.
                Assert.Equal(3m, Ui.Find<XDecimalBox>(f, "vInterest").Value);
                Cash(f, 2000);
                string shown = Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Contains("入股", shown);
                // 2,500.00 on the slip is the new balance: the earlier 500 plus the 2000 paid in.
                Assert.Contains("2,500.00", shown);
            }
            DataRow row = Ui.Sql("SELECT in_money, is_init, is_deposit, interest, end_time, total_days, isPrint, business_no FROM share_capital WHERE account_no = ?a ORDER BY Id DESC LIMIT 1",
                new MySqlParameter("?a", card)).Rows[0];
            Assert.Equal(2000m, row["in_money"]);
            Assert.True(Convert.ToBoolean(row["is_deposit"]) && !Convert.ToBoolean(row["is_init"]) && Convert.ToBoolean(row["isPrint"]));
            Assert.Equal(3m, Convert.ToDecimal(row["interest"]));
            // The term runs twelve months from today, and total_days counts its days, 366 when a
            // 29 February falls inside, otherwise 365.
            Assert.Equal(DateTime.Today.AddMonths(12), Convert.ToDateTime(row["end_time"]));
            Assert.Equal((DateTime.Today.AddMonths(12) - DateTime.Today).Days, Convert.ToInt32(row["total_days"]));
            Assert.StartsWith("GJN", (string)row["business_no"]);
            Assert.Equal(2500m, Dec("SELECT SUM(in_money - out_money) FROM share_capital WHERE account_no = ?a", "?a", card));
            // The 2000 is credited on subject 131 keyed by the card, and printing raises the
            // voucher's print_num to 1.
            Assert.Equal(2000m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 131 AND extend = ?a", "?a", card));
            Assert.Equal(1m, Dec("SELECT print_num FROM voucher WHERE code = ?c", "?c", card));
        }

        [Fact]
        public void S2_RedeemMaturedItemWithDividend()
        {
            string card = Member();
            // A fixed-term 1000 item that started 400 days ago and ended 35 days ago.
            Share(card, 1000, false, 400, DateTime.Today.AddDays(-35));
            // Till(20) adds 2000 so that 1000 plus the bonus can be paid, and cash records the
            // till balance before the withdrawal.
            Till(20);
            decimal cash = Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE first_subject_id = 7 AND extend = '001'");
            using (Form f = Ui.Open("退股支取"))
            {
                ById(f, card);
                TimeShares(f);
                Assert.Equal(1000m, Ui.Find<CashBoxControl>(f, "cashBox").Value);
                // 365 days of the term and 35 days since at the 3% rate in force, per year of the start
                decimal bonus = Ui.Find<CashBoxControl>(f, "cashBoxInterest").Value;
                // 1000 at 3 percent is 30 a year, taken over 400 days and divided by the length of
                // the start year: 12000 / 365 ≈ 32.88, or 12000 / 366 ≈ 32.79 when that year is a
                // leap year.
                Assert.Equal(Math.Round(400 * 30m / (DateTime.IsLeapYear(DateTime.Today.AddDays(-400).Year) ? 366 : 365), 2), bonus);
                string shown = Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Contains("退股", shown);
                // The till falls by principal plus bonus, and the bonus is booked as a debit on
                // subject 215 keyed by the member's ID.
                Assert.Equal(1000m + bonus, cash - Dec("SELECT SUM(borrow - lend) FROM journal_account WHERE first_subject_id = 7 AND extend = '001'"));
                Assert.Equal(bonus, Dec("SELECT SUM(borrow) FROM journal_account WHERE second_subject_id = 215 AND extend = ?p", "?p", PersonalId(card)));
            }
            Assert.Equal(0m, Dec("SELECT SUM(in_money - out_money) FROM share_capital WHERE account_no = ?a", "?a", card));
            // The item's paid-in row is marked complete once the whole principal is drawn.
            Assert.Equal(1m, Dec("SELECT isComplete FROM share_capital WHERE account_no = ?a AND in_money > 0", "?a", card));
        }

        [Fact]
        public void S3_PayMemberDividend()
        {
            string card = Member();
            // A 300 dividend credited on subject 215 against the member's ID, which allMoney is
            // expected to show after the swipe.
            Exec("INSERT INTO journal_account (name, first_subject_id, second_subject_id, lend, create_time, create_oper_code, extend) VALUES ('社员股金分红', 20, 215, 300, NOW(), '001', ?p)",
                "?p", PersonalId(card));
            Till(5);
            using (Form f = Ui.Open("分红支取"))
            {
                Swipe(f, "btnPerson", card);
                Assert.Equal("300", Ui.Find<Control>(f, "allMoney").Text);
                Cash(f, 200);
                string shown = Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Contains("200", shown);
            }
            // 300 owed less 200 paid leaves 100 on subject 215.
            Assert.Equal(100m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 215 AND extend = ?p", "?p", PersonalId(card)));

            // an ID number typed after another member's swipe: the slip names the typed member
            string other = Member();
            Exec("INSERT INTO journal_account (name, first_subject_id, second_subject_id, lend, create_time, create_oper_code, extend) VALUES ('社员股金分红', 20, 215, 300, NOW(), '001', ?p)",
                "?p", PersonalId(other));
            using (Form f = Ui.Open("分红支取"))
            {
                Swipe(f, "btnPerson", card);
                // Typing another ID with Enter after the swipe switches the payee, so the slip
                // carries the other member's code.
                Enter(f, "personalId", PersonalId(other));
                Cash(f, 100);
                string shown = Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Contains("associatorCode=S" + other.Substring(6), shown);
            }
        }

        [Fact]
        public void S4_PaySurplusReturnFromBusinessNumMaster()
        {
            string card = Member();
            Exec("INSERT INTO journal_account (name, first_subject_id, second_subject_id, lend, create_time, create_oper_code, extend) VALUES ('盈余返还', 20, 220, 250, NOW(), '001', ?p)",
                "?p", PersonalId(card));
            Till(5);
            string allMoney = null;
            using (Form master = Ui.Open("业务笔数"))
            using (new Modals(d =>
            {
                // Every window returns true. The editor's work is queued with BeginInvoke so it
                // runs after this handler returns, letting the Modals scopes in Swipe and Submit
                // deal with the windows it opens.
                if (d.GetType().Name == "DispatchIncomeBackEditor")
                    d.BeginInvoke((Action)(() =>
                    {
                        Swipe(d, "btnPerson", card);
                        allMoney = Ui.Find<Control>(d, "allMoney").Text;
                        Cash(d, 100);
                        Submit(d);
                        // Closing the editor ends the dialog xButton10 opened, so the click on the
                        // master returns.
                        d.Close();
                    }));
                return true;
            }))
                Ui.Click(master, "xButton10");
            Assert.Equal("250", allMoney);
            // 250 owed less 100 paid leaves 150, and the second payment below leaves 50.
            Assert.Equal(150m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 220 AND extend = ?p", "?p", PersonalId(card)));

            // the member by ID number, no card swiped: the slip is printed for that member
            string shown = null;
            using (Form master = Ui.Open("业务笔数"))
            using (new Modals(d =>
            {
                if (d.GetType().Name == "DispatchIncomeBackEditor")
                    d.BeginInvoke((Action)(() =>
                    {
                        // The member is identified by ID and Enter alone, with no swipe, and the
                        // slip is expected to name that member.
                        Enter(d, "personalId", PersonalId(card));
                        Cash(d, 100);
                        shown = Submit(d);
                        d.Close();
                    }));
                return true;
            }))
                Ui.Click(master, "xButton10");
            Assert.Contains("associatorCode=S" + card.Substring(6), shown);
            Assert.Equal(50m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 220 AND extend = ?p", "?p", PersonalId(card)));
        }

        [Fact]
        public void S5_RecordAndListRegisteredCapital()
        {
            using (Form f = Ui.Open("注册资本登记"))
            {
                // 12300 is recorded as registered capital, and the list form is expected to show
                // it as a credit under 实收资本 in its first row.
                Cash(f, 12300);
                Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            using (Form f = Ui.Open("注册资本"))
            {
                DataGridView grid = Ui.Find<DataGridView>(f, "xDataGrid1");
                Assert.Equal(12300m, Convert.ToDecimal(grid.Rows[0].Cells["lendDataGridViewTextBoxColumn"].Value));
                Assert.Equal("实收资本", grid.Rows[0].Cells["secondSubjectNameDataGridViewTextBoxColumn"].Value);
            }
        }

        /// <summary>
        /// Withdrawals are refused while a loan is outstanding or above the balance; an early
        /// partial drawing of an item keeps the rest as a new item; the dividend payout is limited
        /// to the remaining bonus; a wrong password finds no member.
        /// </summary>
        [Fact]
        public void Rules_RefusalsAndPartialDrawing()
        {
            // A founder member with an 800 initial share item and 2000 in the till.
            string card = Member(true);
            Share(card, 800, true);
            Till(20);
            // An open loan row for this member, keyed "L" + card, is what the first withdrawal is
            // refused for with 该社员有未完成贷款.
            Exec("INSERT INTO `43` (account_no, personal_id, loan_type, interest_year, punish_interest, start_time, end_time, get_interest_type, loan_method, create_time, loan_state, last_interest_day, discharge) "
                + "VALUES (?a, ?p, 43, 3.6, 0.05, NOW(), NOW() + INTERVAL 1 YEAR, 53, 57, NOW(), 60, CURDATE() - INTERVAL 1 DAY, 500)",
                "?a", "L" + card, "?p", PersonalId(card));
            using (Form f = Ui.Open("退股支取"))
            {
                ById(f, card);
                Ui.Find<RadioButton>(f, "fr").Checked = true;
                Assert.Equal("800", Ui.Find<Control>(f, "txtMoney").Text);
                Cash(f, 300);
                Assert.Contains("该社员有未完成贷款", Submit(f));
                // Once charge_for_discharge matches the discharge, the loan refusal no longer
                // appears, and drawing 900 against 800 gets 账户余额不足 instead.
                Exec("UPDATE `43` SET charge_for_discharge = 500 WHERE account_no = ?a", "?a", "L" + card);
                Cash(f, 900);
                Assert.Contains("账户余额不足", Submit(f));
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            // Neither refused attempt changed the 800 balance.
            Assert.Equal(800m, Dec("SELECT SUM(in_money - out_money) FROM share_capital WHERE account_no = ?a", "?a", card));

            // A fixed-term 1000 item 30 days into its term, with 300 days left, so it is drawn
            // before maturity.
            Share(card, 1000, false, 30, DateTime.Today.AddDays(300));
            using (Form f = Ui.Open("退股支取"))
            {
                // A wrong password finds no member; the same form then accepts the right one.
                Assert.Contains("身份证号或密码错误", string.Join("\n", ById(f, card, "111111")));
                ById(f, card);
                TimeShares(f);
                // No bonus is offered on an item that has not matured.
                Assert.Equal(0m, Ui.Find<CashBoxControl>(f, "cashBoxInterest").Value);
                // xPart selects a partial drawing; taking 400 of 1000 is expected to complete the
                // item and add a new one for 600.
                LabelClick(Ui.Find<Control>(f, "xPart"));
                Cash(f, 400);
                Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // Only fixed-term paid-in rows are selected, in insertion order: the original 1000
            // item, then the 600 remainder; is_deposit = 1 leaves out the initial 800.
            DataTable items = Ui.Sql("SELECT in_money, isComplete, DATE(create_time) AS d FROM share_capital WHERE account_no = ?a AND is_deposit = 1 AND in_money > 0 ORDER BY Id",
                new MySqlParameter("?a", card));
            Assert.Equal(2, items.Rows.Count);
            Assert.Equal(600m, items.Rows[1]["in_money"]);
            Assert.True(Convert.ToBoolean(items.Rows[0]["isComplete"]) && !Convert.ToBoolean(items.Rows[1]["isComplete"]));
            // The remainder is dated on the original item's day, not on the day of the drawing.
            Assert.Equal(items.Rows[0]["d"], items.Rows[1]["d"]);

            // A founder dividend of 50 on subject 85, chosen in the form through rd1.
            Exec("INSERT INTO journal_account (name, first_subject_id, second_subject_id, lend, create_time, create_oper_code, extend) VALUES ('发起人股金分红', 20, 85, 50, NOW(), '001', ?p)",
                "?p", PersonalId(card));
            using (Form f = Ui.Open("分红支取"))
            {
                Ui.Find<RadioButton>(f, "rd1").Checked = true;
                Swipe(f, "btnPerson", card);
                Cash(f, 100);
                // Asking 100 against the 50 set aside is refused with 超过计提金额, and the 50 stays
                // owed.
                Assert.Contains("超过计提金额", Submit(f));
            }
            Assert.Equal(50m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 85 AND extend = ?p", "?p", PersonalId(card)));
        }
    }
}
