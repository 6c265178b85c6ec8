/*
 * Shows a card's bank business records and turns them into a suggested accrual figure. CardNo must
 * be set before the form loads, because the Load handler uses it to fetch the records into source
 * and bind them to the grid. The click handler then sums each day's running balance over the
 * picked dates, applies the annual rate and rounds the result to two places.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseBussiness.Util;
using com.calvelia.basebusiness.contract;
using com.calvelia.basebusiness.model;
using Core.Controls;
using Core.Framework;

namespace SomeBusiness.Forms
{
    public partial class BankDepositCalculator : Form
    {
        private string cardNo;
        private List<BankBusinessForPlanCalculatorMdl> source;

        public BankDepositCalculator()
        {
            InitializeComponent();
        }

        public string CardNo
        {
            get { return cardNo; }
            set { cardNo = value; }
        }

        private void BankDepositCalculator_Load(object sender, EventArgs e)
        {
            // With no card number the service is not queried and source stays null, which the
            // click handler checks.
            if (string.IsNullOrEmpty(cardNo))
                return;
            txtCardNo.Text = cardNo;
            var service = ServiceUtil.GetService<IBankDepositServlet>("BankDeposit");
            source = service.QueryBankBusinessForPlanCalculator(Session.ConnCode, cardNo);
            xDataGrid1.DataSource = source;
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            //计算各式各样的日按余额
            var startDate = DateUtil.ToDate(dtpStart.Value);
            var endDate = DateUtil.ToDate(dtpEnd.Value);
            var interest = xDecimalBox1.Value;
            var total = (decimal) 0;
            var days = DateUtil.GetDaysByNoHours(startDate, endDate);
            // This check comes after the dates are read, so without loaded records the result
            // label keeps its previous text.
            if (source == null)
                return;
            foreach (var item in days)
            {
                total += GetRemainMoney(item, source);
            }
            // Example: a balance of 1000 held for 10 days gives a total of 10000; at 0.36% with a
            // divisor of 360 this is 10000*0.36/100/360 = 0.10.
            txtTarget.Text =
                Core.Framework.Convert.RoundDecimal(
                    total*interest/100/(decimal) InterestUtil.GetInterestMother(endDate.Year), 2).ToString();
        }

        public decimal Target
        {
            get
            {
                try
                {
                    // The initial "?" or any other non-numeric text ends in the catch and reads as
                    // 0.
                    return System.Convert.ToDecimal(txtTarget.Text);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gives the balance at the end of day d: Borrow minus Lend, summed over records created
        /// before the next day starts. Example: Borrow 1000 on day 1 and Lend 300 on day 3 give
        /// 1000 for day 2 and 700 for day 3.
        /// </summary>
        private decimal GetRemainMoney(DateTime d, List<BankBusinessForPlanCalculatorMdl> all41s)
        {
            var result = (decimal) 0;
            var next = DateUtil.DayAfter(d);
            foreach (var item in all41s)
            {
                if (DateUtil.IsBefore(System.Convert.ToDateTime(item.CreateTime), next))
                {
                    result = result + System.Convert.ToDecimal(item.Borrow) - System.Convert.ToDecimal(item.Lend);
                }
            }

            return result;
        }
    }
}
