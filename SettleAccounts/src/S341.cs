/*
 * Quarter-end settlement screen that loads the same account list as the accrual screen and
 * defaults the dates to a 21st-to-20th quarter. SubmitForAdd computes each listed account's
 * interest with the rate at the end date and keeps the positive ones. It then fetches the
 * outstanding accrued records once and subtracts each account's matching money value. It passes
 * accounts, net amounts and gross amounts as three parallel lists to DealInterest. Check gathers
 * validation messages in the same way as the accrual screen.
 */
namespace SettleAccounts.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Core.Framework;
    using BaseBussiness.Ctrl;
    using Deposit.Ctrl;
    using Core.Forms;
    using Deposit.Util;
    using Convert = System.Convert;

    /// <summary>
    /// Quarter-end settlement screen: works out interest for each listed account over the
    /// settlement quarter, less what is already accrued, and passes both amounts on.
    /// </summary>
    public class S341 : Core.Forms.EditForm
    {
        private Core.Controls.XDateTimePicker xDateTimePicker1;
        private Core.Controls.XDateTimePicker xDateTimePicker2;
        private Core.Controls.XLabel xLabel2;
        private Core.Controls.XLabel xLabel1;
        private Core.Controls.XDataGrid xDataGrid1;
        /// <summary>
        /// Only account_no is shown, and SubmitForAdd reads it by that column name, so the name
        /// must stay in step with the data table column.
        /// </summary>
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn account_no;
        private DataGridViewTextBoxColumn personal_id;
        private DataGridViewTextBoxColumn card_no;
        private DataGridViewTextBoxColumn type;
        private DataGridViewTextBoxColumn create_time;
        private DataGridViewTextBoxColumn create_oper_code;

        /// <summary>
        /// components stays null because nothing here creates it, so the guard prevents a null
        /// dereference on dispose.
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
            this.xDateTimePicker1 = new Core.Controls.XDateTimePicker();
            this.xDateTimePicker2 = new Core.Controls.XDateTimePicker();
            this.xLabel2 = new Core.Controls.XLabel();
            this.xLabel1 = new Core.Controls.XLabel();
            this.xDataGrid1 = new Core.Controls.XDataGrid();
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
            this.btnSubmit.Location = new System.Drawing.Point(829, 686);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(910, 686);
            // 
            // xDateTimePicker1
            // 
            this.xDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker1.Location = new System.Drawing.Point(97, 18);
            this.xDateTimePicker1.Name = "xDateTimePicker1";
            this.xDateTimePicker1.Size = new System.Drawing.Size(138, 27);
            this.xDateTimePicker1.TabIndex = 12;
            // 
            // xDateTimePicker2
            // 
            this.xDateTimePicker2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xDateTimePicker2.Location = new System.Drawing.Point(356, 20);
            this.xDateTimePicker2.Name = "xDateTimePicker2";
            this.xDateTimePicker2.Size = new System.Drawing.Size(139, 27);
            this.xDateTimePicker2.TabIndex = 10;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel2.Location = new System.Drawing.Point(267, 25);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(69, 20);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "结束日期";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(22, 25);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(69, 20);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "开始日期";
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
            this.xDataGrid1.Location = new System.Drawing.Point(26, 66);
            this.xDataGrid1.Name = "xDataGrid1";
            this.xDataGrid1.ReadOnly = true;
            this.xDataGrid1.RowTemplate.Height = 23;
            this.xDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGrid1.Size = new System.Drawing.Size(959, 605);
            this.xDataGrid1.TabIndex = 13;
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
            // S341
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 728);
            this.Controls.Add(this.xDataGrid1);
            this.Controls.Add(this.xDateTimePicker1);
            this.Controls.Add(this.xDateTimePicker2);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.xLabel1);
            this.Name = "S341";
            this.Text = "活期季末结算";
            this.Load += new System.EventHandler(this.S341_Load);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.xLabel1, 0);
            this.Controls.SetChildIndex(this.xLabel2, 0);
            this.Controls.SetChildIndex(this.xDateTimePicker2, 0);
            this.Controls.SetChildIndex(this.xDateTimePicker1, 0);
            this.Controls.SetChildIndex(this.xDataGrid1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Grid DataSource set in Load; the submit loop walks the grid rows bound from it.
        /// </summary>
        private DataTable remainAccount = null;

        public S341()
        {
            // Creates the pickers and grid that Load fills in, so it has to run first.
            InitializeComponent();
        }

        /// <summary>
        /// Defaults the period to a settlement quarter running from the 21st to the 20th, e.g. any
        /// day in May gives 21 Mar to 20 Jun.
        /// </summary>
        private void S341_Load(object sender, EventArgs e)
        {
            remainAccount = DemandDepositCtrl.QueryAccountsFor41();
            this.xDataGrid1.DataSource = remainAccount;
            DateTime now = Session.ServerTime;
            // The four ranges cover months 1 to 12, so both pickers are always set; for example,
            // November gives 21 Sep to 20 Dec, both at midnight.
            int m = now.Month;
            if (m >= 1 && m <= 3)
            {
                // In January to March the quarter starts on 21 Dec of the previous year, so the
                // year is decremented.
                xDateTimePicker1.Value = new DateTime(now.Year - 1, 12, 21);
                xDateTimePicker2.Value = new DateTime(now.Year, 3, 20);
            }
            else if (m >= 4 && m <= 6)
            {
                xDateTimePicker1.Value = new DateTime(now.Year, 3, 21);
                xDateTimePicker2.Value = new DateTime(now.Year, 6, 20);
            }
            else if (m >= 7 && m <= 9)
            {
                xDateTimePicker1.Value = new DateTime(now.Year, 6, 21);
                xDateTimePicker2.Value = new DateTime(now.Year, 9, 20);
            }
            else if (m >= 10 && m <= 12)
            {
                xDateTimePicker1.Value = new DateTime(now.Year, 9, 21);
                xDateTimePicker2.Value = new DateTime(now.Year, 12, 20);
            }
        }

        /// <summary>
        /// Returns the result of DealInterest; accounts with zero or negative interest are left out
        /// entirely.
        /// </summary>
        protected override int SubmitForAdd()
        {
            int res = 0;
            // Fetched once before the loop and scanned in full for every account, so work grows
            // with accounts times accrued rows.
            DataTable dt = DemandDepositCtrl.QueryInterestFor15LendNotSettled();//未结算的放款记录
            List<decimal> interests = new List<decimal>();
            List<string> accounts = new List<string>();
            // Unlike the accrual screen, the start date is used exactly as picked, with no 21st
            // adjustment.
            DateTime start = DateUtil.ToDate(xDateTimePicker1.DateValue);
            DateTime end = DateUtil.ToDate(xDateTimePicker2.DateValue);
            // The rate is looked up at the end date, the same lookup Check uses to reject a zero
            // rate.
            decimal rate = InterestCtrl.GetGHQInterest(xDateTimePicker2.DateValue);
            foreach (DataGridViewRow row in xDataGrid1.Rows)
            {
                // Reads the grid rows, not remainAccount, so it works on what the grid shows.
                decimal interest = GHQUtil.GetGHQInterest(rate, start, end, row.Cells["account_no"].Value.ToString());

                // Skipped accounts appear in none of the lists handed to DealInterest.
                if (interest > 0)
                {
                    interests.Add(interest);
                    accounts.Add(row.Cells["account_no"].Value.ToString());
                }
            }
            // accounts and interests are filled together, so index i pairs an account with its
            // quarter interest.
            List<decimal> calcInterest = new List<decimal>();
            // Runs over the filtered accounts, so calcInterest ends up the same length as accounts
            // and interests.
            for (int i = 0; i < accounts.Count; i++)
            {
                decimal exists_interest = 0;
                // No break: if an account has several rows in dt, the last one's money wins rather
                // than a sum.
                foreach (DataRow row in dt.Rows)
                {
                    if (row["account_no"].ToString().Equals(accounts[i]))
                    {
                        // Matching is by exact string equality of account_no, so a difference in
                        // spacing or case counts as no accrued record.
                        exists_interest = Convert.ToDecimal(row["money"]);
                    }
                }
                // Example: 120.50 for the quarter with 80.00 accrued gives 40.50; with no accrued
                // row the full 120.50 is kept.
                calcInterest.Add(interests[i] - exists_interest);
            }
            // Argument order is accounts, net, then gross, which differs from the interests-first
            // order AddInterest takes on the accrual screen.
            res = DemandDepositCtrl.DealInterest(accounts, calcInterest, interests);
            return res;
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first; an empty string means the input
        /// passes.
        /// </summary>
        protected override string Check()
        {
            StringBuilder sb = new StringBuilder();
            // With AllowUserToAddRows off, this count has no placeholder row, so zero means no
            // accounts were loaded.
            if (xDataGrid1.Rows.Count == 0)
            {
                sb.Append("暂无需结息记录.\r\n");
            }
            if (DateUtil.IsLater(xDateTimePicker1.DateValue, xDateTimePicker2.DateValue))
            {
                sb.Append("开始时间不能晚于截止时间\r\n");
            }
            // The same end-date lookup that SubmitForAdd uses, so a rate that passes here is the
            // one applied there.
            decimal rate = InterestCtrl.GetGHQInterest(xDateTimePicker2.DateValue);
            if (rate == new decimal(0))
            {
                sb.Append("计提日未设定利息。\r\n");
            }
            return sb.ToString();
        }
    }
}
