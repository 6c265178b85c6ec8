/*
 * Runs the report screens end to end against the MySQL database. Helpers insert members, accounts,
 * employees, events, journal lines and month or year summary rows, and each test then opens a menu
 * through Ui, sets the date pickers or the year box and clicks xButton1. Shown, Params and Rows
 * turn the report text into a parameter dictionary and a list of header-keyed rows, and D parses
 * their numbers, so the assertions compare values rather than layout. Uid draws keys from one
 * static counter shared by every test. Forms are disposed once their text has been read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Report jobs: each test stores the ledger rows a report reads (as the posting jobs store
    /// them), runs the report form and reads what it hands to the report stand-in. Each test keeps
    /// to its own years, so cumulative reports see only its rows.
    /// </summary>
    [Collection("app")]
    public class ReportTests
    {
        /// <summary>
        /// The SignedIn fixture for the "app" collection is received here, but the body keeps
        /// nothing from it.
        /// </summary>
        public ReportTests(SignedIn app)
        {
        }

        /// <summary>
        /// Seeded from the clock's ticks modulo 100000000 so separate runs start from different
        /// counters and keys from earlier runs are unlikely to be reused.
        /// </summary>
        private static long seq = DateTime.Now.Ticks % 100000000;

        /// <summary>
        /// Pre-increments the shared counter, so each call in a run gets a new suffix. For example,
        /// with seq at 12345678, Uid("E") returns "E12345679".
        /// </summary>
        private static string Uid(string prefix)
        {
            return prefix + (++seq);
        }

        /// <summary>
        /// Takes alternating parameter names and values, so nv must have an even length. After the
        /// statement runs, it returns LAST_INSERT_ID from a second call; callers that insert into
        /// tables without an auto-increment key ignore that value.
        /// </summary>
        private static object Exec(string sql, params object[] nv)
        {
            var ps = new List<MySqlParameter>();
            // Steps two at a time, pairing nv[i] as the name with nv[i + 1] as the value. A null
            // value is sent as DBNull so that the column is stored as NULL.
            for (int i = 0; i < nv.Length; i += 2)
                ps.Add(new MySqlParameter((string)nv[i], nv[i + 1] ?? DBNull.Value));
            DBManager.Instance().ExecuteNonQuery(sql, ps.ToArray());
            return DBManager.Instance().ExecuteDataSet("SELECT LAST_INSERT_ID()").Tables[0].Rows[0][0];
        }

        /// <summary>
        /// Inserts a member with a fresh personal id under a fixed prefix. The sex code 1 and the
        /// 1970-05-06 birthday are fixed, and R11 asserts how both are shown. Returns the personal
        /// id for later account rows.
        /// </summary>
        private static string Member(string name, DateTime joined)
        {
            string pid = Uid("37010119");
            Exec("INSERT INTO associator (personal_id, name, sex_code, address_id, birthday, phone_no, oper_code, oper_date) VALUES (?p, ?n, 1, 1, ?b, '13800000000', '001', ?d)",
                "?p", pid, "?n", name, "?b", new DateTime(1970, 5, 6), "?d", joined);
            return pid;
        }

        /// <summary>
        /// The account's create_time is fixed at 1980-01-01, which is no later than every date the
        /// tests post. The generated account number starts with "A" followed by the type code.
        /// </summary>
        private static string Account(string pid, int type)
        {
            string no = Uid("A" + type);
            Exec("INSERT INTO account_base (account_no, personal_id, type, create_time, create_oper_code) VALUES (?a, ?p, ?t, ?d, '001')",
                "?a", no, "?p", pid, "?t", type, "?d", new DateTime(1980, 1, 1));
            return no;
        }

        /// <summary>
        /// Inserts an employee with employee_type_id 2 and a throwaway personal id. Tests pass the
        /// returned code as an introducer.
        /// </summary>
        private static string Employee(string name)
        {
            string code = Uid("E");
            Exec("INSERT INTO employee (code, name, personal_id, employee_type_id) VALUES (?c, ?n, ?p, 2)", "?c", code, "?n", name, "?p", Uid("3701"));
            return code;
        }

        /// <summary>
        /// Returns the auto-increment id of the new event row, which Line stores in event_id so
        /// that journal lines are grouped by posting.
        /// </summary>
        private static int Event(DateTime t)
        {
            return Convert.ToInt32(Exec("INSERT INTO event (name, oper_code, oper_time) VALUES ('报表测试', '001', ?t)", "?t", t));
        }

        /// <summary>A journal line on a second subject, posted under the given event.</summary>
        private static void Line(int ev, DateTime t, int second, decimal borrow, decimal lend, string memo)
        {
            // INSERT ... SELECT copies first_subject_id from the second_subject row with the given
            // Id. If no such row exists, nothing is inserted and no error is raised.
            Exec("INSERT INTO journal_account (abstract, first_subject_id, second_subject_id, borrow, lend, create_time, create_oper_code, event_id) "
                + "SELECT ?m, first_subject_id, Id, ?b, ?l, ?t, '001', ?e FROM second_subject WHERE Id = ?s",
                "?m", memo, "?b", borrow, "?l", lend, "?t", t, "?e", ev, "?s", second);
        }

        /// <summary>
        /// Writes straight into the monthly summary table that the balance sheets and income
        /// statements read, without any journal lines behind it.
        /// </summary>
        private static void MonthAccount(int year, int month, int second, decimal borrow, decimal lend)
        {
            Exec("INSERT INTO month_account (year, month, second_subject_id, borrow, lend) VALUES (?y, ?m, ?s, ?b, ?l)",
                "?y", year, "?m", month, "?s", second, "?b", borrow, "?l", lend);
        }

        /// <summary>
        /// Same as MonthAccount, but for the yearly summary table that the yearly statements read.
        /// </summary>
        private static void YearAccount(int year, int second, decimal borrow, decimal lend)
        {
            Exec("INSERT INTO year_account (year, second_subject_id, borrow, lend) VALUES (?y, ?s, ?b, ?l)",
                "?y", year, "?s", second, "?b", borrow, "?l", lend);
        }

        /// <summary>
        /// Single-date reports have only the first picker, so the second one is set only when an
        /// end date is given.
        /// </summary>
        private static void Dates(Form f, DateTime start, DateTime? end = null)
        {
            Ui.Find<DateTimePicker>(f, "xDateTimePicker1").Value = start;
            if (end != null)
                Ui.Find<DateTimePicker>(f, "xDateTimePicker2").Value = end.Value;
        }

        /// <summary>What the report stand-in shows in the given container (a form or a tab).</summary>
        private static string Shown(Control c)
        {
            // Carriage returns are stripped so that Params and Rows can split the text on '\n'
            // alone.
            return Ui.Find<TextBox>(c, "reportText").Text.Replace("\r", "");
        }

        /// <summary>
        /// Reads the lines between the "Parameters:" line and the first line starting with
        /// "DataSource". Each line splits at its first '=', so a value may itself contain '='.
        /// Lines without '=' are dropped, and a repeated key makes ToDictionary throw.
        /// </summary>
        private static Dictionary<string, string> Params(string text)
        {
            return text.Split('\n').SkipWhile(l => l != "Parameters:").Skip(1).TakeWhile(l => !l.StartsWith("DataSource"))
                .Where(l => l.Contains('=')).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
        }

        /// <summary>
        /// Returns one dictionary per data line, keyed by the column headers.
        /// </summary>
        private static List<Dictionary<string, string>> Rows(string text)
        {
            // Starts after the first line beginning with "DataSource" and drops blank lines. If no
            // such line exists, lines is empty and lines[0] throws.
            var lines = text.Split('\n').SkipWhile(l => !l.StartsWith("DataSource")).Skip(1).Where(l => l.Length > 0).ToList();
            // The header cells are separated by " | " exactly, so a single '|' inside a value such
            // as a subject name does not split it.
            string[] head = lines[0].Split(new[] { " | " }, StringSplitOptions.None);
            // Pairs header i with cell i. A data line with fewer cells than the header throws, and
            // a header with no data lines gives an empty list.
            return lines.Skip(1).Select(l => l.Split(new[] { " | " }, StringSplitOptions.None))
                .Select(cells => head.Select((h, i) => new { h, v = cells[i] }).ToDictionary(x => x.h, x => x.v)).ToList();
        }

        /// <summary>
        /// Float style accepts a sign, a decimal point and an exponent but not thousands
        /// separators, so "3321.07" parses while "1,000" would throw.
        /// </summary>
        private static decimal D(string value)
        {
            return decimal.Parse(value, System.Globalization.NumberStyles.Float);
        }

        [Fact]
        public void R1_balance_sheets_print_opening_and_closing_balances_per_first_subject()
        {
            // For subject 301, January nets 1000 debit against 200 credit, and February adds 500
            // more debit. Subject 13 has only a February credit of 700.
            MonthAccount(1991, 1, 301, 1000, 200);
            MonthAccount(1991, 2, 301, 500, 0);
            MonthAccount(1991, 2, 13, 0, 700);
            YearAccount(1992, 301, 300, 0);
            YearAccount(1993, 301, 100, 50);
            YearAccount(1993, 131, 0, 400);

            // The monthly sheet is run for February 1991.
            Form month = Ui.Open("资产负债表(月)");
            Dates(month, new DateTime(1991, 2, 1));
            Ui.Click(month, "xButton1");
            var p = Params(Shown(month));
            Assert.Equal("1991年2月", p["time"]);
            Assert.Equal(Session.CompanyName, p["address"]);
            // s7 is the opening balance from months before February (1000 − 200 = 800). a7 adds
            // February's 500 to give 1300.
            Assert.Equal((800m, 1300m), (D(p["s7"]), D(p["a7"])));
            // Subject 13 had nothing before February, so s16 is 0 and a16 is February's 700
            // credit.
            Assert.Equal((0m, 700m), (D(p["s16"]), D(p["a16"])));
            month.Dispose();

            // The yearly sheet is run for 1993. Its opening value comes from the 1992 year row,
            // and its closing value adds the 1993 row.
            Form year = Ui.Open("资产负债表(年)");
            Ui.Set(year, "xNumberBox1", "1993");
            Ui.Click(year, "xButton1");
            p = Params(Shown(year));
            Assert.Equal("1993年", p["time"]);
            // s7 is 1992's 300 debit. a7 is 300 + 100 − 50 = 350.
            Assert.Equal((300m, 350m), (D(p["s7"]), D(p["a7"])));
            // Subject 131 has only a 1993 credit of 400, which appears on the credit side of s1
            // and a1.
            Assert.Equal((0m, 400m), (D(p["s1"]), D(p["a1"])));
            year.Dispose();
        }

        /// <summary>
        /// Opens a dialog from the business-count form's button and returns what its report shows,
        /// after the handler has filled it.
        /// </summary>
        private static string FromBusinessNum(string button, Action<Form> fill)
        {
            // The handler fills in shown only if a dialog is opened by the click. Otherwise it
            // stays null and the NotNull assertion below fails.
            string shown = null;
            Form master = Ui.Open("业务笔数");
            // The handler passed to Modals gets each dialog opened inside this using block. It
            // runs fill and then reads the report while the dialog is still open.
            using (new Modals(f =>
            {
                fill(f);
                shown = Shown(f);
                return false;
            }))
                Ui.Click(master, button);
            master.Dispose();
            Assert.NotNull(shown);
            return shown;
        }

        [Fact]
        public void R2_income_statements_show_the_netted_month_and_the_old_standard_snapshots()
        {
            // March's credit on subject 320 lies outside the May report, so only May's 200 debit
            // and 80 credit should reach the month columns.
            MonthAccount(1994, 3, 320, 0, 120);
            MonthAccount(1994, 5, 320, 200, 80);
            MonthAccount(1994, 5, 33, 60, 0);
            YearAccount(1995, 320, 300, 300);
            YearAccount(1995, 33, 90, 90);

            Form month = Ui.Open("收支表");
            Dates(month, new DateTime(1994, 5, 1));
            Ui.Click(month, "xButton1");
            var p = Params(Shown(month));
            Assert.Equal("1994年5月", p["time"]);
            // The statement shows May netted, 200 − 80 = 120 in c114 with 0 in a114. March's 120
            // does not appear.
            Assert.Equal((120m, 0m), (D(p["c114"]), D(p["a114"])));
            // Subject 33 had only a 60 debit in May, and both c129 and a129 show 60.
            Assert.Equal((60m, 60m), (D(p["c129"]), D(p["a129"])));
            month.Dispose();

            // xButton8 on the business-count form opens the old-standard month snapshot.
            p = Params(FromBusinessNum("xButton8", f =>
            {
                Dates(f, new DateTime(1994, 5, 1));
                Ui.Click(f, "xButton1");
            }));
            // Unlike the netted statement, the snapshot keeps May's two sides apart: 80 in c114
            // and 200 in a114.
            Assert.Equal((80m, 200m), (D(p["c114"]), D(p["a114"])));
            Assert.Equal((60m, 60m), (D(p["c129"]), D(p["a129"])));

            // xButton9 opens the yearly snapshot. Its values come from the 1995 year rows, 300/300
            // and 90/90.
            p = Params(FromBusinessNum("xButton9", f =>
            {
                Ui.Set(f, "xNumberBox1", "1995");
                Ui.Click(f, "xButton1");
            }));
            Assert.Equal("1995年", p["time"]);
            Assert.Equal((300m, 300m), (D(p["c114"]), D(p["a114"])));
            Assert.Equal((90m, 90m), (D(p["c129"]), D(p["a129"])));
        }

        [Fact]
        public void R3_profit_snapshot_nets_each_income_subject_to_one_side()
        {
            // The profit snapshot takes no input, so the fill action is empty. The test compares
            // the snapshot taken before posting with the one taken after, rather than using
            // absolute values.
            Func<string> snapshot = () => FromBusinessNum("xButton7", f => { });
            // Returns Lend − Borrow for one second subject, or 0 when the subject has no row yet.
            Func<string, int, decimal> net = (text, second) =>
            {
                var row = Rows(text).FirstOrDefault(r => r["SecondSubjectId"] == second.ToString());
                if (row == null)
                    return 0;
                // At least one side must be zero, which shows that the snapshot nets each subject
                // to a single side.
                Assert.Equal(0m, Math.Min(D(row["Lend"]), D(row["Borrow"])));
                return D(row["Lend"]) - D(row["Borrow"]);
            };
            string before = snapshot();
            // The lines are dated in the server's current year, because the snapshot covers that
            // year.
            DateTime t = new DateTime(Session.ServerTime.Year, 1, 1, 9, 0, 0);
            int ev = Event(t);
            // Subject 323 moves by 500 − 200 = +300 net credit, and subject 33 by 300 net debit.
            Line(ev, t, 323, 200, 500, "利润快照");
            Line(ev, t, 33, 300, 0, "利润快照");
            string after = snapshot();

            Assert.Equal(Session.ServerTime.Year + "年", Params(after)["time"]);
            Assert.Equal(net(before, 323) + 300, net(after, 323));
            Assert.Equal(net(before, 33) - 300, net(after, 33));
            // sumIncome is expected to stay the same before and after the posting, because the
            // +300 and −300 cancel out.
            Assert.Equal(D(Params(before)["sumIncome"]), D(Params(after)["sumIncome"]));
            Assert.Contains("[630102]", Rows(after).First(r => r["SecondSubjectId"] == "323")["SecondSubjectName"]);
        }

        [Fact]
        public void R4_journals_list_the_lines_of_the_range_by_kind()
        {
            // The tag comes from Uid, so filtering rows by AbstractMemo keeps only this test's
            // lines, even if other rows fall on the same day.
            DateTime day = new DateTime(1996, 4, 10, 10, 0, 0);
            string tag = Uid("日记账");
            // Three events fall on the day itself. One falls the day before and one the day after,
            // and those two must not appear in the range.
            int cash = Event(day), move = Event(day), bank = Event(day), before = Event(day.AddDays(-1)), after = Event(day.AddDays(1));
            Line(cash, day, 301, 100, 0, tag);
            Line(cash, day, 13, 0, 100, tag);
            Line(move, day, 16, 50, 0, tag);
            Line(move, day, 13, 0, 50, tag);
            Line(bank, day, 302, 70, 0, tag);
            Line(bank, day, 301, 0, 70, tag);
            Line(before, day.AddDays(-1), 301, 5, 0, tag);
            // The line after the range is dated at midnight of the next day, which checks that the
            // end date does not include the following day.
            Line(after, day.AddDays(1).Date, 301, 6, 0, tag);

            var found = new Dictionary<string, List<Dictionary<string, string>>>();
            foreach (string menu in new[] { "日记账", "现金日记账", "银行日记账", "转账日记账" })
            {
                Form f = Ui.Open(menu);
                Dates(f, day.Date, day.Date);
                Ui.Click(f, "xButton1");
                string text = Shown(f);
                Assert.Equal(Session.CompanyName, Params(text)["CompanyName"]);
                found[menu] = Rows(text).Where(r => r["AbstractMemo"] == tag).ToList();
                f.Dispose();
            }

            // The general journal lists all six lines of the three in-day events. The lines dated
            // the day before and after are excluded.
            Assert.Equal(6, found["日记账"].Count);
            Assert.Equal(new[] { "(1001)库存现金" }, found["现金日记账"].Select(r => r["FirstSubject"]).Distinct());
            // The cash journal holds two tagged rows, with debits 100 and 0 in that order, both
            // under the first subject shown above.
            Assert.Equal(new[] { 100m, 0m }, found["现金日记账"].Select(r => D(r["Borrow"])));
            Assert.Equal(new[] { "[101101]中国农业银行|70" }, found["银行日记账"].Select(r => r["SecondSubject"] + "|" + D(r["Borrow"])));
            Assert.Equal(new[] { "[641101]活期利息支出", "[201101]个人活期存款" }, found["转账日记账"].Select(r => r["SecondSubject"]));
        }

        [Fact]
        public void R5_journal_front_page_shows_opening_movement_and_closing_per_first_subject()
        {
            // January sets the opening balance, and the two February postings are the period
            // movement for the February range.
            DateTime jan = new DateTime(1980, 1, 5), feb = new DateTime(1980, 2, 10);
            int e1 = Event(jan), e2 = Event(feb), e3 = Event(feb.AddDays(2));
            Line(e1, jan, 301, 1000, 0, "存款");
            Line(e1, jan, 13, 0, 1000, "存款");
            Line(e2, feb, 13, 300, 0, "取款");
            Line(e2, feb, 301, 0, 300, "取款");
            Line(e3, feb.AddDays(2), 301, 200, 0, "入股");
            Line(e3, feb.AddDays(2), 131, 0, 200, "入股");

            Form f = Ui.Open("日记账首页");
            // 1980 is a leap year, so February 29 is a valid end date.
            Dates(f, new DateTime(1980, 2, 1), new DateTime(1980, 2, 29));
            Ui.Click(f, "xButton1");
            string text = Shown(f);
            f.Dispose();

            Func<string, string> line = code =>
            {
                var r = Rows(text).First(x => x["Code"] == code);
                return string.Join(",", new[] { "StartBorrowRemain", "StartLendRemain", "CurrentBorrow", "CurrentLend", "EndBorrowRemain", "EndLendRemain" }.Select(k => D(r[k]).ToString("0")));
            };
            // For code 1001, the opening is a 1000 debit, the period adds 200 debit and 300
            // credit, and 1000 + 200 − 300 gives a closing 900 debit.
            Assert.Equal("1000,0,200,300,900,0", line("1001"));
            // For code 2011, the opening is a 1000 credit, the period adds a 300 debit, and the
            // closing credit is 1000 − 300 = 700.
            Assert.Equal("0,1000,300,0,0,700", line("2011"));
            Assert.Equal("0,0,0,200,0,200", line("4001"));
            var p = Params(text);
            Assert.Equal("1980/2/1", p["startTime"]);
            // Each pair of sums is equal: 1000/1000, 500/500 and 900/900. Debit and credit totals
            // therefore balance at each stage.
            Assert.Equal(new[] { 1000m, 1000m, 500m, 500m, 900m, 900m },
                new[] { "sumStartBorrowRemain", "sumStartLendRemain", "sumCurrentBorrow", "sumCurrentLend", "sumEndBorrowRemain", "sumEndLendRemain" }.Select(k => D(p[k])));
            var names = Rows(text).Select(r => r["Name"]).ToList();
            // The asset group heading must come before its subject row, which in turn comes before
            // the liability heading. The heading's closing debit equals its single subject's 900.
            Assert.True(names.IndexOf("一、资产类") < names.IndexOf("库存现金") && names.IndexOf("库存现金") < names.IndexOf("二、负债类"));
            Assert.Equal("900", D(Rows(text).First(r => r["Name"] == "一、资产类")["EndBorrowRemain"]).ToString("0"));
        }

        [Fact]
        public void R6_off_balance_items_list_and_their_ledger_and_statements()
        {
            // Inserts an off-balance item with the loan number as its account. The list form is
            // expected to show it together with its subject name.
            string loan = Uid("L");
            Exec("INSERT INTO out_table (second_subject_id, second_subject_name, name, account_no, create_oper_code, create_oper_date, borrow, lend) VALUES (24, '表外应收利息', '表外', ?a, '001', ?d, 88, 0)",
                "?a", loan, "?d", new DateTime(1982, 3, 10));
            Form master = Ui.Open("表外科目");
            // Flattens each grid row into its cell texts and takes the first row that contains the
            // loan number.
            var cells = Ui.Find<DataGridView>(master, "xDataGrid1").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToList()).First(r => r.Contains(loan));
            Assert.Contains("表外应收利息", cells);
            master.Dispose();

            DateTime mar = new DateTime(1982, 3, 10), may20 = new DateTime(1982, 5, 20), may21 = new DateTime(1982, 5, 21);
            int e1 = Event(mar), e2 = Event(may20), e3 = Event(may21);
            // Subject 24 gets a March debit of 100, a May 20 debit of 40 and a May 21 credit of
            // 30. Subject 26 takes the opposite side of each.
            Line(e1, mar, 24, 100, 0, "表外计息");
            Line(e1, mar, 26, 0, 100, "表外计息");
            Line(e2, may20, 24, 40, 0, "表外计息");
            Line(e2, may20, 26, 0, 40, "表外计息");
            Line(e3, may21, 24, 0, 30, "表外收息");
            Line(e3, may21, 26, 30, 0, "表外收息");

            Form journal = Ui.Open("表外分户账");
            Dates(journal, new DateTime(1982, 5, 1), new DateTime(1982, 5, 31));
            Ui.Click(journal, "xButton1");
            var lines = Rows(Shown(journal));
            journal.Dispose();
            // Only the May lines appear. Rows for code 700101 come before those for 700102, and
            // each keeps its own debit and credit.
            Assert.Equal(new[] { "(700101)表外应收利息|40|0", "(700101)表外应收利息|0|30", "(700102)表外应收利息对应科目|0|40", "(700102)表外应收利息对应科目|30|0" },
                lines.Select(r => r["Name"] + "|" + D(r["Borrow"]) + "|" + D(r["Lend"])));

            // each statement: period debit, period credit, opening debit balance, closing debit balance of subject 24
            var statements = new[]
            {
                Tuple.Create("表外日报表", may20, "1982年5月20日", "40,0,100,140"),
                Tuple.Create("表外月报表", may20, "1982年5月", "40,30,100,110"),
                Tuple.Create("表外年报表", may20, "1982年", "140,30,0,110"),
            };
            // The day statement for May 20 opens at March's 100 and closes at 140. The month
            // statement opens at 100 and closes at 100 + 40 − 30 = 110. The year statement counts
            // 140 debit and 30 credit from an opening of 0.
            foreach (var s in statements)
            {
                Form f = Ui.Open(s.Item1);
                Dates(f, s.Item2);
                Ui.Click(f, "xButton1");
                string text = Shown(f);
                f.Dispose();
                Assert.Equal(s.Item3, Params(text)["time"]);
                var r = Rows(text).First(x => x["SubjectCode"] == "700101");
                Assert.Equal(s.Item4, string.Join(",", new[] { "Borrow", "Lend", "LastBorrowRemain", "AllBorrowRemain" }.Select(k => D(r[k]).ToString("0"))));
                // The credit balance of the counter subject must equal the debit balance of
                // subject 24.
                Assert.Equal(D(Rows(text).First(x => x["SubjectCode"] == "700102")["AllLendRemain"]), D(r["AllBorrowRemain"]));
            }
        }

        /// <summary>Runs a four-tab report (journal, account, member, introducer) over a range.</summary>
        private static string[] Tabs(string menu, DateTime start, DateTime end)
        {
            // The caller passes a menu whose form has tabPage1 to tabPage4, each holding its own
            // report.
            Form f = Ui.Open(menu);
            Dates(f, start, end);
            Ui.Click(f, "xButton1");
            // Each tab is searched for its own reportText box, so the four texts come back in tab
            // order.
            string[] texts = new[] { "tabPage1", "tabPage2", "tabPage3", "tabPage4" }.Select(t => Shown(Ui.Find<Control>(f, t))).ToArray();
            f.Dispose();
            return texts;
        }

        private static void Deposit41(string account, DateTime t, decimal inMoney, decimal outMoney, string introducer)
        {
            // The table name is all digits, so MySQL requires the backquotes.
            Exec("INSERT INTO `41` (account_no, in_money, out_money, introduction_id, create_time, create_oper_code) VALUES (?a, ?i, ?o, ?n, ?t, '001')",
                "?a", account, "?i", inMoney, "?o", outMoney, "?n", introducer, "?t", t);
        }

        [Fact]
        public void R7_demand_deposit_reports_weight_balances_by_day()
        {
            // The 400 withdrawal on the 5th is the only movement inside the range. The 1000
            // deposit on the 1st sets the opening balance, and the deposit on the 8th is after the
            // end.
            string intro = Employee("活期介绍人");
            string pid = Member("活期报表社员", new DateTime(1998, 1, 1));
            string acc = Account(pid, 18);
            Deposit41(acc, new DateTime(1998, 6, 1, 9, 0, 0), 1000, 0, intro);
            Deposit41(acc, new DateTime(1998, 6, 5, 15, 0, 0), 0, 400, intro);
            Deposit41(acc, new DateTime(1998, 6, 8, 9, 0, 0), 200, 0, null);

            string[] tabs = Tabs("活期存款报表", new DateTime(1998, 6, 3), new DateTime(1998, 6, 6));
            var journal = Rows(tabs[0]).Where(r => r["AccountNo"] == acc).ToList();
            Assert.Equal("活期报表社员|0|400", string.Join(";", journal.Select(r => r["AssociatorName"] + "|" + D(r["Borrow"]) + "|" + D(r["Lend"]))));
            // balances 1000, 1000, 600 and 600 on the 3rd to the 6th
            var account = Rows(tabs[1]).Single(r => r["AccountNo"] == acc);
            // The daily balances are 1000, 1000, 600 and 600, so DayRemain is 3200 / 4 = 800. This
            // means the withdrawal at 15:00 on the 5th already counts for that day.
            Assert.Equal((600m, 800m), (D(account["Remain"]), D(account["DayRemain"])));
            var member = Rows(tabs[2]).Single(r => r["AssociatorPersonalId"] == pid);
            Assert.Equal((600m, 800m), (D(member["Remain"]), D(member["DayRemian"])));
            var introducer = Rows(tabs[3]).Single(r => r["IntroductorCode"] == intro);
            Assert.Equal(("活期介绍人", 600m, 800m), (introducer["IntroductorName"], D(introducer["Remain"]), D(introducer["DayNumber"])));
            // startTime is formatted as yyyy/MM/dd in the current culture.
            Assert.Equal(new DateTime(1998, 6, 3).ToString("yyyy/MM/dd"), Params(tabs[1])["startTime"]);
        }

        [Fact]
        public void Day_number_tables_pool_a_members_accounts_and_keep_unknown_introducers_unnamed()
        {
            // The introducer code is never inserted as an employee, so it has no name to look up.
            string unknown = Uid("U");
            string pid = Member("两户社员", new DateTime(2005, 1, 1));
            string a = Account(pid, 18), b = Account(pid, 18);
            Deposit41(a, new DateTime(2005, 2, 20, 9, 0, 0), 1000, 0, unknown);
            // This deposit on March 2 falls inside the range. Account b's 500 deposit on March 1
            // has no introducer.
            Deposit41(a, new DateTime(2005, 3, 2, 9, 0, 0), 3321.07m, 0, unknown);
            Deposit41(b, new DateTime(2005, 3, 1, 9, 0, 0), 500, 0, null);

            // the day numbers cover the 1st and the 2nd
            string[] tabs = Tabs("活期存款报表", new DateTime(2005, 3, 1), new DateTime(2005, 3, 2));
            Assert.Equal(new[] { a + "|3321.07", b + "|500" },
                Rows(tabs[0]).Where(r => r["AccountNo"] == a || r["AccountNo"] == b).Select(r => r["AccountNo"] + "|" + D(r["Borrow"])));
            // Account a holds 1000 on the 1st and 4321.07 on the 2nd, and (1000 + 4321.07) / 2 =
            // 2660.535 is shown as 2660.54. Account b holds 500 on both days.
            Assert.Equal(new[] { "4321.07|2660.54", "500|500" },
                Rows(tabs[1]).Where(r => r["AssociatorPersonalId"] == pid).Select(r => D(r["Remain"]) + "|" + D(r["DayRemain"])));
            var member = Rows(tabs[2]).Single(r => r["AssociatorPersonalId"] == pid);
            Assert.Equal((4821.07m, 3160.54m), (D(member["Remain"]), D(member["DayRemian"])));
            // The introducer row is found by its balance of 4321.07, which is account a alone. Its
            // code and name are both empty, and b's deposit without an introducer is not pooled
            // into it.
            var introducer = Rows(tabs[3]).Single(r => D(r["Remain"]) == 4321.07m);
            Assert.Equal(("", "", 2660.54m), (introducer["IntroductorCode"], introducer["IntroductorName"], D(introducer["DayNumber"])));
        }

        [Fact]
        public void R8_time_deposit_reports_show_terms_and_day_numbers()
        {
            string intro = Employee("定期介绍人");
            string pid = Member("定期报表社员", new DateTime(1999, 1, 1));
            string acc = Account(pid, 91);
            // A single 5000 term deposit on January 10, with a term name, an interest rate and an
            // end date one year later.
            Exec("INSERT INTO `42` (account_no, in_money, introduction_id, create_time, create_oper_code, start_time, complete_time, interest, how_long_name) "
                + "VALUES (?a, 5000, ?n, ?t, '001', ?t, ?c, 1.75, '一年')",
                "?a", acc, "?n", intro, "?t", new DateTime(1999, 1, 10, 9, 0, 0), "?c", new DateTime(2000, 1, 10));

            string[] tabs = Tabs("定期存款报表", new DateTime(1999, 1, 5), new DateTime(1999, 1, 15));
            var journal = Rows(tabs[0]).Single(r => r["AccountNo"] == acc);
            Assert.Equal(("定期报表社员", 5000m), (journal["AssociatorName"], D(journal["InMoney"])));
            // nothing on the 5th to the 9th, 5000 on the 10th to the 15th
            var account = Rows(tabs[1]).Single(r => r["AccountNo"] == acc);
            // The range has 11 days, and 5000 is held on 6 of them, so DayNumber is 30000 / 11,
            // shown as 2727.27.
            Assert.Equal(("一年", 1.75m, 5000m, 2727.27m), (account["HowLongName"], D(account["HopeInterest"]), D(account["Discharge"]), D(account["DayNumber"])));
            var member = Rows(tabs[2]).Single(r => r["AssociatorPersonalId"] == pid);
            Assert.Equal((5000m, 2727.27m), (D(member["Remain"]), D(member["DayRemian"])));
            var introducer = Rows(tabs[3]).Single(r => r["IntroductorCode"] == intro);
            Assert.Equal(("定期介绍人", 5000m, 2727.27m), (introducer["IntroductorName"], D(introducer["Remain"]), D(introducer["DayNumber"])));
        }

        [Fact]
        public void R9_share_capital_reports_keep_founder_and_member_shares_apart()
        {
            string intro = Employee("股金介绍人");
            string pid = Member("股金报表社员", new DateTime(2002, 1, 1));
            // Two share accounts for one member. One gets a founder share (is_init set) and the
            // other gets ordinary shares.
            string founder = Account(pid, 17), normal = Account(pid, 17);
            Action<string, bool, DateTime, decimal, decimal> share = (acc, init, t, i, o) =>
                Exec("INSERT INTO share_capital (account_no, introducer_id, in_money, out_money, is_init, is_deposit, create_time, create_oper_code) VALUES (?a, ?n, ?i, ?o, ?f, 0, ?t, '001')",
                    "?a", acc, "?n", intro, "?i", i, "?o", o, "?f", init, "?t", t);
            share(founder, true, new DateTime(2002, 3, 1, 9, 0, 0), 2000, 0);
            share(normal, false, new DateTime(2002, 3, 4, 9, 0, 0), 300, 0);
            share(normal, false, new DateTime(2002, 3, 6, 9, 0, 0), 0, 100);

            // Both menus are run over March 1 to 5. The 100 withdrawal on the 6th is outside the
            // range.
            string[] init = Tabs("发起股报表", new DateTime(2002, 3, 1), new DateTime(2002, 3, 5));
            string[] member = Tabs("普通股报表", new DateTime(2002, 3, 1), new DateTime(2002, 3, 5));

            Assert.Equal(new[] { founder }, Rows(init[0]).Select(r => r["AccountNo"]).Where(a => a == founder || a == normal));
            Assert.Equal(new[] { normal }, Rows(member[0]).Select(r => r["AccountNo"]).Where(a => a == founder || a == normal));
            var a1 = Rows(init[1]).Single(r => r["AccountNo"] == founder);
            Assert.Equal((2000m, 2000m), (D(a1["Remain"]), D(a1["DayRemain"])));
            // the member share: nothing on the 1st to the 3rd, 300 on the 4th and the 5th
            var a2 = Rows(member[1]).Single(r => r["AccountNo"] == normal);
            // 300 is held on 2 of the 5 days, so DayRemain is 600 / 5 = 120. Remain leaves out the
            // withdrawal after the range.
            Assert.Equal((300m, 120m), (D(a2["Remain"]), D(a2["DayRemain"])));
            var m2 = Rows(member[2]).Single(r => r["AssociatorPersonalId"] == pid);
            Assert.Equal(("股金报表社员", 300m, 120m), (m2["AssociatorName"], D(m2["Remain"]), D(m2["DayRemian"])));
            var i1 = Rows(init[3]).Single(r => r["IntroductorCode"] == intro);
            Assert.Equal(("股金介绍人", 2000m), (i1["IntroductorName"], D(i1["Remain"])));
        }

        [Fact]
        public void R10_loan_reports_list_loans_and_sum_them_per_member()
        {
            string pid = Member("投放金报表社员", new DateTime(2003, 1, 1));
            string l1 = Uid("D"), l2 = Uid("D");
            // Every coded column is the same for both loans. Only the amounts differ, which the
            // per-member sum has to add up.
            Action<string, decimal, decimal, decimal, decimal> loan = (no, discharge, payed, outRemain, back) =>
                Exec("INSERT INTO `43` (account_no, personal_id, loan_type, interest_year, punish_interest, start_time, end_time, get_interest_type, how_long_month, loan_method, create_time, create_oper_code, loan_state, discharge, interest_payed, interest_out_remain, charge_for_discharge, loan_oper_code, last_interest_day) "
                    + "VALUES (?a, ?p, 43, 6.5, 9, ?s, ?e, 53, 12, 57, ?s, '001', 60, ?d, ?ip, ?io, ?c, '002', ?l)",
                    "?a", no, "?p", pid, "?l", new DateTime(2003, 1, 31), "?s", new DateTime(2003, 2, 1), "?e", new DateTime(2004, 2, 1), "?d", discharge, "?ip", payed, "?io", outRemain, "?c", back);
            loan(l1, 10000, 120, 0, 2000);
            loan(l2, 5000, 30, 15, 0);

            Form f = Ui.Open("投放金报表");
            Dates(f, new DateTime(2003, 1, 1), new DateTime(2003, 12, 31));
            Ui.Click(f, "xButton1");
            string byLoan = Shown(Ui.Find<Control>(f, "tabPage1")), byMember = Shown(Ui.Find<Control>(f, "tabPage2"));
            f.Dispose();

            var loans = Rows(byLoan).Where(r => r["PersonalId"] == pid).ToList();
            // Sorting by account number makes the comparison independent of the report's row
            // order. The two Uid values from one run sort in issue order as long as both suffixes
            // have the same number of digits.
            Assert.Equal(new[] { l1, l2 }, loans.Select(r => r["AccountNo"]).OrderBy(a => a));
            var first = loans.First(r => r["AccountNo"] == l1);
            // The coded type, state, interest method and operator columns are expected to be shown
            // as names, while the rate and term are shown as stored.
            Assert.Equal("投放金报表社员|信用投放金|使用中|到期一次结息|6.5|12|王芳",
                string.Join("|", first["PersonName"], first["LoanTypeName"], first["LoanStateName"], first["GetInterestTypeName"], D(first["InterestYear"]), first["HowLongMonth"], first["LoanOperName"]));
            var sum = Rows(byMember).Single(r => r["AssociatorPersonalId"] == pid);
            // The per-member totals are 10000 + 5000, 2000 + 0, 120 + 30 and 0 + 15.
            Assert.Equal("15000,2000,150,15", string.Join(",", new[] { "Discharge", "ChargeForDischarge", "InterestPayed", "OutInterestRemain" }.Select(k => D(sum[k]).ToString("0"))));
        }

        [Fact]
        public void R11_customer_list_shows_the_members_who_joined_in_the_period()
        {
            // The July join at 10:00 must fall within a range that ends on July 31, while the
            // August member must be left out.
            string joined = Member("七月入社社员", new DateTime(2004, 7, 2, 10, 0, 0));
            string later = Member("八月入社社员", new DateTime(2004, 8, 15));
            string acc = Account(joined, 17);
            Exec("INSERT INTO share_capital (account_no, in_money, create_time, create_oper_code) VALUES (?a, 500, ?t, '001')", "?a", acc, "?t", new DateTime(2004, 7, 2));

            Form f = Ui.Open("客户列表");
            Dates(f, new DateTime(2004, 7, 1), new DateTime(2004, 7, 31));
            Ui.Click(f, "xButton1");
            string text = Shown(f);
            f.Dispose();

            var rows = Rows(text);
            Assert.DoesNotContain(rows, r => r["PersonalId"] == later);
            var r1 = rows.Single(r => r["PersonalId"] == joined);
            // The birth date is shown only as year and month, the join date as a full date, and
            // Remain is the 500 share capital paid on the joining day.
            Assert.Equal(string.Join("|", "七月入社社员", "男", new DateTime(1970, 5, 6).ToString("yyyy/MM"), new DateTime(2004, 7, 2).ToString("yyyy/MM/dd"), acc, "500"),
                string.Join("|", r1["Name"], r1["Sex"], r1["BirthDate"], r1["JoinTime"], r1["AccountNo"], D(r1["Remain"])));
            // Unlike the yyyy/MM/dd values in the rows, startTime shows month and day without
            // leading zeros.
            Assert.Equal("2004/7/1", Params(text)["startTime"]);
        }
    }
}
