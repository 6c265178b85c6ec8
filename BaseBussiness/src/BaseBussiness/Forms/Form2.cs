/*
 * Builds an accrual table for a date window. The query button fetches rows from the "Report"
 * service, copies each into a grid model, works out how many of the row's days fall inside the
 * window, and prices those days through GetPay, which looks up a rate by the row's period name as
 * of the window's end date. Form2_Load seeds the window before any query runs.
 */
using BaseBussiness.Model;
using BaseBussiness.Util;
using Core.Framework;
using System;
using com.calvelia.report.contract;
using com.calvelia.report.model;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Convert = System.Convert;

namespace BaseBussiness.Forms
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            // Both window ends pass through DateUtil.ToDate, as each row's dates do further down,
            // so every comparison uses values prepared the same way.
            DateTime startTime = DateUtil.ToDate(dtpIncomeBackStart.Value);
            DateTime endTime = DateUtil.ToDate(dtpIncomeBackEnd.Value);
            List<TimeIncomeBackModel> models = new List<TimeIncomeBackModel>();
            // Rows are ordered by period name, so rows of the same period sit together in the
            // grid.
            List<TimeIncomeBackMdl> mdls = ServiceUtil.GetService<IReportServlet>("Report").QueryTimeIncomeBack(Session.ConnCode).OrderBy(t => t.HowLongName).ToList();
            foreach (var v in mdls)
            {
                TimeIncomeBackModel model = new TimeIncomeBackModel();
                model.AccountNo = v.AccountNo;
                model.CompleteTime = v.CompleteTime;
                model.HowLongName = v.HowLongName;
                model.PersonalId = v.PersonalId;
                model.PersonName = v.PersonName;
                model.Remain = v.Remain;
                model.StartTime = v.StartTime;
                DateTime start = DateUtil.ToDate(Convert.ToDateTime(model.StartTime));
                DateTime complete = DateUtil.ToDate(Convert.ToDateTime(model.CompleteTime));
                // A row that ends before the window opens, or starts after it closes, gets zero
                // days and zero pay. The remaining branches count days from the later of the row
                // start and window start to the earlier of the row completion and window end.
                if (DateUtil.IsBefore(complete, startTime))
                {
                    model.Days = 0;
                    model.Pay = 0;
                }
                else if (DateUtil.IsLater(start, endTime))
                {
                    model.Days = 0;
                    model.Pay = 0;
                }
                else if (!DateUtil.IsBefore(complete, startTime) && !DateUtil.IsLater(complete, endTime) && DateUtil.IsBefore(start, startTime))
                {
                    // The row began before the window and completes inside it, so counting starts
                    // at the window start.
                    model.Days = DateUtil.GetDaysByNoHours(startTime, complete).Count;
                    // The rate is taken at endTime, not at the row's own dates, so every row is
                    // priced with the window end's rate.
                    model.Pay = Convert.ToDouble(GetPay(model.Days, model.HowLongName, Convert.ToDecimal(model.Remain), endTime));
                }
                else if (!DateUtil.IsBefore(complete, startTime) && !DateUtil.IsLater(complete, endTime) && !DateUtil.IsBefore(start, startTime) && !DateUtil.IsLater(start, endTime))
                {
                    model.Days = DateUtil.GetDaysByNoHours(start, complete).Count;
                    model.Pay = Convert.ToDouble(GetPay(model.Days, model.HowLongName, Convert.ToDecimal(model.Remain), endTime));
                }
                else if (DateUtil.IsLater(complete, endTime) && DateUtil.IsBefore(start, startTime))
                {
                    // The row spans the whole window, so the full window is counted.
                    model.Days = DateUtil.GetDaysByNoHours(startTime, endTime).Count;
                    model.Pay = Convert.ToDouble(GetPay(model.Days, model.HowLongName, Convert.ToDecimal(model.Remain), endTime));
                }
                else if (DateUtil.IsLater(complete, endTime) && !DateUtil.IsBefore(start, startTime) && !DateUtil.IsLater(start, endTime))
                {
                    model.Days = DateUtil.GetDaysByNoHours(start, endTime).Count;
                    model.Pay = Convert.ToDouble(GetPay(model.Days, model.HowLongName, Convert.ToDecimal(model.Remain), endTime));
                }
                // Every row is added, including those with zero days, so the grid lists each
                // record the service returned.
                models.Add(model);
            }
            gridIncomeBack.DataSource = models;
        }

        /// <summary>
        /// 获取盈余返还总计
        /// </summary>
        /// <param name="days">天数</param>
        /// <param name="howlongname">时间段</param>
        /// <param name="remain">剩余金额</param>
        /// <param name="endTime">截止时间</param>
        public decimal GetPay(int days, string howlongname, decimal remain, DateTime endTime)
        {
            // A period name matching none of the six branches leaves the rate at zero, so the pay
            // comes out as zero. A null name would throw on Equals.
            decimal inter = 0;
            if (howlongname.Equals("三个月"))
            {
                inter = InterestUtil.GetGZQOtherInterest(0, 47, endTime, endTime);
            }
            else if (howlongname.Equals("六个月"))
            {
                inter = InterestUtil.GetGZQOtherInterest(0, 48, endTime, endTime);
            }
            else if (howlongname.Equals("一年"))
            {
                inter = InterestUtil.GetGZQOtherInterest(0, 49, endTime, endTime);
            }
            else if (howlongname.Equals("两年"))
            {
                inter = InterestUtil.GetGZQOtherInterest(0, 50, endTime, endTime);
            }
            else if (howlongname.Equals("三年"))
            {
                inter = InterestUtil.GetGZQOtherInterest(0, 51, endTime, endTime);
            }
            else if (howlongname.Equals("五年"))
            {
                inter = InterestUtil.GetGZQOtherInterest(0, 52, endTime, endTime);
            }
            // Remain times rate, divided by the year's divisor, times days, over 100, then rounded
            // to two places. For example, remain 10000, rate 2, divisor 360 and 30 days give 20000
            // / 360 × 30 / 100 ≈ 16.67.
            return Core.Framework.Convert.RoundDecimal(remain * inter / InterestUtil.GetInterestMother(endTime.Year) * days / 100, 2);
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // The default window runs from 1 January to 1 December of the current year.
            dtpIncomeBackStart.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtpIncomeBackEnd.Value = new DateTime(DateTime.Now.Year, 12, 1);
        }

        private void xButton4_Click(object sender, EventArgs e)
        {
        }
    }
}
