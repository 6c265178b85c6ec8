/*
 * Exercises the loan counter forms of the 贷款 menu (credit grant, payout, repayment, recovery
 * reversal and extension) by filling their controls. It then reads back the loan table `43`, the
 * passbook ledger `41`, the journal and the till. Member seeds a member with a share card and
 * passbook, and Grant and Granted drive the approval form. Discharge pays out, and PaidOut inserts
 * an already paid-out loan so repayment can be tested with known interest. Return and Extend load
 * a contract into their forms. Submit answers message boxes through Ok and returns the dialog
 * texts that refusal tests assert on.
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
    /// Loans (L1–L9), through the forms of the 贷款 menu.
    /// </summary>
    [Collection("app")]
    public class LoanTests
    {
        /// <summary>
        /// The fixture is only requested, never used: asking for it makes xUnit create the
        /// collection's shared fixture first.
        /// </summary>
        public LoanTests(SignedIn app)
        {
        }

        private static string Unique()
        {
            // Keeps the trailing, fast-changing digits of the tick count, with no counter
            // appended.
            return DateTime.Now.Ticks.ToString().Substring(6);
        }

        /// <summary>
        /// A member with a share card (password 123456) holding the given shares, and a passbook
        /// account with its passbook; returns personal id, share card and passbook account no.
        /// </summary>
        private static string[] Member(decimal shares, string name = "贷款户")
        {
            // One suffix u ties the rows together: personal id "41"+u, share card "17"+u, passbook
            // card "28"+u, share account "S"+u and passbook account "18"+u.
            string u = Unique();
            string pid = "41" + u, card = "17" + u, book = "18" + u;
            Exec("INSERT INTO associator (personal_id, code, name, oper_date) VALUES (?p, ?c, ?n, NOW())", "?p", pid, "?c", "L" + u, "?n", name);
            // The card password is stored DES-encrypted with the application key, so Grant can
            // type the plain 123456 in VoucherPermission.
            Exec("INSERT INTO voucher (code, kind, state, use_password) VALUES (?c, 17, 27, ?w)", "?c", card, "?w", Encrypt.DesEncrypt("123456", KeyUtil.GetOneKey()));
            Exec("INSERT INTO voucher (code, kind, state) VALUES (?c, 18, 27)", "?c", "28" + u);
            // Both accounts share the personal id; the share account holds the card and the
            // passbook account the passbook voucher code.
            Exec("INSERT INTO account_base (account_no, personal_id, card_no, type, create_time) VALUES (?a, ?p, ?c, 17, NOW()), (?b, ?p, ?d, 18, NOW())",
                "?a", "S" + u, "?p", pid, "?c", card, "?b", book, "?d", "28" + u);
            // shares is the capital the credit limit is measured against; guarantors are created
            // with 0.
            Exec("INSERT INTO share_capital (account_no, in_money, create_time) VALUES (?a, ?m, NOW())", "?a", "S" + u, "?m", shares);
            return new[] { pid, card, book };
        }

        /// <summary>
        /// Answers each message box with OK (print the voucher, print the passbook).
        /// </summary>
        private static bool Ok(Form f)
        {
            // Returns false for any dialog other than a plain message box, so other handlers can
            // deal with it.
            if (f.GetType().Name != "MessageBoxForm")
                return false;
            f.DialogResult = DialogResult.OK;
            return true;
        }

        private static void Invoke(Control c)
        {
            // Raises the protected OnClick through reflection, which fires Click on labels as well
            // as buttons.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static List<string> Submit(Form f)
        {
            // Message boxes get OK, so print prompts for vouchers and passbooks are accepted and
            // their report texts show up in Texts.
            using (Modals m = new Modals(Ok))
            {
                Ui.Click(f, "btnSubmit");
                return m.Texts;
            }
        }

        /// <summary>
        /// Opens 贷款授信--多担保人 and swipes the member's share card in VoucherPermission.
        /// </summary>
        private static Form Grant(string[] member, string money, int loanType, int interestType = 53, Func<Form, bool> more = null)
        {
            // The caller owns the returned form and disposes it.
            Form f = Ui.Open("贷款授信--多担保人");
            using (new Modals(d =>
            {
                // more sees each dialog first, and its true ends the handling. This lets tests
                // answer extra dialogs such as the share deposit picker.
                if (more != null && more(d))
                    return true;
                if (d.Name != "VoucherPermission")
                    return false;
                Ui.Set(d, "txtCardNo", member[1]);
                Ui.Set(d, "txtPassword", "123456");
                Ui.Click(d, "xButton1");
                return true;
            }))
                Invoke(Ui.Find<Control>(f, "xLabel12"));
            Ui.Set(f, "allowMoney", money);
            // Term is fixed at 12 months, so end_time becomes today plus 12 months.
            Ui.Set(f, "howLongMonth", "12");
            Ui.Find<ComboBox>(f, "loanType").SelectedValue = loanType;
            foreach (string combo in new[] { "cbLoanMen", "introductionId", "loanTo" })
                Ui.Find<ComboBox>(f, combo).SelectedIndex = 0;
            Ui.Find<ComboBox>(f, "getInterestType").SelectedValue = interestType;
            // Only interest type 53 keeps the default loan method, cash (57); any other type
            // switches to payout into the member's passbook (58).
            if (interestType != 53)
            {
                Ui.Find<ComboBox>(f, "loanMethod").SelectedValue = 58;
                Ui.Find<ComboBox>(f, "depositAccount").SelectedValue = member[2];
            }
            return f;
        }

        [Fact]
        public void L1_GrantLoanCredit()
        {
            string[] m = Member(1000);
            using (Form f = Grant(m, "8000", 43))
            {
                // Share capital reads 0.00/1000.00 before the grant.
                Assert.Equal("0.00/1000.00", Ui.Find<Control>(f, "shareCapital").Text);
                List<string> texts = Submit(f);
                // The new contract is found by personal id, and its number must appear in a dialog
                // text.
                DataRow loan = Ui.Sql("SELECT * FROM `43` WHERE personal_id = ?p", new MySqlParameter("?p", m[0])).Rows[0];
                Assert.Contains(texts, t => t.Contains((string)loan["account_no"]));
                // Granted but not yet paid out: state 59. Type 43 carries a 6% yearly rate, and
                // type 53 keeps the cash method 57.
                Assert.Equal(59, Convert.ToInt32(loan["loan_state"]));
                Assert.Equal(8000m, loan["permission_money"]);
                Assert.Equal(6m, loan["interest_year"]);
                Assert.Equal(57, Convert.ToInt32(loan["loan_method"]));
                Assert.Equal(DateTime.Today.AddMonths(12), loan["end_time"]);
            }
        }

        [Fact]
        public void L1_LimitIsSharesTimesMultipleAndGuarantorsAreStored()
        {
            string[] m = Member(1000);
            string[] g = Member(0, "担保人");
            // With 1000 shares the limit is 10000, so 10001 is refused and no contract is stored.
            using (Form f = Grant(m, "10001", 43))
            {
                Assert.Contains(Submit(f), t => t.Contains("授权额度超出股投倍数"));
                Assert.Null(One("SELECT Id FROM `43` WHERE personal_id = ?p", "?p", m[0]));
            }
            // 10000 under loan type 45 is within the limit but needs a guarantor.
            using (Form f = Grant(m, "10000", 45))
            {
                Assert.Contains(Submit(f), t => t.Contains("未添加担保人"));
                // A name that does not match the guarantor's personal id is refused, leaving the
                // guarantor grid empty.
                Ui.Set(f, "txtOtherName", "别人");
                Ui.Set(f, "txtOtherPersonalId", g[0]);
                Ui.Set(f, "txtEnsure", g[0]);
                using (Modals alert = new Modals())
                    Ui.Click(f, "AddRecognizor");
                Assert.Equal(0, Ui.Find<DataGridView>(f, "xDataGrid1").Rows.Count);
                // The matching name is accepted and stored in loan_recognizor on submit.
                Ui.Set(f, "txtOtherName", "担保人");
                Ui.Set(f, "txtOtherPersonalId", g[0]);
                Ui.Set(f, "txtEnsure", g[0]);
                using (new Modals())
                    Ui.Click(f, "AddRecognizor");
                Submit(f);
                Assert.Equal(g[0], One("SELECT r.personal_id FROM loan_recognizor r JOIN `43` l ON l.account_no = r.loan_account_no WHERE l.personal_id = ?p", "?p", m[0]));
            }
            // The existing 10000 contract counts against the same 10000 limit, so even 1 more is
            // refused.
            using (Form f = Grant(m, "1", 43))
                Assert.Contains(Submit(f), t => t.Contains("授权额度超出股投倍数"));
        }
    
        [Fact]
        public void L1_GrantAgainstShareDepositWhenSwitch107IsOpen()
        {
            string[] m = Member(0);
            // With 0 shares, the grant has to rest on a 600 share deposit (is_deposit 1) on the
            // member's share account.
            string shares = (string)One("SELECT account_no FROM account WHERE personal_id = ?p AND type = 17", "?p", m[0]);
            Exec("INSERT INTO share_capital (account_no, introducer_id, in_money, is_deposit, interest, end_time, create_time) VALUES (?a, '001', 600, 1, 3, NOW() + INTERVAL 1 YEAR, NOW())", "?a", shares);
            // Switch 107 is turned on by adding it to Session's private static list; the finally
            // block removes it so later tests see it off.
            List<int> switches = (List<int>)typeof(Session).GetField("switches", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            switches.Add(107);
            try
            {
                using (Form f = Grant(m, "6000", 43, more: d =>
                {
                    // Message boxes go to Ok; the deposit picker gets its first row selected and
                    // confirmed.
                    if (d.Name != "ShareCapitalItemForm")
                        return Ok(d);
                    Ui.Find<DataGridView>(d, "xDataGrid1").Rows[0].Selected = true;
                    Ui.Click(d, "btnSubmit");
                    return true;
                }))
                {
                    // Share capital now reads 600 from the chosen deposit, and 6000 is ten times
                    // that.
                    Assert.Equal("600", Ui.Find<Control>(f, "shareCapital").Text.Split('.')[0]);
                    Submit(f);
                }
            }
            finally
            {
                switches.Remove(107);
            }
            // The contract must point to the deposit row through share_capital_id.
            Assert.Equal(Convert.ToInt32(One("SELECT Id FROM share_capital WHERE account_no = ?a AND is_deposit = 1", "?a", shares)),
                Convert.ToInt32(One("SELECT share_capital_id FROM `43` WHERE personal_id = ?p", "?p", m[0])));
        }

        /// <summary>
        /// A granted contract of the member (through the approval form); its loan account no.
        /// </summary>
        private static string Granted(string[] member, string money, int interestType = 53)
        {
            using (Form f = Grant(member, money, 43, interestType))
                Submit(f);
            // The newest contract by Id is the one just granted.
            return (string)One("SELECT account_no FROM `43` WHERE personal_id = ?p ORDER BY Id DESC", "?p", member[0]);
        }

        private static decimal Balance(int secondSubjectId, string extend)
        {
            // Net debit of a subject on one account, 0 when it has no lines; negative means a net
            // credit.
            return Convert.ToDecimal(One("SELECT IFNULL(SUM(borrow - lend), 0) FROM journal_account WHERE second_subject_id = ?s AND extend = ?e", "?s", secondSubjectId, "?e", extend));
        }

        /// <summary>
        /// Pays out a contract through 放贷; the passbook amount when it pays into the passbook.
        /// </summary>
        private static List<string> Discharge(string loan, string money)
        {
            using (Form f = Ui.Open("放贷"))
            using (Modals m = new Modals(Ok))
            {
                // The form takes the number without its first two characters.
                Ui.Set(f, "accountNo", loan.Substring(2));
                Invoke(Ui.Find<Control>(f, "query"));
                Ui.Set(f, "moneyMove", money);
                // The cash box is loaded with the same amount as moneyMove.
                Ui.Find<CashBoxControl>(f, "cashBoxControl1").Value = decimal.Parse(money);
                Ui.Click(f, "btnSubmit");
                return m.Texts;
            }
        }

        [Fact]
        public void L2_DisburseIntoPassbook()
        {
            string[] m = Member(1000);
            // Interest type 54 makes Grant choose payout into the passbook.
            string loan = Granted(m, "6000", 54);
            List<string> texts = Discharge(loan, "5000");
            // The passbook print must show 5,000.00 and raise the passbook voucher's print count
            // to 1.
            Assert.Contains(texts, t => t.Contains("Report: InPage.rdlc") && t.Contains("5,000.00"));
            Assert.Equal(1, Convert.ToInt32(One("SELECT print_num FROM voucher v JOIN account a ON a.card_no = v.code WHERE a.account_no = ?a", "?a", m[2])));
            Assert.Equal(60, Convert.ToInt32(One("SELECT loan_state FROM `43` WHERE account_no = ?a", "?a", loan)));
            Assert.Equal(5000m, One("SELECT discharge FROM `43` WHERE account_no = ?a", "?a", loan));
            Assert.Equal(5000m, One("SELECT SUM(in_money) FROM `41` WHERE account_no = ?a", "?a", m[2]));
            // Subject 20 is debited 5000 and passbook subject 13 credited 5000.
            Assert.Equal(5000m, Balance(20, loan));
            Assert.Equal(-5000m, Balance(13, m[2]));
        }

        [Fact]
        public void L2_MoreThanGrantedOrTwiceIsRefused()
        {
            string[] m = Member(1000);
            string loan = Granted(m, "6000", 54);
            // 6000.01 is one cent over the 6000 granted and writes nothing to the passbook.
            Assert.Contains(Discharge(loan, "6000.01"), t => t.Contains("保存失败"));
            Assert.Null(One("SELECT SUM(in_money) FROM `41` WHERE account_no = ?a", "?a", m[2]));
            Discharge(loan, "6000");
            // A second payout after the full 6000 finds the contract executed, and the passbook
            // total stays 6000.
            Assert.Contains(Discharge(loan, "1"), t => t.Contains("未找到授信合同或合同已执行"));
            Assert.Equal(6000m, One("SELECT SUM(in_money) FROM `41` WHERE account_no = ?a", "?a", m[2]));
        }

        /// <summary>
        /// 冲销投放金收回: takes the given cash into the operator's till.
        /// </summary>
        private static List<string> Recycle(decimal money)
        {
            using (Form f = Ui.Open("冲销投放金收回"))
            using (Modals m = new Modals(Ok))
            {
                // The amount taken in is entered through the cash box.
                Ui.Find<CashBoxControl>(f, "cashBoxControl1").Value = money;
                Ui.Click(f, "btnSubmit");
                return m.Texts;
            }
        }

        [Fact]
        public void L2_DisburseInCash()
        {
            string[] m = Member(1000);
            string loan = Granted(m, "3000");
            // Recycling 3000 first raises the till by that amount (see L5) before the payout takes
            // it out again.
            Recycle(3000m);
            decimal till = Session.Money;
            Discharge(loan, "3000");
            Assert.Equal(60, Convert.ToInt32(One("SELECT loan_state FROM `43` WHERE account_no = ?a", "?a", loan)));
            Assert.Equal(3000m, Balance(20, loan));
            // The till drops by the payout and nothing reaches the passbook.
            Assert.Equal(till - 3000m, Session.Money);
            Assert.Null(One("SELECT SUM(in_money) FROM `41` WHERE account_no = ?a", "?a", m[2]));
        }

        [Fact]
        public void L5_ReverseLoanRecoveryTakesCashIn()
        {
            decimal till = Session.Money;
            // A zero cash box is refused and the till is unchanged.
            Assert.Contains(Recycle(0m), t => t.Contains("请正确配钞"));
            Assert.Equal(till, Session.Money);
            Recycle(300m);
            Assert.Equal(till + 300m, Session.Money);
            // The recovery credits subject 20 with the amount taken in.
            Assert.Equal(300m, One("SELECT j.lend FROM journal_account j JOIN event e ON e.Id = j.event_id WHERE e.name = '冲销投放金收回' AND j.second_subject_id = 20 ORDER BY j.Id DESC"));
        }

        /// <summary>
        /// A loan of the member paid out 31 days ago (method 57 cash or 58 passbook), interest
        /// settled up to then, ending in endDays days, with overdue interest carried off balance.
        /// </summary>
        private static string PaidOut(string[] member, decimal money, int method, int endDays = 300, decimal overdue = 0)
        {
            // The "DK" prefix is what Return and Discharge strip off again.
            string loan = "DK" + Unique();
            Exec("INSERT INTO account_base (account_no, personal_id, type, create_time) VALUES (?a, ?p, 43, NOW())", "?a", loan, "?p", member[0]);
            // Rate 6 on a 360-day year: 5000 over 30 days earns 5000 × 6% × 30 / 360 = 25. The
            // penalty is 0.025% a day, and a last_interest_day 31 days back leaves 30 days due
            // through yesterday.
            Exec("INSERT INTO `43` (account_no, loan_name, personal_id, permission_money, loan_type, interest_year, punish_interest, start_time, end_time, get_interest_type, "
                + "how_long_month, loan_method, loan_method_account, create_time, loan_state, last_interest_day, discharge, interest_out_remain) VALUES (?a, '贷款户', ?p, ?m, 43, 6, 0.025, "
                + "CURDATE() - INTERVAL 30 DAY, CURDATE() + INTERVAL ?e DAY, 54, 12, ?lm, ?la, NOW(), 60, CURDATE() - INTERVAL 31 DAY, ?m, ?o)",
                "?a", loan, "?p", member[0], "?m", money, "?e", endDays, "?lm", method, "?la", method == 58 ? member[2] : null, "?o", overdue);
            // Overdue interest is carried as Dr 24 / Cr 26, matching interest_out_remain.
            if (overdue > 0)
                Exec("INSERT INTO journal_account (name, first_subject_id, second_subject_id, borrow, lend, create_time, extend) VALUES ('投放金计提', 28, 24, ?o, 0, NOW(), ?a), ('投放金计提', 28, 26, 0, ?o, NOW(), ?a)",
                    "?o", overdue, "?a", loan);
            return loan;
        }

        private static decimal Loan(string column, string loan)
        {
            // Reads one column of the loan as decimal, so states and counts are compared as 61m or
            // 1m.
            return Convert.ToDecimal(One("SELECT " + column + " FROM `43` WHERE account_no = ?a", "?a", loan));
        }

        /// <summary>
        /// Opens 还贷 and loads the contract by its number (typed without "DK").
        /// </summary>
        private static Form Return(string loan, List<string> texts = null)
        {
            Form f = Ui.Open("还贷");
            // The number is typed without its first two characters.
            Ui.Set(f, "accountNo", loan.Substring(2));
            using (Modals m = new Modals())
            {
                // Dialogs raised while loading, such as refusals, are copied into texts when a
                // list is given.
                Invoke(Ui.Find<Control>(f, "query"));
                texts?.AddRange(m.Texts);
            }
            return f;
        }

        [Fact]
        public void L3_SettleLoanInFullFromPassbook()
        {
            string[] m = Member(1000);
            // Passbook-paid loan of 5000 with 100 of overdue interest.
            string loan = PaidOut(m, 5000m, 58, overdue: 100m);
            // 6000 on the passbook covers the 5125.75 due.
            Exec("INSERT INTO `41` (account_no, abstract, in_money, create_time, create_oper_code) VALUES (?a, '存入', 6000, NOW(), '001')", "?a", m[2]);
            using (Form f = Ui.Open("还贷"))
            {
                using (new Modals(d =>
                {
                    // In the picker, the member is looked up by personal id (xButton3) and the
                    // choice confirmed (xButton1).
                    if (d.Name != "PersonalAccounts")
                        return false;
                    Ui.Set(d, "txtPersonalId", m[0]);
                    Ui.Click(d, "xButton3");
                    Ui.Click(d, "xButton1");
                    return true;
                }))
                    Invoke(Ui.Find<Control>(f, "queryById"));
                // notCharge shows the principal not yet repaid.
                Assert.Equal("5000", Ui.Find<Control>(f, "notCharge").Text.Split('.')[0]);
                Ui.Find<RadioButton>(f, "all").Checked = true;
                // 25.00 interest for 30 days at 6%/360, 100 overdue and 0.75 penalty at 0.025% a day
                Assert.Equal(5125.75m, Ui.Find<XDecimalBox>(f, "moneyMove").Value);
                // 5000 + 25 + 100 + 0.75 = 5125.75 is taken from the passbook, printing both the
                // repayment voucher and the passbook page.
                List<string> texts = Submit(f);
                Assert.Contains(texts, t => t.Contains("Report: LoanReturn.rdlc"));
                Assert.Contains(texts, t => t.Contains("Report: InPage.rdlc") && t.Contains("5,125.75"));
            }
            // Settled: state 61, all principal repaid, overdue cleared, and interest_payed 25 +
            // 100 + 0.75 = 125.75.
            Assert.Equal(61m, Loan("loan_state", loan));
            Assert.Equal(5000m, Loan("charge_for_discharge", loan));
            Assert.Equal(0m, Loan("interest_out_remain", loan));
            Assert.Equal(125.75m, Loan("interest_payed", loan));
            Assert.Equal(DateTime.Today.AddDays(-1), One("SELECT last_interest_day FROM `43` WHERE account_no = ?a", "?a", loan));
            Assert.Equal(5125.75m, One("SELECT out_money FROM `41` WHERE account_no = ?a AND abstract = '还贷'", "?a", m[2]));
            // 20 is credited 5000 and 25 credited 125.75, and 24 nets zero once the 100 overdue is
            // cleared.
            Assert.Equal(-5000m, Balance(20, loan));
            Assert.Equal(-125.75m, Balance(25, loan));
            Assert.Equal(0m, Balance(24, loan));
            Assert.Equal(2, Convert.ToInt32(One("SELECT print_num FROM voucher v JOIN account a ON a.card_no = v.code WHERE a.account_no = ?a", "?a", m[2])));
        }

        [Fact]
        public void L3_RepayPrincipalThenOverdueInterestInCash()
        {
            string[] m = Member(1000);
            // Cash loan of 5000 with 100 overdue.
            string loan = PaidOut(m, 5000m, 57, overdue: 100m);
            decimal till = Session.Money;
            using (Form f = Return(loan))
            {
                // discharged repays principal only, and 6000 is more than the 5000 unpaid.
                Ui.Find<RadioButton>(f, "discharged").Checked = true;
                Ui.Set(f, "target", "6000");
                Assert.Contains(Submit(f), t => t.Contains("请输入值不应大于未还本金"));
                // 5.00 interest on the 1000 repaid, 30 days at 6%/360
                Ui.Set(f, "target", "1000");
                Assert.Equal(1005m, Ui.Find<CashBoxControl>(f, "cashBoxControl1").Value);
                Submit(f);
            }
            // State stays 60 because 4000 is still out.
            Assert.Equal(1000m, Loan("charge_for_discharge", loan));
            Assert.Equal(5m, Loan("interest_payed", loan));
            Assert.Equal(60m, Loan("loan_state", loan));
            Assert.Equal(till + 1005m, Session.Money);
            Assert.Equal(-1000m, Balance(20, loan));
            using (Form f = Return(loan))
            {
                Assert.Equal("4000", Ui.Find<Control>(f, "notCharge").Text.Split('.')[0]);
                // interest pays overdue interest, and 150 is more than is payable.
                Ui.Find<RadioButton>(f, "interest").Checked = true;
                Ui.Set(f, "target", "150");
                Assert.Contains(Submit(f), t => t.Contains("输入值不应大于应付利息"));
                // 0.30 penalty on 40 of overdue interest, 30 days at 0.025% a day
                Ui.Set(f, "target", "40");
                Assert.Equal(40.3m, Ui.Find<CashBoxControl>(f, "cashBoxControl1").Value);
                Submit(f);
            }
            // 100 - 40 leaves 60 overdue, interest_payed is 5 + 40.3 = 45.3, and the till has
            // taken 1005 + 40.3 = 1045.3 in all.
            Assert.Equal(60m, Loan("interest_out_remain", loan));
            Assert.Equal(45.3m, Loan("interest_payed", loan));
            Assert.Equal(60m, Balance(24, loan));
            Assert.Equal(-45.3m, Balance(25, loan));
            Assert.Equal(till + 1045.3m, Session.Money);
        }

        [Fact]
        public void L3_RefusedRepaymentsStoreNothing()
        {
            string[] m = Member(1000);
            // Passbook-paid loan with no overdue interest.
            string loan = PaidOut(m, 5000m, 58);
            // 100 on the passbook is far short of the 5000 principal.
            Exec("INSERT INTO `41` (account_no, abstract, in_money, create_time) VALUES (?a, '存入', 100, NOW())", "?a", m[2]);
            using (Form f = Return(loan))
            {
                // The interest-only option is disabled for this loan, which carries no overdue
                // interest.
                Assert.False(Ui.Find<RadioButton>(f, "interest").Enabled);
                Ui.Find<RadioButton>(f, "all").Checked = true;
                Assert.Contains(Submit(f), t => t.Contains("扣款账户余额不足"));
            }
            // 20000 more makes the passbook sufficient.
            Exec("INSERT INTO `41` (account_no, abstract, in_money, create_time) VALUES (?a, '存入', 20000, NOW())", "?a", m[2]);
            // Both forms load the same contract before either submits, so the second submit works
            // from stale data and must be refused.
            using (Form stale = Return(loan))
            using (Form f = Return(loan))
            {
                Ui.Find<RadioButton>(f, "all").Checked = true;
                Ui.Find<RadioButton>(stale, "all").Checked = true;
                Submit(f);
                Assert.Contains(Submit(stale), t => t.Contains("保存失败"));
            }
            // Exactly one repayment row exists despite two submits.
            Assert.Equal(1, Convert.ToInt32(One("SELECT COUNT(*) FROM `41` WHERE account_no = ?a AND abstract = '还贷'", "?a", m[2])));
            List<string> alert = new List<string>();
            // Loading the settled contract raises 合同未执行或已执行成功.
            using (Return(loan, alert))
                Assert.Contains(alert, t => t.Contains("合同未执行或已执行成功"));
            using (Form f = Ui.Open("还贷"))
            using (Modals picker = new Modals(d =>
            {
                if (d.Name != "PersonalAccounts")
                    return false;
                Ui.Set(d, "txtPersonalId", m[0]);
                Ui.Click(d, "xButton3");
                // outside the timer tick, so its message box is answered too
                d.BeginInvoke((Action)(() =>
                {
                    Ui.Click(d, "xButton1");
                    d.Close();
                }));
                return true;
            }))
            {
                Invoke(Ui.Find<Control>(f, "queryById"));
                // After settlement, confirming the picker for this member yields the 请选择合同号
                // prompt.
                Assert.Contains(picker.Texts, t => t.Contains("请选择合同号"));
            }
        }

        /// <summary>
        /// Opens 展期 and loads the contract by pressing Enter in its number box.
        /// </summary>
        private static Form Extend(string loan, List<string> texts)
        {
            Form f = Ui.Open("展期");
            // Here the full number is typed, prefix included.
            TextBox box = Ui.Find<TextBox>(f, "accountNo");
            box.Text = loan;
            using (Modals m = new Modals())
            {
                // Enter is simulated by calling the protected OnKeyUp with Keys.Enter through
                // reflection, which loads the contract.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                // texts is appended to, so it gathers the messages of every call that shares it.
                texts.AddRange(m.Texts);
            }
            return f;
        }

        [Fact]
        public void L4_ExtendLoan()
        {
            string[] m = Member(1000);
            // Cash loan ending in 30 days.
            string loan = PaidOut(m, 5000m, 57, 30);
            List<string> texts = new List<string>();
            using (Form f = Extend(loan, texts))
            {
                // goOutNum, the extension count, starts at 0.
                Assert.Equal("0", Ui.Find<Control>(f, "goOutNum").Text);
                DateTimePicker date = Ui.Find<DateTimePicker>(f, "xDateTimePicker1");
                date.Value = DateTime.Today.AddDays(30);
                // A new end date equal to the current one, 30 days out, is refused.
                Assert.Contains(Submit(f), t => t.Contains("请正确选择延期时间"));
                date.Value = DateTime.Today.AddDays(120);
                // 120 days out is accepted: end_time moves and go_out_num becomes 1.
                Submit(f);
            }
            Assert.Equal(DateTime.Today.AddDays(120), One("SELECT end_time FROM `43` WHERE account_no = ?a", "?a", loan));
            Assert.Equal(1m, Loan("go_out_num", loan));
            using (Form f = Extend(loan, texts))
                Assert.Equal("1", Ui.Find<Control>(f, "goOutNum").Text);
            // Forcing state 62 makes the form refuse the contract. texts holds the messages of all
            // three Extend calls, so the check spans them.
            Exec("UPDATE `43` SET loan_state = 62 WHERE account_no = ?a", "?a", loan);
            using (Extend(loan, texts))
                Assert.Contains(texts, t => t.Contains("合同不在期内"));
        }
    }
}
