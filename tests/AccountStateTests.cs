/*
 * Drives the account-freeze, loss-replacement and account-close forms end to end. Each test seeds
 * a member, card and account straight into the database, opens a form by its menu text and answers
 * the dialogs it raises through Run. It then checks the rows the form left behind. Run wraps an
 * action in a Modals scope: dialogs named by type get a fill callback, message boxes get OK/Yes
 * clicked, and the texts shown are returned so tests can assert on messages. Codes come from
 * NewCode, which uses the clock and a counter, so each test gets fresh rows and does not depend on
 * what earlier runs left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using static Tests.Ui;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// A member's account frozen and unfrozen (M9), a lost passbook, certificate or slip replaced
    /// (M10) and a demand account closed (M11), through the forms of the account menus.
    /// </summary>
    [Collection("app")]
    public class AccountStateTests
    {
        /// <summary>
        /// Every seeded card gets this PIN, DES-encrypted with KeyUtil.GetOneKey() into
        /// voucher.use_password. Swipe, Lose and AssertRecarded type or compare the same value, so
        /// changing it here changes all of them together.
        /// </summary>
        private const string Pin = "135790";

        /// <summary>
        /// The SignedIn argument is accepted and not stored; the tests reach the application only
        /// through the static Ui helpers.
        /// </summary>
        public AccountStateTests(SignedIn app)
        {
        }

        /// <summary>
        /// Shared by every NewCode call and static, so it keeps rising across all tests in one run.
        /// </summary>
        private static int seq;

        /// <summary>
        /// Gives the first column of the first row, or null when there is no row; M11 relies on
        /// that null to prove a row was deleted. A NULL column comes back as DBNull.Value, not
        /// null.
        /// </summary>
        private static object Value(string sql, params object[] ps)
        {
            DataTable t = Ui.Sql(sql, Ps(ps));
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        /// <summary>
        /// A new number of at most 14 digits starting with head.
        /// </summary>
        private static string NewCode(string head)
        {
            // Ticks / 10000 is milliseconds. Taking it modulo 10^9 keeps nine digits, zero-padded,
            // and two digits of the counter follow. For example, head "18", last nine millisecond
            // digits 123456789 and seq 5 give "1812345678905" (13 digits); head "918" from Blank
            // gives 14.
            return head + (DateTime.Now.Ticks / 10000 % 1000000000).ToString("D9") + (++seq % 100).ToString("D2");
        }

        /// <summary>
        /// A member with an account of the type on his own card (card = account no); returns the card.
        /// </summary>
        private static string Account(int type, out string personalId)
        {
            // The card code is also the account number and the voucher code. The ID number is
            // "4103" plus the card, so it is unique whenever the card is. Substring(6) and
            // Substring(10) of a 13-digit card keep its last 7 and last 3 digits for the member
            // code and name.
            string card = NewCode(type.ToString());
            personalId = "4103" + card;
            Exec("INSERT INTO associator (personal_id, code, name, oper_code, oper_date) VALUES (?p, ?c, ?n, '001', NOW())",
                "?p", personalId, "?c", "A" + card.Substring(6), "?n", "户主" + card.Substring(10));
            // The voucher is already in use by the member (state 27), and its kind equals the
            // account type.
            Exec("INSERT INTO voucher (code, kind, state, get_oper_code, use_time, use_personal_id, use_oper_code, use_password) VALUES (?c, ?k, 27, '001', NOW(), ?p, '001', ?w)",
                "?c", card, "?k", type, "?p", personalId, "?w", Encrypt.DesEncrypt(Pin, KeyUtil.GetOneKey()));
            // card_no equals account_no here, which is why AssertRecarded can be called with the
            // account number as the old card.
            Exec("INSERT INTO account_base (account_no, personal_id, card_no, type, create_time, create_oper_code) VALUES (?c, ?p, ?c, ?k, NOW() - INTERVAL 1 YEAR, '001')",
                "?c", card, "?p", personalId, "?k", type);
            return card;
        }

        /// <summary>
        /// A blank voucher of the kind drawn by the teller.
        /// </summary>
        private static string Blank(int kind)
        {
            // The "9" + kind head gives blanks a prefix that Account's card codes never start with
            // for the kinds used here, so a blank cannot collide with a seeded card. It is left
            // unowned, without a password, in state 26.
            string code = NewCode("9" + kind);
            Exec("INSERT INTO voucher (code, kind, state, get_time, get_oper_code) VALUES (?c, ?k, 26, NOW(), '001')", "?c", code, "?k", kind);
            return code;
        }

        /// <summary>
        /// The table name is spliced into the SQL in backticks because the tables used are named by
        /// number ("41") or plain name ("share_capital"). Each line is dated 30 days back and
        /// already marked printed (isPrint = 1), which M10 later checks against.
        /// </summary>
        private static void Line(string table, string account, decimal inMoney, decimal outMoney)
        {
            Exec("INSERT INTO `" + table + "` (account_no, in_money, out_money, create_time, create_oper_code, isPrint) VALUES (?a, ?i, ?o, NOW() - INTERVAL 30 DAY, '001', 1)",
                "?a", account, "?i", inMoney, "?o", outMoney);
        }

        /// <summary>
        /// Control.OnClick is protected and labels have no PerformClick, so the label's Click is
        /// raised through reflection as if it were clicked.
        /// </summary>
        private static void LabelClick(Control form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Control>(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers message boxes with OK / Yes; fills and submits the dialogs of the given types;
        /// closes other windows (print previews). Returns the texts shown.
        /// </summary>
        private static string Run(Action act, string dialog = null, Action<Form> fill = null)
        {
            // With no dialog name the key is "", which matches no window type name, so only
            // message boxes are answered.
            return Run(act, new Dictionary<string, Action<Form>> { { dialog ?? "", fill } });
        }

        private static string Run(Action act, Dictionary<string, Action<Form>> dialogs)
        {
            using (Modals m = new Modals(d =>
            {
                Action<Form> fill;
                // A window whose type name is in the map is handled by its fill action instead of
                // the OK/Yes logic below.
                if (dialogs.TryGetValue(d.GetType().Name, out fill))
                {
                    // The fill action is queued with BeginInvoke so it runs on the dialog's own
                    // message loop after the callback returns. A dialog still visible and not
                    // accepted afterwards, for example one refused by validation, is closed so the
                    // test does not hang on a modal.
                    d.BeginInvoke((Action)(() => { fill(d); if (!d.IsDisposed && d.Visible && d.DialogResult != DialogResult.OK) d.Close(); }));
                    return true;
                }
                // OK/Yes is matched in English and Chinese. It is clicked only on windows whose
                // type name contains MessageBox; any other window gets false.
                Button ok = Modals.All(d).OfType<Button>().FirstOrDefault(b => new[] { "OK", "确定", "Yes", "是" }.Contains(b.Text));
                if (ok == null || !d.GetType().Name.Contains("MessageBox"))
                    return false;
                ok.PerformClick();
                return true;
            }))
            {
                act();
                // Texts are joined with newlines, so tests check single messages with Contains.
                return string.Join("\n", m.Texts);
            }
        }

        /// <summary>
        /// The account picker: looks up the member's accounts and takes the one on the card.
        /// </summary>
        private static Action<Form> Pick(string personalId, string card)
        {
            // The picker's query label fills cbAccountNo with the member's accounts. The item
            // whose Card_no matches is read through dynamic because the items are model objects.
            // If no item matches, FindIndex gives -1 and nothing is selected.
            return d =>
            {
                Ui.Set(d, "txtPersonalId", personalId);
                LabelClick(d, "xLabel1");
                ComboBox cb = Ui.Find<ComboBox>(d, "cbAccountNo");
                cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(a => (string)((dynamic)a).Card_no == card);
                Ui.Click(d, "xButton1");
            };
        }

        private static bool Blocked(string card)
        {
            // is_block is numeric, so any nonzero value is true. A missing row gives null from
            // Value, which Convert.ToBoolean turns into false.
            return Convert.ToBoolean(Value("SELECT is_block FROM account_base WHERE card_no = ?c", "?c", card));
        }

        /// <summary>
        /// 划卡: VoucherPermission gets the card number as the reader gives it and the password, then 确定.
        /// </summary>
        private static string Swipe(Form f, string card)
        {
            // Clicking xLabel2 opens VoucherPermission. The returned texts let tests see refusals
            // such as a wrong password or unsettled interest.
            return Run(() => LabelClick(f, "xLabel2"), "VoucherPermission", d =>
            {
                Ui.Set(d, "txtCardNo", card);
                Ui.Set(d, "txtPassword", Pin);
                Ui.Click(d, "xButton1");
            });
        }

        [Fact]
        public void M9_FreezeAndUnfreezeAccounts()
        {
            // Each tuple is an account type with the menu texts of its freeze and unfreeze forms.
            foreach (var job in new[] { Tuple.Create(18, "冻结活期", "解冻活期"), Tuple.Create(91, "冻结定期", "解冻定期"), Tuple.Create(17, "冻结股金", "解冻股金") })
            {
                string pid, card = Account(job.Item1, out pid);
                using (Form f = Ui.Open(job.Item2))
                {
                    // The freeze form finds the account through the PersonalAccount picker.
                    Run(() => LabelClick(f, "xLabel2"), "PersonalAccount", Pick(pid, card));
                    Assert.Equal(card, Ui.Find<Control>(f, "accountNo").Text);
                    Run(() => Ui.Click(f, "btnSubmit"));
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                // The menu text is the assertion message, so a failure names the kind that broke.
                Assert.True(Blocked(card), job.Item2);

                using (Form f = Ui.Open(job.Item3))
                {
                    // The unfreeze form instead takes the ID number and card typed in, then its
                    // query label.
                    Ui.Set(f, "personalId", pid);
                    Ui.Set(f, "cardNo", card);
                    LabelClick(f, "xLabel1");
                    Assert.Equal(card, Ui.Find<Control>(f, "accountNo").Text);
                    Run(() => Ui.Click(f, "btnSubmit"));
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                Assert.False(Blocked(card), job.Item3);
            }
        }

        [Fact]
        public void M9_Rules()
        {
            // The steps depend on order: the second form meets the account frozen by the first,
            // and the close and unfreeze checks need it still frozen.
            string pid, card = Account(18, out pid);
            using (Form f = Ui.Open("冻结活期"))
            {
                // nothing picked
                Assert.Contains("未选择账户", Run(() => Ui.Click(f, "btnSubmit")));
                Run(() => LabelClick(f, "xLabel2"), "PersonalAccount", Pick(pid, card));
                // This submit freezes the account, so the next form is refused.
                Run(() => Ui.Click(f, "btnSubmit"));
            }
            using (Form f = Ui.Open("冻结活期"))
            {
                // frozen already: the server refuses
                Run(() => LabelClick(f, "xLabel2"), "PersonalAccount", Pick(pid, card));
                Assert.Contains("保存失败", Run(() => Ui.Click(f, "btnSubmit")));
            }
            using (Form f = Ui.Open("销户"))
            {
                // a frozen account cannot be used with its card
                Assert.Contains("密码错误", Swipe(f, card));
                // "?" is what the close form shows when no account was found.
                Assert.Equal("?", Ui.Find<Control>(f, "accountNo").Text);
            }
            using (Form f = Ui.Open("解冻活期"))
            {
                Assert.Contains("未填写身份证", Run(() => LabelClick(f, "xLabel1")));
                // Appending a digit makes an ID number that does not match the card's holder.
                Ui.Set(f, "personalId", pid + "9");
                Ui.Set(f, "cardNo", card);
                Assert.Contains("未找账户与身份证不匹配", Run(() => LabelClick(f, "xLabel1")));
                Assert.Contains("未选择账户", Run(() => Ui.Click(f, "btnSubmit")));
                // After these refused attempts the account stays frozen.
                Assert.True(Blocked(card));
            }
            // the time-deposit form does not find a passbook
            using (Form f = Ui.Open("解冻定期"))
            {
                Ui.Set(f, "personalId", pid);
                Ui.Set(f, "cardNo", card);
                Assert.Contains("未找到该账户", Run(() => LabelClick(f, "xLabel1")));
            }
        }

        /// <summary>
        /// Fills a passbook / certificate loss form and writes the new card.
        /// </summary>
        private static string Lose(Form f, string pid, string blank, string reason = "遗失", string again = Pin)
        {
            // The query label loads the member's accounts. The blank is then chosen as the new
            // card and typed again in repeatCard. xTextBox1 and xTextBox2 take the password and
            // its confirmation, and again lets M10_Rules pass a mismatch.
            Ui.Set(f, "personalId", pid);
            LabelClick(f, "query");
            Ui.Find<ComboBox>(f, "card").SelectedValue = blank;
            Ui.Set(f, "repeatCard", blank);
            Ui.Set(f, "reason", reason);
            Ui.Set(f, "xTextBox1", Pin);
            Ui.Set(f, "xTextBox2", again);
            return Run(() => Ui.Click(f, "btnWrite"));
        }

        private static void AssertRecarded(string account, string oldCard, string blank)
        {
            // The account now points at the blank card. The old voucher must end in state 28 and
            // the blank in 27, with the PIN encrypted as Account does it.
            Assert.Equal(blank, Value("SELECT card_no FROM account WHERE account_no = ?a", "?a", account));
            Assert.Equal(28, Convert.ToInt32(Value("SELECT state FROM voucher WHERE code = ?c", "?c", oldCard)));
            Assert.Equal(27, Convert.ToInt32(Value("SELECT state FROM voucher WHERE code = ?c", "?c", blank)));
            Assert.Equal(Encrypt.DesEncrypt(Pin, KeyUtil.GetOneKey()), Value("SELECT use_password FROM voucher WHERE code = ?c", "?c", blank));
        }

        [Fact]
        public void M10_ReplaceLostPassbookCertificateAndSlip()
        {
            // passbook: the new one gets every line of the account again
            string pid, card = Account(18, out pid), blank = Blank(18);
            // Two lines of 100 and 50 give the 150.00 total the loss message must show.
            Line("41", card, 100, 0);
            Line("41", card, 50, 0);
            using (Form f = Ui.Open("存折挂失"))
            {
                string shown = Lose(f, pid, blank);
                Assert.Contains("遗失", shown);
                Assert.Contains("150.00", shown);
                // After a successful write the form closes itself.
                Assert.True(f.IsDisposed);
            }
            AssertRecarded(card, card, blank);
            // No line may be left unprinted, and print_num 2 matches the two lines inserted above.
            Assert.Equal(0, Convert.ToInt32(Value("SELECT COUNT(*) FROM `41` WHERE account_no = ?a AND isPrint = 0", "?a", card)));
            Assert.Equal(2, Convert.ToInt32(Value("SELECT print_num FROM voucher WHERE code = ?c", "?c", blank)));

            // share certificate
            string share = Account(17, out pid);
            blank = Blank(17);
            Line("share_capital", share, 1000, 0);
            using (Form f = Ui.Open("股金证挂失"))
            {
                string shown = Lose(f, pid, blank);
                Assert.Contains("1,000.00", shown);
                // The absence of 2,000.00 catches the single 1000 line being counted twice.
                Assert.DoesNotContain("2,000.00", shown);
            }
            AssertRecarded(share, share, blank);

            // time-deposit slip, found through the member's open deposits
            string slip = Account(91, out pid);
            blank = Blank(91);
            // The slip holds 5000 for one year at 2.25, and should_interest is 5000 × 2.25% =
            // 112.5, which the loss message must show.
            Exec("INSERT INTO `42` (account_no, in_money, create_time, create_oper_code, start_time, complete_time, interest, how_long_name, should_interest) "
                + "VALUES (?a, 5000, NOW(), '001', CURDATE(), CURDATE() + INTERVAL 1 YEAR, 2.25, '一年', 112.5)", "?a", slip);
            // Both values are captured inside the dialog callback because the dialog is closed
            // before Run returns.
            string page = null, money = null;
            using (Form list = Ui.Open("定期存款"))
            {
                // The list form's loss button is a ToolStrip item, found among the controls that
                // Modals.All returns.
                string shown = Run(() => Modals.All(list).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "挂失").PerformClick(),
                    new Dictionary<string, Action<Form>>
                    {
                        { "TimeDepositItemForm", p =>
                        {
                            Ui.Set(p, "personalId", pid);
                            LabelClick(p, "query");
                            // The member has only this deposit, so the first row is the seeded
                            // slip.
                            Ui.Find<DataGridView>(p, "xDataGrid1").Rows[0].Selected = true;
                            Ui.Click(p, "submit");
                        } },
                        { "LoseTimeDepositEditer", d =>
                        {
                            LabelClick(d, "personalIdQuery");
                            page = Ui.Find<Control>(d, "pageNo").Text;
                            money = Ui.Find<Control>(d, "money").Text;
                            Ui.Find<ComboBox>(d, "newPageNo").SelectedValue = blank;
                            Ui.Set(d, "reason", "被盗");
                            Ui.Set(d, "PassWord", Pin);
                            Ui.Set(d, "Ensure", Pin);
                            Ui.Click(d, "btnSubmit");
                        } }
                    });
                Assert.Equal(slip, page);
                Assert.Equal("5000", money);
                Assert.Contains("被盗", shown);
                Assert.Contains("112.5", shown);
            }
            AssertRecarded(slip, slip, blank);
        }

        [Fact]
        public void M10_Rules()
        {
            string pid, card = Account(18, out pid), blank = Blank(18);
            using (Form f = Ui.Open("存折挂失"))
            {
                // An empty submit must report all three missing inputs at once.
                string shown = Run(() => Ui.Click(f, "btnWrite"));
                Assert.Contains("请填写正确身份证号，并选择一个可用账户", shown);
                Assert.Contains("请填写挂失原因", shown);
                Assert.Contains("请输入密码", shown);
                // An empty reason and a mismatched confirmation are refused even with the member
                // and card filled in.
                shown = Lose(f, pid, blank, "", Pin + "1");
                Assert.Contains("请填写挂失原因", shown);
                Assert.Contains("两次输入密码不一致", shown);
            }
            // Nothing was written: the account keeps its card and the blank stays unused (26).
            Assert.Equal(card, Value("SELECT card_no FROM account WHERE account_no = ?a", "?a", card));
            Assert.Equal(26, Convert.ToInt32(Value("SELECT state FROM voucher WHERE code = ?c", "?c", blank)));

            // a slip number that is no time deposit's
            using (Form list = Ui.Open("定期存款"))
            {
                string shown = Run(() => Modals.All(list).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "挂失").PerformClick(),
                    "LoseTimeDepositEditer", d =>
                    {
                        // A demand card number is no slip, so the query reports it. Clearing the
                        // field then makes the submit report both a missing slip number and a
                        // missing reason.
                        Ui.Set(d, "pageNo", card);
                        LabelClick(d, "query");
                        Ui.Set(d, "pageNo", "");
                        Ui.Click(d, "btnSubmit");
                    });
                Assert.Contains("单号不存在或已失效", shown);
                Assert.Contains("未填写存单号", shown);
                Assert.Contains("请填写挂失原因", shown);
            }
        }

        [Fact]
        public void M11_CloseDemandAccount()
        {
            string pid, card = Account(18, out pid);
            // Equal in and out leave a zero balance, and is_clear = 1 marks the interest settled,
            // so both close conditions hold.
            Line("41", card, 300, 300);
            Exec("UPDATE account_base SET is_clear = 1 WHERE account_no = ?a", "?a", card);
            using (Form f = Ui.Open("销户"))
            {
                Swipe(f, card);
                Assert.Equal(card, Ui.Find<Control>(f, "accountNo").Text);
                Run(() => Ui.Click(f, "xButton1"));
            }
            // Closing deletes the account row and moves the card's voucher to state 29.
            Assert.Null(Value("SELECT Id FROM account WHERE account_no = ?a", "?a", card));
            Assert.Equal(29, Convert.ToInt32(Value("SELECT state FROM voucher WHERE code = ?c", "?c", card)));
        }

        [Fact]
        public void M11_RefusedWithBalanceOrUnsettledInterest()
        {
            string pid, card = Account(18, out pid);
            // With both a 100 balance and unsettled interest, the interest refusal is the one
            // expected, so it is checked first. The balance refusal with its amount appears only
            // after is_clear is set.
            Line("41", card, 100, 0);
            using (Form f = Ui.Open("销户"))
            {
                // interest not settled: refused, and the server refuses it too
                Assert.Contains("尚未结清利息不可进行销户", Swipe(f, card));
                Assert.Equal("?", Ui.Find<Control>(f, "accountNo").Text);
                // With no account shown, the close button must not even ask for confirmation.
                Assert.DoesNotContain("确认销户", Run(() => Ui.Click(f, "xButton1")));
                Exec("UPDATE account_base SET is_clear = 1 WHERE account_no = ?a", "?a", card);
                Assert.Contains("尚有余额100元", Swipe(f, card));
                Assert.Equal("?", Ui.Find<Control>(f, "accountNo").Text);
                Assert.DoesNotContain("确认销户", Run(() => Ui.Click(f, "xButton1")));
            }
            // Both refusals leave the account row and the card in use (27).
            Assert.NotNull(Value("SELECT Id FROM account WHERE account_no = ?a", "?a", card));
            Assert.Equal(27, Convert.ToInt32(Value("SELECT state FROM voucher WHERE code = ?c", "?c", card)));
        }
    }
}
