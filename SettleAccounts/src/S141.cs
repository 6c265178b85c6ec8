/*
 * Month-end accrual screen that loads an account list into a read-only grid and defaults the start
 * and end pickers from the server clock. Check collects validation messages for the grid and
 * dates, and looks up the rate at the end date to reject a zero rate. SubmitForAdd reads each grid
 * row's account_no and works out its interest with that same end-date rate. It passes the positive
 * amounts, paired by index with their accounts, and the session operator code to AddInterest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace SettleAccounts.Forms
{
    using Core.Forms;
    using Core.Controls;
    using Core.Framework;
    using BaseBussiness.Ctrl;
    using System.Data;
    using Deposit.Ctrl;
    using Deposit.Util;

    /// <summary>
    /// Month-end accrual screen: works out interest for each listed account over the chosen month
    /// and records it with the operator code.
    /// </summary>
    public class S141 : EditForm
    {
        private XLabel xLabel1;
        private XLabel xLabel2;
        private XDateTimePicker xDateTimePicker2;
        private XDataGrid xDataGrid1;
        private XDateTimePicker xDateTimePicker1;
        /// <summary>
        /// Columns bind to table columns through DataPropertyName, and only account_no is visible;
        /// SubmitForAdd reads cells by the name "account_no", so renaming that column breaks the
        /// lookup.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn account_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn personal_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn card_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn create_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn create_oper_code;

        /// <summary>
        /// components is never assigned in this class, so the null guard is what keeps disposal
        /// from throwing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.xLabel1 = new Core.Controls.XLabel();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xDateTimePicker2 = new Core.Controls.XDateTimePicker();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.account_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personal_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.card_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.create_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.create_oper_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(838, 700);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(919, 700);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(31, 27);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 2;
            this.xLabel1.Text = "开始日期";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(276, 27);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 3;
            this.xLabel2.Text = "结束日期";
            // 
            // xDateTimePicker2
            // 
            this.xDateTimePicker2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker2.Location = new System.Drawing.Point(365, 24);
            this.xDateTimePicker2.Name = "xDateTimePicker2";
            this.xDateTimePicker2.Size = new System.Drawing.Size(139, 27);
            this.xDateTimePicker2.TabIndex = 5;
            // 
            // xDataGrid1
            // 
            this.xDataGrid1.AllowUserToAddRows = false;
            this.xDataGrid1.AllowUserToDeleteRows = false;
            this.xDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.account_no,
            this.personal_id,
            this.card_no,
            this.type,
            this.create_time,
            this.create_oper_code});
            this.xDataGrid1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDataGrid1.Location = new System.Drawing.Point(35, 76);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(959, 605);
            this.xDataGrid1.TabIndex = 6;
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(106, 24);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(138, 27);
            this.xDateTimePicker1.TabIndex = 7;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // account_no
            // 
            this.account_no.DataPropertyName = "account_no";
            this.account_no.HeaderText = "账户";
            this.account_no.Name = "account_no";
            this.account_no.ReadOnly = true;
            // 
            // personal_id
            // 
            this.personal_id.DataPropertyName = "personal_id";
            this.personal_id.HeaderText = "personal_id";
            this.personal_id.Name = "personal_id";
            this.personal_id.ReadOnly = true;
            this.personal_id.Visible = false;
            // 
            // card_no
            // 
            this.card_no.DataPropertyName = "card_no";
            this.card_no.HeaderText = "card_no";
            this.card_no.Name = "card_no";
            this.card_no.ReadOnly = true;
            this.card_no.Visible = false;
            // 
            // type
            // 
            this.type.DataPropertyName = "type";
            this.type.HeaderText = "type";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            this.type.Visible = false;
            // 
            // create_time
            // 
            this.create_time.DataPropertyName = "create_time";
            this.create_time.HeaderText = "create_time";
            this.create_time.Name = "create_time";
            this.create_time.ReadOnly = true;
            this.create_time.Visible = false;
            // 
            // create_oper_code
            // 
            this.create_oper_code.DataPropertyName = "create_oper_code";
            this.create_oper_code.HeaderText = "create_oper_code";
            this.create_oper_code.Name = "create_oper_code";
            this.create_oper_code.ReadOnly = true;
            this.create_oper_code.Visible = false;
            // 
            // S141
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 742);
            this.Controls.Add(this.xDateTimePicker1);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xDateTimePicker2);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "S141";
            this.Text = "活期月末计提";
            this.Load += new System.EventHandler(this.S141_Load);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xDateTimePicker2, 0);
            this.Controls.SetChildIndex(this.xDataGrid1, 0);
            this.Controls.SetChildIndex(this.xDateTimePicker1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Bound as the grid's DataSource in Load, so the grid rows that SubmitForAdd walks come
        /// from this table.
        /// </summary>
        private DataTable remainAccount = null;

        public S141()
        {
            // Must run before Load, which writes to the pickers and grid created here.
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to the whole current month, e.g. 15 Apr gives 1 Apr to 30 Apr;
        /// AddMonths(1).AddDays(-1) handles 28 to 31 day months.
        /// </summary>
        private void S141_Load(object sender, EventArgs e)
        {
            // Re-queried on every load, so the grid shows the accounts as they stand when the
            // screen opens.
            remainAccount = DemandDepositCtrl.QueryAccountsFor41();
            this.xDataGrid1.DataSource = remainAccount;
            DateTime now = Session.ServerTime;
            // AddDays keeps the time of day from now, so the default start and end carry the
            // server clock time, not midnight.
            DateTime startdatetime = now.AddDays(1 - now.Day);
            DateTime enddatetime = startdatetime.AddMonths(1).AddDays(-1);
            // In a quarter-end month accrual starts on the 21st, since days up to the 20th fall in
            // the quarter that settles on that date.
            if (now.Month == 3 || now.Month == 6 || now.Month == 9 || now.Month == 12)
            {
                // This branch gives a start at midnight, while the end still carries the time of
                // day from now.
                xDateTimePicker1.Value = new DateTime(now.Year, now.Month, 21);
                xDateTimePicker2.Value = enddatetime;
            }
            else
            {
                xDateTimePicker1.Value = startdatetime;
                xDateTimePicker2.Value = enddatetime;
            }

        }

        /// <summary>
        /// Returns the result of AddInterest; accounts whose interest is not above zero are
        /// skipped.
        /// </summary>
        protected override int SubmitForAdd()
        {
            int res = 0;
            List<decimal> interests = new List<decimal>();
            List<string> accounts = new List<string>();
            DateTime start = DateUtil.ToDate(xDateTimePicker1.DateValue);
            DateTime end = DateUtil.ToDate(xDateTimePicker2.DateValue);
            // Repeats the 21st rule on submit, so a start date the user picked before the 21st of a
            // quarter-end month is moved to the 21st when the end date reaches it; the end date is not changed.
            if ((start.Month == 3 || start.Month == 6 || start.Month == 9 || start.Month == 12)
                && start.Day < 21 && end.Date >= new DateTime(start.Year, start.Month, 21))
            {
                // Only the day changes; year, month and time of day are kept from the picked
                // start.
                start = new DateTime(start.Year, start.Month, 21, start.Hour, start.Minute, start.Second);
            }
            // Uses the raw picker value rather than end, the same lookup Check runs, so both see
            // the same rate.
            decimal rate = InterestCtrl.GetGHQInterest(xDateTimePicker2.DateValue);
            foreach (DataGridViewRow row in xDataGrid1.Rows)
            {
                decimal interest = GHQUtil.GetGHQInterest(rate, start, end, row.Cells["account_no"].Value.ToString());

                // Accounts at zero or below get no entry in either list; if none qualify,
                // AddInterest receives two empty lists.
                if (interest > 0)
                {
                    interests.Add(interest);
                    accounts.Add(row.Cells["account_no"].Value.ToString());
                }
            }
            // interests and accounts are filled in step, so their indexes line up.
            res = DemandDepositCtrl.AddInterest(interests, Session.OperCode, accounts);
            return res;
        }

        /// <summary>
        /// Each failed rule adds its own line; an empty result means the input passes.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            // AllowUserToAddRows is false, so there is no placeholder new row and a count of zero
            // really means no accounts.
            if (xDataGrid1.Rows.Count == 0)
            {
                sb.Append("暂无需计提记录.\r\n");
            }
            // Rules are checked in a fixed order, so messages always come out as grid, then dates,
            // then rate, each ending in CRLF.
            if (DateUtil.IsLater(xDateTimePicker1.DateValue, xDateTimePicker2.DateValue))
            {
                sb.Append("开始时间不能晚于截止时间\r\n");
            }
            decimal rate = InterestCtrl.GetGHQInterest(xDateTimePicker2.DateValue);
            if (rate == new decimal(0))
            {
                sb.Append("计提日未设定利息。\r\n");
            }
            return sb.ToString();
        }
    }
}
