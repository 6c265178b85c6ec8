/*
 * Checks four framework pieces in isolation: EditForm's submit pipeline, amounts written in
 * capital characters, day lists and day ranges, and the check character of an 18-character
 * personal ID. The pipeline test uses a subclass that logs each overridden step and returns a
 * chosen result, so the log shows where a submit stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Controls;
using Core.Forms;
using Core.Framework;
using Xunit;

namespace Tests
{
    public class FrameworkTests
    {
        /// <summary>
        /// Each override appends its step name to Calls and returns the field set for the case, so
        /// Calls lists the steps EditForm ran, in order.
        /// </summary>
        private class Editor : EditForm
        {
            /// <summary>
            /// The defaults let the whole pipeline run: an empty Check result, a successful print,
            /// and a positive add result.
            /// </summary>
            public string CheckResult = "";
            public bool PrintResult = true;
            public int AddResult = 1;
            public List<string> Calls = new List<string>();

            protected override string Check() { Calls.Add("Check"); return CheckResult; }
            protected override bool PrintMethod(params string[] strs) { Calls.Add("Print"); return PrintResult; }
            protected override int SubmitForAdd() { Calls.Add("Add"); return AddResult; }
            protected override void PrintAfter() { Calls.Add("After"); }

            /// <summary>
            /// PerformClick runs the same submit handler that a user's click on EditForm's
            /// btnSubmit would.
            /// </summary>
            public void Press() { btnSubmit.PerformClick(); }
        }

        [Fact]
        public void EditForm_runs_its_pipeline_and_stops_at_the_first_refusal()
        {
            // One Modals scope spans all four forms, so the message raised by the refused Check
            // can be read from modals.Texts.
            using (Modals modals = new Modals())
            {
                Editor ok = new Editor();
                ok.Show();
                ok.Press();
                Assert.Equal(new[] { "Check", "Print", "Add", "After" }, ok.Calls);
                Assert.Equal(DialogResult.OK, ok.DialogResult);

                // A non-empty Check result refuses the submit: nothing after Check runs,
                // DialogResult is not OK, and the returned text is shown.
                Editor refused = new Editor { CheckResult = "未选择账户\r\n" };
                refused.Show();
                refused.Press();
                Assert.Equal(new[] { "Check" }, refused.Calls);
                Assert.NotEqual(DialogResult.OK, refused.DialogResult);
                Assert.Contains(modals.Texts, t => t.Contains("未选择账户"));

                // When PrintMethod returns false, the pipeline stops before SubmitForAdd.
                Editor noPrint = new Editor { PrintResult = false };
                noPrint.Show();
                noPrint.Press();
                Assert.Equal(new[] { "Check", "Print" }, noPrint.Calls);

                // A negative add result skips PrintAfter and leaves DialogResult not OK.
                Editor failed = new Editor { AddResult = -1 };
                failed.Show();
                failed.Press();
                Assert.Equal(new[] { "Check", "Print", "Add" }, failed.Calls);
                Assert.NotEqual(DialogResult.OK, failed.DialogResult);
                foreach (Form f in new Form[] { ok, refused, noPrint, failed })
                    f.Dispose();
            }
        }

        [Fact]
        public void Capital_amounts_read_as_written_on_a_voucher()
        {
            Assert.Equal("壹仟贰佰叁拾肆元伍角整", Core.Framework.Convert.ToCapital(1234.5m));
            // 100000.05 has no jiao, so 零 joins 元 to 伍分 and no 整 follows. 1001 writes a single 零
            // for its two zero digits.
            Assert.Equal("壹拾万元零伍分", Core.Framework.Convert.ToCapital(100000.05m));
            Assert.Equal("壹仟零壹元整", Core.Framework.Convert.ToCapital(1001m));
            Assert.Equal("零元整", Core.Framework.Convert.ToCapital(0m));
            // With both flags set, the expected text has the currency sign, then the minus sign,
            // thousands grouping and two decimals.
            Assert.Equal("￥-1,234.50", Core.Framework.Convert.FormatNum(-1234.5m, true, true));
        }

        [Fact]
        public void Interest_days_count_both_ends_and_ranges_cover_the_same_days()
        {
            DateTime start = new DateTime(2024, 2, 27);
            // 2024 is a leap year, so 27 February to 1 March gives 27, 28 and 29 February and 1
            // March: 4 days, counting both ends.
            Assert.Equal(4, DateUtil.GetDaysByNoHours(start, new DateTime(2024, 3, 1)).Count);
            Assert.Single(DateUtil.GetDaysByNoHours(start, start));
            List<DateTime> days = DateUtil.GetDaysByNoHours(start, start.AddDays(2));
            days.AddRange(DateUtil.GetDaysByNoHours(start.AddDays(5), start.AddDays(5)));
            // days holds 27–29 February and 3 March. The range folds each run of consecutive days
            // into a start and end pair, and a lone day pairs with itself. Expanding the pairs
            // gives 3 + 1 = 4 days back.
            List<DateTime> range = DateUtil.GetRangeOfDateByNoHours(days);
            Assert.Equal(new[] { start, start.AddDays(2), start.AddDays(5), start.AddDays(5) }, range);
            Assert.Equal(days.Count, DateUtil.GetDaysByNoHours(range[0], range[1]).Count + DateUtil.GetDaysByNoHours(range[2], range[3]).Count);
        }

        [Fact]
        public void Personal_id_check_digit_is_verified()
        {
            // The last character is the check character: the valid number passes, the same number
            // with a different last character fails, and a 16-character string fails.
            Assert.True(Validator.CheckPersonalCardValidationBit("11010519491231002X"));
            Assert.False(Validator.CheckPersonalCardValidationBit("110105194912310021"));
            Assert.False(Validator.CheckPersonalCardValidationBit("1101051949123100"));
        }
    }
}
