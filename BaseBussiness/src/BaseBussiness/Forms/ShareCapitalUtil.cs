/*
 * A small calculator form that works out a year-end dividend. Changing the start date moves the
 * disabled end date to twelve months later. The button then turns the rate, amount and day count
 * into a result shown in the ShouldPay label.
 */
using System;
using System.Windows.Forms;
using com.calvelia.core.model;
using com.calvelia.core.contract;
using Core.Framework;
using Core.Controls;
using com.calvelia.basebusiness.contract;

namespace BaseBussiness.Forms
{
    public partial class ShareCapitalUtil : Form
    {
        public ShareCapitalUtil()
        {
            InitializeComponent();
            // This runs once at construction so that the end date matches the initial start date
            // before the user changes anything.
            Start_ValueChanged(this, EventArgs.Empty);
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            DateTime startTime = Start.Value;
            DateTime endTime = new DateTime(End.Value.Year, End.Value.Month, End.Value.Day);
            // The day count runs from the start date to the day before the end date's calendar
            // date. If that count is 365 and the rate is 5, days becomes 18.25.
            decimal days = DateUtil.GetDaysByNoHours(startTime, endTime.AddDays(-1)).Count * Interest.Value / 100;
            // Continuing the example with a non-leap start year and an amount of 10000: 18.25 /
            // 365 * 10000 = 500. The leap-year test uses the start year only.
            decimal re = days / (DateUtil.IsLeapYear(Start.Value.Year) ? 366 : 365) * Money.Value;
            ShouldPay.Text = re.ToString();
        }

        private void Start_ValueChanged(object sender, EventArgs e)
        {
            End.Value = DateUtil.ToDate(Start.Value.AddMonths(12));
        }
    }
}
