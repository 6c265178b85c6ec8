/*
 * Drives the share certificate and passbook forms through the running application. Each test seeds
 * members, vouchers and accounts straight into MySQL with Exec, writes what the card reader and
 * PIN pad hold into files under HARDDRIVER_DIR, opens a form with Ui.Open and presses its
 * controls. Each press runs inside a Modals scope whose handler, built by Answer, fills, swipes,
 * accepts or closes the windows the press opens, and the collected texts come back from Press as
 * one string. Assertions check that string, the card file read by Stripe and rows fetched with
 * Row, so device files must be written before the press that reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    /// A member's share certificate and passbook (M4–M8): opening, front page, stripe and PIN,
    /// each through its form, then the checks they rest on.
    /// </summary>
    [Collection("app")]
    public class AccountTests
    {
        /// <summary>
        /// Asking for the SignedIn fixture ties each test to the signed-in application shared by
        /// the "app" collection; nothing is kept from it, since the helpers reach the application
        /// through the static Ui members.
        /// </summary>
        public AccountTests(SignedIn app)
        {
        }

        /// <summary>
        /// Yields the first row of the result, or null when nothing matches, which is why tests
        /// assert a row is not null before reading it; Pin indexes the result directly and so
        /// throws when the voucher is missing.
        /// </summary>
        private static DataRow Row(string sql, params object[] ps)
        {
            return Ui.Sql(sql, Ps(ps)).Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Tests compare this ciphertext with voucher.use_password, so they pass only when the same
        /// PIN under the key from KeyUtil.GetOneKey encrypts to the same text the forms stored.
        /// </summary>
        private static string Des(string pin)
        {
            return Encrypt.DesEncrypt(pin, KeyUtil.GetOneKey());
        }

        /// <summary>
        /// A new member; returns the ID number ("4103" + 14 digits, the last 14 also usable as a card).
        /// </summary>
        private static string Member(bool founder = false)
        {
            // Makes a 14-character stamp from the tick digits: "6" + "1234567890123" gives
            // "61234567890123", so the ID is "410361234567890123", the code "K67890123" and the
            // name suffix "0123". Substring(5, 13) needs a tick text of at least 18 digits. The
            // leading "6" under prefix 4103 keeps these IDs apart from ShareTests' "7" under 4102.
            string stamp = "6" + DateTime.Now.Ticks.ToString().Substring(5, 13);
            // Parameters go as name/value pairs; the member code is "K" plus the stamp's last
            // eight characters, the same text M5 rebuilds as pid.Substring(10) because the ID is
            // the stamp shifted by four characters.
            Exec("INSERT INTO associator (personal_id, code, name, is_initiator, oper_code, oper_date) VALUES (?p, ?c, ?n, ?f, '001', NOW())",
                "?p", "4103" + stamp, "?c", "K" + stamp.Substring(6), "?n", "户主" + stamp.Substring(10), "?f", founder);
            return "4103" + stamp;
        }

        /// <summary>
        /// A member with an account of the kind (17/18) on his own card and PIN; returns the card no.
        /// </summary>
        private static string Account(int kind, string pin)
        {
            // Dropping "4103" leaves the stamp, so the card number and the member's ID differ only
            // by that prefix, and M7 expects "4103" + card as the looked-up ID.
            string card = Member().Substring(4);
            // The voucher is inserted already bound to the member, with state 27 and the encrypted
            // PIN; Pin reads only rows in that state.
            Exec("INSERT INTO voucher (code, kind, state, get_oper_code, use_time, use_personal_id, use_oper_code, use_password) VALUES (?c, ?k, 27, '001', NOW(), ?p, '001', ?w)",
                "?c", card, "?k", kind, "?p", "4103" + card, "?w", Des(pin));
            // account_no is "T" plus the card, the value M6 expects after account= in the printed
            // front pages.
            Exec("INSERT INTO account_base (account_no, personal_id, card_no, type, create_time, create_oper_code) VALUES (?a, ?p, ?c, ?k, NOW(), '001')",
                "?a", "T" + card, "?p", "4103" + card, "?c", card, "?k", kind);
            return card;
        }

        /// <summary>
        /// What the card reader holds and the PIN typed on the pad (null leaves it as it is).
        /// </summary>
        private static void Devices(string card, string pin)
        {
            // The directory is created if absent; the variable must be set, because a null path
            // makes Directory.CreateDirectory throw.
            string dir = Environment.GetEnvironmentVariable("HARDDRIVER_DIR");
            Directory.CreateDirectory(dir);
            // Each value replaces its file as one line. Null leaves the earlier value, so a PIN
            // written once serves later swipes, while an empty string means an empty pad.
            if (card != null)
                File.WriteAllText(Path.Combine(dir, "card"), card + "\n");
            if (pin != null)
                File.WriteAllText(Path.Combine(dir, "pin"), pin + "\n");
        }

        private static string Stripe()
        {
            // Trim drops the newline Devices appends, so a freshly written stripe compares equal
            // to "=" + card + "=".
            return File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("HARDDRIVER_DIR"), "card")).Trim();
        }

        private static void Raise(Control c, string evt)
        {
            // Calls the protected On<evt> method, such as OnClick or OnEnter, by reflection so the
            // control's handlers run as if the user had acted; a name with no such method makes
            // GetMethod return null and the call throw.
            typeof(Control).GetMethod("On" + evt, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the windows a job opens: a dialog of a type given is filled outside the timer
        /// tick (so its own message boxes are answered too) and closed if still open; a card
        /// dialog not given is swiped (card and PIN from the devices); a question box is answered
        /// Yes/OK; any other window (printout, message) is closed, its text recorded.
        /// </summary>
        private static Func<Form, bool> Answer(string type = null, Action<Form> fill1 = null, string type2 = null, Action<Form> fill2 = null)
        {
            return w =>
            {
                string name = w.GetType().Name;
                // A window whose type name equals type gets fill1, and one equal to type2 gets
                // fill2; with both left null nothing matches, since a type name is never null.
                Action<Form> fill = name == type ? fill1 : name == type2 ? fill2 : null;
                // Dialogs whose names end in "Permission" are swiped automatically only when no
                // fill was given for them, so a test can take one over by passing it as a type, as
                // the wrong-old-PIN test does with VoucherPermission.
                if (fill == null && name.EndsWith("Permission"))
                {
                    Swipe(w);
                    return true;
                }
                if (fill != null)
                {
                    // The fill is queued with BeginInvoke instead of running inside this handler,
                    // so it executes after the handler returns and message boxes it raises reach
                    // the same Modals scope to be answered.
                    w.BeginInvoke((Action)(() =>
                    {
                        fill(w);
                        // After filling, a dialog that is still shown and not accepted with OK is
                        // closed, so a refused entry does not keep the press waiting; the
                        // IsDisposed check covers a fill that already closed it.
                        if (!w.IsDisposed && w.Visible && w.DialogResult != DialogResult.OK)
                            w.Close();
                    }));
                    return true;
                }
                // The access-key ampersand is stripped, so "&Yes" counts as "Yes".
                List<string> buttons = Modals.All(w).OfType<Button>().Select(b => b.Text.Replace("&", "")).ToList();
                // Only message boxes with two or more buttons count as questions. A one-button
                // message returns false and is left to Modals, and its text is what Press later
                // returns, for example 密码错误.
                if (!name.Contains("MessageBox") || buttons.Count < 2)
                    return false;
                // A Yes/No question is answered Yes; any other set of two or more buttons, such as
                // OK/Cancel, gets OK.
                w.DialogResult = buttons.Contains("Yes") ? DialogResult.Yes : DialogResult.OK;
                return true;
            };
        }

        /// <summary>
        /// 划卡 in VoucherPermission / AccountForPagePermission.
        /// </summary>
        private static void Swipe(Form w)
        {
            // Raising Click on lblCard is the 划卡 step; in VoucherPermission the reading then goes
            // on in the thread Read waits for.
            Raise(Ui.Find<Control>(w, "lblCard"), "Click");
        }

        /// <summary>
        /// Waits for VoucherPermission's reader thread (card, then PIN pad).
        /// </summary>
        private static void Read(Form w)
        {
            // The reader thread sits in the dialog's private field t; when there is no such field,
            // or it is still null, the wait is skipped.
            FieldInfo reader = w.GetType().GetField("t", BindingFlags.NonPublic | BindingFlags.Instance);
            System.Threading.Thread t = reader == null ? null : (System.Threading.Thread)reader.GetValue(w);
            // DoEvents keeps the test's UI thread processing messages while it polls IsAlive, so
            // the form stays responsive until the thread ends.
            while (t != null && t.IsAlive)
                Application.DoEvents();
        }

        /// <summary>
        /// Presses a tool-strip button of the member list, or a form's button or clickable label.
        /// </summary>
        private static string Press(Form form, string name, Func<Form, bool> handler = null)
        {
            // With no handler given, Answer() is used, which swipes card dialogs and answers
            // questions but fills nothing.
            using (Modals m = new Modals(handler ?? Answer()))
            {
                // The name is searched through all nested controls. A Button is clicked, any other
                // control gets its Click event, and a name found nowhere is looked up among
                // tool-strip items, where First throws if none matches.
                Control c = form.Controls.Find(name, true).FirstOrDefault();
                if (c is Button)
                    ((Button)c).PerformClick();
                else if (c != null)
                    Raise(c, "Click");
                else
                    Modals.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == name).PerformClick();
                // The texts are read only after the click returns, by which time the windows it
                // opened have been dealt with.
                return string.Join("\n", m.Texts);
            }
        }

        [Fact]
        public void M4_OpenShareCapitalAccount()
        {
            // A founder member, so the share front page printed on opening is expected to carry
            // 发起股.
            string pid = Member(founder: true);
            Form master = Ui.Open("社员维护");
            Ui.Set(master, "txtPeronalId", pid);
            Press(master, "query");
            // Selecting row 0 picks the member just queried by ID before the certificate editor is
            // opened.
            Ui.Find<DataGridView>(master, "xDataGrid1").Rows[0].Selected = true;
            // Only the pad is set; the reader file is not written here, so the stripe checked
            // later comes from the editor's write.
            Devices(null, "135790");
            string card = null;
            string shown = Press(master, "btnNewShareCapital", Answer("NewShareCapitalEditor", f =>
            {
                Ui.Find<CheckBox>(f, "cbIsInitAccount").Checked = true;
                // The first number offered in cbCapital is captured and typed back into
                // txtCapital; the same value is then expected as the account's card_no and on the
                // stripe.
                card = (string)Ui.Find<ComboBox>(f, "cbCapital").SelectedValue;
                Ui.Set(f, "txtCapital", card);
                Raise(Ui.Find<Control>(f, "xTextBox1"), "Enter");
                Ui.Click(f, "btnWrite");
            }));
            master.Close();
            // The next assertion passes the collected texts as its message, so a refusal shown by
            // the editor appears in the failure.
            DataRow account = Row("SELECT account_no, card_no, is_init_account, create_oper_code FROM account WHERE personal_id = ?p AND type = 17", "?p", pid);
            Assert.True(account != null, shown);
            Assert.Equal(card, account["card_no"]);
            Assert.True(Convert.ToBoolean(account["is_init_account"]));
            Assert.Equal("=" + card + "=", Stripe());
            DataRow voucher = Row("SELECT state, use_personal_id, use_password FROM voucher WHERE code = ?c", "?c", card);
            Assert.Equal(27, Convert.ToInt32(voucher["state"]));
            Assert.Equal(pid, voucher["use_personal_id"]);
            Assert.Equal(Des("135790"), voucher["use_password"]);
            // Printouts are found in the texts by report file name and parameters such as
            // account=.
            Assert.Contains("SharePage.rdlc", shown);
            Assert.Contains("account=" + account["account_no"], shown);
            Assert.Contains("发起股", shown);
        }

        [Fact]
        public void M5_OpenPassbookAccount()
        {
            // No card is swiped: the passbook editor finds the member from the ID typed into
            // txtPersonalId when lblQuery is clicked.
            string pid = Member();
            Form master = Ui.Open("社员维护");
            Devices(null, "864200");
            string book = null;
            string shown = Press(master, "btn0", Answer("NewDepositAccountEditor", f =>
            {
                Ui.Set(f, "txtPersonalId", pid);
                Raise(Ui.Find<Control>(f, "lblQuery"), "Click");
                book = (string)Ui.Find<ComboBox>(f, "cbDeposit").SelectedValue;
                Ui.Set(f, "txtDeposit", book);
                Raise(Ui.Find<Control>(f, "xTextBox1"), "Enter");
                Ui.Click(f, "btnWrite");
            }));
            master.Close();
            DataRow account = Row("SELECT account_no, card_no FROM account WHERE personal_id = ?p AND type = 18", "?p", pid);
            Assert.True(account != null, shown);
            Assert.Equal(book, account["card_no"]);
            Assert.Equal("=" + book + "=", Stripe());
            Assert.Equal(Des("864200"), Pin(book));
            Assert.Contains("DepositPage.rdlc", shown);
            Assert.Contains("account=" + account["account_no"], shown);
            // pid.Substring(10) equals the stamp's last eight characters, so this is the "K"
            // member code that Member stored.
            Assert.Contains("code=K" + pid.Substring(10), shown);
        }

        private static string Pin(string card)
        {
            // Reads the PIN of the in-use voucher (state 27) only; a voucher in any other state
            // gives no row, and the indexing throws.
            return (string)Row("SELECT use_password FROM voucher WHERE code = ?c AND state = 27", "?c", card)["use_password"];
        }

        [Fact]
        public void M6_ReprintFrontPages()
        {
            // Both accounts get PIN 111111, so one pad value serves every swipe in this test.
            string book = Account(18, "111111");
            string cert = Account(17, "111111");
            // Marking the certificate as an initial account is what makes its front page carry
            // IsInitAccount=发起股 below.
            Exec("UPDATE account_base SET is_init_account = 1 WHERE card_no = ?c", "?c", cert);
            // 存折账首 of the member list, after card and PIN
            Form master = Ui.Open("社员维护");
            // btn3 opens a card dialog that the default Answer swipes, reading this card and PIN
            // from the files.
            Devices("=" + book + "=", "111111");
            string page = Press(master, "btn3");
            master.Close();
            Assert.Contains("DepositPageEditor.rdlc", page);
            Assert.Contains("account=T" + book, page);
            Form f = Ui.Open("存折帐首打印");
            // Only the card changes; the pad still holds 111111 from the earlier write.
            Devices("=" + book + "=", null);
            Press(f, "xLabel12");
            // Clicking xLabel12 reads the card and fills the member's ID, which is the card with
            // "4103" put back in front.
            Assert.Equal("4103" + book, Ui.Find<Control>(f, "txtPersonalId").Text);
            page = Press(f, "xButton1");
            f.Close();
            Assert.Contains("DepositPage.rdlc", page);
            Assert.Contains("account=T" + book, page);

            f = Ui.Open("股金证帐首");
            Devices("=" + cert + "=", null);
            Press(f, "xLabel12");
            page = Press(f, "xButton1");
            f.Close();
            Assert.Contains("SharePage.rdlc", page);
            Assert.Contains("account=T" + cert, page);
            Assert.Contains("IsInitAccount=发起股", page);

        }

        [Fact]
        public void M7_RemagnetiseCard()
        {
            string card = Account(17, "111111");
            // "=0=" is put on the reader first, so finding "=" + card + "=" afterwards shows the
            // form rewrote the stripe.
            Devices("=0=", null);
            Form master = Ui.Open("社员维护");
            string id = null, state = null;
            Press(master, "btnRepair", Answer("MindShareCapitalAccountEditor", f =>
            {
                // The member is found from the typed certificate number, not from the reader.
                Ui.Set(f, "txtCardNo", card);
                Raise(Ui.Find<Control>(f, "query"), "Click");
                id = Ui.Find<Control>(f, "personalId").Text;
                Ui.Click(f, "btnWrite");
                state = Ui.Find<Control>(f, "txtStart").Text;
            }));
            master.Close();
            Assert.Equal("4103" + card, id);
            Assert.Equal("刷磁成功", state);
            Assert.Equal("=" + card + "=", Stripe());
        }

        /// <summary>
        /// 划卡 with the old PIN on the pad, then the new PIN twice, then 确定.
        /// </summary>
        private static string ChangePin(Form master, string button, string dialog, string card, string oldPin, string newPin)
        {
            // Order matters inside the fill. The card and old PIN must be on the devices when
            // xLabel2 starts the swipe, whose card dialog the default Answer handles. The pad is
            // then replaced with the new PIN before Enter on xTextBox1 and xButton1 confirm it.
            return Press(master, button, Answer(dialog, f =>
            {
                Devices("=" + card + "=", oldPin);
                Raise(Ui.Find<Control>(f, "xLabel2"), "Click");
                Devices(null, newPin);
                Raise(Ui.Find<Control>(f, "xTextBox1"), "Enter");
                Ui.Click(f, "xButton1");
            }));
        }

        [Fact]
        public void M8_ChangeAndResetPin()
        {
            // Both accounts start at 111111, the old PIN each change below supplies.
            string book = Account(18, "111111"), cert = Account(17, "111111");
            Form master = Ui.Open("社员维护");
            ChangePin(master, "btnDepositCorrect", "CorrectDepositEditor", book, "111111", "222222");
            ChangePin(master, "btnShareCorrect", "CorrectShareCapitalAccountEditor", cert, "111111", "333333");
            master.Close();
            Assert.Equal(Des("222222"), Pin(book));
            Assert.Equal(Des("333333"), Pin(cert));

            // 重置密码 takes the card number twice and is expected to set the PIN back to the
            // encryption of 000000.
            Form reset = Ui.Open("重置密码");
            Ui.Set(reset, "txtCardNo", book);
            Ui.Set(reset, "txtRepeatCardNo", book);
            Press(reset, "xButton1");
            reset.Close();
            Assert.Equal(Des("000000"), Pin(book));
        }

        [Fact]
        public void Opening_needs_a_known_member_the_number_retyped_and_a_PIN()
        {
            Member();
            // Takes the lowest-coded blank passbook of kind 18 in state 26 held by operator 001;
            // the query must find one, or the indexing throws.
            string blank = (string)Row("SELECT code FROM voucher WHERE kind = 18 AND state = 26 AND get_oper_code = '001' ORDER BY code")["code"];
            Form master = Ui.Open("社员维护");
            // An empty pad, and "=0=" on the reader as a marker that failed openings must leave in
            // place.
            Devices("=0=", "");
            string texts = Press(master, "btnNewShareCapital", Answer("NewShareCapitalEditor", f =>
            {
                // An ID that no seeded member has, a certificate number that is not offered and an
                // empty pad each produce one of the three refusals asserted below.
                Ui.Set(f, "txtPersonalId", "410300000000000000");
                Raise(Ui.Find<Control>(f, "query"), "Click");
                Ui.Set(f, "txtCapital", "99999999");
                Raise(Ui.Find<Control>(f, "xTextBox1"), "Enter");
                Ui.Click(f, "btnWrite");
            }));
            Assert.Contains("请输入身份证号", texts);
            Assert.Contains("请检查股金证号是否选择", texts);
            Assert.Contains("请重新输入密码", texts);

            // a member looked up, then another ID typed without a new lookup
            string pid = Member();
            Devices("=0=", "135790");
            texts = Press(master, "btnNewShareCapital", Answer("NewShareCapitalEditor", f =>
            {
                Ui.Set(f, "txtPersonalId", pid);
                Raise(Ui.Find<Control>(f, "query"), "Click");
                // The ID is changed after a successful lookup without querying again; the write is
                // refused with 请输入身份证号 and the stripe keeps "=0=".
                Ui.Set(f, "txtPersonalId", "410300000000000000");
                Ui.Set(f, "txtCapital", (string)Ui.Find<ComboBox>(f, "cbCapital").SelectedValue);
                Raise(Ui.Find<Control>(f, "xTextBox1"), "Enter");
                Ui.Click(f, "btnWrite");
            }));
            Assert.Contains("请输入身份证号", texts);
            Assert.Equal("=0=", Stripe());

            Devices(null, "123456");
            string name = null;
            texts = Press(master, "btn0", Answer("NewDepositAccountEditor", f =>
            {
                // The passbook editor looks up an unknown ID, shows "?" as the name and refuses
                // with 请输入有效身份证, and the blank voucher keeps state 26.
                Ui.Set(f, "txtPersonalId", "410300000000000000");
                Raise(Ui.Find<Control>(f, "lblQuery"), "Click");
                name = Ui.Find<Control>(f, "txtName").Text;
                Ui.Set(f, "txtDeposit", blank);
                Raise(Ui.Find<Control>(f, "xTextBox1"), "Enter");
                Ui.Click(f, "btnWrite");
            }));
            master.Close();
            Assert.Equal("?", name);
            Assert.Contains("请输入有效身份证", texts);
            Assert.Equal("=0=", Stripe());
            Assert.Equal(26, Convert.ToInt32(Row("SELECT state FROM voucher WHERE code = ?c", "?c", blank)["state"]));
        }

        [Fact]
        public void A_wrong_old_PIN_an_unknown_card_or_a_mistyped_card_change_no_PIN()
        {
            string book = Account(18, "111111");
            Form master = Ui.Open("社员维护");
            // VoucherPermission is given as type2, so the card dialog that xLabel2 opens is filled
            // by the second action instead of being swiped automatically.
            string texts = Press(master, "btnDepositCorrect", Answer("CorrectDepositEditor", f =>
            {
                Raise(Ui.Find<Control>(f, "xLabel2"), "Click");
                Devices(null, "222222");
                Raise(Ui.Find<Control>(f, "xTextBox1"), "Enter");
                Ui.Click(f, "xButton1");
            }, "VoucherPermission", d =>
            {
                // swiped with nothing on the pad, then the old PIN typed wrongly
                Devices("=" + book + "=", "");
                Swipe(d);
                // The swipe starts with an empty pad, and Read waits for the reader thread to end
                // before the wrong password 999999 is typed.
                Read(d);
                Ui.Set(d, "txtPassword", "999999");
                Ui.Click(d, "xButton1");
            }));
            master.Close();
            Assert.Contains("密码错误", texts);
            Assert.Contains(":划卡|OK", texts);
            Assert.Equal(Des("111111"), Pin(book));

            Form reset = Ui.Open("重置密码");
            Ui.Set(reset, "txtCardNo", book);
            // A repeated number that differs, then a card with no account, are each refused with
            // their own message, and the PIN stays at 111111 after both.
            Ui.Set(reset, "txtRepeatCardNo", book + "1");
            Assert.Contains("两次卡号填写不一致", Press(reset, "xButton1"));
            Ui.Set(reset, "txtCardNo", "19999999");
            Ui.Set(reset, "txtRepeatCardNo", "19999999");
            Assert.Contains("更新失败", Press(reset, "xButton1"));
            reset.Close();
            Assert.Equal(Des("111111"), Pin(book));
        }

        [Fact]
        public void An_unknown_card_finds_no_front_page_and_is_not_remagnetised()
        {
            Devices("=19999999=", null);
            Form f = Ui.Open("存折帐首打印");
            // Swipe is passed as the fill for AccountForPagePermission, so that dialog is swiped
            // through BeginInvoke and then closed if not accepted; the unknown card gives 没有找到该账户
            // and leaves the name empty.
            Assert.Contains("没有找到该账户", Press(f, "xLabel12", Answer("AccountForPagePermission", Swipe)));
            Assert.Equal("", Ui.Find<Control>(f, "txtName").Text);
            f.Close();
            Form master = Ui.Open("社员维护");
            string texts = Press(master, "btnRepair", Answer("MindShareCapitalAccountEditor", d =>
            {
                // An unknown certificate number is refused with 输入正确股金证号, and the reader keeps
                // "=19999999=", so no stripe was written.
                Ui.Set(d, "txtCardNo", "29999999");
                Raise(Ui.Find<Control>(d, "query"), "Click");
                Ui.Click(d, "btnWrite");
            }));
            master.Close();
            Assert.Contains("输入正确股金证号", texts);
            Assert.Equal("=19999999=", Stripe());
        }
    }
}
