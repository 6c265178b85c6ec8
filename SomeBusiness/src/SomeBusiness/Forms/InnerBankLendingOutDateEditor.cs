/*
 * A form for extending a lending record. The user types a contract number and queries it with the
 * button or Enter, and the service lookup stores the match in m and shows its company and dates.
 * Check requires a nonzero day count and a found record. SubmitForAdd then moves the stored end
 * date forward by that many days and adds them to the total.
 */
using Core.Controls;
using Core.Forms;
using SomeBusiness.contract;
using SomeBusiness.Model;
using System;
using System.Windows.Forms;
using Core.Framework;

namespace SomeBusiness.Forms
{
    public partial class InnerBankLendingOutDateEditor : EditForm
    {
        /// <summary>
        /// Record from the last query. It is null before any query and after one that finds
        /// nothing, and SubmitForAdd dereferences it.
        /// </summary>
        InnerBankLendingOutMdl m = null;
        public InnerBankLendingOutDateEditor()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtAccountNo.Text))
            {
                return;
            }
            m = ServiceUtil.GetService<IInnerBankLendingOutServlet>("InnerBankLendingOut").GetInnerBankLendingOutByAccountInState60(Session.ConnCode, txtAccountNo.Text);
            if (m == null)
            {
                MessageBox.Show("未找到合同号为" + txtAccountNo.Text + "的拆入资金");
                txtCompanyName.Text = "?";
                txtCompanyNo.Text = "?";
                txtStartTime.Text = "?";
                txtEndTime.Text = "?";
                return;
            }
            txtCompanyName.Text = m.LoanToName;
            txtCompanyNo.Text = m.LoanToCode;
            txtStartTime.Text = m.StartTime.ToShortDateString();
            txtEndTime.Text = m.EndTime.ToShortDateString();
            // Locking the box keeps the shown contract number matching m.
            this.txtAccountNo.Enabled = false;
        }

        protected override string Check()
        {
            var exp = new System.Text.StringBuilder();
            var success = true;
            if (xNumberBox1.Value == 0)
            {
                exp.Append("未输入合理展期天数\r\n");
                success = false;
            }
            // The flag covers only the day count, so a missing record adds a message without
            // changing it.
            Validator.ValidateEmptyState(xNumberBox1, success);

            if (m == null)
            {
                exp.Append("未输入可用合同号\r\n");
            }

            return exp.ToString();
        }

        protected override int SubmitForAdd()
        {
            var service = ServiceUtil.GetService<IInnerBankLendingOutServlet>("InnerBankLendingOut");
            var connCode = Session.ConnCode;
            var accountNo = m.AccountNo;
            var endTime = m.EndTime;
            endTime = endTime.AddDays((double)xNumberBox1.Value);
            // For example, TotalDays 90 with 30 entered sends 120.
            return service.UpdateDateByAccount(connCode,accountNo,endTime.ToString(),m.TotalDays + xNumberBox1.Value);
        }

        private void txtAccountNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // The handler ignores its arguments, so null is passed for both.
                this.btnQuery_Click(null, null);
            }
        }
    }
}
