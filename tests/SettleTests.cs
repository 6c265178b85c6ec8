/*
 * Drives the settlement and accounting screens through their own controls. Each test seeds rows
 * into the database, opens menu forms, sets fields and clicks buttons, then checks two things: the
 * dialog texts captured while the handler given to Modals was active, and the rows left in the
 * tables. Dates come from NewDay, which draws from one shuffled list of years and retries until
 * the day has no journal lines and no settlement row. Dialogs opened by a click are answered
 * either by Ok, for message boxes, or by a Driver that runs a script per dialog class from that
 * dialog's own message loop. The Driver's Check is called after the opening click returns, so that
 * a failure inside the script fails the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Settlement and accounting jobs: day settlement, the batch, statements, carry-over, profit
    /// distribution, transfers, ledgers, business counts and the print archive.
    /// </summary>
    [Collection("app")]
    public class SettleTests
    {
        /// <summary>
        /// One generator serves the year shuffle, random dates and the tags appended to account
        /// numbers, teller codes and memos; the later queries filter on those tags to find only
        /// this run's rows.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Each test takes a year of its own, after the seeded rates start (2010).
        /// </summary>
        private static readonly List<int> years = Enumerable.Range(2010, 15).OrderBy(y => random.Next()).ToList();

        /// <summary>
        /// The fixture comes from xUnit and is not stored; no test here reads it.
        /// </summary>
        public SettleTests(SignedIn app)
        {
        }

        /// <summary>
        /// A past day nothing else uses, so the test's entries are the day's only ones.
        /// </summary>
        private static DateTime NewDay(int month = 0, int day = 0)
        {
            // Each pass removes its year from the shared list for good, so a year is never drawn
            // twice in one run. After fifteen draws in total, years[0] throws
            // ArgumentOutOfRangeException.
            while (true)
            {
                int year = years[0];
                years.RemoveAt(0);
                // A month of 0 picks one of 1 to 12 and a day of 0 picks one of 1 to 28, so every
                // random date is valid, February included; NewDay(0, 10), for example, gives the
                // 10th of a random month of the drawn year.
                DateTime d = new DateTime(year, month > 0 ? month : 1 + random.Next(12), day > 0 ? day : 1 + random.Next(28));
                // The day is accepted only when both counts come back as the text "0": no journal
                // line created on that date and no settlement row for it; otherwise the loop draws
                // the next year.
                if (Ui.Sql("SELECT COUNT(*) FROM journal_account WHERE DATE(create_time) = ?d", P("?d", d)).Rows[0][0].ToString() == "0"
                    && Ui.Sql("SELECT COUNT(*) FROM day_settle WHERE settle_date = ?d", P("?d", d)).Rows[0][0].ToString() == "0")
                    return d;
            }
        }

        private static MySqlParameter P(string name, object value)
        {
            // The name keeps its '?' prefix so that it matches the placeholder written in the SQL
            // text.
            return new MySqlParameter(name, value);
        }

        /// <summary>
        /// Entries of an earlier day, as the tellers' business of that day left them.
        /// </summary>
        private static void Book(DateTime time, params object[] lines)
        {
            // The event row is written first because every journal line of the call carries its
            // id. MAX(Id) is the new event's id only if no other event row is inserted between the
            // two statements.
            DBManager.Instance().ExecuteNonQuery("INSERT INTO event (name, oper_code, oper_time) VALUES ('测试', '001', ?t)", P("?t", time));
            object eventId = Ui.Sql("SELECT MAX(Id) FROM event").Rows[0][0];
            // Lines come in groups of four values: second subject id, borrow, lend, extend.
            // Book(t, 301, 120m, 0m, h, 221, 0m, 120m, null) therefore writes two rows, and a
            // trailing group with fewer than four values is skipped by the i + 3 < Length test.
            // The first subject's id and name are filled from the join, so a second subject id
            // with no row inserts nothing.
            for (int i = 0; i + 3 < lines.Length; i += 4)
                DBManager.Instance().ExecuteNonQuery("INSERT INTO journal_account (name, abstract, first_subject_id, first_subject_name, second_subject_id, second_subject_name, borrow, lend, create_time, create_oper_code, extend, event_id) "
                    + "SELECT '测试', '测试', f.Id, f.name, s.Id, s.name, ?b, ?l, ?t, '001', ?x, ?e FROM second_subject s JOIN first_subject f ON f.Id = s.first_subject_id WHERE s.Id = ?s",
                    P("?s", lines[i]), P("?b", lines[i + 1]), P("?l", lines[i + 2]), P("?x", lines[i + 3]), P("?t", time), P("?e", eventId));
        }

        private static bool IsMessage(Form f)
        {
            // Only the class name is compared, so any form type with this name counts, whatever
            // its namespace.
            return f.GetType().Name == "MessageBoxForm";
        }

        /// <summary>
        /// Answers a message box with OK (a confirmation goes ahead).
        /// </summary>
        private static bool Ok(Form f)
        {
            // Other forms are left alone and false is returned, which is how Driver.Handle passes
            // on dialogs it has no script for.
            if (!IsMessage(f))
                return false;
            // Setting DialogResult on a form shown modally closes it, and the modal call returns
            // this value to the form that asked, so a confirmation reads as accepted.
            f.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Works a dialog the program opens modally (by its class name) and closes it; message
        /// boxes meanwhile are answered OK. A failure inside is thrown again by Check.
        /// </summary>
        private sealed class Driver
        {
            /// <summary>
            /// Scripts are keyed by the dialog's type name; calling On again with the same name
            /// replaces the earlier script.
            /// </summary>
            private readonly Dictionary<string, Action<Form>> actions = new Dictionary<string, Action<Form>>();
            /// <summary>
            /// Only the first exception is kept, so a later script failure cannot hide the one that
            /// came first.
            /// </summary>
            private Exception failure;

            /// <summary>
            /// Returns the same driver, so that several dialogs can be registered in one chained
            /// expression.
            /// </summary>
            public Driver On(string type, Action<Form> act)
            {
                actions[type] = act;
                return this;
            }

            /// <summary>
            /// Forms with no script go to Ok: message boxes are answered, and anything else makes
            /// this return false.
            /// </summary>
            public bool Handle(Form f)
            {
                Action<Form> act;
                if (!actions.TryGetValue(f.GetType().Name, out act))
                    return Ok(f);
                // Run from the dialog's own message loop, so the timer that answers the boxes it
                // opens is free to tick again.
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    // The catch records the exception instead of letting it escape, because an
                    // exception thrown from a queued call would leave the dialog's message loop
                    // rather than the test.
                    try
                    {
                        act(f);
                    }
                    catch (Exception e)
                    {
                        failure = failure ?? e;
                    }
                    finally
                    {
                        // The dialog is closed even when the script threw, so the modal call ends
                        // and the click that opened it returns to the test.
                        f.Close();
                    }
                }));
                // At this point the script has only been queued and will run later; true tells the
                // caller the dialog is taken care of.
                return true;
            }

            /// <summary>
            /// The failure is not cleared, so every later Check on the same driver throws again,
            /// with the first failure as the inner exception.
            /// </summary>
            public void Check()
            {
                if (failure != null)
                    throw new Exception("in dialog", failure);
            }
        }

        private static void Pump(Func<bool> done, int seconds = 30)
        {
            // The limit is counted in wall-clock time from the call, 30 seconds unless given.
            DateTime until = DateTime.Now.AddSeconds(seconds);
            // Pending window messages are processed every 20 ms until the condition holds or time
            // runs out. A timeout is not reported here; it shows up only through the asserts that
            // follow.
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static decimal Balance(int secondSubjectId)
        {
            // Debits minus credits over every journal line of that second subject, in any date;
            // IFNULL makes it 0 when there are none. A single line with borrow 150 and lend 0
            // gives 150.
            return Convert.ToDecimal(Ui.Sql("SELECT IFNULL(SUM(borrow - lend), 0) FROM journal_account WHERE second_subject_id = ?s", P("?s", secondSubjectId)).Rows[0][0]);
        }

        /// <summary>
        /// Enters one first-subject line with its business counts and amounts and confirms it with
        /// Ensure; the fields are set before the click, so the click sees all of them.
        /// </summary>
        private static void Enter(Form f, int firstSubjectId, int borrowNum, decimal borrow, int lendNum, decimal lend)
        {
            Ui.Find<ComboBox>(f, "FirstSuject").SelectedValue = firstSubjectId;
            Ui.Find<XNumberBox>(f, "BorrowBusinessNum").Value = borrowNum;
            Ui.Find<XDecimalBox>(f, "Borrow").Value = borrow;
            Ui.Find<XNumberBox>(f, "LendBusinessNum").Value = lendNum;
            Ui.Find<XDecimalBox>(f, "Lend").Value = lend;
            Ui.Click(f, "Ensure");
        }

        private static void SettleRows(Form f, string page, string grid, string button)
        {
            // The tab holding the grid is selected first, so the grid and its button are on the
            // page in view.
            Ui.Find<TabControl>(f, "xTabControl1").SelectedTab = Ui.Find<TabPage>(f, page);
            DataGridView g = Ui.Find<DataGridView>(f, grid);
            // Each row is selected on its own and the button is clicked once for it, so every
            // listed item is settled one at a time.
            for (int i = 0; i < g.Rows.Count; i++)
            {
                g.ClearSelection();
                g.Rows[i].Selected = true;
                Ui.Click(f, button);
            }
        }

        [Fact]
        public void A1_day_settlement_from_business_counts_checks_the_day_and_records_it()
        {
            // A fresh day makes these two bookings and the off-balance row the only business of
            // the day the settlement checks.
            DateTime day = NewDay();
            string holder = "C" + random.Next(1000, 9999);
            // One event of 120 between subjects 301 and 221, with the random holder code in the
            // debit line's extend column.
            Book(day.AddHours(9), 301, 120m, 0m, holder, 221, 0m, 120m, null);
            Book(day.AddHours(10), 219, 30m, 0m, "x", 220, 0m, 30m, "x");
            // One off-balance-sheet row of 8.8 on the day; the DaySettleOutPage text checked below
            // must show it, with a lend sum of 0.
            DBManager.Instance().ExecuteNonQuery("INSERT INTO out_table (second_subject_id, second_subject_name, borrow, lend, create_oper_date) VALUES (24, '表外应收利息', 8.8, 0, ?t)", P("?t", day.AddHours(11)));
            Form counts = Ui.Open("业务笔数");
            string result = null;
            // The settlement editor opened from the counts form is worked by this script; the
            // result label is copied out for the assert, because the dialog is closed once the
            // script ends.
            Driver driver = new Driver().On("DaySettleEditor141125", f =>
            {
                Ui.Find<DateTimePicker>(f, "Time").Value = day;
                Ui.Click(f, "TimeSettle");
                Enter(f, 20, 1, 30m, 1, 30m);
                Enter(f, 7, 1, 120m, 0, 0m);
                // A lend total of 999 against the 120 booked makes the editor report 贷方总额错误, which
                // is asserted below. The row is then selected by its first subject id, cleared and
                // entered again with 120.
                Enter(f, 103, 0, 0m, 1, 999m);
                DataGridView grid = Ui.Find<DataGridView>(f, "xDataGrid1");
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["firstSubjectIdDataGridViewTextBoxColumn"].Value.ToString() == "103").Selected = true;
                Ui.Click(f, "Clear");
                Enter(f, 103, 0, 0m, 1, 120m);
                // Every row on the cash page and then on the bank page is settled, before the
                // result label is read.
                SettleRows(f, "tabPage3", "xDataGrid4", "CashSettle");
                SettleRows(f, "tabPage4", "xDataGrid3", "BanckSettle");
                result = Ui.Find<Label>(f, "lblResult").Text;
                // Each tab is selected before its print button is clicked; the captured printouts
                // are checked below.
                Ui.Find<TabControl>(f, "xTabControl1").SelectedIndex = 0;
                Ui.Click(f, "printNorm");
                Ui.Find<TabControl>(f, "xTabControl1").SelectedIndex = 1;
                Ui.Click(f, "PrintOut");
            });
            using (Modals modals = new Modals(driver.Handle))
            {
                // The click returns only after the script has closed the dialog, so Check and the
                // asserts see everything that happened in it.
                Ui.Click(counts, "xButton4");
                driver.Check();
                Assert.Equal("当日日结成功！", result);
                Assert.Contains(modals.Texts, t => t.Contains("贷方总额错误"));
                // The settlement page printout must show the booked 120 and the page mark 1/4.
                Assert.Contains(modals.Texts, t => t.Contains("DaySettlePage") && t.Contains("120") && t.Contains("1/4"));
                Assert.Contains(modals.Texts, t => t.Contains("DaySettleOutPage") && t.Contains("表外应收利息") && t.Contains("lendSum=0") && t.Contains("8.8"));
            }
            counts.Close();
            // The settlement is stored for the day with a true result.
            Assert.True(Convert.ToBoolean(Ui.Sql("SELECT result FROM day_settle WHERE settle_date = ?d", P("?d", day)).Rows[0][0]));
        }

        private static object Prop(object target, string name)
        {
            // Reads a public property by name through reflection; a missing property gives a null
            // PropertyInfo, and the call then throws NullReferenceException.
            return target.GetType().GetProperty(name).GetValue(target, null);
        }

        private static void Raise(Control c, string method, EventArgs e)
        {
            // Calls a protected On... method of Control, such as OnClick or OnMouseDoubleClick, so
            // that the control's event handlers run as if the user had acted, without the control
            // needing to be visible or clicked with the mouse.
            typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        [Fact]
        public void A2_A3_batch_runs_the_days_items_in_order_and_its_vouchers_print_the_next_day()
        {
            // The month is 3, 6, 9 or 12 (3 times 1 to 4), always on the 20th.
            DateTime day = NewDay(3 * (1 + random.Next(4)), 20);
            string tag = random.Next(100000, 999999).ToString();
            // A successful settlement row is stored for the day first, so the batch items that
            // need a settled day can run; the batch test below shows the refusal without it.
            DBManager.Instance().ExecuteNonQuery("INSERT INTO day_settle (settle_date, result) VALUES (?d, 1)", P("?d", day));
            // A demand deposit of 10000 made 30 days before the day; the fourth batch item must
            // pay it the interest computed below.
            DBManager.Instance().ExecuteNonQuery("INSERT INTO `41` (account_no, abstract, in_money, create_time) VALUES (?a, '存入', 10000, ?t)", P("?a", "D" + tag), P("?t", day.AddDays(-30).AddHours(10)));
            // A term deposit of 1000 that matures on the day, may continue and has 3.75 interest
            // due; after the batch, a new open row of 1003.75 must exist for the same account.
            DBManager.Instance().ExecuteNonQuery("INSERT INTO `42` (business_id, account_no, in_money, create_time, start_time, complete_time, interest, how_long_name, total_days, should_interest, isContinueAllowed) "
                + "VALUES (?b, ?a, 1000, ?s, ?s, ?c, 1.5, '三个月', 90, 3.75, 1)", P("?b", "GZQT" + tag), P("?a", "T" + tag), P("?s", day.AddDays(-90)), P("?c", day));
            // A lending row in state 60 that ended ten days before the day; the batch must move it
            // to state 62.
            DBManager.Instance().ExecuteNonQuery("INSERT INTO inner_bank_lending (direction, account_no, start_time, end_time, total_days, loan_state, create_time) VALUES ('IN', ?a, ?s, ?e, 30, 60, ?s)",
                P("?a", "L" + tag), P("?s", day.AddDays(-40)), P("?e", day.AddDays(-10)));
            Form counts = Ui.Open("业务笔数");
            List<string> panels = new List<string>();
            Driver driver = new Driver().On("ManualRunEditor", f =>
            {
                Ui.Find<DateTimePicker>(f, "dtpTime").Value = day;
                Ui.Click(f, "btnQuery");
                // Items 1 to 4 run in order. Each click is followed by a wait of up to 30 seconds
                // for the item's Data.Result to read 0, and then the texts of the detail panel's
                // controls are saved, joined with '|'.
                for (int i = 1; i <= 4; i++)
                {
                    object item = Ui.Find<Control>(f, "manualRunItem" + i);
                    Raise((Control)item, "OnClick", EventArgs.Empty);
                    Pump(() => (int)Prop(Prop(item, "Data"), "Result") == 0);
                    panels.Add(string.Join("|", Modals.All(Ui.Find<Control>(f, "manualRunDetialPanel1")).Select(c => c.Text)));
                }
            }).On("AutoRunMaster", f =>
            {
                // The other dialog reruns the same date; on pages 2 and 3, the label that appears
                // within 5 seconds is double-clicked to open that page's voucher, whose printout
                // is checked below.
                Ui.Find<DateTimePicker>(f, "xDateTimePicker1").Value = day;
                Ui.Click(f, "xButton1");
                TabControl tabs = Ui.Find<TabControl>(f, "xTabControl1");
                foreach (string page in new[] { "tabPage2", "tabPage3" })
                {
                    tabs.SelectedTab = Ui.Find<TabPage>(f, page);
                    Pump(() => Modals.All(tabs.SelectedTab).Any(c => c.Name == "lblName"), 5);
                    Raise(Modals.All(tabs.SelectedTab).First(c => c.Name == "lblName"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                }
            });
            // The same driver answers both dialogs, so one Check after both clicks covers both
            // scripts.
            using (Modals modals = new Modals(driver.Handle))
            {
                Ui.Click(counts, "xButton5");
                Ui.Click(counts, "xButton6");
                driver.Check();
                Assert.Contains(modals.Texts, t => t.Contains("PlanMove.rdlc") && t.Contains("互助金"));
                Assert.Contains(modals.Texts, t => t.Contains("DaySettlePage.rdlc"));
            }
            counts.Close();
            // The interest is 10000 × 31 days × 0.35% over the year's days, rounded to cents: 1085
            // / 365 = 2.9726, giving 2.97 in a common year, and 1085 / 366 = 2.9645, giving 2.96
            // in a leap year.
            decimal interest = Math.Round(10000m * 31 * 0.35m / 100 / (DateTime.IsLeapYear(day.Year) ? 366 : 365), 2);
            Assert.Equal(4, panels.Count);
            // The amount must appear in the fourth item's panel, in the deposit table's 结息 row and
            // in the journal lines on subject 13 for that account.
            Assert.Contains(interest.ToString(), panels[3]);
            Assert.Equal(interest, Convert.ToDecimal(Ui.Sql("SELECT in_money FROM `41` WHERE account_no = ?a AND abstract = '结息'", P("?a", "D" + tag)).Rows[0][0]));
            Assert.Equal(interest, Convert.ToDecimal(Ui.Sql("SELECT SUM(lend) FROM journal_account WHERE second_subject_id = 13 AND extend = ?a", P("?a", "D" + tag)).Rows[0][0]));
            // The new term row holds the principal plus the interest due: 1000 + 3.75 = 1003.75.
            Assert.Equal(1003.75m, Convert.ToDecimal(Ui.Sql("SELECT in_money FROM `42` WHERE account_no = ?a AND isComplete = 0", P("?a", "T" + tag)).Rows[0][0]));
            Assert.Equal("62", Ui.Sql("SELECT loan_state FROM inner_bank_lending WHERE account_no = ?a", P("?a", "L" + tag)).Rows[0][0].ToString());
            // All four items are stored for the day and their results add up to 4, and the day's
            // batch result is true.
            Assert.Equal(4, Convert.ToInt32(Ui.Sql("SELECT SUM(result) FROM auto_run WHERE run_date = ?d", P("?d", day)).Rows[0][0]));
            Assert.True(Convert.ToBoolean(Ui.Sql("SELECT result FROM auto_run_result WHERE run_date = ?d", P("?d", day)).Rows[0][0]));
        }

        [Fact]
        public void A4_day_month_and_year_statements_are_generated_and_print_in_both_layouts()
        {
            DateTime day = NewDay();
            // The day holds only this one event, 77.7 between subjects 317 and 316.
            Book(day.AddHours(11), 317, 77.7m, 0m, null, 316, 0m, 77.7m, null);
            string newLayout = null;
            // The second layout opens as its own dialog; its report text is copied out, because
            // the dialog closes when the script ends.
            Driver driver = new Driver().On("DayAccount1", f =>
            {
                Ui.Find<DateTimePicker>(f, "xDateTimePicker1").Value = day;
                Ui.Click(f, "xButton2");
                newLayout = Ui.Find<TextBox>(f, "reportText").Text;
            });
            using (Modals modals = new Modals(driver.Handle))
            {
                Form days = Ui.Open("日计表");
                Ui.Find<DateTimePicker>(days, "xDateTimePicker1").Value = day;
                Ui.Click(days, "xButton2");
                // Two grid rows, one per journal line of the fresh day.
                Assert.Equal(2, Ui.Find<DataGridView>(days, "xDataGrid1").Rows.Count);
                Ui.Click(days, "xButton1");
                Ui.Click(days, "xButton3");
                driver.Check();
                Assert.Contains("Report: Day2.rdlc", newLayout);
                Assert.Contains("77.7", newLayout);
                days.Close();
                Form months = Ui.Open("月计表");
                Ui.Find<DateTimePicker>(months, "xDateTimePicker1").Value = day;
                Ui.Click(months, "xButton2");
                Assert.Equal(2, Ui.Find<DataGridView>(months, "xDataGrid1").Rows.Count);
                // The month form shows the second layout in its own text box rather than in a
                // dialog.
                Assert.Contains("Report: Month2.rdlc", Ui.Find<TextBox>(months, "reportText").Text);
                Ui.Click(months, "xButton1");
                months.Close();
                Form years = Ui.Open("年计表");
                Ui.Find<XNumberBox>(years, "xNumberBox1").Value = day.Year;
                Ui.Click(years, "xButton3");
                Ui.Click(years, "xButton1");
                Ui.Click(years, "xButton2");
                Assert.Contains("Year2", Ui.Find<TextBox>(years, "reportText").Text);
                years.Close();
                // The first layouts of all three statements must have been printed with the booked
                // 77.7.
                foreach (string report in new[] { "Day.rdlc", "Month.rdlc", "year.rdlc" })
                    Assert.Contains(modals.Texts, t => t.Contains("Report: " + report) && t.Contains("77.7"));
            }
            // The statement tables store the amount with two decimals, so its text is "77.70".
            Assert.Equal("77.70", Ui.Sql("SELECT borrow FROM day_account WHERE year = ?y AND month = ?m AND day = ?d AND second_subject_id = 317", P("?y", day.Year), P("?m", day.Month), P("?d", day.Day)).Rows[0][0].ToString());
            Assert.Equal("77.70", Ui.Sql("SELECT lend FROM month_account WHERE year = ?y AND month = ?m AND second_subject_id = 316", P("?y", day.Year), P("?m", day.Month)).Rows[0][0].ToString());
            Assert.Equal("77.70", Ui.Sql("SELECT borrow FROM year_account WHERE year = ?y AND second_subject_id = 317", P("?y", day.Year)).Rows[0][0].ToString());
        }

        private static decimal FirstBalance(string ids)
        {
            // Same sum as Balance, over every line whose first subject id is in the
            // comma-separated list, matched with FIND_IN_SET.
            return Convert.ToDecimal(Ui.Sql("SELECT IFNULL(SUM(borrow - lend), 0) FROM journal_account WHERE FIND_IN_SET(first_subject_id, ?i)", P("?i", ids)).Rows[0][0]);
        }

        [Fact]
        public void A5_carry_over_moves_income_and_expense_balances_to_profit()
        {
            // These lines use the current time and no fresh day, because the carry-over works on
            // the balances of all time; the expected values are therefore taken from the tables
            // just before the carry-over.
            Book(DateTime.Now, 320, 0m, 500m, null, 317, 500m, 0m, null);
            Book(DateTime.Now, 10, 80m, 0m, null, 316, 0m, 80m, null);
            decimal profit = Balance(319);
            // The net result is minus the balance of the first group minus the balance of the
            // second. Balances of −500 and +80, for example, give net = 500 − 80 = 420.
            decimal net = -FirstBalance("24,114,25,122") - FirstBalance("26,125,129,130,27,134");
            using (Modals modals = new Modals(Ok))
            {
                Form deal = Ui.Open("损益结转");
                // Both sides are formatted with two decimals, so a box text with fewer decimals
                // still compares equal.
                Assert.Equal(net.ToString("0.00"), Convert.ToDecimal(Ui.Find<Control>(deal, "txtGoods").Text).ToString("0.00"));
                Ui.Click(deal, "xButton2");
                // After the carry-over the box reads "0".
                Assert.Equal("0", Ui.Find<Control>(deal, "txtGoods").Text);
                deal.Close();
            }
            // Both groups end at zero, and subject 319 receives the net on its credit side, which
            // lowers its debit-minus-credit balance by net.
            Assert.Equal(0m, FirstBalance("24,114,25,122"));
            Assert.Equal(0m, FirstBalance("26,125,129,130,27,134"));
            Assert.Equal(profit - net, Balance(319));
        }

        [Fact]
        public void A6_profit_distribution_posts_reserves_dividends_by_day_number_and_surplus_returns()
        {
            // January 1 of an unused year, so the share period set below runs from the 1st to the
            // 364th day after it.
            DateTime day = NewDay(1, 1);
            string person = "P" + random.Next(100000, 999999);
            // A credit of 1000 on subject 74, so that the distribution of 100 below does not
            // exceed what is available.
            Book(DateTime.Now, 317, 1000m, 0m, null, 74, 0m, 1000m, null);
            // Share capital of 3650 paid in the day before the period; the dividend row found for
            // this person must pay more than zero.
            DBManager.Instance().ExecuteNonQuery("INSERT INTO share_capital (account_no, use_personal_id, in_money, create_time) VALUES (?a, ?p, 3650, ?t)",
                P("?a", "S" + person), P("?p", person), P("?t", day.AddDays(-1)));
            DBManager.Instance().ExecuteNonQuery("INSERT INTO associator (personal_id, code, name, is_initiator) VALUES (?p, ?p, '发起人', 1)", P("?p", person));
            DBManager.Instance().ExecuteNonQuery("INSERT INTO account_base (account_no, personal_id, type, create_time) VALUES (?a, ?p, 91, ?t)", P("?a", "T" + person), P("?p", person), P("?t", day));
            // A term deposit of 10000 running 89 days from the day; it is what the surplus return
            // below is computed from.
            DBManager.Instance().ExecuteNonQuery("INSERT INTO `42` (account_no, in_money, create_time, start_time, complete_time, how_long_name) VALUES (?a, 10000, ?t, ?t, ?c, '三个月')",
                P("?a", "T" + person), P("?t", day), P("?c", day.AddDays(89)));
            string memo = "提取" + person;
            // The balance before the distribution; it must end exactly 100 lower.
            decimal reserve = Balance(76);
            using (Modals modals = new Modals(Ok))
            {
                Form form = Ui.Open("利润分配");
                Ui.Find<XDecimalBox>(form, "xDecimalBox1").Value = 100m;
                Ui.Set(form, "xTextBox1", memo);
                Ui.Click(form, "xButton1");
                Assert.Contains(modals.Texts, t => t.Contains("Move.rdlc") && t.Contains(memo));
                TabControl tabs = Ui.Find<TabControl>(form, "xTabControl1");
                tabs.SelectedTab = Ui.Find<TabPage>(form, "tabPage3");
                Ui.Find<DateTimePicker>(form, "dtpShareCapitalStart").Value = day;
                Ui.Find<DateTimePicker>(form, "dtpShareCapitalEnd").Value = day.AddDays(364);
                // A dispatch amount of 0.01; the share capital row's Pay is read from the grid
                // before posting, and the lines on subject 215 must add up to it.
                Ui.Find<XDecimalBox>(form, "dDispatchMoney").Value = 0.01m;
                Ui.Click(form, "xButton6");
                DataGridView grid = Ui.Find<DataGridView>(form, "gridShareCapital");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["UsePersonalId"].Value == person);
                decimal pay = Convert.ToDecimal(row.Cells["Pay"].Value);
                Ui.Click(form, "xButton3");
                tabs.SelectedTab = Ui.Find<TabPage>(form, "tabPage5");
                Ui.Find<ComboBox>(form, "xComboBox1").SelectedValue = person;
                // A return of 20 to the chosen person must post 20 on subject 85 with the person
                // in extend.
                Ui.Find<XDecimalBox>(form, "xDecimalBox5").Value = 20m;
                Ui.Click(form, "xButton5");
                tabs.SelectedTab = Ui.Find<TabPage>(form, "tabPage4");
                Ui.Find<DateTimePicker>(form, "dtpIncomeBackStart").Value = day;
                Ui.Find<DateTimePicker>(form, "dtpIncomeBackEnd").Value = day.AddDays(364);
                Ui.Click(form, "xButton7");
                decimal back = Convert.ToDecimal(Ui.Find<DataGridView>(form, "gridIncomeBack").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["PersonalId"].Value == person).Cells["Pay"].Value);
                Ui.Click(form, "xButton4");
                form.Close();
                // 1.35% over 360 days × 3 × 30 × 10000 × 89 days, over the year's days: 3003.75 /
                // 365 = 8.2295, giving 8.23, and 3003.75 / 366 = 8.2070, giving 8.21 in a leap
                // year. The journal lines on subject 220 must add up to the same amount.
                Assert.Equal(Math.Round(1.35m / 100 / 360 * 3 * 30 * 10000 * 89 / (DateTime.IsLeapYear(day.Year) ? 366 : 365), 2), back);
                Assert.Equal(back, Convert.ToDecimal(Ui.Sql("SELECT SUM(lend) FROM journal_account WHERE second_subject_id = 220 AND extend = ?p", P("?p", person)).Rows[0][0]));
                Assert.Contains(modals.Texts, t => t.Contains("PlanMove.rdlc"));
                Assert.Equal(20m, Convert.ToDecimal(Ui.Sql("SELECT SUM(lend) FROM journal_account WHERE second_subject_id = 85 AND extend = ?p", P("?p", person)).Rows[0][0]));
                Assert.Equal(pay, Convert.ToDecimal(Ui.Sql("SELECT SUM(lend) FROM journal_account WHERE second_subject_id = 215 AND extend = ?p", P("?p", person)).Rows[0][0]));
                Assert.True(pay > 0);
            }
            // Subject 76 loses the 100, and subject 74 gets a debit of 100 under the memo.
            Assert.Equal(reserve - 100m, Balance(76));
            Assert.Equal("100.00", Ui.Sql("SELECT borrow FROM journal_account WHERE second_subject_id = 74 AND abstract = ?m", P("?m", memo)).Rows[0][0].ToString());
        }

        [Fact]
        public void A7_loss_is_made_up_from_a_reserve()
        {
            // A credit of 300 on subject 77, so that taking 120 from it does not run past its
            // balance.
            Book(DateTime.Now, 317, 300m, 0m, null, 77, 0m, 300m, null);
            // Both balances are read before the form is used, because the asserts compare
            // differences.
            decimal reserve = Balance(77), makeUp = Balance(75);
            string memo = "补亏" + random.Next(100000, 999999);
            using (Modals modals = new Modals(Ok))
            {
                Form form = Ui.Open("补亏");
                Ui.Find<ComboBox>(form, "secondSubject").SelectedValue = 77;
                Ui.Find<XDecimalBox>(form, "money").Value = 120m;
                Ui.Set(form, "txtAbstractMemo", memo);
                Ui.Click(form, "btnSubmit");
                Assert.Contains(modals.Texts, t => t.Contains("Move.rdlc") && t.Contains(memo));
                form.Close();
            }
            // The reserve gets a debit of 120 and subject 75 a credit of 120.
            Assert.Equal(reserve + 120m, Balance(77));
            Assert.Equal(makeUp - 120m, Balance(75));
        }

        private static void AddLine(Form f, int first, int second, bool debit, decimal money)
        {
            // Item 0 of the direction box is the debit side and item 1 the credit side.
            Ui.Find<ComboBox>(f, "xComboBox3").SelectedIndex = debit ? 0 : 1;
            Ui.Find<ComboBox>(f, "cbFirst").SelectedValue = first;
            Ui.Find<ComboBox>(f, "cbSecond").SelectedValue = second;
            // Lines on first subject 7 take their amount from the cash box control, all others
            // from the money box.
            if (first == 7)
                Ui.Find<CashBoxControl>(f, "cashBox").Value = money;
            else
                Ui.Find<XDecimalBox>(f, "money").Value = money;
            Ui.Click(f, "btnAdd");
        }

        [Fact]
        public void A8_transfer_between_subjects_posts_each_line_and_moves_the_cash()
        {
            string memo = "转账" + random.Next(100000, 999999);
            decimal cash = Balance(301);
            using (Modals modals = new Modals(Ok))
            {
                Form form = Ui.Open("科目间转账");
                // One debit of 150 against two credits of 100 and 50, so both sides total 150.
                AddLine(form, 7, 301, true, 150m);
                AddLine(form, 82, 317, false, 100m);
                AddLine(form, 82, 316, false, 50m);
                Ui.Set(form, "txtMemo", memo);
                Ui.Click(form, "btnSubmit");
                Assert.Contains(modals.Texts, t => t.Contains("In.rdlc") && t.Contains("150"));
                form.Close();
            }
            DataTable lines = Ui.Sql("SELECT second_subject_id, borrow, lend, extend, paper_no FROM journal_account WHERE abstract = ?m ORDER BY Id", P("?m", memo));
            // The lines are stored in the order they were added, each amount with two decimals.
            Assert.Equal(new[] { "301:150.00:0.00", "317:0.00:100.00", "316:0.00:50.00" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            // The cash line carries "001" in extend, and its paper number starts with "001".
            Assert.Equal("001", lines.Rows[0]["extend"]);
            Assert.StartsWith("001", lines.Rows[0]["paper_no"].ToString());
            Assert.Equal(cash + 150m, Balance(301));
        }

        [Fact]
        public void A9_voucher_reprint_needs_the_master_password_and_posts_nothing()
        {
            // Counts every journal line, so that the check after printing covers every subject.
            int before = Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM journal_account").Rows[0][0]);
            using (Modals modals = new Modals(Ok))
            {
                Form form = Ui.Open("票据补打");
                AddLine(form, 82, 317, true, 66m);
                AddLine(form, 82, 316, false, 66m);
                // A wrong password gets the 此处需要终极密码 message and no voucher printout.
                Ui.Set(form, "txtPassword", "wrong");
                Ui.Click(form, "print");
                Assert.Contains(modals.Texts, t => t.Contains("此处需要终极密码"));
                Assert.DoesNotContain(modals.Texts, t => t.Contains("Move.rdlc"));
                // With the accepted password the voucher prints as 补打票据 with 66, and the journal
                // line count is still unchanged at the end.
                Ui.Set(form, "txtPassword", "MASTER_PASSWORD_PLACEHOLDER");
                Ui.Click(form, "print");
                Assert.Contains(modals.Texts, t => t.Contains("Move.rdlc") && t.Contains("补打票据") && t.Contains("66"));
                form.Close();
            }
            Assert.Equal(before, Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM journal_account").Rows[0][0]));
        }

        [Fact]
        public void A10_detail_and_general_ledgers_list_the_stored_lines_of_a_period()
        {
            DateTime day = NewDay();
            // One event of 40 in the morning and a reversed one of 15 in the afternoon, both on
            // subject 317.
            Book(day.AddHours(9), 317, 40m, 0m, null, 316, 0m, 40m, null);
            Book(day.AddHours(15), 317, 0m, 15m, null, 316, 15m, 0m, null);
            using (Modals modals = new Modals(Ok))
            {
                Form detail = Ui.Open("明细账");
                Ui.Find<ComboBox>(detail, "cbFirstSubject").SelectedValue = 82;
                Ui.Find<ComboBox>(detail, "cbSecondSubject").SelectedValue = 317;
                Ui.Find<DateTimePicker>(detail, "dtpStart").Value = day;
                Ui.Find<DateTimePicker>(detail, "dtpEnd").Value = day;
                Ui.Click(detail, "btnQuery");
                DataGridView grid = Ui.Find<DataGridView>(detail, "xDataGrid1");
                // The detail ledger lists the day's lines of 317 in time order, debit then credit.
                Assert.Equal(new[] { "40:0", "0:15" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Prop(r.DataBoundItem, "Borrow") + ":" + Prop(r.DataBoundItem, "Lend")).ToArray());
                Ui.Click(detail, "Print");
                Assert.Contains(modals.Texts, t => t.Contains("DetailJournal.rdlc") && t.Contains("40"));
                detail.Close();
                Form summary = Ui.Open("总账");
                Ui.Find<DateTimePicker>(summary, "dtpStart").Value = day;
                Ui.Find<DateTimePicker>(summary, "dtpEnd").Value = day;
                Ui.Click(summary, "xButton1");
                object line = Ui.Find<DataGridView>(summary, "xDataGrid1").Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).First(o => (int)Prop(o, "FirstSubjectId") == 82);
                // First subject 82 totals both sides of the two events: debits 40 (317) + 15 (316)
                // = 55 and credits 40 (316) + 15 (317) = 55, read as double.
                Assert.Equal(55.0, (double)Prop(line, "Borrow"));
                Assert.Equal(55.0, (double)Prop(line, "Lend"));
                Ui.Click(summary, "Print");
                Assert.Contains(modals.Texts, t => t.Contains("SummaryJournal.rdlc"));
                summary.Close();
            }
        }

        [Fact]
        public void A11_journal_entries_and_business_events_are_listed_for_a_date_range()
        {
            DateTime day = NewDay();
            Book(day.AddHours(14), 317, 12.5m, 0m, "j11", 316, 0m, 12.5m, "j11");
            // Both forms use the same date controls and query button, so one loop fills them.
            foreach (string menu in new[] { "流水账", "业务事件" })
            {
                Form form = Ui.Open(menu);
                Ui.Find<DateTimePicker>(form, "dtpStart").Value = day;
                Ui.Find<DateTimePicker>(form, "dtpEnd").Value = day;
                Ui.Click(form, "btnSubmitQuery");
                List<object> rows = Ui.Find<DataGridView>(form, "xDataGrid1").Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToList();
                if (menu == "流水账")
                    Assert.Equal(new[] { "其他应付款项:12.5:0", "暂收款项:0:12.5" }, rows.Select(o => Prop(o, "SecondSubjectName") + ":" + Prop(o, "Borrow") + ":" + Prop(o, "Lend")).ToArray());
                else
                    Assert.Equal("测试", Prop(rows.Single(), "Name"));
                form.Close();
            }
        }

        [Fact]
        public void A12_business_counts_per_teller_for_a_date_print_four_tellers_a_page()
        {
            DateTime day = NewDay();
            string code = "N" + random.Next(1000, 9999);
            // Five teller codes, the random code followed by 1 to 5.
            string[] tellers = Enumerable.Range(1, 5).Select(i => code + i).ToArray();
            for (int i = 0; i < tellers.Length; i++)
                DBManager.Instance().ExecuteNonQuery("INSERT INTO oper_business_num (oper_code, business_date, business_num) VALUES (?o, ?d, ?n)", P("?o", tellers[i]), P("?d", day), P("?n", i + 2));
            using (Modals modals = new Modals(Ok))
            {
                Form form = Ui.Open("业务笔数");
                Ui.Find<DateTimePicker>(form, "xDateTimePicker1").Value = day;
                Ui.Click(form, "xButton1");
                List<object> rows = Ui.Find<DataGridView>(form, "xDataGrid1").Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToList();
                Assert.Equal(tellers, rows.Select(o => (string)Prop(o, "OperCode")).ToArray());
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, rows.Select(o => (int)Prop(o, "BusinessNum")).ToArray());
                Ui.Click(form, "xButton2");
                form.Close();
                List<string> pages = modals.Texts.Where(t => t.Contains("businessNumPage.rdlc")).ToList();
                // Five tellers at four per page make two pages: the fourth teller is slot code3 on
                // page one, and the fifth is code0 on page two, which also carries the sum 1 + 2 +
                // 3 + 4 + 5 = 15.
                Assert.Equal(2, pages.Count);
                Assert.Contains("code3=" + tellers[3], pages[0]);
                Assert.Contains("code0=" + tellers[4], pages[1]);
                Assert.Contains("sum=15", pages[1]);
            }
        }

        [Fact]
        public void A13_earlier_printouts_are_listed_and_shown_again()
        {
            // A statement is printed first, so that the list holds at least one printout.
            using (Modals modals = new Modals(Ok))
            {
                Form days = Ui.Open("日计表");
                Ui.Click(days, "xButton1");
                days.Close();
            }
            Form form = Ui.Open("打印记录");
            TreeView tree = Ui.Find<TreeView>(form, "xTreeView1");
            Assert.NotEmpty(tree.Nodes);
            // The entry whose file under TmpData, a path relative to the working folder, was
            // written most recently is chosen, which is the statement just printed.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().OrderBy(n => System.IO.File.GetLastWriteTime(System.IO.Path.Combine("TmpData", n.Text))).Last();
            Ui.Click(form, "xButton1");
            Assert.Contains("Report: Day.rdlc", Ui.Find<TextBox>(form, "documentText").Text);
            form.Close();
        }

        private static void Confirm(Form notice, string typed)
        {
            // With typed set to null, the text shown in xTextBox1 is copied into xTextBox2, which
            // is the input the notice accepts.
            Ui.Set(notice, "xTextBox2", typed ?? Ui.Find<Control>(notice, "xTextBox1").Text);
            Ui.Click(notice, "xButton1");
        }

        [Fact]
        public void Day_settlement_states_and_the_override_after_the_typed_notice()
        {
            // Two fresh days: one gets a failed and then an overridden settlement, the other is
            // settled only through the menu.
            DateTime day = NewDay(), other = NewDay();
            Book(day.AddHours(9), 317, 10m, 0m, null, 316, 0m, 10m, null);
            string first = null, second = null;
            // The notice is answered once with text that does not match, giving 请重新核对输入文字, and
            // then with the shown text.
            Driver driver = new Driver().On("NoticForm", f =>
            {
                Confirm(f, "不对");
                Confirm(f, null);
            });
            Form counts = Ui.Open("业务笔数");
            using (Modals modals = new Modals(f =>
            {
                // Every form other than the settlement editor, the notice and message boxes
                // included, goes to the driver.
                if (f.GetType().Name != "DaySettleEditor141125")
                    return driver.Handle(f);
                // The editor is opened twice. On the first opening it only reads the label and
                // closes, which leaves a failed settlement row. On the second it reads the new
                // label and clicks xButton1, which brings up the notice.
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    Ui.Find<DateTimePicker>(f, "Time").Value = day;
                    Ui.Click(f, "TimeSettle");
                    if (first == null)
                        first = Ui.Find<Label>(f, "lblResult").Text;
                    else
                    {
                        second = Ui.Find<Label>(f, "lblResult").Text;
                        Ui.Click(f, "xButton1");
                    }
                    f.Close();
                }));
                return true;
            }))
            {
                Ui.Click(counts, "xButton4");
                // After the first opening the day has a stored settlement whose result is false.
                Assert.False(Convert.ToBoolean(Ui.Sql("SELECT result FROM day_settle WHERE settle_date = ?d", P("?d", day)).Rows[0][0]));
                Ui.Click(counts, "xButton4");
                driver.Check();
                Assert.Contains(modals.Texts, t => t.Contains("请重新核对输入文字"));
            }
            counts.Close();
            Assert.Equal("当日尚未进行日结", first);
            Assert.Equal("当日已进行过日结，但未成功", second);
            Assert.True(Convert.ToBoolean(Ui.Sql("SELECT result FROM day_settle WHERE settle_date = ?d", P("?d", day)).Rows[0][0]));

            // Cancelling the notice with xButton2 must leave no settlement row at all for the
            // other day.
            using (Modals modals = new Modals(new Driver().On("NoticForm", f => Ui.Click(f, "xButton2")).Handle))
            {
                Form menu = Ui.Open("日结");
                Ui.Find<DateTimePicker>(menu, "Time").Value = other;
                Ui.Click(menu, "TimeSettle");
                Ui.Click(menu, "xButton1");
                Assert.Equal(0, Ui.Sql("SELECT * FROM day_settle WHERE settle_date = ?d", P("?d", other)).Rows.Count);
                menu.Close();
            }
            // Confirming the notice settles the other day with a true result.
            using (Modals modals = new Modals(new Driver().On("NoticForm", f => Confirm(f, null)).Handle))
            {
                Form menu = Ui.Open("日结");
                Ui.Find<DateTimePicker>(menu, "Time").Value = other;
                Ui.Click(menu, "TimeSettle");
                Ui.Click(menu, "xButton1");
                menu.Close();
            }
            Assert.True(Convert.ToBoolean(Ui.Sql("SELECT result FROM day_settle WHERE settle_date = ?d", P("?d", other)).Rows[0][0]));
        }

        [Fact]
        public void Batch_items_wait_for_the_day_settlement_and_for_the_items_before_them()
        {
            // The 10th of a random month, with no settlement row, so the batch must refuse items
            // that need one.
            DateTime day = NewDay(0, 10);
            Form counts = Ui.Open("业务笔数");
            Driver driver = new Driver().On("ManualRunEditor", f =>
            {
                Ui.Find<DateTimePicker>(f, "dtpTime").Value = day;
                Ui.Click(f, "btnQuery");
                // Item 2 is clicked before item 1; the order is refused with 请先完成 1/3 单元, and item
                // 1 is refused with 此项需要日结后方可进行.
                Raise(Ui.Find<Control>(f, "manualRunItem2"), "OnClick", EventArgs.Empty);
                Raise(Ui.Find<Control>(f, "manualRunItem1"), "OnClick", EventArgs.Empty);
            });
            using (Modals modals = new Modals(driver.Handle))
            {
                Ui.Click(counts, "xButton5");
                driver.Check();
                Assert.Contains(modals.Texts, t => t.Contains("请先完成 1/3 单元"));
                Assert.Contains(modals.Texts, t => t.Contains("此项需要日结后方可进行"));
            }
            counts.Close();
            // Nothing is stored as run for the day, while the day's batch result row exists and
            // reads false.
            Assert.Equal(0, Ui.Sql("SELECT * FROM auto_run WHERE run_date = ?d", P("?d", day)).Rows.Count);
            Assert.False(Convert.ToBoolean(Ui.Sql("SELECT result FROM auto_run_result WHERE run_date = ?d", P("?d", day)).Rows[0][0]));
        }

        [Fact]
        public void Refused_entries_show_their_message_and_store_nothing()
        {
            // A credit of 50 on subject 74 adds to the amount the distribution form offers; the
            // refusal below tries one more than whatever that form shows.
            Book(DateTime.Now, 317, 50m, 0m, null, 74, 0m, 50m, null);
            // The line count is read before any refused attempt; it must be the same after all of
            // them.
            int lines = Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM journal_account").Rows[0][0]);
            string memo = "冲销" + random.Next(100000, 999999);
            using (Modals modals = new Modals(Ok))
            {
                Form transfer = Ui.Open("科目间转账");
                // Debits of 100 against credits of 90 are refused with 借方总额与贷方总额不相等.
                AddLine(transfer, 82, 317, true, 100m);
                AddLine(transfer, 82, 316, false, 90m);
                Ui.Click(transfer, "btnSubmit");
                Assert.Contains(modals.Texts, t => t.Contains("借方总额与贷方总额不相等"));
                transfer.Close();

                Form reserve = Ui.Open("补亏");
                Ui.Find<ComboBox>(reserve, "secondSubject").SelectedValue = 76;
                // One more than the amount the form shows as available is refused with 补亏科目余额不足,
                // and the same is done for the distribution below.
                Ui.Find<XDecimalBox>(reserve, "money").Value = Convert.ToDecimal(Ui.Find<Control>(reserve, "allMoney").Text) + 1m;
                Ui.Click(reserve, "btnSubmit");
                Assert.Contains(modals.Texts, t => t.Contains("补亏科目余额不足"));
                reserve.Close();

                Form dispatch = Ui.Open("利润分配");
                Ui.Find<XDecimalBox>(dispatch, "xDecimalBox1").Value = Convert.ToDecimal(Ui.Find<Control>(dispatch, "allMoney").Text) + 1m;
                Ui.Click(dispatch, "xButton1");
                Assert.Contains(modals.Texts, t => t.Contains("利润不足"));
                dispatch.Close();
            }
            int asked = 0;
            using (new Modals(f =>
            {
                if (!IsMessage(f))
                    return false;
                // The first message box is answered OK and the second Cancel, so the carry-over is
                // stopped at its second question; exactly two are expected.
                f.DialogResult = ++asked == 2 ? DialogResult.Cancel : DialogResult.OK;
                return true;
            }))
            {
                Form deal = Ui.Open("损益结转");
                Ui.Click(deal, "xButton2");
                deal.Close();
            }
            Assert.Equal(2, asked);
            Assert.Equal(lines, Convert.ToInt32(Ui.Sql("SELECT COUNT(*) FROM journal_account").Rows[0][0]));

            using (Modals modals = new Modals(Ok))
            {
                Form transfer = Ui.Open("科目间转账");
                // With IsRush checked, the balanced pair of 30 is stored with both amounts
                // negated, giving −30 in the borrow of the first line and in the lend of the
                // second.
                Ui.Find<CheckBox>(transfer, "IsRush").Checked = true;
                AddLine(transfer, 82, 317, true, 30m);
                AddLine(transfer, 82, 316, false, 30m);
                Ui.Set(transfer, "txtMemo", memo);
                Ui.Click(transfer, "btnSubmit");
                transfer.Close();
            }
            Assert.Equal(new[] { "-30.00:0.00", "0.00:-30.00" }, Ui.Sql("SELECT borrow, lend FROM journal_account WHERE abstract = ?m ORDER BY Id", P("?m", memo)).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
        }
    }
}
