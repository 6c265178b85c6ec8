/*
 * Loads loan rows into a read-only grid, sets the date pickers to the current server month, and on
 * submit works out two accrued amounts per row over the chosen range, principal and in-table
 * interest. Each nonzero amount is posted against the row's account through
 * LoanCtrl.PlanInterestForNormal, with all rows posted inside one database transaction.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Core.Framework;
using Loan.Ctrl;
using Loan.Util;
using Convert = System.Convert;

namespace SettleAccounts.Forms
{
    public partial class LoanPlanEditor : Core.Forms.EditForm
    {

        public LoanPlanEditor()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoanPlanEditor_Load(object sender, EventArgs e)
        {
           
            // Rows are fetched once, when the form loads, and the grid's rows are exactly what
            // SubmitForAdd later loops over.
            source = LoanCtrl.Query(new int[] { 60 ,62 });
            this.xDataGrid1.DataSource = source;

            DateTime time = Core.Framework.Session.ServerTime;   
            // Steps back to the first day of the month: for a server date of 17 March, 1 - 17 =
            // -16 days gives 1 March.
            DateTime start = time.AddDays(1 - time.Day);

            // Forward one month, then back one day, gives the month's last day: 1 March becomes 1
            // April, then 31 March.
            DateTime end = start.AddMonths(1).AddDays(-1);

            this.xDateTimePicker1.Value = start;
            this.xDateTimePicker2.Value = end;
        }

   

        /// <summary>
        /// 检查非空
        /// </summary>
        /// <returns></returns>
        protected override string Check()
        {
            // Each failed check appends its own line, so the user sees every problem at once.
            StringBuilder sb = new StringBuilder();
            if (this.xDataGrid1.Rows.Count == 0)
            {
                sb.Append("暂无需计提记录.\r\n");
            }

            if (DateUtil.IsLater(xDateTimePicker1.DateValue, xDateTimePicker2.DateValue))
            {
                sb.Append("开始时间不能晚于截止时间\r\n");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 业务逻辑部分
        /// </summary>
        /// <returns></returns>
        protected override int SubmitForAdd()
        {
            int result = 0;

            DateTime beginTime = Core.Framework.DateUtil.ToDate(this.xDateTimePicker1.DateValue);
            DateTime endTime = Core.Framework.DateUtil.ToDate(this.xDateTimePicker2.DateValue);
            // Read once so that every posting in this batch carries the same timestamp.
            DateTime nowDateTime = Session.ServerTime;
            try
            {
                // Opened before the loop, so a failure on any row undoes the postings already made
                // for earlier rows.
                DBManager.Instance().BeginTrans();
                foreach (DataGridViewRow row in this.xDataGrid1.Rows)
                {
                    //贷款应计利息(本金)
                    decimal dischargeByLoan = DKUtil.CalculateLoanForDischarge(Convert.ToDecimal(row.Cells["discharge"].Value) - Convert.ToDecimal(row.Cells["charge_for_discharge"].Value), Convert.ToDecimal(row.Cells["interest_year"].Value), Convert.ToDecimal(row.Cells["punish_interest"].Value), Convert.ToDateTime(row.Cells["end_time"].Value), Convert.ToDateTime(row.Cells["last_interest_day"].Value), beginTime, endTime, true);

                    // 标志 等于 收息（53）时 则表示不产生计息计提，则不再计算利息部分
                    decimal interestByLoan = 0;

                    if (Convert.ToInt32(row.Cells["get_interest_type"].Value) != 53)
                    {
                        //贷款应计利息(表内利息)

                        interestByLoan = Convert.ToDecimal(row.Cells["interest_out_remain"].Value) == 0 ? 0 : DKUtil.CalculateLoanForInterestRemain(Convert.ToDecimal(row.Cells["interest_out_remain"].Value), Convert.ToDecimal(row.Cells["punish_interest"].Value), Convert.ToDateTime(row.Cells["last_interest_day"].Value), beginTime, endTime, true);
                    }

                    if (dischargeByLoan != 0)
                    {
                        LoanCtrl.PlanInterestForNormal(dischargeByLoan, row.Cells["account_no"].Value.ToString(), nowDateTime);
                    }
                    // Principal and interest are posted as two separate calls against the same
                    // account.
                    if (interestByLoan != 0)
                    {
                        LoanCtrl.PlanInterestForNormal(interestByLoan, row.Cells["account_no"].Value.ToString(), nowDateTime);
                    }


                }

                result = 1;
            }
            catch (Exception er)
            {
                DBManager.Instance().RollbackTrans();
                throw er;
            }
            // Reached only when no row threw.
            DBManager.Instance().CommitTrans();
            return result;
        }



    }
}
