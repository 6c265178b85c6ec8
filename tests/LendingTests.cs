/*
 * Drives the deposit and lending forms end to end: it opens menu forms, fills their controls, and
 * submits inside a Modals scope that confirms 确认 prompts and collects the texts of the other
 * windows. Results are checked in the till (Session.Money), in rows of bank_account, bank_lending
 * and inner_bank_lending, and in Balance, which nets journal_account by second subject and extend
 * (a card number, counterparty id or contract number). Each test makes its own cards and
 * counterparties from tick-derived numbers. Tests that pay out cash first borrow 1888 in cash to
 * fill the till.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.calvelia.core.model;
using Core.Controls;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using static Tests.Ui;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Bank deposits, bank lending and inner lending (B1–B11), through the forms of the 银行存款及拆借 menu.
    /// </summary>
    [Collection("app")]
    public class LendingTests
    {
        /// <summary>
        /// Receives the signed-in fixture shared by the app collection and keeps nothing from it;
        /// the tests work through the static Session and Ui members.
        /// </summary>
        public LendingTests(SignedIn app)
        {
        }

        private static string Unique()
        {
            // Drops the five leading, slowest-changing digits of the tick count and keeps those
            // that differ between calls made moments apart.
            return DateTime.Now.Ticks.ToString().Substring(5);
        }

        private static string Row(string sql, string accountNo)
        {
            // Only the first row is read, and a query that returns no rows throws here. Cells are
            // joined with spaces in invariant culture, so a row compares as one string such as "60
            // 10000.00 30 30".
            object[] cells = Ui.Sql(sql, new MySqlParameter("?a", accountNo)).Rows[0].ItemArray;
            return string.Join(" ", cells.Select(c => Convert.ToString(c, System.Globalization.CultureInfo.InvariantCulture)));
        }

        private static decimal Balance(int secondSubjectId, string extend)
        {
            // Debit minus credit for one subject and extend, where IFNULL turns an account with no
            // postings into 0. A positive value is a debit balance; B6's −1888 on 102 is borrowed
            // principal on the credit side.
            return Convert.ToDecimal(One("SELECT IFNULL(SUM(borrow - lend), 0) FROM journal_account WHERE second_subject_id = ?s AND extend = ?e", "?s", secondSubjectId, "?e", extend));
        }

        /// <summary>
        /// Answers the 确认 questions with OK; every other window (slip, message, alert) is closed.
        /// </summary>
        private static bool Accept(Form f)
        {
            // Windows other than the confirmation return false and are left to Modals, which
            // records their texts for the caller.
            if (f.Text != "确认")
                return false;
            // Either caption, English or Chinese, is accepted; a confirmation with neither is not
            // answered.
            Button ok = Modals.All(f).OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "确定");
            if (ok == null)
                return false;
            ok.PerformClick();
            return true;
        }

        private static List<string> Submit(Form f, bool saved = true)
        {
            // The click runs inside the scope, so confirmations are answered and the texts of
            // every other window it raises come back to the caller.
            using (Modals m = new Modals(Accept))
            {
                Ui.Click(f, "btnSubmit");
                // With saved = false the assertion demands a refusal; the form stays open, so
                // callers can read the message and try again.
                Assert.Equal(saved, f.DialogResult == DialogResult.OK);
                return m.Texts;
            }
        }

        private static void Pick(Form f, string combo, object value)
        {
            // SelectedValue must match the combo's value type: bank ids are ints such as 302 and
            // 303, and counterparty ids are strings.
            Ui.Find<ComboBox>(f, combo).SelectedValue = value;
        }

        private static CashBoxControl Cash(Form f, string name, decimal value, string card = null)
        {
            CashBoxControl cash = Ui.Find<CashBoxControl>(f, name);
            // A card switches the cash box's mode to the 转账 item for that card before the amount
            // is set; without a card the mode is left as it is.
            if (card != null)
            {
                ComboBox mode = Ui.Find<ComboBox>(cash, "cbMode");
                mode.SelectedIndex = mode.Items.IndexOf("转账 " + card);
            }
            cash.Value = value;
            return cash;
        }

        private static void Query(Form f)
        {
            // btnQuery is found only as a Control, so its Click is raised by calling the protected
            // OnClick through reflection.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Control>(f, "btnQuery"), new object[] { EventArgs.Empty });
        }

        private static string NewCard(int bank = 302)
        {
            // Replacing the first digit of Unique's output with 6 keeps the length and gives a
            // card number that starts with 6.
            string card = "6" + Unique().Substring(1);
            using (Form f = Ui.Open("银行存款开户"))
            {
                Pick(f, "BankName", bank);
                Ui.Set(f, "cardNo", card);
                Submit(f);
            }
            return card;
        }

        private static string NewCounterparty()
        {
            string name = "拆借行" + Unique();
            using (Form f = Ui.Open("拆借户开户"))
            {
                Ui.Set(f, "name", name);
                Ui.Set(f, "address", "青山镇中心街");
                Submit(f);
            }
            // The id is read back by the unique name and returned as a string, the value type the
            // counterparty combos use.
            return One("SELECT Id FROM bank_lending_account WHERE name = ?n", "?n", name).ToString();
        }

        /// <summary>
        /// 拆入资金添加, in cash (1888 gives the till one note of most kinds) or into a bank card.
        /// </summary>
        private static List<string> Borrow(string account, decimal money, string card = null)
        {
            using (Form f = Ui.Open("拆入资金添加"))
            {
                Pick(f, "xComboBox1", account);
                Ui.Set(f, "Abstract", "拆入资金");
                // The 3.5 rate is stored on the bank_lending row with direction IN, as B6 checks.
                Ui.Set(f, "interest", "3.5");
                Cash(f, "cashBox", money, card);
                return Submit(f);
            }
        }

        private static List<string> ReceiveInterest(string card, decimal interest, string shownPlan)
        {
            using (Form f = Ui.Open("收到银行利息"))
            {
                Pick(f, "BankName", 302);
                Pick(f, "CardNo", card);
                // hasPlan shows the accrued interest the card has not yet received: B4 expects 50
                // after a 50 accrual, then 30 once 20 has been received.
                Assert.Equal(shownPlan, Ui.Find<Control>(f, "hasPlan").Text);
                Ui.Set(f, "Abstract", "结息");
                Ui.Set(f, "money", interest.ToString());
                return Submit(f);
            }
        }

        private static void Accrue(string menu, string account, decimal money)
        {
            using (Form f = Ui.Open(menu))
            {
                Pick(f, "xComboBox1", account);
                Ui.Set(f, "txtAbstractMemo", "计提");
                Ui.Set(f, "money", money.ToString());
                // Each accrual submit must raise a Move.rdlc slip.
                Assert.Contains(Submit(f), t => t.Contains("Report: Move.rdlc"));
            }
        }

        private static object[] ListedCard(string card)
        {
            using (Form f = Ui.Open("银行存款账户"))
            {
                // Cell 0 holds the card number, and cells 1 and 2 hold the bank name and the
                // balance as a double (600d in B2). The result is null once the card is no longer
                // listed, as after the closing in B1.
                DataGridViewRow row = Ui.Find<DataGridView>(f, "xDataGrid1").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => card.Equals(r.Cells[0].Value));
                return row == null ? null : new[] { row.Cells[1].Value, row.Cells[2].Value };
            }
        }

        /// <summary>
        /// 拆入资金借入 / 拆入资金贷出 with another institution (second tab); returns the contract number.
        /// </summary>
        private static string Contract(string menu, decimal money, int days, string card = null)
        {
            using (Form f = Ui.Open(menu))
            {
                // The second tab holds the other-institution fields. The daily rate 2 and penalty
                // 5 are the ‱ figures that B9 and B10 work interest from.
                Ui.Find<TabControl>(f, "xTabControl1").SelectedIndex = 1;
                Ui.Set(f, "txtCode1", "9137" + Unique());
                Ui.Set(f, "txtName1", "青山镇信用社");
                Ui.Set(f, "txtInterestDay", "2");
                Ui.Set(f, "txtPunishInterest", "5");
                Ui.Set(f, "txtTotalDays", days.ToString());
                Cash(f, "cashBox", money, card);
                // The slip must carry no= with the operator code; the contract number is then read
                // from the form's accountNo field.
                Assert.Contains(Submit(f), t => t.Contains("no=" + Session.OperCode));
                return (string)Ui.Field(f, "accountNo");
            }
        }

        private static void Backdate(string accountNo, int startDaysAgo, int endDaysAgo)
        {
            // Both dates are counted back from today, so a negative endDaysAgo puts maturity in
            // the future (B10 uses −50).
            DBManager.Instance().ExecuteNonQuery("UPDATE inner_bank_lending SET start_time = DATE_SUB(CURDATE(), INTERVAL ?s DAY), end_time = DATE_SUB(CURDATE(), INTERVAL ?e DAY) WHERE account_no = ?a",
                new MySqlParameter("?s", startDaysAgo), new MySqlParameter("?e", endDaysAgo), new MySqlParameter("?a", accountNo));
        }

        /// <summary>
        /// 拆入资金还款 / 拆出资金收回: settles (principal null) or repays principal only; returns the
        /// interest the form computed.
        /// </summary>
        private static decimal Repay(string menu, string accountNo, decimal? principal, string card = null)
        {
            using (Form f = Ui.Open(menu))
            {
                Ui.Set(f, "txtAccountNo", accountNo);
                Query(f);
                // Both cash boxes are zeroed and switched to the card before the radio is chosen,
                // and the principal is set after it. The interest box is read after both steps,
                // just before Submit.
                Cash(f, "cashDischarge", 0, card);
                CashBoxControl interest = Cash(f, "cashInterest", 0, card);
                Ui.Find<RadioButton>(f, principal == null ? "xRadioButton1" : "xRadioButton2").Checked = true;
                if (principal != null)
                    Ui.Find<CashBoxControl>(f, "cashDischarge").Value = principal.Value;
                decimal computed = interest.Value;
                Submit(f);
                return computed;
            }
        }

        [Fact]
        public void B1_bank_card_is_opened_listed_and_closed()
        {
            string card = NewCard(303);
            // Bank 303 is stored as second_subject_id and the card starts valid; the list shows
            // the bank's name with a 0 balance.
            Assert.Equal(1, Convert.ToInt32(One("SELECT isValid FROM bank_account WHERE card_no = ?c AND second_subject_id = 303", "?c", card)));
            Assert.Equal(new object[] { "中国邮政储蓄银行", 0d }, ListedCard(card));

            using (Form f = Ui.Open("银行存款销户"))
            {
                Pick(f, "BankName", 303);
                Pick(f, "CardNo", card);
                // A confirmation number with an extra digit is refused with the mismatch message;
                // the matching one then closes the card.
                Ui.Set(f, "CardEnsure", card + "0");
                Assert.Contains(Submit(f, false), t => t.Contains("卡号与确认卡号不同"));
                Ui.Set(f, "CardEnsure", card);
                Submit(f);
            }
            // Closing clears isValid and drops the card from the list.
            Assert.Equal(0, Convert.ToInt32(One("SELECT isValid FROM bank_account WHERE card_no = ?c", "?c", card)));
            Assert.Null(ListedCard(card));
        }

        [Fact]
        public void B2_cash_paid_into_a_bank_card_leaves_the_till()
        {
            string card = NewCard();
            // The cash borrowing fills the till so that the 600 deposit can be paid from it.
            Borrow(NewCounterparty(), 1888m);
            decimal till = Session.Money;
            List<string> texts;
            using (Form f = Ui.Open("银行存款存入"))
            {
                Pick(f, "BankName", 302);
                Pick(f, "CardNo", card);
                Ui.Set(f, "Abstract", "存入银行");
                // One hundred more than the till holds is refused, and nothing is saved.
                Cash(f, "cashBox", till + 100);
                Assert.Contains(Submit(f, false), t => t.Contains("现金不足"));
                Cash(f, "cashBox", 600m);
                texts = Submit(f);
            }
            Assert.Equal(600m, Balance(302, card));
            Assert.Equal(till - 600m, Session.Money);
            Assert.Equal(600d, ListedCard(card)[1]);
            // The slip's no= must equal the paper_no of the journal row keyed by the card.
            string paper = (string)One("SELECT paper_no FROM journal_account WHERE extend = ?c", "?c", card);
            Assert.Contains(texts, t => t.Contains("Report: Out.rdlc") && t.Contains("no=" + paper) && t.Contains("600"));
        }

        [Fact]
        public void B3_bank_interest_is_accrued_with_the_calculators_figure()
        {
            string card = NewCard();
            // Receiving 3650 of interest with nothing accrued puts 3650 on card subject 302 and
            // 3650 on the credit side of 32.
            ReceiveInterest(card, 3650m, "0");
            using (Form f = Ui.Open("计提银行存款利息"))
            {
                Pick(f, "BankName", 302);
                Pick(f, "CardNo", card);
                Ui.Set(f, "txtAbstractMemo", "计提利息");
                // one day's balance of 3650 at 10% a year: 365 / 365 (or 366) = 1.00
                using (new Modals(c =>
                {
                    // The callback fills the calculator at 10 from today to tomorrow and presses
                    // xButton1; returning false then leaves the window for Modals to close.
                    Ui.Set(c, "xDecimalBox1", "10");
                    Ui.Find<DateTimePicker>(c, "dtpStart").Value = DateTime.Today;
                    Ui.Find<DateTimePicker>(c, "dtpEnd").Value = DateTime.Today.AddDays(1);
                    Ui.Click(c, "xButton1");
                    return false;
                }))
                    Ui.Click(f, "btnCalculator");
                // The two days from dtpStart to dtpEnd, at 1.00 a day, give the 2 copied into
                // money.
                Assert.Equal(2m, Ui.Find<XDecimalBox>(f, "money").Value);
                Submit(f);
            }
            // The accrual debits 2 to 130 and credits 2 more to 32: 3650 + 2 = 3652.
            Assert.Equal(2m, Balance(130, card));
            Assert.Equal(-3652m, Balance(32, card));
        }

        [Fact]
        public void B4_bank_interest_received_clears_the_accrual_and_the_rest_is_income()
        {
            string card = NewCard();
            using (Form f = Ui.Open("计提银行存款利息"))
            {
                Pick(f, "BankName", 302);
                Pick(f, "CardNo", card);
                Ui.Set(f, "txtAbstractMemo", "计提利息");
                Ui.Set(f, "money", "50");
                Submit(f);
            }
            // less than accrued clears only what it pays
            ReceiveInterest(card, 20m, "50");
            // The 20 received comes off the 50 accrued on 130, leaving 30, and adds nothing to 32.
            Assert.Equal(30m, Balance(130, card));
            Assert.Equal(-50m, Balance(32, card));

            List<string> texts = ReceiveInterest(card, 80m, "30");
            // The 80 received first clears the remaining 30 of accrual; the other 50 goes to 32,
            // making −100, and the card holds 20 + 80 = 100.
            Assert.Equal(100m, Balance(302, card));
            Assert.Equal(0m, Balance(130, card));
            Assert.Equal(-100m, Balance(32, card));
            Assert.Contains(texts, t => t.Contains("Report: In.rdlc") && t.Contains("80.00"));
        }

        [Fact]
        public void B5_lending_counterparty_is_opened_and_offered_in_the_lists()
        {
            string id = NewCounterparty();
            Assert.Equal("青山镇中心街", One("SELECT address FROM bank_lending_account WHERE Id = ?i", "?i", id));
            using (Form f = Ui.Open("拆出资金添加"))
                Assert.Contains(Ui.Find<ComboBox>(f, "xComboBox1").Items.Cast<BindComboMdl>(), i => i.Value == id);

            // The row count taken before and after shows that the refused opening without a name
            // wrote nothing.
            object count = One("SELECT COUNT(*) FROM bank_lending_account");
            using (Form f = Ui.Open("拆借户开户"))
            {
                Ui.Set(f, "address", "青山镇");
                Assert.Contains(Submit(f, false), t => t.Contains("未输入名称"));
            }
            Assert.Equal(count, One("SELECT COUNT(*) FROM bank_lending_account"));
        }

        [Fact]
        public void B6_bank_borrowing_is_recorded_and_repaid_with_interest()
        {
            string account = NewCounterparty(), other = NewCounterparty();
            decimal till = Session.Money;
            // Borrowing in cash prints an In slip for 1,888.00, raises the till and credits 102
            // for the counterparty.
            Assert.Contains(Borrow(account, 1888m), t => t.Contains("Report: In.rdlc") && t.Contains("1,888.00"));
            Assert.Equal(till + 1888m, Session.Money);
            Assert.Equal(-1888m, Balance(102, account));
            Assert.Equal(3.5m, One("SELECT interest FROM bank_lending WHERE direction = 'IN' AND account_id = ?a", "?a", account));

            using (Form f = Ui.Open("拆入资金归还"))
            {
                Ui.Set(f, "Abstract", "归还拆入");
                Pick(f, "xComboBox1", other);
                Cash(f, "Principal", 600m);
                Cash(f, "Pay", 20m);
                // Repaying for a counterparty with no borrowing is refused and posts nothing to
                // its 102.
                Assert.Contains(Submit(f, false), t => t.Contains("保存失败"));
                Assert.Equal(0m, Balance(102, other));

                Pick(f, "xComboBox1", account);
                Assert.Equal("0", Ui.Find<Control>(f, "hasPlan").Text);
                // Principal 600 and interest 20 are paid out on one Out slip of 620.
                Assert.Contains(Submit(f), t => t.Contains("Report: Out.rdlc") && t.Contains("620"));
            }
            // 102 moves to −1888 + 600 = −1288, the 20 interest is debited to 127, and the till
            // ends at +1888 − 620 = +1268.
            Assert.Equal(-1288m, Balance(102, account));
            Assert.Equal(20m, Balance(127, account));
            Assert.Equal(till + 1268m, Session.Money);
        }

        [Fact]
        public void B7_bank_lending_is_paid_out_and_collected()
        {
            string account = NewCounterparty();
            Borrow(NewCounterparty(), 1888m);
            decimal till = Session.Money;
            using (Form f = Ui.Open("拆出资金添加"))
            {
                Pick(f, "xComboBox1", account);
                Ui.Set(f, "Abstract", "拆出资金");
                Ui.Set(f, "interest", "4");
                Cash(f, "cashBox", 800m);
                Assert.Contains(Submit(f), t => t.Contains("Report: Out.rdlc"));
            }
            Assert.Equal(800m, Balance(103, account));
            Assert.Equal(till - 800m, Session.Money);

            using (Form f = Ui.Open("拆出资金归还"))
            {
                Pick(f, "xComboBox1", account);
                Ui.Set(f, "Abstract", "收回拆出");
                Cash(f, "Principal", 800m);
                Cash(f, "Pay", 16.5m);
                // The collection is one In slip of 800 + 16.5. The 16.5 is credited to 124, and
                // the till ends at −800 + 816.5 = +16.5.
                Assert.Contains(Submit(f), t => t.Contains("Report: In.rdlc") && t.Contains("816.50"));
            }
            Assert.Equal(0m, Balance(103, account));
            Assert.Equal(-16.5m, Balance(124, account));
            Assert.Equal(till + 16.5m, Session.Money);
            Assert.Equal(2L, One("SELECT COUNT(*) FROM bank_lending WHERE direction = 'OUT' AND account_id = ?a AND is_complete = 1", "?a", account));
        }

        [Fact]
        public void B8_interest_on_bank_borrowing_and_lending_is_accrued_and_repaid_against()
        {
            string account = NewCounterparty();
            Accrue("计提拆入资金利息", account, 50m);
            Accrue("计提拆出资金利息", account, 40m);
            // The borrowing accrual credits 126 by 50; the lending accrual debits 125 and credits
            // 124 by 40.
            Assert.Equal(-50m, Balance(126, account));
            Assert.Equal(40m, Balance(125, account));
            Assert.Equal(-40m, Balance(124, account));
            using (Form f = Ui.Open("拆出资金归还"))
            {
                Pick(f, "xComboBox1", account);
                // Each repayment form's hasPlan shows the outstanding accrual for its direction:
                // 40 here, 50 for the borrowing below.
                Assert.Equal("40", Ui.Find<Control>(f, "hasPlan").Text);
            }

            Borrow(account, 1888m);
            using (Form f = Ui.Open("拆入资金归还"))
            {
                Pick(f, "xComboBox1", account);
                Assert.Equal("50", Ui.Find<Control>(f, "hasPlan").Text);
                Ui.Set(f, "Abstract", "归还拆入");
                Cash(f, "Principal", 100m);
                Cash(f, "Pay", 70m);
                Submit(f);
            }
            // Paying 70 interest brings the 50 accrued on 126 back to 0, while 127 shows the full
            // 70.
            Assert.Equal(0m, Balance(126, account));
            Assert.Equal(70m, Balance(127, account));
        }

        [Fact]
        public void B9_inner_borrowing_is_repaid_then_settled_with_penalty_after_maturity()
        {
            string card = NewCard();
            // The 1000 borrowed into the card by transfer gives it a balance before the contract
            // adds 10000.
            Borrow(NewCounterparty(), 1000m, card);
            string no = Contract("拆入资金借入", 10000m, 30, card);
            // A new borrowing contract is in state 60, with 10000 principal and an end_time
            // total_days after start_time.
            Assert.Equal("60 10000.00 30 30", Row("SELECT loan_state, discharge, total_days, DATEDIFF(end_time, start_time) FROM inner_bank_lending WHERE account_no = ?a AND direction = 'IN'", no));
            Assert.Equal(11000m, Balance(302, card));
            // The contract's postings use the contract number as extend, not a counterparty id.
            Assert.Equal(-10000m, Balance(102, no));

            using (Form f = Ui.Open("拆入资金还款"))
            {
                Ui.Set(f, "txtAccountNo", no);
                Query(f);
                Ui.Find<RadioButton>(f, "xRadioButton2").Checked = true;
                Cash(f, "cashDischarge", 10000m, card);
                Cash(f, "cashInterest", 1m, card);
                // Repaying the whole principal as principal-only is refused with a message asking
                // to choose settlement.
                Assert.Contains(Submit(f, false), t => t.Contains("请选择结清"));
            }

            // matured ten days ago: 2‱ a day up to maturity, 5‱ a day after it, counting both ends
            Backdate(no, 40, 10);
            // 4000 × 2‱ = 0.8 a day over 30 days to maturity is 24, and 4000 × 5‱ = 2 a day over
            // the 10 days since is 20, so 44. Settling the other 6000 gives 36 + 30 = 66.
            Assert.Equal(44m, Repay("拆入资金还款", no, 4000m, card));
            Assert.Equal(66m, Repay("拆入资金还款", no, null, card));
            // The settled contract is in state 61, with 10000 principal repaid and 44 + 66 = 110
            // charged.
            Assert.Equal("61 10000.00 110.00", Row("SELECT loan_state, charge_for_discharge, charge FROM inner_bank_lending WHERE account_no = ?a", no));
            Assert.Equal(0m, Balance(102, no));
            // The principal-only repayment's interest went to 127 and the settlement's to 126; the
            // card ends at 11000 − 4044 − 6066 = 890.
            Assert.Equal(44m, Balance(127, no));
            Assert.Equal(66m, Balance(126, no));
            Assert.Equal(890m, Balance(302, card));
        }

        [Fact]
        public void B10_inner_lending_is_listed_and_collected()
        {
            Borrow(NewCounterparty(), 1888m);
            decimal till = Session.Money;
            // No card is given, so the 800 lent leaves the till in cash.
            string no = Contract("拆入资金贷出", 800m, 60);
            Assert.Equal(till - 800m, Session.Money);
            Assert.Equal(800m, Balance(103, no));
            using (Form f = Ui.Open("拆出资金列表"))
            {
                // Cell 1 holds the contract number, cells 6 and 7 the start and end dates, and
                // cell 10 the state text.
                DataGridViewRow row = Ui.Find<DataGridView>(f, "xDataGrid1").Rows.Cast<DataGridViewRow>().First(r => no.Equals(r.Cells[1].Value));
                Assert.Equal(DateTime.Today, ((DateTime)row.Cells[6].Value).Date);
                Assert.Equal(DateTime.Today.AddDays(60), ((DateTime)row.Cells[7].Value).Date);
                Assert.Equal("使用中", row.Cells[10].Value);
            }

            // 9 days at 2‱ on 800, not yet due
            Backdate(no, 10, -50);
            // At 800 × 2‱ = 0.16 a day, the expected 1.6 is ten days' interest, with no penalty
            // because the contract is not yet due.
            Assert.Equal(1.6m, Repay("拆出资金收回", no, null));
            Assert.Equal(till + 1.6m, Session.Money);
            Assert.Equal(0m, Balance(103, no));
            // The 1.6 received is credited to 125, and the contract ends in state 61, as in B9.
            Assert.Equal(-1.6m, Balance(125, no));
            Assert.Equal(61, One("SELECT loan_state FROM inner_bank_lending WHERE account_no = ?a", "?a", no));
        }

        [Fact]
        public void B11_only_contracts_in_use_are_extended()
        {
            string card = NewCard();
            string borrowed = Contract("拆入资金借入", 5000m, 30, card);
            string lent = Contract("拆入资金贷出", 3000m, 20, card);
            // Each job pairs an extension menu with the contract it extends by 15 days.
            foreach (string[] job in new[] { new[] { "拆入资金展期", borrowed }, new[] { "拆出资金展期", lent } })
            {
                using (Form f = Ui.Open(job[0]))
                {
                    Ui.Set(f, "txtAccountNo", job[1]);
                    Query(f);
                    Ui.Set(f, "xNumberBox1", "15");
                    Submit(f);
                }
            }
            // Extension adds to total_days and moves end_time with it: 30 + 15 = 45 here, and 20 +
            // 15 = 35 for the lent contract.
            Assert.Equal("45 45", Row("SELECT total_days, DATEDIFF(end_time, start_time) FROM inner_bank_lending WHERE account_no = ?a", borrowed));
            Assert.Equal(35, One("SELECT total_days FROM inner_bank_lending WHERE account_no = ?a", "?a", lent));

            // overdue (62, set by the day batch) is not in use
            DBManager.Instance().ExecuteNonQuery("UPDATE inner_bank_lending SET loan_state = 62 WHERE account_no = ?a", new MySqlParameter("?a", borrowed));
            using (Form f = Ui.Open("拆入资金展期"))
            {
                Ui.Set(f, "txtAccountNo", borrowed);
                // Query's not-found message appears outside Submit, so this scope of its own
                // collects it.
                using (Modals m = new Modals())
                {
                    Query(f);
                    Assert.Contains(m.Texts, t => t.Contains("未找到合同号为" + borrowed));
                }
                Ui.Set(f, "xNumberBox1", "15");
                // With no contract loaded, submitting is refused, and total_days stays at 45.
                Assert.Contains(Submit(f, false), t => t.Contains("未输入可用合同号"));
            }
            Assert.Equal(45, One("SELECT total_days FROM inner_bank_lending WHERE account_no = ?a", "?a", borrowed));
        }

        [Fact]
        public void Bank_card_rules_refuse_a_second_opening_and_closing_with_money_on_it()
        {
            string card = NewCard();
            using (Form f = Ui.Open("银行存款开户"))
            {
                Pick(f, "BankName", 303);
                Ui.Set(f, "cardNo", card);
                // The same card number under another bank is refused, and a blank number prompts
                // for one; the card stays under 302.
                Assert.Contains(Submit(f, false), t => t.Contains("保存失败"));
                Ui.Set(f, "cardNo", "");
                Assert.Contains(Submit(f, false), t => t.Contains("填写卡号"));
            }
            Assert.Equal(302, One("SELECT second_subject_id FROM bank_account WHERE card_no = ?c", "?c", card));

            // The 10 of received interest leaves money on the card, so closing is refused and
            // isValid stays 1.
            ReceiveInterest(card, 10m, "0");
            using (Form f = Ui.Open("银行存款销户"))
            {
                Pick(f, "BankName", 302);
                Pick(f, "CardNo", card);
                Ui.Set(f, "CardEnsure", card);
                Assert.Contains(Submit(f, false), t => t.Contains("余额不为零"));
            }
            Assert.Equal(1, Convert.ToInt32(One("SELECT isValid FROM bank_account WHERE card_no = ?c", "?c", card)));
        }
    }
}
