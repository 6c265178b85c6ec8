/*
 * Drives the till, salary, tax, asset, cost, investment, remittance and voucher screens through
 * their real forms and checks what they post. Each test tags its slips with a unique abstract from
 * Memo, presses the form's submit inside a Modals scope, and then compares the report texts with
 * the journal_account lines read back for that abstract as "subject borrow lend extend" strings.
 * Payouts first stock the till with CashIn so the cash box finds notes. List screens open editors
 * whose handlers (Editor, Permit, Ok) fill and submit from the editor's own message loop. Refusal
 * tests compare event row counts, and voucher tests compare the voucher table, before and after.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Core.Controls;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Other business (O1–O21): till, salary, tax, fixed assets, costs, investments, remittance,
    /// vouchers — each job through its form, then the rules they rest on.
    /// </summary>
    [Collection("app")]
    public class OtherTests
    {
        /// <summary>
        /// Taking the SignedIn fixture makes xUnit supply the shared instance for the "app"
        /// collection; nothing from it is stored.
        /// </summary>
        public OtherTests(SignedIn app)
        {
        }

        private static string Memo(string what)
        {
            // Appending 8 hex characters from a new GUID makes each abstract unique, so Lines
            // finds only this test's postings.
            return what + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Presses a button (or tool strip item) and returns the texts of the windows it opened,
        /// slips included.
        /// </summary>
        private static string Press(Control form, string name, Func<Form, bool> handler = null)
        {
            // Activate is split out so a handler already running inside a Modals scope, as in O20,
            // can click without opening a second scope.
            using (Modals m = new Modals(handler))
            {
                Activate(form, name);
                return string.Join("\n", m.Texts);
            }
        }

        private static void Activate(Control form, string name)
        {
            // A recursive match is cast to Button; otherwise the name must belong to an item of
            // some ToolStrip in the form, or First throws.
            Control c = form.Controls.Find(name, true).FirstOrDefault();
            if (c != null)
                ((Button)c).PerformClick();
            else
                Modals.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == name).PerformClick();
        }

        /// <summary>
        /// The journal lines posted under an abstract: "subject borrow lend extend".
        /// </summary>
        private static string[] Lines(string memo)
        {
            return Posted("abstract = ?v", memo);
        }

        /// <summary>
        /// The lines of the last slip posted with the given extend (an asset number).
        /// </summary>
        private static string[] EventLines(string extend)
        {
            // Picks the newest event that posted any line with this extend and returns all of that
            // event's lines, including lines with another extend.
            return Posted("event_id = (SELECT MAX(event_id) FROM journal_account WHERE extend = ?v)", extend);
        }

        private static string[] Posted(string where, string value)
        {
            // The where clause is always one of the fixed strings from Lines or EventLines; only
            // the value goes in as a parameter. Rows come in Id order, so lines keep their posting
            // order.
            return Ui.Sql("SELECT second_subject_id, borrow, lend, extend FROM journal_account WHERE " + where + " ORDER BY Id", new MySqlParameter("?v", value))
                .Rows.Cast<DataRow>().Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.00} {2:0.00} {3}", r[0], r[1], r[2], r[3]).Trim()).ToArray();
        }

        /// <summary>
        /// The rows bound to a grid, each as its chosen properties joined by "|".
        /// </summary>
        private static List<string> Grid(Control form, string grid, params string[] props)
        {
            object source = Ui.Find<DataGridView>(form, grid).DataSource;
            // ListBindingHelper resolves a BindingSource, DataTable or plain list to its items; a
            // source that is not enumerable gives no rows.
            var items = ListBindingHelper.GetList(source) as System.Collections.IEnumerable ?? new object[0];
            // Values are converted with invariant culture and joined by "|", e.g. "memo|60", so
            // assertions do not depend on the machine's locale.
            return items.Cast<object>().Select(o => string.Join("|", props.Select(p => Convert.ToString(TypeDescriptor.GetProperties(o)[p].GetValue(o), CultureInfo.InvariantCulture)))).ToList();
        }

        /// <summary>
        /// Handles the editor a list opens: fills it, then presses its submit from its own loop
        /// (a refused submit leaves it open, so it is closed then).
        /// </summary>
        private static Func<Form, bool> Editor(string type, Action<Form> fill)
        {
            return w =>
            {
                if (w.GetType().Name != type)
                    return false;
                // The fields are filled right away, while the handler runs; only the submit is
                // queued, to run from the editor's own loop.
                fill(w);
                w.BeginInvoke(new MethodInvoker(() =>
                {
                    Ui.Click(w, "btnSubmit");
                    // A refused submit leaves the modal editor open, and the list's button handler
                    // would not return; closing it lets the test read the refusal text.
                    if (!w.IsDisposed && w.DialogResult != DialogResult.OK)
                        w.Close();
                }));
                return true;
            };
        }

        /// <summary>
        /// Makes the grid row whose property has the value current and selected.
        /// </summary>
        private static void Pick(Control form, string grid, string prop, params string[] values)
        {
            DataGridView g = Ui.Find<DataGridView>(form, grid);
            // Collects every row whose bound item's property equals one of the values; property
            // values are compared as strings.
            var rows = g.Rows.Cast<DataGridViewRow>().Where(r => values.Contains(Convert.ToString(TypeDescriptor.GetProperties(r.DataBoundItem)[prop].GetValue(r.DataBoundItem)))).ToList();
            // The first match's first visible cell becomes current, since the grid refuses a
            // hidden cell as current; rows[0] throws when nothing matched.
            g.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Setting the current cell changes the selection, so the selection is cleared
            // afterwards and then only the matching rows are selected.
            g.ClearSelection();
            rows.ForEach(r => r.Selected = true);
        }

        /// <summary>
        /// Answers PermissionForm as the given operator (permission password "0").
        /// </summary>
        private static bool Permit(Form w, string operCode)
        {
            // Any other window is left to Modals.
            if (w.GetType().Name != "PermissionForm")
                return false;
            // Clicks OK straight away, not through BeginInvoke, so the permission check runs while
            // the handler is still answering this window.
            Ui.Set(w, "txtCode", operCode);
            Ui.Set(w, "txtPassword", "0");
            Ui.Click(w, "btnOk");
            return true;
        }

        /// <summary>
        /// The signed-in operator's business number now: the next slip is numbered with it.
        /// </summary>
        private static int Seq()
        {
            // O7 and O18 read this before and after their submits to count how many slips were
            // numbered: one for a sale, two for two remittances.
            return Core.Framework.ServiceUtil.GetService<com.calvelia.core.contract.ICoreServlet>("Core").GetBusinessSeq(Core.Framework.Session.ConnCode, Core.Framework.Session.OperCode);
        }

        /// <summary>
        /// Presses OK on a question box.
        /// </summary>
        private static bool Ok(Form w)
        {
            // Looks through all of the window's controls for a button captioned "OK" or "确定".
            Button ok = Modals.All(w).OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "确定");
            // Print previews are skipped even if they have such a button, so the handler leaves
            // them to Modals.
            if (ok == null || w.GetType().Name == "PrintForm")
                return false;
            ok.PerformClick();
            return true;
        }

        private static void Cash(Control form, decimal value)
        {
            // Setting the cash box value is how every cash form here gets its amount.
            Ui.Find<CashBoxControl>(form, "cashBox").Value = value;
        }

        /// <summary>
        /// O1 cash into the till. A payout of the same amount then finds its notes in the box.
        /// </summary>
        private static string CashIn(decimal money, string memo)
        {
            Form f = Ui.Open("现金调入");
            Ui.Set(f, "txtAbstractMemo", memo);
            Cash(f, money);
            // Returns the texts the submit produced, so O1 can assert on the slip's report
            // parameters.
            return Press(f, "btnSubmit");
        }

        [Fact]
        public void O1_cash_moves_into_and_out_of_the_till_a_reversal_negates_and_the_list_shows_it()
        {
            string memo = Memo("调入");
            // The slip must use the cash-in report with the amount; the lines debit 301 with
            // extend 001 and credit subject 2.
            string slip = CashIn(500m, memo);
            Assert.Contains("Report: In.rdlc", slip);
            Assert.Contains("money=￥500.00", slip);
            Assert.Equal(new[] { "301 500.00 0.00 001", "2 0.00 500.00" }, Lines(memo));

            string rush = Memo("冲销调出");
            Form f = Ui.Open("现金调出");
            Ui.Set(f, "txtAbstractMemo", rush);
            // Ticking IsRush on a payout reverses it, so the amount and the posted lines are
            // negative: 200 becomes -200 on the payout's own debit and credit sides.
            Ui.Find<CheckBox>(f, "IsRush").Checked = true;
            Cash(f, 200m);
            Assert.Contains("money=￥-200.00", Press(f, "btnSubmit"));
            Assert.Equal(new[] { "2 -200.00 0.00", "301 0.00 -200.00 001" }, Lines(rush));

            // The transfer list must show both moves, the cash-in listed at -500 and the reversed
            // payout at -200.
            Form list = Ui.Open("现金调拨列表");
            List<string> rows = Grid(list, "xDataGrid1", "AbstractMemo", "Money");
            Assert.Contains(memo + "|-500", rows);
            Assert.Contains(rush + "|-200", rows);
        }

        [Fact]
        public void O2_staff_pay_is_accrued_and_shows_as_unsettled()
        {
            Form f = Ui.Open("计提职工薪酬");
            // The accrued-balance label is read before the accrual, and a freshly opened form must
            // show it raised by exactly 3000.
            decimal before = decimal.Parse(Ui.Find<Label>(f, "plan").Text, CultureInfo.InvariantCulture);
            string memo = Memo("计提工资");
            Ui.Set(f, "txtAbstract", memo);
            Ui.Set(f, "shouldPlan", "3000");
            Assert.Contains("Report: Move.rdlc", Press(f, "btnSubmit"));
            // An accrual moves no cash: debit 33 and credit 34, both with extend 001.
            Assert.Equal(new[] { "33 3000.00 0.00 001", "34 0.00 3000.00 001" }, Lines(memo));
            Assert.Equal((before + 3000m).ToString(CultureInfo.InvariantCulture), Ui.Find<Label>(Ui.Open("计提职工薪酬"), "plan").Text);
        }

        [Fact]
        public void O3_staff_pay_is_paid_with_income_tax_withheld_on_a_second_slip()
        {
            // Stocks 950 first so the salary payout's cash box finds its notes.
            CashIn(950m, Memo("备付工资"));
            Form master = Ui.Open("职工薪酬");
            string memo = Memo("发工资");
            // The editor takes a 50 tax and a 950 cash payout; the submit prints a cash-out slip
            // and a transfer slip.
            string slips = Press(master, "btnAddNew", Editor("SalaryPayEditor", w =>
            {
                Ui.Set(w, "txtAbstractMemo", memo);
                Ui.Set(w, "tax", "50");
                Cash(w, 950m);
            }));
            Assert.Contains("Report: Out.rdlc", slips);
            Assert.Contains("Report: Move.rdlc", slips);
            // First slip: 34 debited and the till credited 950. Second slip: 34 debited 50 and
            // subject 35 credited 50, with no extend.
            Assert.Equal(new[] { "34 950.00 0.00 001", "301 0.00 950.00 001", "34 50.00 0.00 001", "35 0.00 50.00" }, Lines(memo));
            var papers = Ui.Sql("SELECT DISTINCT paper_no FROM journal_account WHERE abstract = ?a", new MySqlParameter("?a", memo));
            // The two slips must carry two different paper numbers under the same abstract.
            Assert.Equal(2, papers.Rows.Count);
            Assert.Contains(memo + "|950", Grid(master, "xDataGrid1", "AbstractMemo", "Borrow"));
        }

        [Fact]
        public void O4_tax_is_accrued_on_the_payable_the_code_table_pairs()
        {
            Form f = Ui.Open("计提税费");
            string memo = Memo("计提营业税");
            Ui.Set(f, "txtAbstractMemo", memo);
            // Picking subject 324 makes the form show that subject's accrued amount and post the
            // credit to the paired payable, 313.
            Ui.Find<ComboBox>(f, "species").SelectedValue = 324;
            decimal before = decimal.Parse(Ui.Find<Label>(f, "should").Text, CultureInfo.InvariantCulture);
            Ui.Set(f, "money", "120");
            Assert.Contains("Report: Move.rdlc", Press(f, "btnSubmit"));
            Assert.Equal(new[] { "324 120.00 0.00", "313 0.00 120.00" }, Lines(memo));
            Form again = Ui.Open("计提税费");
            Ui.Find<ComboBox>(again, "species").SelectedValue = 324;
            // A fresh form on the same subject must show the earlier value plus 120.
            Assert.Equal((before + 120m).ToString(CultureInfo.InvariantCulture), Ui.Find<Label>(again, "should").Text);
        }

        [Fact]
        public void O5_tax_is_paid_from_the_payable_and_the_list_shows_it()
        {
            // Stocks exactly the 80 the payment needs.
            CashIn(80m, Memo("备付税款"));
            Form master = Ui.Open("支付税费");
            string memo = Memo("缴营业税");
            string slip = Press(master, "btnAddNew", Editor("TaxPayEditor", w =>
            {
                Ui.Set(w, "txtAbstractMemo", memo);
                // The tax is paid from payable 313, which O4 credits.
                Ui.Find<ComboBox>(w, "species").SelectedValue = 313;
                Cash(w, 80m);
            }));
            Assert.Contains("Report: Out.rdlc", slip);
            Assert.Equal(new[] { "313 80.00 0.00", "301 0.00 80.00 001" }, Lines(memo));
            Assert.Contains(memo + "|80", Grid(master, "xDataGrid1", "AbstractMemo", "Borrow"));
        }

        /// <summary>
        /// O6 buys an asset for money (paid from a till stocked first) and returns its number.
        /// </summary>
        private static string BuyAsset(decimal money, string memo)
        {
            CashIn(money, Memo("备付资产"));
            Form f = Ui.Open("购入固定资产");
            // A number must be generated before submit; the refusal test below shows that
            // submitting without one is refused.
            Ui.Click(f, "btnCreateNo");
            Ui.Find<ComboBox>(f, "FixedType").SelectedValue = 309;
            Ui.Set(f, "agelimit", "5");
            Ui.Set(f, "Abstract", memo);
            Ui.Set(f, "memo", "笔记本电脑");
            Cash(f, money);
            Assert.Contains("Report: Out.rdlc", Press(f, "btnSubmit"));
            // The generated number is read back from the form after submit and identifies the
            // asset in journal extends and in fixed_accet.
            return Ui.Find<TextBox>(f, "no").Text;
        }

        [Fact]
        public void O6_a_fixed_asset_is_bought_under_the_next_fixed_seq_number()
        {
            Form f = Ui.Open("购入固定资产");
            Ui.Click(f, "btnCreateNo");
            // Drops the two-letter prefix and parses the six digits, e.g. "FS000041" gives 41.
            int shown = int.Parse(Ui.Find<TextBox>(f, "no").Text.Substring(2));
            string memo = Memo("购电脑");
            // BuyAsset opens a new form and generates again, so a generated number that was never
            // used is still consumed: 41 shown means the asset gets "FS000042".
            string code = BuyAsset(1000m, memo);
            // The number is left-padded to six digits after "FS".
            Assert.Equal("FS" + (shown + 1).ToString().PadLeft(6, '0'), code);
            Assert.Equal(new[] { "309 1000.00 0.00 " + code, "301 0.00 1000.00 001" }, Lines(memo));
            DataRow asset = Ui.Sql("SELECT money, age_limit, second_subject_id, memo, is_clean FROM fixed_accet WHERE code = ?c", new MySqlParameter("?c", code)).Rows[0];
            // Columns are compared in query order with invariant culture; is_clean is false for a
            // new asset.
            Assert.Equal("1000.00|5|309|笔记本电脑|False", string.Join("|", asset.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))));
        }

        [Fact]
        public void O7_O8_the_asset_list_depreciates_then_disposes_of_the_chosen_asset()
        {
            string code = BuyAsset(1000m, Memo("购设备"));
            Form list = Ui.Open("固定资产列表");
            Pick(list, "xDataGrid1", "Code", code);
            // Depreciation editor: it must show the chosen asset's number, and 300 is depreciated.
            string memo = Memo("折旧"), shownNo = null;
            string slip = Press(list, "btnDeal", Editor("DealFixedEditor", w =>
            {
                shownNo = Ui.Find<Label>(w, "txtNo").Text;
                Ui.Set(w, "txtAbstractMemo", memo);
                Ui.Set(w, "money", "300");
            }));
            Assert.Equal(code, shownNo);
            Assert.Contains("Report: Move.rdlc", slip);
            // Depreciation debits 41 and credits 39, both carrying the asset number as extend.
            Assert.Equal(new[] { "41 300.00 0.00 " + code, "39 0.00 300.00 " + code }, Lines(memo));
            // The list's DealMoney for the asset must now be 300.
            Assert.Contains(code + "|300", Grid(list, "xDataGrid1", "Code", "DealMoney"));

            // The grid is picked again because the list reloads after the editor closes.
            Pick(list, "xDataGrid1", "Code", code);
            string gain = null;
            int seq = Seq();
            // Sale with 800 cash and 50 tax: the gain label must read 800 + 300 depreciated - 1000
            // cost - 50 tax = 50.
            slip = Press(list, "btnSale", Editor("SaleFixedEditor", w =>
            {
                Ui.Set(w, "tax", "50");
                Cash(w, 800m);
                gain = Ui.Find<Label>(w, "lbl").Text;
            }));
            Assert.Equal("50", gain);
            Assert.Contains("Report: set0.rdlc", slip);
            // One event balances 1100 each way: debits 300 on 39 and 800 on 301; credits 1000 on
            // 309, 50 on 313 and the 50 gain on 323.
            Assert.Equal(new[] { "39 300.00 0.00 " + code, "301 800.00 0.00 001", "309 0.00 1000.00 " + code, "313 0.00 50.00", "323 0.00 50.00 " + code }, EventLines(code));
            // The sold asset is marked clean, and the business number moves by one, so the whole
            // sale is a single slip.
            Assert.Contains(code + "|True", Grid(list, "xDataGrid1", "Code", "IsClean"));
            Assert.Equal(seq + 1, Seq());
        }

        [Fact]
        public void O9_management_expense_is_paid_and_written_off_from_the_list()
        {
            // Two 60 stockings, one for the payment and one for the write-off.
            CashIn(60m, Memo("备付费用"));
            CashIn(60m, Memo("备付冲销"));
            Form f = Ui.Open("管理费");
            string memo = Memo("办公费");
            Ui.Set(f, "txtAbstract", memo);
            Ui.Find<ComboBox>(f, "cbBorrow").SelectedValue = 10;
            Cash(f, 60m);
            Assert.Contains("Report: Out.rdlc", Press(f, "btnSubmit"));
            Assert.Equal(new[] { "10 60.00 0.00", "301 0.00 60.00 001" }, Lines(memo));

            Form list = Ui.Open("管理费列表");
            Assert.Contains(memo + "|60", Grid(list, "xDataGrid1", "AbstractMemo", "Borrow"));
            string back = Memo("冲销办公费");
            // The list's tool strip item opens the write-off editor; a write-off of 60 is posted
            // as -60 on both sides.
            string slip = Press(list, "toolStripButton1", Editor("ManageCostWriteOffEditor", w =>
            {
                Ui.Set(w, "txtAbstract", back);
                Ui.Find<ComboBox>(w, "cbBorrow").SelectedValue = 10;
                Cash(w, 60m);
            }));
            Assert.Contains("money=￥-60.00", slip);
            Assert.Equal(new[] { "10 -60.00 0.00", "301 0.00 -60.00 001" }, Lines(back));
        }

        /// <summary>
        /// Fills one of the single-subject cost/income editors and submits it.
        /// </summary>
        private static string Slip(string menu, string combo, int subject, decimal money, string memo, bool rush = false)
        {
            // Serves every single-subject form: combo is "cbBorrow" for costs and "cbLend" for
            // incomes, and rush ticks IsRush to post a reversal.
            Form f = Ui.Open(menu);
            Ui.Set(f, "txtAbstract", memo);
            Ui.Find<ComboBox>(f, combo).SelectedValue = subject;
            if (rush)
                Ui.Find<CheckBox>(f, "IsRush").Checked = true;
            Cash(f, money);
            return Press(f, "btnSubmit");
        }

        [Fact]
        public void O10_financial_expense_is_paid()
        {
            CashIn(15m, Memo("备付财务费"));
            string memo = Memo("手续费");
            // Cost forms post the subject as debit and credit the till, 301 with extend 001.
            Assert.Contains("Report: Out.rdlc", Slip("财务费", "cbBorrow", 31, 15m, memo));
            Assert.Equal(new[] { "31 15.00 0.00", "301 0.00 15.00 001" }, Lines(memo));
        }

        [Fact]
        public void O11_fee_income_is_received_and_a_reversal_is_red()
        {
            string memo = Memo("代理费");
            // Income forms post the reverse of a cost: debit the till and credit the subject.
            Assert.Contains("Report: In.rdlc", Slip("手续费及佣金收入", "cbLend", 320, 25m, memo));
            Assert.Equal(new[] { "301 25.00 0.00 001", "320 0.00 25.00" }, Lines(memo));
            string rush = Memo("冲代理费");
            // The reversal repeats the same form with IsRush ticked and negates both lines.
            Assert.Contains("money=￥-25.00", Slip("手续费及佣金收入", "cbLend", 320, 25m, rush, true));
            Assert.Equal(new[] { "301 -25.00 0.00 001", "320 0.00 -25.00" }, Lines(rush));
        }

        [Fact]
        public void O12_other_payables_are_paid()
        {
            CashIn(40m, Memo("备付应付"));
            string memo = Memo("付暂收");
            Assert.Contains("Report: Out.rdlc", Slip("其他应付款", "cbBorrow", 317, 40m, memo));
            Assert.Equal(new[] { "317 40.00 0.00", "301 0.00 40.00 001" }, Lines(memo));
        }

        [Fact]
        public void O13_other_receivables_are_received()
        {
            string memo = Memo("收借款");
            // Receiving a receivable posts like an income: the till is debited and 308 credited.
            Assert.Contains("Report: In.rdlc", Slip("其他应收款", "cbLend", 308, 70m, memo));
            Assert.Equal(new[] { "301 70.00 0.00 001", "308 0.00 70.00" }, Lines(memo));
        }

        [Fact]
        public void O14_a_prepayment_is_paid()
        {
            CashIn(90m, Memo("备付预付"));
            string memo = Memo("预付房租");
            Assert.Contains("Report: Out.rdlc", Slip("预付账款", "cbBorrow", 305, 90m, memo));
            Assert.Equal(new[] { "305 90.00 0.00", "301 0.00 90.00 001" }, Lines(memo));
        }

        [Fact]
        public void O15_a_long_term_prepaid_expense_is_recorded_then_amortised()
        {
            CashIn(600m, Memo("备付装修"));
            Form f = Ui.Open("长期待摊费用录入");
            string memo = Memo("装修");
            Ui.Set(f, "txtAbstract", memo);
            Ui.Find<ComboBox>(f, "cbBorrow").SelectedValue = 311;
            Cash(f, 600m);
            Assert.Contains("Report: Out.rdlc", Press(f, "btnSubmit"));
            Assert.Equal(new[] { "311 600.00 0.00", "301 0.00 600.00 001" }, Lines(memo));

            Form o = Ui.Open("长期待摊费用摊销");
            Ui.Find<ComboBox>(o, "cbLend").SelectedValue = 311;
            // At least the 600 just recorded must remain on 311; earlier runs may leave more.
            Assert.True(decimal.Parse(Ui.Find<Label>(o, "lblRemain").Text, CultureInfo.InvariantCulture) >= 600m);
            Ui.Find<ComboBox>(o, "cbBorrow").SelectedValue = 10;
            string amort = Memo("摊销");
            Ui.Set(o, "txtAbstract", amort);
            Ui.Set(o, "txtMoney", "100");
            // Amortisation is a transfer slip with no cash: 10 debited and 311 credited 100.
            Assert.Contains("Report: Move.rdlc", Press(o, "btnSubmit"));
            Assert.Equal(new[] { "10 100.00 0.00", "311 0.00 100.00" }, Lines(amort));
        }

        [Fact]
        public void O16_a_long_term_investment_is_bought_pays_a_dividend_and_is_retired()
        {
            CashIn(5000m, Memo("备付投资"));
            Form list = Ui.Open("长期股权投资");
            string buy = Memo("入股"), div = Memo("分红"), retire = Memo("退股");
            // All three editors open from the same list and post in order: buy pays cash, the
            // dividend moves 300 from 182 into 180, and retiring 2000 receives cash against 180.
            Assert.Contains("Report: Out.rdlc", Press(list, "Insert", Editor("LongTermInvestmentBuyEditor", w => { Ui.Set(w, "txtAbstract", buy); Cash(w, 5000m); })));
            Assert.Contains("Report: Move.rdlc", Press(list, "Recive", Editor("LongTermInvestmentReciveEditor", w => { Ui.Set(w, "txtAbstract", div); Ui.Set(w, "Money", "300"); })));
            Assert.Contains("Report: In.rdlc", Press(list, "Retire", Editor("LongTermInvestmentRetireEditor", w => { Ui.Set(w, "txtAbstract", retire); Cash(w, 2000m); })));
            Assert.Equal(new[] { "180 5000.00 0.00", "301 0.00 5000.00 001" }, Lines(buy));
            Assert.Equal(new[] { "180 300.00 0.00", "182 0.00 300.00" }, Lines(div));
            Assert.Equal(new[] { "301 2000.00 0.00 001", "180 0.00 2000.00" }, Lines(retire));
            // The list shows each move's debit and credit; the buy is 5000 debit and the
            // retirement 2000 credit.
            List<string> rows = Grid(list, "xDataGrid1", "AbstractMemo", "Borrow", "Lend");
            Assert.Contains(buy + "|5000|0", rows);
            Assert.Contains(retire + "|0|2000", rows);
        }

        [Fact]
        public void O17_non_operating_income_is_received_and_listed()
        {
            string memo = Memo("罚没");
            Assert.Contains("Report: In.rdlc", Slip("营业外收入", "cbLend", 322, 33m, memo));
            Assert.Equal(new[] { "301 33.00 0.00 001", "322 0.00 33.00" }, Lines(memo));
            Assert.Contains(memo + "|33", Grid(Ui.Open("营业外收入列表"), "xDataGrid1", "AbstractMemo", "Lend"));
        }

        [Fact]
        public void O18_a_remittance_arrives_on_the_bank_card()
        {
            // The received-total label is read from its own form before the loop.
            decimal before = decimal.Parse(Ui.Find<Label>(Ui.Open("汇款到账"), "hasPlan").Text, CultureInfo.InvariantCulture);
            int seq = Seq();
            foreach (string money in new[] { "1200", "300" })
            {
                Form f = Ui.Open("汇款到账");
                // Each pass opens a new form, picks bank subject 302 and a card, and posts the
                // card number as the extend of the bank line against credit 217.
                Ui.Find<ComboBox>(f, "BankName").SelectedValue = 302;
                Ui.Find<ComboBox>(f, "CardNo").SelectedValue = "62284800017300";
                string memo = Memo("汇款");
                Ui.Set(f, "Abstract", memo);
                Ui.Set(f, "money", money);
                Assert.Contains("Report: In.rdlc", Press(f, "btnSubmit"));
                Assert.Equal(new[] { "302 " + money + ".00 0.00 62284800017300", "217 0.00 " + money + ".00" }, Lines(memo));
            }
            // Two remittances take two business numbers, and the label grows by 1200 + 300 = 1500.
            Assert.Equal(seq + 2, Seq());
            Assert.Equal((before + 1500m).ToString(CultureInfo.InvariantCulture), Ui.Find<Label>(Ui.Open("汇款到账"), "hasPlan").Text);
        }

        /// <summary>
        /// O19 books count blank vouchers of a kind (combo index) into stock from start.
        /// </summary>
        private static string StockVouchers(int kindIndex, int count, string start)
        {
            Form f = Ui.Open("凭证入库");
            // kindIndex is the position in the kind combo, not a subject id; the count runs in
            // sequence from start.
            Ui.Find<ComboBox>(f, "cbBorrow").SelectedIndex = kindIndex;
            Ui.Set(f, "txtAbstract", "入库");
            Ui.Find<NumericUpDown>(f, "numNum").Value = count;
            Ui.Set(f, "nbStartCode", start);
            return Press(f, "btnSubmit");
        }

        private static string Vouchers(string prefix)
        {
            // Each voucher becomes "code kind state operator", with a missing operator turned into
            // '' so a voucher not yet issued ends in a space, e.g. "73100001 17 23 ".
            return string.Join(";", Ui.Sql("SELECT code, kind, state, IFNULL(get_oper_code, '') FROM voucher WHERE code LIKE ?p ORDER BY code", new MySqlParameter("?p", prefix + "%"))
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void O19_blank_vouchers_are_bought_with_payment_or_booked_in_without()
        {
            CashIn(10m, Memo("备付凭证"));
            Form f = Ui.Open("购买凭证");
            Ui.Find<ComboBox>(f, "cbBorrow").SelectedValue = 10;
            string memo = Memo("买股金证");
            Ui.Set(f, "txtAbstract", memo);
            // Price 2.5 times 4 vouchers must fill the cash box with 10 before submit.
            Ui.Set(f, "dbPrice", "2.5");
            Ui.Find<NumericUpDown>(f, "numNum").Value = 4;
            Ui.Set(f, "nbStartCode", "73100001");
            Assert.Equal(10m, Ui.Find<CashBoxControl>(f, "cashBox").Value);
            Assert.Contains("Report: Out.rdlc", Press(f, "btnSubmit"));
            Assert.Equal(new[] { "10 10.00 0.00", "301 0.00 10.00 001" }, Lines(memo));
            // Four vouchers numbered on from the start code are stored with the same kind and
            // state.
            Assert.Equal("73100001 17 23 ;73100002 17 23 ;73100003 17 23 ;73100004 17 23 ", Vouchers("731"));

            // Booking in without payment stores vouchers of another kind in the same state.
            StockVouchers(1, 3, "73200001");
            Assert.Equal("73200001 18 23 ;73200002 18 23 ;73200003 18 23 ", Vouchers("732"));
        }

        [Fact]
        public void O20_vouchers_are_issued_to_a_teller_and_moved_to_another_on_authorisation()
        {
            StockVouchers(1, 3, "73300001");
            Form f = Ui.Open("凭证领用");
            // Option boxes, start code and count are set as the form names them; two vouchers from
            // 73300001 are requested.
            Ui.Find<CheckBox>(f, "_3").Checked = true;
            Ui.Find<CheckBox>(f, "_5").Checked = true;
            Ui.Set(f, "xTextBox1", "73300001");
            Ui.Find<TextBox>(f, "xNumberBox1").Text = "2";
            Press(f, "xButton2");
            // Operator 001 authorises the issue, so the first two vouchers carry 001 and the third
            // stays unissued.
            Press(f, "btnGet", w => Permit(w, "001"));
            Assert.Equal("73300001 18 26 001;73300002 18 26 001;73300003 18 23 ", Vouchers("733"));

            // The move needs authorisation by operator 002 and then answers the change window.
            Press(f, "xButton1", w =>
            {
                if (Permit(w, "002"))
                    return true;
                if (w.GetType().Name != "VoucherChangeGetOper")
                    return false;
                // Queued so the change window is filled from its own loop: the second entry is
                // chosen, 73300002 picked and moved, then the window is closed so the button
                // returns.
                w.BeginInvoke(new MethodInvoker(() =>
                {
                    Ui.Find<ComboBox>(w, "xComboBox1").SelectedIndex = 1;
                    Pick(w, "xDataGrid1", "Code", "73300002");
                    // Activate, not Press, because this already runs inside the Modals scope the
                    // outer Press opened.
                    Activate(w, "ChangeGetOper");
                    w.Close();
                }));
                return true;
            });
            Assert.Equal("73300001 18 26 001;73300002 18 26 002;73300003 18 23 ", Vouchers("733"));
        }

        [Fact]
        public void O21_a_voucher_is_voided_after_confirmation()
        {
            StockVouchers(2, 1, "73400001");
            Form f = Ui.Open("凭证作废");
            // The type is chosen by combo position, and the same number is typed twice as
            // confirmation.
            Ui.Find<ComboBox>(f, "cbType").SelectedIndex = 2;
            Ui.Set(f, "txtCardNo", "73400001");
            Ui.Set(f, "txtEnsure", "73400001");
            // Ok answers the confirmation box, so the void goes through.
            Press(f, "btnSubmit", Ok);
            Assert.Equal("73400001 91 25 ", Vouchers("734"));
        }
        private static long Events()
        {
            // The event row count before and after a submit shows whether anything was stored.
            return Convert.ToInt64(Ui.Sql("SELECT COUNT(*) FROM event").Rows[0][0]);
        }

        [Fact]
        public void Missing_fields_and_payouts_beyond_the_tellers_cash_are_refused_and_store_nothing()
        {
            long before = Events();
            // An empty submit must report all three missing parts at once.
            string text = Press(Ui.Open("管理费"), "btnSubmit");
            Assert.Contains("未填写摘要", text);
            Assert.Contains("未选择借方科目", text);
            Assert.Contains("请正确配钞", text);

            Form f = Ui.Open("现金调出");
            Ui.Set(f, "txtAbstractMemo", "超额调出");
            // A payout far beyond the teller's cash must be refused.
            Cash(f, 1000000m);
            Assert.Contains("调出人现金不足", Press(f, "btnSubmit"));

            Form back = Ui.Open("现金调入");
            // A reversed cash-in takes cash from the teller as well, so it must get the same
            // refusal.
            Ui.Find<CheckBox>(back, "IsRush").Checked = true;
            Cash(back, 1000000m);
            Assert.Contains("调出人现金不足", Press(back, "btnSubmit"));
            // None of the three refusals may add an event.
            Assert.Equal(before, Events());
        }

        [Fact]
        public void A_cost_paid_by_transfer_posts_on_the_chosen_bank_card()
        {
            Form f = Ui.Open("管理费");
            string memo = Memo("转账办公费");
            Ui.Set(f, "txtAbstract", memo);
            Ui.Find<ComboBox>(f, "cbBorrow").SelectedValue = 10;
            ComboBox mode = Ui.Find<ComboBox>(f, "cbMode");
            // Choosing the transfer entry for the card makes the credit go to bank subject 302
            // with the card number instead of the till.
            mode.SelectedIndex = mode.Items.IndexOf("转账 62284800017300");
            Cash(f, 45m);
            Assert.Contains("secondSubjectName=存放银行款项", Press(f, "btnSubmit"));
            Assert.Equal(new[] { "10 45.00 0.00", "302 0.00 45.00 62284800017300" }, Lines(memo));
        }

        [Fact]
        public void An_asset_needs_a_number_is_not_depreciated_beyond_cost_and_is_disposed_of_once()
        {
            // Submitting without generating a number must be refused.
            Assert.Contains("请生成编号", Press(Ui.Open("购入固定资产"), "btnSubmit"));

            string code = BuyAsset(100m, Memo("购椅子"));
            Form list = Ui.Open("固定资产列表");
            Pick(list, "xDataGrid1", "Code", code);
            // Depreciating 150 on a 100 asset must fail and leave deal_money at 0.
            Assert.Contains("保存失败", Press(list, "btnDeal", Editor("DealFixedEditor", w => Ui.Set(w, "money", "150"))));
            Assert.Equal(0m, Convert.ToDecimal(Ui.Sql("SELECT deal_money FROM fixed_accet WHERE code = ?c", new MySqlParameter("?c", code)).Rows[0][0]));

            Pick(list, "xDataGrid1", "Code", code);
            // The asset is first sold for 10, which clears it.
            Press(list, "btnSale", Editor("SaleFixedEditor", w => Cash(w, 10m)));
            Pick(list, "xDataGrid1", "Code", code);
            long before = Events();
            // A second sale is refused before any editor opens, so no handler is given and no
            // event is added.
            Assert.Contains("资产已清理", Press(list, "btnSale"));
            Assert.Equal(before, Events());
        }

        [Fact]
        public void Amortisation_cannot_exceed_what_is_left_on_the_prepaid_subject()
        {
            Form o = Ui.Open("长期待摊费用摊销");
            // 312 is checked against its own remaining balance, and the amount is that balance
            // plus 50.
            Ui.Find<ComboBox>(o, "cbLend").SelectedValue = 312;
            Ui.Find<ComboBox>(o, "cbBorrow").SelectedValue = 10;
            Ui.Set(o, "txtAbstract", "超额摊销");
            Ui.Set(o, "txtMoney", (decimal.Parse(Ui.Find<Label>(o, "lblRemain").Text, CultureInfo.InvariantCulture) + 50m).ToString(CultureInfo.InvariantCulture));
            long before = Events();
            Assert.Contains("长期待摊费用余额不足", Press(o, "btnSubmit"));
            Assert.Equal(before, Events());
        }

        [Fact]
        public void Duplicate_numbers_a_wrong_authorisation_and_a_bad_void_change_no_voucher()
        {
            // Stocking 2 from 73500001 gives 73500001 and 73500002.
            StockVouchers(0, 2, "73500001");
            // A batch of 3 from 73500002 overlaps at 73500002 and is refused as a whole, so
            // 73500003 is not stored either.
            Assert.Contains("凭证编号已存在: 73500002", StockVouchers(0, 3, "73500002"));
            Assert.Equal("73500001 17 23 ;73500002 17 23 ", Vouchers("735"));

            Form f = Ui.Open("凭证领用");
            Ui.Find<CheckBox>(f, "_3").Checked = true;
            Ui.Find<CheckBox>(f, "_4").Checked = true;
            Pick(f, "xDataGrid1", "Code", "73500001");
            // Answers the permission window as 002 with a wrong password; OK is clicked from the
            // window's loop, and then the still-open window is closed so the issue button returns.
            string text = Press(f, "btnGet", w =>
            {
                if (w.GetType().Name != "PermissionForm")
                    return false;
                Ui.Set(w, "txtCode", "002");
                Ui.Set(w, "txtPassword", "9");
                w.BeginInvoke(new MethodInvoker(() =>
                {
                    Ui.Click(w, "btnOk");
                    w.Close();
                }));
                return true;
            });
            Assert.Contains("编码或授权密码错误", text);
            // The refused authorisation leaves both vouchers unissued.
            Assert.Equal("73500001 17 23 ;73500002 17 23 ", Vouchers("735"));

            Form stop = Ui.Open("凭证作废");
            Ui.Find<ComboBox>(stop, "cbType").SelectedIndex = 1;
            Ui.Set(stop, "txtCardNo", "73500001");
            // Confirmation numbers that differ must be refused.
            Ui.Set(stop, "txtEnsure", "73500010");
            Assert.Contains("两次凭证号码不一致", Press(stop, "btnSubmit", Ok));
            Ui.Set(stop, "txtEnsure", "73500001");
            // With matching numbers this void is still refused, and the assertion below shows no
            // voucher changed.
            Assert.Contains("作废失败", Press(stop, "btnSubmit", Ok));
            Assert.Equal("73500001 17 23 ;73500002 17 23 ", Vouchers("735"));
        }
    }
}
